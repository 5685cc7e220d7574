/*
 * Extends Notification with a link to a HumanResource, mapped through NBear: it inherits every
 * Notification column and adds one nullable foreign key, HumanResourceID, paired with a
 * HumanResource reference. The HumanResource setter keeps the object and the key in step, and the
 * explicit IHumanResourceNotification member goes through that setter. The nested __Columns class
 * supplies PropertyItem objects for query expressions, either unaliased or tagged with an alias
 * through __Alias. The static constructor calls Jerome.Startup before InitializeStatics fills the
 * static _ field with an unaliased __Columns.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// HumanResourceNotification object for NBear.
	/// </summary>
	[Serializable]
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.HumanResourceNotification"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" baseType=""Rennoria.Entities.Notification"" mappingName=""HumanResourceNotification"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""true"" inheritEntityMappingName=""Notification"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Calendar"" type=""Rennoria.Entities.Calendar"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Calendar"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CalendarID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Title"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Date"" type=""System.DateTime"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Date"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Importance"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Importance"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsLunar"" type=""System.Boolean"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsLunar"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RealDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RealDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""SoundPath"" type=""System.String"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SoundPath"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Time"" type=""System.Nullable`1[System.DateTime]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Time"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RecurrenceIndex"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecurrenceIndex"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""AheadMinutes"" type=""System.Nullable`1[System.Int32]"" isInherited=""true"" inheritEntityMappingName=""Notification"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""AheadMinutes"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResource"" type=""Rennoria.Entities.HumanResource"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @HumanResource"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResourceID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
  </Properties>
</EntityConfiguration>")]
	public class HumanResourceNotification : Notification, IHumanResourceNotification
	{
		// Sets no fields, so both the HumanResource reference and its key start out null until
		// something assigns them.
		public HumanResourceNotification() {}

		// Runs once, before the first use of the type's statics or its first instance.
		// Jerome.Startup returns before InitializeStatics builds any __Columns here.
		static HumanResourceNotification()
		{
			Jerome.Startup();
			InitializeStatics();
		}

		[System.Runtime.CompilerServices.SpecialName]
		private static void InitializeStatics() {
		{
			// Assigns the static _ field. After the static constructor it holds a __Columns with
			// no alias, whose PropertyItem objects come from the field initializers only.
			_ = new __Columns();
		}
		}
		#region Predefined Property
		// Backs the HumanResource property below.
		protected HumanResource _HumanResource;
		// Holds the key written to the HumanResourceID column, and can be set without loading the
		// related entity. The entity configuration marks that column isNotNull, although the field
		// type allows null.
		protected Nullable<Guid> _HumanResource_ID;
			// Assigning the HumanResource property sets this value to its key.
			public Nullable<Guid> HumanResourceID
		{
		get
		{
			return _HumanResource_ID;
		}
		// Writes only the key and leaves _HumanResource as it was. After a different ID is set
		// here, the HumanResource getter still returns the earlier object until that property is
		// assigned again.
		set
		{
			_HumanResource_ID = value;
		}
		}

        // XmlIgnore keeps XmlSerializer from writing the related object, in line with
        // isSerializationIgnore in the configuration. The public HumanResourceID property is not
        // ignored, so it carries the link in serialized output.
        [XmlIgnore]
        public HumanResource HumanResource
        {
        	// The getter itself only returns the stored field and does not query by
        	// HumanResourceID.
        	get { return _HumanResource; }
        	set
        	{
        		_HumanResource = value;
        		// Copies the key from the assigned entity. An entity with ID g sets the key to g,
        		// and null sets it to null, so clearing the reference also clears the foreign key.
        		_HumanResource_ID = value == null ? (Guid?)null : value.ID;
        	}
        }

        #endregion
        #region Override Method
		public override int GetHashCode()
		{
			// Delegates to Notification's hash code; neither HumanResourceID nor HumanResource
			// enters it.
			return base.GetHashCode();
		}
		#endregion
		#region Shortcut for Query
	// For example, __Alias("hr") returns a __Columns whose HumanResourceID item is built with
	// alias "hr". It also passes "hr" to the Notification.__Columns constructor, for queries that
	// name this entity that way.
	public static __Columns __Alias(string aliasName) { return new __Columns(aliasName); }

		public class __Columns : Notification.__Columns
		{
			
			/// <summary>
			/// Named after the HumanResource entity property rather than the column, because the
			/// configuration maps that property onto the HumanResourceID column. The second
			/// argument names this entity type.
			/// </summary>
			protected PropertyItem _HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.HumanResourceNotification");
			public HumanResource.__Columns HumanResource
			{ get {
				// Builds a new HumanResource.__Columns on each access and passes the property name
				// "HumanResource" as its alias, so a query can reach the related entity's columns
				// through this link.
				return new HumanResource.__Columns(_HumanResourceID.PropertyName);
			}
			}
			public PropertyItem HumanResourceID
			{ get {
				return _HumanResourceID;
			}
			}

			public __Columns() { }
			/// <summary>
			/// The base constructor runs first. This body then sets aliasName and replaces the
			/// unaliased PropertyItem made by the field initializer with one that carries the
			/// alias.
			/// </summary>
			public __Columns(string aliasName) : base(aliasName)
			{
				this.aliasName = aliasName;
				_HumanResourceID = new PropertyItem("HumanResource", "Rennoria.Entities.HumanResourceNotification", aliasName);
			}

			/// <summary>
			/// Also calls Jerome.Startup, so code that builds a __Columns directly, without
			/// touching HumanResourceNotification's statics, still reaches that call first.
			/// </summary>
			static __Columns()
			{
				Jerome.Startup();
			}
		}
		#endregion
		/// <summary>
		/// CSCode _ class.
		/// </summary>
		public static HumanResourceNotification.__Columns _;
        // Explicit interface implementation. The getter returns the concrete reference as
        // IHumanResource, and the setter goes through the HumanResource property, so an interface
        // caller also updates HumanResourceID.
        IHumanResource IHumanResourceNotification.HumanResource
		{
		get
		{
			return HumanResource;
		}
		set
		{
			// The interface value is cast to the concrete type.
			// A null value passes through. Any IHumanResource that is not a HumanResource throws
			// InvalidCastException.
			HumanResource = (HumanResource)value;
		}
		}
	}
}
