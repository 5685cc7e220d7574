/*
 * Holds one installation record. The embedded configuration maps it to the Installation table with
 * a Guid ID primary key, an int Index, several nvarchar(127) strings, a creation date that SQL
 * fills with GetDate(), and optional install and uninstall dates. Each property passes straight
 * through to a protected field without validation, so length limits and defaults exist only in the
 * configuration and the database. No property is a query or lazy-load property, which is why
 * ReloadQueries is empty. The nested __Columns type, reached through the static _ instance or
 * __Alias, exposes one PropertyItem per property for building queries, either unaliased or all
 * under one alias.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
    
using NBear.Common;
using Rennoria.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// Entity type Rennoria.Entities.Installation.
    /// </summary>
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Installation"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Installation"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Index"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Index"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UIN"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UIN"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""From"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""From"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IP"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IP"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Key"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Key"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateInstalled"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateInstalled"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateUninstalled"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateUninstalled"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UninstallReason"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UninstallReason"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UninstallSuggestion"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UninstallSuggestion"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Memo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Memo"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    [Serializable]
    public class Installation : BaseEntity, IInstallation
    {
		/// <summary>
		/// Create a new Rennoria.Entities.Installation object.
		/// </summary>
		public Installation():base()
		{
		}

		// Reads Guid.Empty until assigned; the configuration gives this primary key no
		// sqlDefaultValue, so the value set here is the one mapped to the ID column.
		protected System.Guid _ID;

        // The configuration marks this as the primary key and not null, so two instances with the
        // same ID map to the same row.
        public System.Guid ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

		// A non-nullable int that reads 0 when unset, although the configuration allows nulls in
		// the int column behind it.
		protected int _Index;

        // The configuration sets isIndexProperty to false for it, so despite its name it is not
        // marked as an index property in the mapping.
        public int Index
        {
            get { return this._Index; }
            // Any int is accepted, including negatives, since the setter imposes no range.
            set { this._Index = value; }
        }

		// Null until assigned, and the configuration allows null in its nvarchar(127) column.
		protected string _UIN;
        /// <summary>
        /// Length range is from 0 to 127.
        /// </summary>

        public string UIN
        {
            get { return this._UIN; }
            // Nothing in this setter trims or checks the value, so a string longer than 127
            // characters is held unchanged by the entity.
            set { this._UIN = value; }
        }

		// Null until assigned and nullable in the mapping, like the other strings.
		protected string _From;
        /// <summary>
        /// Length range is from 0 to 127.
        /// </summary>

        public string From
        {
            get { return this._From; }
            // Assigns without checks, like the other string setters.
            set { this._From = value; }
        }

		// Kept as text in an nvarchar(127) column rather than as a parsed address type, so any
		// string is accepted.
		protected string _IP;
        /// <summary>
        /// Length range is from 0 to 127.
        /// </summary>

        public string IP
        {
            get { return this._IP; }
            set { this._IP = value; }
        }

		// A plain string field mapped to a column named Key; it is null until assigned.
		protected string _Key;
        /// <summary>
        /// Length range is from 0 to 127.
        /// </summary>

        public string Key
        {
            get { return this._Key; }
            set { this._Key = value; }
        }

		// A non-nullable DateTime, so an instance built in code reads DateTime.MinValue until
		// assigned, even though the configuration names GetDate() as the column's SQL default.
		protected System.DateTime _DateCreated;

        // The GetDate() default belongs to the database side, and this property does not fill
        // itself with the current time.
        public System.DateTime DateCreated
        {
            get { return this._DateCreated; }
            set { this._DateCreated = value; }
        }

		// Nullable, so an install time that was never recorded stays null instead of becoming
		// DateTime.MinValue.
		protected System.Nullable<DateTime> _DateInstalled;

        public System.Nullable<DateTime> DateInstalled
        {
            // A missing value comes back as null, and reading .Value on that null throws
            // InvalidOperationException.
            get { return this._DateInstalled; }
            set { this._DateInstalled = value; }
        }

		// Null until assigned; nothing here compares it with DateInstalled, so an uninstall date
		// earlier than the install date is stored as given.
		protected System.Nullable<DateTime> _DateUninstalled;

        public System.Nullable<DateTime> DateUninstalled
        {
            get { return this._DateUninstalled; }
            set { this._DateUninstalled = value; }
        }

		// Nullable nvarchar(127) text, null until assigned.
		protected string _UninstallReason;
        /// <summary>
        /// Length range is from 0 to 127.
        /// </summary>

        public string UninstallReason
        {
            get { return this._UninstallReason; }
            set { this._UninstallReason = value; }
        }

		// Same mapping and null default as _UninstallReason.
		protected string _UninstallSuggestion;
        /// <summary>
        /// Length range is from 0 to 127.
        /// </summary>

        public string UninstallSuggestion
        {
            get { return this._UninstallSuggestion; }
            set { this._UninstallSuggestion = value; }
        }

		// The last mapped property, nvarchar(127) like the other strings.
		protected string _Memo;
        /// <summary>
        /// Length range is from 0 to 127.
        /// </summary>

        public string Memo
        {
            get { return this._Memo; }
            set { this._Memo = value; }
        }

		
		// Left empty because no property in the configuration is a query or lazy-load property, so
		// the flag has nothing to act on.
		public override void ReloadQueries(bool includeLazyLoadQueries){}

        public override int GetHashCode()
        {
            // Defers to BaseEntity's hash and adds nothing from this class.
            return base.GetHashCode();
        }
	#region Generated Code For Entity Columns


		/// <summary>
		/// The __Columns of Rennoria.Entities.Installation
		/// </summary>
		public class __Columns: IColumns	
		{
            /// <summary>
            /// Stays null for the unaliased set built by the parameterless constructor, including
            /// the static _ instance.
            /// </summary>
            protected string aliasName;
			/// <summary>
			/// The field initializers build one unaliased item per mapped property, each naming the
			/// property and the owning entity type; for every property here the property name
			/// matches its mapped column name.
			/// </summary>
			protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Installation");
			protected PropertyItem _Index = new PropertyItem("Index", "Rennoria.Entities.Installation");
			protected PropertyItem _UIN = new PropertyItem("UIN", "Rennoria.Entities.Installation");
			protected PropertyItem _From = new PropertyItem("From", "Rennoria.Entities.Installation");
			protected PropertyItem _IP = new PropertyItem("IP", "Rennoria.Entities.Installation");
			protected PropertyItem _Key = new PropertyItem("Key", "Rennoria.Entities.Installation");
			protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Installation");
			protected PropertyItem _DateInstalled = new PropertyItem("DateInstalled", "Rennoria.Entities.Installation");
			protected PropertyItem _DateUninstalled = new PropertyItem("DateUninstalled", "Rennoria.Entities.Installation");
			protected PropertyItem _UninstallReason = new PropertyItem("UninstallReason", "Rennoria.Entities.Installation");
			protected PropertyItem _UninstallSuggestion = new PropertyItem("UninstallSuggestion", "Rennoria.Entities.Installation");
			protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.Installation");
		    /// <summary>
		    /// Leaves every item from the initializers in place, with no alias.
		    /// </summary>
		    public __Columns()
		    {
            }
		    /// <summary>
		    /// The field initializers still run first, and the body then overwrites all twelve
		    /// items with aliased ones, so none keeps the unaliased form.
		    /// </summary>
		    public __Columns(string aliasName)
		    {
		        // Stored so the set records which alias it was built with.
		        this.aliasName = aliasName;
		        // Each replacement uses the same property and type names as its initializer and
		        // adds only the alias; for example, __Alias with alias a yields an ID item for
		        // property ID of Installation under a.
		        _ID = new PropertyItem("ID", "Rennoria.Entities.Installation", aliasName);
		        _Index = new PropertyItem("Index", "Rennoria.Entities.Installation", aliasName);
		        _UIN = new PropertyItem("UIN", "Rennoria.Entities.Installation", aliasName);
		        _From = new PropertyItem("From", "Rennoria.Entities.Installation", aliasName);
		        _IP = new PropertyItem("IP", "Rennoria.Entities.Installation", aliasName);
		        _Key = new PropertyItem("Key", "Rennoria.Entities.Installation", aliasName);
		        _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Installation", aliasName);
		        _DateInstalled = new PropertyItem("DateInstalled", "Rennoria.Entities.Installation", aliasName);
		        _DateUninstalled = new PropertyItem("DateUninstalled", "Rennoria.Entities.Installation", aliasName);
		        _UninstallReason = new PropertyItem("UninstallReason", "Rennoria.Entities.Installation", aliasName);
		        _UninstallSuggestion = new PropertyItem("UninstallSuggestion", "Rennoria.Entities.Installation", aliasName);
		        // Memo is the last of the twelve items; a property added to the entity is aliased
		        // only if it gets an item both in the initializers and in this constructor.
		        _Memo = new PropertyItem("Memo", "Rennoria.Entities.Installation", aliasName);
		    }
			/// <summary>
			/// Mapping Database Column Name:ID
			/// </summary>
			public PropertyItem ID { get { return _ID; } }

			/// <summary>
			/// Mapping Database Column Name:Index
			/// </summary>
			public PropertyItem Index { get { return _Index; } }

			/// <summary>
			/// Mapping Database Column Name:UIN
			/// </summary>
			public PropertyItem UIN { get { return _UIN; } }

			/// <summary>
			/// Mapping Database Column Name:From
			/// </summary>
			public PropertyItem From { get { return _From; } }

			/// <summary>
			/// Mapping Database Column Name:IP
			/// </summary>
			public PropertyItem IP { get { return _IP; } }

			/// <summary>
			/// Mapping Database Column Name:Key
			/// </summary>
			public PropertyItem Key { get { return _Key; } }

			/// <summary>
			/// Mapping Database Column Name:DateCreated
			/// </summary>
			public PropertyItem DateCreated { get { return _DateCreated; } }

			/// <summary>
			/// Mapping Database Column Name:DateInstalled
			/// </summary>
			public PropertyItem DateInstalled { get { return _DateInstalled; } }

			/// <summary>
			/// Mapping Database Column Name:DateUninstalled
			/// </summary>
			public PropertyItem DateUninstalled { get { return _DateUninstalled; } }

			/// <summary>
			/// Mapping Database Column Name:UninstallReason
			/// </summary>
			public PropertyItem UninstallReason { get { return _UninstallReason; } }

			/// <summary>
			/// Mapping Database Column Name:UninstallSuggestion
			/// </summary>
			public PropertyItem UninstallSuggestion { get { return _UninstallSuggestion; } }

			/// <summary>
			/// Mapping Database Column Name:Memo
			/// </summary>
			public PropertyItem Memo { get { return _Memo; } }
		}

    	/// <summary>
    	/// _ is static instance of Rennoria.Entities.Installation.__Columns
    	/// </summary>
    	public static __Columns _ = new __Columns();
    	/// <summary>
    	/// To create an alias of the table named Rennoria.Entities.Installation.__Columns
    	/// </summary>
    	public static __Columns __Alias(string aliasName){ return new __Columns(aliasName);}


	#endregion
    }	

}
