/*
 * Declares SaleKnowledge as a Memo subtype that adds one Category column. The embedded
 * configuration marks every other property as inherited from Memo and mapped through the Memo
 * table, while Category maps to the SaleKnowledge table. Type initialization calls Jerome.Startup
 * and then builds the shared unaliased descriptor `_`. __Alias builds fresh aliased descriptors
 * whose Category item carries the alias. The nested __Columns extends Memo's descriptor set, and
 * SaleKnowledgeArrayList is the typed collection, with its own Startup call in case it is the
 * first of these types to be touched.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using NBear.Common;
using Rennoria.Interfaces;
using Rennoria.Entities;

namespace Rennoria.Entities
{
	/// <summary>
	/// SaleKnowledge entity class.
	/// </summary>
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.SaleKnowledge"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Memo"" mappingName=""SaleKnowledge"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Memo"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Title"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Content"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Content"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Memo"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateModified"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsRemind"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsRemind"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RemindDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RemindDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RemindTime"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RemindTime"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsRepeated"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsRepeated"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RecurrentInfo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecurrentInfo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Attachements"" type=""Rennoria.Entities.AttachmentArrayList"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Attachment"" relationType=""Rennoria.Entities.MemoAttachment"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Attachements"" mappingColumnType=""Rennoria.Entities.AttachmentArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""MemoNotifications"" type=""Rennoria.Entities.MemoNotificationArrayList"" isInherited=""true"" inheritEntityMappingName=""Memo"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{MemoInstance} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.MemoNotification"" relatedForeignKey=""MemoInstance"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""MemoNotifications"" mappingColumnType=""Rennoria.Entities.MemoNotificationArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Category"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Category"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	[Serializable()]
	public class SaleKnowledge : Memo, ISaleKnowledge
	{
		#region Defines

		// Only Category is stored in the SaleKnowledge table. ID, title, content, dates, reminder
		// fields, attachments and notifications are inherited from Memo and mapped to the Memo
		// table.
		protected string _Category;
		// "new" hides Memo's static descriptor, so SaleKnowledge._ returns the subclass set that
		// also carries Category.
		public new static __Columns _;

		#endregion

		#region Constructors

		// Does no work of its own, so _Category stays null until it is assigned; the mapping
		// allows that because Category is not marked not-null.
		public SaleKnowledge()
		{
		}

		// Startup runs before the descriptor is built. The same call appears in every entity,
		// column and list type, so whichever is touched first triggers it.
		static SaleKnowledge()
		{
			// Runs before the next line, so whatever Startup prepares is in place before the first
			// descriptor is built; the nested __Columns static constructor calls it a second time.
			Jerome.Startup();
			// The shared descriptor is built without an alias, so its items carry only property
			// and entity names. Queries that need this entity twice should take instances from
			// __Alias instead. The field is public static and not readonly, so an assignment
			// anywhere replaces it for every caller.
			_ = new __Columns();
		}

        #endregion

		#region Public Properties

		// Category is nvarchar(127) with no not-null rule in the mapping, so it can be null.
		public string Category
		{
			// Returns the stored field as it is, with no lazy load or query behind it.
			get {
				return _Category;
			}
			// No trimming or length check happens here; the nvarchar(127) size exists only in the
			// mapping configuration.
			set {
				_Category = value;
			}
		}

		// Delegates to Memo so the inherited lazy queries are reloaded: User, Employee,
		// Attachements and MemoNotifications. Leaving this as an empty override would stop them
		// being refreshed.
		public override void ReloadQueries(bool includeLazyLoadQueries)
		{
			// includeLazyLoadQueries is passed on unchanged; Category is not a query property, so
			// this class has nothing of its own to reload.
			base.ReloadQueries(includeLazyLoadQueries);
		}

		#endregion

		#region Public Methods

		// The result is whatever Memo's GetHashCode yields; this override does not mix in
		// Category, so changing Category alone does not affect it here.
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

        /// <summary>
        /// Create an alias for the entity type, so that you can create complex queries.
        /// </summary>
        /// <param name="aliasName">The name of the alias.</param>
        /// <returns>The __Columns instance for query.</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Nothing is cached, so two calls with the same name return two distinct descriptor
            // objects; for example __Alias("k").Category is an item for Category under alias "k".
            return new __Columns(aliasName);
        }

		#endregion

		#region Inner __Columns

        // Extends Memo's descriptor set, so inherited columns such as Title and DateCreated stay
        // reachable through SaleKnowledge._ next to Category.
        public new class __Columns : Memo.__Columns
        {
            #region Defines

			/// <summary>
			/// Registered under SaleKnowledge rather than Memo, so the column resolves against the
			/// SaleKnowledge table.
			/// </summary>
			protected PropertyItem _Category = new PropertyItem("Category","Rennoria.Entities.SaleKnowledge");

            #endregion

            #region Constructor

            /// <summary>
            /// Keeps the unaliased items from the field initializers; the base default constructor
            /// runs first, as the compiler inserts that call.
            /// </summary>
            public __Columns()
            {
            }

            /// <summary>
            /// aliasName is declared in Memo.__Columns. This constructor only sets it and relies on
            /// the base default constructor for the rest.
            /// </summary>
            public __Columns(string aliasName) : base(aliasName)
            {
                // The base constructor has already received aliasName; this assignment guarantees
                // the field holds it whatever the base constructor did with it.
                this.aliasName = aliasName;
                // Field initializers run before the base constructor call, so an unaliased
                // Category item was already built and is replaced here by the aliased one.
                _Category = new PropertyItem("Category", "Rennoria.Entities.SaleKnowledge", aliasName);
            }

            /// <summary>
            /// Covers code that creates SaleKnowledge.__Columns directly without touching
            /// SaleKnowledge itself, since the outer type's static constructor would not run in
            /// that case.
            /// </summary>
            static __Columns()
            {
                // Same startup call as the outer type, so Startup is reached whichever of the two
                // types is used first.
                Jerome.Startup();
            }

            #endregion

            #region Properties

			/// <summary>
			/// Returns the same item instance each time for a given descriptor object; an aliased
			/// descriptor from __Alias and the shared `_` hold separate items.
			/// </summary>
			public PropertyItem Category {
				get { return _Category; }
			}

            #endregion
        }

        #endregion
	}

	/// <summary>
	/// SaleKnowledge array list.
	/// </summary>
	[Serializable()]
	public class SaleKnowledgeArrayList : BaseEntityArrayList<ISaleKnowledge, SaleKnowledge>
	{
        #region Constructors

        /// <summary>
        /// Starts empty; the generic arguments fix ISaleKnowledge as the interface type and
        /// SaleKnowledge as the concrete element type.
        /// </summary>
        public SaleKnowledgeArrayList()
		{
		}

		/// <summary>
		/// Runs before the first list is created or any static member of the list is used, even
		/// when no SaleKnowledge has been touched yet.
		/// </summary>
		static SaleKnowledgeArrayList()
		{
			// Same call as in SaleKnowledge and its __Columns, so the setup does not depend on
			// which of the three types is used first.
			Jerome.Startup();
		}

		#endregion
	}
}
