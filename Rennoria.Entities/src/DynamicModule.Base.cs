/*
 * Defines a persisted module entity whose column mapping is carried by the embedded XML
 * configuration above the class. Each mapped property reads and writes a protected field or an
 * auto-property, with no checks on the values. The static constructor builds one shared unaliased
 * column set in @_, and __Alias builds aliased sets on demand for query expressions. The explicit
 * IDynamicModule.Level member converts between the interface type and the concrete VipLevel. Three
 * extra properties at the end are not in the configuration and live only in memory.
 */
using System;
using Rennoria.Interfaces;
using NBear.Common;

namespace Rennoria.Entities
{
    // Maps to the DynamicModule table through the embedded configuration. ID is the
    // uniqueidentifier primary key and Key is the only other NOT NULL column, capped at
    // nvarchar(127). Files and Configurations are compound units stored as ntext. The database
    // fills DateCreated with GetDate() when no value is given.
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.DynamicModule"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""DynamicModule"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Key"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Key"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""DisplayName"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DisplayName"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Size"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Size"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DownloadUrl"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DownloadUrl"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Files"" type=""Rennoria.Interfaces.UpdateInfo[]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""true"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Files"" mappingColumnType=""Rennoria.Interfaces.UpdateInfo[]"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Version"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Version"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""EntryPoint"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""EntryPoint"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsVip"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsVip"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Level"" type=""Rennoria.Entities.VipLevel"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Level"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.VipLevel"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""VipLevelID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsEnterprise"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsEnterprise"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Group"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Group"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Configurations"" type=""Rennoria.Interfaces.DynamicModuleConfiguration"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""true"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Configurations"" mappingColumnType=""Rennoria.Interfaces.DynamicModuleConfiguration"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Description"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Description"" mappingColumnType=""System.String"" sqlType=""nvarchar(500)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public partial class DynamicModule : BaseEntity, IDynamicModule
	{
		#region Members

		// Backing fields for the mapped columns.
		protected Guid _ID;
		// Key starts as null while the configuration marks its column NOT NULL, so it must be
		// assigned before the entity is saved.
		protected string _Key;
		protected string _DisplayName;
		// An unset Size stays 0, which cannot be told apart from a real size of zero.
		protected Int32 _Size;
		protected string _DownloadUrl;
		protected string _Files;
		protected string _Version;
		protected string _EntryPoint;
		// Both VIP and enterprise flags default to false until assigned.
		protected bool _IsVip;
		protected VipLevel _Level;
		// Mirrors the nullable VipLevelID column. Null means the module is not linked to any VIP
		// level.
		protected Guid? _Level_ID;
		protected bool _IsEnterprise;
		protected string _Group;
		protected string _Configurations;
		protected string _Description;
		// Until assigned this holds DateTime.MinValue, not the time of creation.
		protected DateTime _DateCreated;

		// Shared column set used to build query expressions. It is declared with new to hide the
		// BaseEntity member of the same name.
		public static new __Columns @_;

		#endregion

		// Leaves every field at its default: ID is Guid.Empty, strings are null, Size is 0, flags
		// are false and LevelID is null. Callers set ID and Key before saving, because ID is the
		// primary key and Key is NOT NULL.
		public DynamicModule() : base()
        {
        }

		#region Properties

		// The static constructor creates @_ once, before the type is first used, so static query
		// code never sees it null.
		static DynamicModule()
		{
			@_ = new __Columns();
		}

		// The primary key, so two entities saved with the same ID, including two left at
		// Guid.Empty, collide on the same row.
		public Guid ID
		{ 
		    get
		    { 
		        return this._ID;
		    }
		    set
		    {
		        this._ID = value;
		    }
		}

		// Up to 127 characters fit the nvarchar(127) column. No length is checked here, so longer
		// values only fail when they reach the database.
		public string Key
		{ 
		    get
		    { 
		        return this._Key;
		    }
		    set
		    {
		        this._Key = value;
		    }
		}

		public string DisplayName
		{ 
		    get
		    { 
		        return this._DisplayName;
		    }
		    set
		    {
		        this._DisplayName = value;
		    }
		}

		// Any Int32 is accepted, including negatives, because the setter stores the value as
		// given.
		public Int32 Size
		{ 
		    get
		    { 
		        return this._Size;
		    }
		    set
		    {
		        this._Size = value;
		    }
		}

		// Stored as plain text in nvarchar(127). Nothing here checks its form or length.
		public string DownloadUrl
		{ 
		    get
		    { 
		        return this._DownloadUrl;
		    }
		    set
		    {
		        this._DownloadUrl = value;
		    }
		}

		// This is a compound unit, so the whole array is stored in one ntext column rather than in
		// a child table.
		public UpdateInfo[] Files
		{ 
		    // Null is allowed because the column is nullable. An empty array is a distinct value
		    // from null.
		    get;
		    set;
		}

		// Version is kept as free text, so any ordering or comparison of versions must be done by
		// the caller.
		public string Version
		{ 
		    get
		    { 
		        return this._Version;
		    }
		    set
		    {
		        this._Version = value;
		    }
		}

		public string EntryPoint
		{ 
		    get
		    { 
		        return this._EntryPoint;
		    }
		    set
		    {
		        this._EntryPoint = value;
		    }
		}

		public bool IsVip
		{ 
		    get
		    { 
		        return this._IsVip;
		    }
		    set
		    {
		        this._IsVip = value;
		    }
		}

		// LevelID and Level are kept separately. Setting one does not update the other, so callers
		// set both when they need them to agree.
		public Guid? LevelID
		{ 
		    get
		    { 
		        return this._Level_ID;
		    }
		    set
		    {
		        this._Level_ID = value;
		    }
		}

		// This is a lazy FkReverseQuery on {ID} = @Level, so the VipLevel is resolved from the
		// VipLevelID column.
		public VipLevel Level
		{ 
		    get;
		    set;
		}

		public bool IsEnterprise
		{ 
		    get
		    { 
		        return this._IsEnterprise;
		    }
		    set
		    {
		        this._IsEnterprise = value;
		    }
		}

		public string Group
		{ 
		    get
		    { 
		        return this._Group;
		    }
		    set
		    {
		        this._Group = value;
		    }
		}

		// Stored like Files as one serialized ntext value, and null is allowed.
		public DynamicModuleConfiguration Configurations
		{ 
		    get;
		    set;
		}

		// The column is nvarchar(500), wider than the other text columns, and no length is checked
		// here.
		public string Description
		{ 
		    get
		    { 
		        return this._Description;
		    }
		    set
		    {
		        this._Description = value;
		    }
		}

		// If the value is supplied it is stored as given. The database GetDate() default only
		// fills the column when no value is provided.
		public DateTime DateCreated
		{ 
		    get
		    { 
		        return this._DateCreated;
		    }
		    set
		    {
		        this._DateCreated = value;
		    }
		}

		// Delegates to BaseEntity so hashing follows the base type's rules.
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		// Each call returns a new column set that carries the given alias name.
		public static new __Columns __Alias(string aliasName)
        {
            // For example, __Alias("m") yields items built with alias "m", while @_ holds items
            // built with no alias.
            return new __Columns(aliasName);
        }
		#endregion

		#region IDynamicModule Members

        // The setter casts to VipLevel, so any other IVipLevel implementation throws
        // InvalidCastException. Null passes the cast and clears Level.
        IVipLevel IDynamicModule.Level
		{
			get
			{
				// Returns the concrete VipLevel typed as IVipLevel, or null when no level has been
				// assigned.
				return this.Level;
			}
			set
			{
				this.Level = (VipLevel)value;
			}
		}

        #endregion

		// IsExpired, IsBought and AvailableTrialDays are absent from the entity configuration, so
		// they are not columns and exist only in memory.
		public bool IsExpired
		{
		    // Defaults to false. Because it is not mapped, any value set here is lost when the
		    // entity is read back from the database.
		    get;
		    set;
		}

		public bool IsBought
		{
		    // Defaults to false and, like IsExpired, is never loaded from or saved to a column.
		    get;
		    set;
		}

		// No range is enforced, so zero or negative values are stored as given.
		public int AvailableTrialDays
		{
		    get;
		    set;
		}

	}
}
