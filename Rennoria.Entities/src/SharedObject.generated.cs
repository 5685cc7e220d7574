/*
 * Maps a shared-object record for the NBear mapper: a Guid ID primary key, ItemID, From and To
 * Guids, an EntityName string, ExpiredDate, DateCreated and a Memo stored as SQL text. None of the
 * columns is configured as a relation or query property, so From, To and ItemID are plain values
 * with no navigation, and ReloadQueries has nothing to do. The static `_` column set and the
 * aliased sets from __Alias supply PropertyItem handles for building queries.
 * SharedObjectArrayList is the typed collection. Unlike SecurityQuestion, the configuration gives
 * ID no database default.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;
using Rennoria.Entities;

namespace Rennoria.Entities
{
	/// <summary>
	/// SharedObject entity class.
	/// </summary>
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.SharedObject"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""SharedObject"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""ItemID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ItemID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""From"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""From"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""To"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""To"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""EntityName"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""EntityName"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ExpiredDate"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ExpiredDate"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""text"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	[Serializable()]
	public class SharedObject : BaseEntity, ISharedObject
	{
		#region Defines

		// The configuration has no database default for this column, so an entity whose ID is
		// never assigned keeps Guid.Empty.
		protected Guid _ID;
		// ItemID, From and To are value types and read as Guid.Empty until assigned.
		protected Guid _ItemID;
		protected Guid _From;
		protected Guid _To;
		// Limited to nvarchar(127) by the configuration.
		protected string _EntityName;
		// Nullable, so a record can have no expiry; the value is null until set.
		protected DateTime? _ExpiredDate;
		// Not nullable: if never assigned it stays DateTime.MinValue.
		protected DateTime _DateCreated;
		// Mapped to a SQL text column, so unlike EntityName it has no 127-character size in the
		// configuration.
		protected string _Memo;
		// Shared column set with no alias, for example SharedObject._.ExpiredDate, created once in
		// the static constructor.
		public static __Columns _;

		#endregion

		#region Constructors

		public SharedObject()
		{
		}

		static SharedObject()
		{
			// Startup runs before `_` is created, matching the order in __Columns.
			Jerome.Startup();
			_ = new __Columns();
		}

        #endregion

		#region Public Properties

		// Primary key of the row per the configuration.
		public Guid ID
		{
			get {
				return _ID;
			}
			set {
				_ID = value;
			}
		}

		public Guid ItemID
		{
			get {
				return _ItemID;
			}
			set {
				_ItemID = value;
			}
		}

		// From and To are stored as bare Guids; the configuration relates neither to another
		// entity type.
		public Guid From
		{
			get {
				return _From;
			}
			set {
				_From = value;
			}
		}

		public Guid To
		{
			get {
				return _To;
			}
			set {
				_To = value;
			}
		}

		public string EntityName
		{
			get {
				return _EntityName;
			}
			set {
				_EntityName = value;
			}
		}

		public DateTime? ExpiredDate
		{
			get {
				return _ExpiredDate;
			}
			set {
				_ExpiredDate = value;
			}
		}

		public DateTime DateCreated
		{
			get {
				return _DateCreated;
			}
			set {
				_DateCreated = value;
			}
		}

		public string Memo
		{
			get {
				return _Memo;
			}
			set {
				_Memo = value;
			}
		}

		// Nothing to reload: no property is configured as a query or lazy-loaded property.
		public override void ReloadQueries(bool includeLazyLoadQueries)
		{
		}

		#endregion

		#region Public Methods

		public override int GetHashCode()
		{
		    // Hashing is left entirely to BaseEntity.
		    return base.GetHashCode();
		}

        /// <summary>
        /// Create an alias for the entity type, so that you can create complex queries.
        /// </summary>
        /// <param name="aliasName">The name of the alias.</param>
        /// <returns>The __Columns instance for query.</returns>
        public static __Columns __Alias(string aliasName)
        {
            // Each call gives a new column set whose eight items carry the alias. For example,
            // __Alias("s").To names the To column under "s", so the table can appear twice in one
            // query.
            return new __Columns(aliasName);
        }

		#endregion

		#region Inner __Columns

        public class __Columns : IColumns
        {
            #region Defines

			/// <summary>
			/// Null for `_` and for sets made with the parameterless constructor; set only through
			/// the alias constructor.
			/// </summary>
			protected string aliasName;
			protected PropertyItem _ID = new PropertyItem("ID","Rennoria.Entities.SharedObject");
			protected PropertyItem _ItemID = new PropertyItem("ItemID","Rennoria.Entities.SharedObject");
			protected PropertyItem _From = new PropertyItem("From","Rennoria.Entities.SharedObject");
			protected PropertyItem _To = new PropertyItem("To","Rennoria.Entities.SharedObject");
			protected PropertyItem _EntityName = new PropertyItem("EntityName","Rennoria.Entities.SharedObject");
			protected PropertyItem _ExpiredDate = new PropertyItem("ExpiredDate","Rennoria.Entities.SharedObject");
			protected PropertyItem _DateCreated = new PropertyItem("DateCreated","Rennoria.Entities.SharedObject");
			protected PropertyItem _Memo = new PropertyItem("Memo","Rennoria.Entities.SharedObject");

            #endregion

            #region Constructor

            public __Columns()
            {
            }

            public __Columns(string aliasName)
            {
                // The field initializers have already built items with no alias; each is replaced
                // here so that every item carries the alias.
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.SharedObject", aliasName);
                _ItemID = new PropertyItem("ItemID", "Rennoria.Entities.SharedObject", aliasName);
                _From = new PropertyItem("From", "Rennoria.Entities.SharedObject", aliasName);
                _To = new PropertyItem("To", "Rennoria.Entities.SharedObject", aliasName);
                _EntityName = new PropertyItem("EntityName", "Rennoria.Entities.SharedObject", aliasName);
                _ExpiredDate = new PropertyItem("ExpiredDate", "Rennoria.Entities.SharedObject", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.SharedObject", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.SharedObject", aliasName);
            }

            static __Columns()
            {
                // Startup runs before any column set is first built.
                Jerome.Startup();
            }

            #endregion

            #region Properties

			public PropertyItem ID {
				get { return _ID; }
			}

			public PropertyItem ItemID {
				get { return _ItemID; }
			}

			public PropertyItem From {
				get { return _From; }
			}

			public PropertyItem To {
				get { return _To; }
			}

			public PropertyItem EntityName {
				get { return _EntityName; }
			}

			/// <summary>
			/// Query handle for ExpiredDate; it refers to the nullable column, so queries can test
			/// it for null.
			/// </summary>
			public PropertyItem ExpiredDate {
				get { return _ExpiredDate; }
			}

			public PropertyItem DateCreated {
				get { return _DateCreated; }
			}

			public PropertyItem Memo {
				get { return _Memo; }
			}

            #endregion
        }

        #endregion
	}

	/// <summary>
	/// SharedObject array list.
	/// </summary>
	[Serializable()]
	public class SharedObjectArrayList : BaseEntityArrayList<ISharedObject, SharedObject>
	{
        #region Constructors

        /// <summary>
        /// Typed list of SharedObject entities, also exposed through ISharedObject.
        /// </summary>
        public SharedObjectArrayList()
		{
		}

		static SharedObjectArrayList()
		{
			// Calls Startup before the list type is first used, as the entity type does.
			Jerome.Startup();
		}

		#endregion
	}
}
