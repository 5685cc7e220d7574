using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Object of one of AppVersion entity.
	/// </summary>
	[Serializable, EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.AppVersion"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""AppVersion"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Version"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Version"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UpdateDescription"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UpdateDescription"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ForceUpdate"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ForceUpdate"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Url"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Url"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Type"" type=""Rennoria.Interfaces.UpgradeType"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Type"" mappingColumnType=""Rennoria.Interfaces.UpgradeType"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UpdatedFiles"" type=""Rennoria.Interfaces.UpdateInfo[]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""true"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UpdatedFiles"" mappingColumnType=""Rennoria.Interfaces.UpdateInfo[]"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
	public class AppVersion : BaseEntity, IAppVersion
	{
	#region Fields

		// Backing fields for the mapped columns. ID is the primary key and is not null. Unlike
		// Attachment, its configuration gives no SQL default, so the key value has to be supplied
		// before insert.
		protected System.Guid _ID;
		protected string _Version;
		protected string _UpdateDescription;
		protected bool _ForceUpdate;
		protected string _Url;
		protected Rennoria.Interfaces.UpgradeType _Type;
		protected string _UpdatedFiles;
		protected System.DateTime _DateCreated;

		// Shared, unaliased column set used to build queries against this table. It is created
		// once by the static constructor.
		public static __Columns _;

	#endregion

	#region Constructors

		public AppVersion()
		{
		}

		// The static constructor runs before any static member is first read, so AppVersion._ is
		// never null when reached through the class.
		static AppVersion()
		{
			// One instance serves every caller. Code that needs the table under another name
			// should call __Alias instead of changing this one.
			_ = new __Columns();
		}
	#endregion

	#region Basic Property Members

		/// <summary>
		///	Get the value of ID property
		/// </summary>
		public System.Guid ID
		{
			get { return this._ID; }
			set { this._ID = value; }
		}

		/// <summary>
		///	Get the value of Version property
		/// </summary>
		public string Version
		{
			// The configuration maps this to nvarchar(127) with nulls allowed. Longer strings
			// exceed the column.
			get { return this._Version; }
			set { this._Version = value; }
		}

		/// <summary>
		///	Get the value of UpdateDescription property
		/// </summary>
		public string UpdateDescription
		{
			get { return this._UpdateDescription; }
			set { this._UpdateDescription = value; }
		}

		/// <summary>
		///	Get the value of ForceUpdate property
		/// </summary>
		public bool ForceUpdate
		{
			get { return this._ForceUpdate; }
			set { this._ForceUpdate = value; }
		}

		/// <summary>
		///	Get the value of Url property
		/// </summary>
		public string Url
		{
			// The configuration maps this to nvarchar(127). A longer address does not fit the
			// column.
			get { return this._Url; }
			set { this._Url = value; }
		}

		/// <summary>
		///	Get the value of Type property
		/// </summary>
		public Rennoria.Interfaces.UpgradeType Type
		{
			// The configuration stores the enum as an int column. The numeric values of
			// UpgradeType are what rows hold, so renumbering its members changes the meaning of
			// existing rows.
			get { return this._Type; }
			set { this._Type = value; }
		}

		/// <summary>
		///	Get or set the value of UpdatedFiles property
		/// </summary>
		public Rennoria.Interfaces.UpdateInfo[] UpdatedFiles
		{
			// The configuration marks this as a compound unit stored in one ntext column, so the
			// whole array is held as a single value. This property can be set directly, unlike the
			// other members of this class.
			get { return this._UpdatedFiles == null ? null : (Rennoria.Interfaces.UpdateInfo[])SerializationManager.Deserialize(typeof(Rennoria.Interfaces.UpdateInfo[]), this._UpdatedFiles); }
			set { this._UpdatedFiles = value == null ? null : SerializationManager.Serialize(value); }
		}

		/// <summary>
		///	Get the value of DateCreated property
		/// </summary>
		public System.DateTime DateCreated
		{
			// The configuration gives no SQL default for this column. Unlike Attachment, the
			// database does not fill in the creation time.
			get { return this._DateCreated; }
			set { this._DateCreated = value; }
		}
	#endregion

	

	#region Generate Hash Code
		// The hash comes from BaseEntity. Any equality defined there has to stay consistent with
		// it.
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

	#endregion

	#region Alias Support Methods

		// Returns a new column set on each call. The alias lets the same table appear twice in one
		// query, for example in a self join.
		public static __Columns __Alias(string aliasName)
		{
			return new __Columns(aliasName);
		}

	#endregion

	

		// Empty because the configuration declares no query or lazy-load properties for
		// AppVersion, so there is nothing to reload.
		public override void ReloadQueries(Boolean includeLazyLoadQueries)
		{
		}

	#region Constructor And Fields Column Usage
		/// <summary>
		/// AppVersion columns' name collection.
		/// </summary>
		public class __Columns : IColumns
		{
			protected string aliasName;
			/// <summary>
			/// Without an alias, the columns refer to the table under its own mapping name.
			/// </summary>
			public __Columns()
			{
			}
			/// <summary>
			/// A null or empty alias behaves like the parameterless constructor wherever aliasName
			/// is checked with IsNullOrEmpty.
			/// </summary>
			public __Columns(string aliasName)
			{
				this.aliasName = aliasName;
				_ID = new PropertyItem("ID", "Rennoria.Entities.AppVersion", aliasName);
				_Version = new PropertyItem("Version", "Rennoria.Entities.AppVersion", aliasName);
				_UpdateDescription = new PropertyItem("UpdateDescription", "Rennoria.Entities.AppVersion", aliasName);
				_ForceUpdate = new PropertyItem("ForceUpdate", "Rennoria.Entities.AppVersion", aliasName);
				_Url = new PropertyItem("Url", "Rennoria.Entities.AppVersion", aliasName);
				_Type = new PropertyItem("Type", "Rennoria.Entities.AppVersion", aliasName);
				_UpdatedFiles = new PropertyItem("UpdatedFiles", "Rennoria.Entities.AppVersion", aliasName);
				_DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.AppVersion", aliasName);
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ID column.</para>
		/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ID column.</para>
		/// </summary>
			public PropertyItem ID
			{
			// Each PropertyItem is named by the entity property and the full type name. Both must
			// match the Property names in the embedded configuration, or the query cannot resolve
			// the column.
			get { return this._ID; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Version column.</para>
		/// </summary>
			protected PropertyItem _Version = new PropertyItem("Version", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Version column.</para>
		/// </summary>
			public PropertyItem Version
			{
			get { return this._Version; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the UpdateDescription column.</para>
		/// </summary>
			protected PropertyItem _UpdateDescription = new PropertyItem("UpdateDescription", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the UpdateDescription column.</para>
		/// </summary>
			public PropertyItem UpdateDescription
			{
			get { return this._UpdateDescription; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ForceUpdate column.</para>
		/// </summary>
			protected PropertyItem _ForceUpdate = new PropertyItem("ForceUpdate", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the ForceUpdate column.</para>
		/// </summary>
			public PropertyItem ForceUpdate
			{
			get { return this._ForceUpdate; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Url column.</para>
		/// </summary>
			protected PropertyItem _Url = new PropertyItem("Url", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Url column.</para>
		/// </summary>
			public PropertyItem Url
			{
			get { return this._Url; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Type column.</para>
		/// </summary>
			protected PropertyItem _Type = new PropertyItem("Type", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the Type column.</para>
		/// </summary>
			public PropertyItem Type
			{
			get { return this._Type; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the UpdatedFiles column.</para>
		/// </summary>
			protected PropertyItem _UpdatedFiles = new PropertyItem("UpdatedFiles", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the UpdatedFiles column.</para>
		/// </summary>
			public PropertyItem UpdatedFiles
			{
			// This refers to the single ntext column that holds the whole UpdatedFiles array, not
			// to individual files.
			get { return this._UpdatedFiles; }
			}
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the DateCreated column.</para>
		/// </summary>
			protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.AppVersion");
		/// <summary>
		/// <para>Added by BearCodeSmith</para>
		/// <para>Get a PropertyItem instance that represent the DateCreated column.</para>
		/// </summary>
			public PropertyItem DateCreated
			{
			get { return this._DateCreated; }
			}
		}

	#endregion
	}
}
