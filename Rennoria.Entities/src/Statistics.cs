/*
 * Defines Statistics, an entity that holds a Guid key, one DateTime and ten string values, mapped
 * to a table by the embedded configuration, together with its column descriptors and a typed list.
 * Values live in protected fields behind plain get/set properties that do no checking or
 * conversion. The nested __Columns class builds one PropertyItem per mapped property. The static _
 * instance and __Alias hand out these descriptors for building queries. StatisticsArrayList is the
 * typed collection of the entity. Statistics, __Columns and StatisticsArrayList each call
 * Jerome.Startup from their own static constructor, so whichever of the three is touched first
 * makes the call.
 */
namespace Rennoria.Entities
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NBear.Common;
    using Rennoria.Common;
    using Rennoria.Interfaces;

    // Maps to table Statistics. Unlike the SMS entities, ID has no SQL default, so it must be set
    // before insert. Every other column allows null, and each string column is nvarchar(127), so
    // longer values such as long user agents do not fit.
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Statistics"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Statistics"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""No"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""No"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IP"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IP"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Location"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Location"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""OsVersion"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""OsVersion"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""UserAgent"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""UserAgent"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Position"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Position"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Langauge"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Langauge"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""TimeZone"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""TimeZone"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ScreenColor"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ScreenColor"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ScreenSize"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ScreenSize"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class Statistics : BaseEntity, Rennoria.Interfaces.IEntity, Rennoria.Interfaces.IStatistics, System.ComponentModel.IEditableObject
    {
        #region Members of Statistics

        // These fields back the properties below. There are no relations, only plain
        // columns.
        protected System.Guid _ID;
        // Each string field starts as null, which the configuration permits because none of the
        // string columns is marked isNotNull.
        protected string _No;
        protected string _IP;
        protected string _Location;
        // DateTime cannot be null here even though the column allows null. An unset value is
        // DateTime.MinValue (year 1), which lies below the SQL datetime minimum of 1753.
        protected System.DateTime _DateCreated;
        protected string _OsVersion;
        protected string _UserAgent;
        protected string _Position;
        // The property and the column are both spelled Langauge. Queries and mapping must use that
        // exact spelling.
        protected string _Langauge;
        protected string _TimeZone;
        protected string _ScreenColor;
        protected string _ScreenSize;

        #endregion

        // Shared unaliased column set. For example, Statistics._.DateCreated selects the
        // DateCreated column.
        public static Rennoria.Entities.Statistics.__Columns _ = new Rennoria.Entities.Statistics.__Columns();

        #region Constructor of Statistics

		
        // The constructor assigns nothing, so a new instance has ID equal to Guid.Empty and
        // DateCreated equal to DateTime.MinValue. Two instances saved without assigning ID would
        // carry the same primary key value, Guid.Empty.
        public Statistics()
        {



        }
        #endregion


        #region Public Properties of Statistics

		
        // The setter accepts any Guid, including Guid.Empty, without checking it.
        public System.Guid ID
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
		
        // There is no trimming or length check here, so a 200-character value is stored in the
        // field unchanged. The nvarchar(127) limit only comes into play when the row is written.
        public string No
        {
            get
            {
                return this._No;
            }
            set
            {
                this._No = value;
            }
        }
		
        public string IP
        {
            get
            {
                return this._IP;
            }
            set
            {
                this._IP = value;
            }
        }
		
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this._Location = value;
            }
        }
		
        // Nothing in this class stamps the creation time. Callers must assign it, and the value is
        // stored exactly as given, whatever its DateTimeKind.
        public System.DateTime DateCreated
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
		
        public string OsVersion
        {
            get
            {
                return this._OsVersion;
            }
            set
            {
                this._OsVersion = value;
            }
        }
		
        public string UserAgent
        {
            get
            {
                return this._UserAgent;
            }
            set
            {
                this._UserAgent = value;
            }
        }
		
        public string Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                this._Position = value;
            }
        }
		
        // The property name must stay identical to the configuration's Property name and to the
        // string in __Columns, since the three are linked only by this text.
        public string Langauge
        {
            get
            {
                return this._Langauge;
            }
            set
            {
                this._Langauge = value;
            }
        }
		
        public string TimeZone
        {
            get
            {
                return this._TimeZone;
            }
            set
            {
                this._TimeZone = value;
            }
        }
		
        public string ScreenColor
        {
            get
            {
                return this._ScreenColor;
            }
            set
            {
                this._ScreenColor = value;
            }
        }
		
        public string ScreenSize
        {
            get
            {
                return this._ScreenSize;
            }
            set
            {
                this._ScreenSize = value;
            }
        }
		

        #endregion

        // The configuration defines no query or lazy-load properties, so there is nothing to
        // reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {

        }

        // Delegates wholly to BaseEntity and mixes in none of this class's fields. Any key-based
        // hashing therefore depends on the base implementation.
        public override int GetHashCode()
        {

            return base.GetHashCode();
        }

        // Returns a column set that carries the given alias, for queries that name this table more
        // than once.
        public static Statistics.__Columns __Alias(string aliasName)
        {
            // Each call builds a new column set. For example, __Alias("s2").DateCreated returns a
            // DateCreated descriptor tagged with alias s2, separate from Statistics._.DateCreated.
            return new Statistics.__Columns(aliasName);
        }

        // Runs Jerome.Startup once, before the type is first used.
        static Statistics()
        {
            // Static field initializers run before this body. Creating the _ field therefore
            // triggers the __Columns static constructor first, and Jerome.Startup is reached there
            // before this line runs.
            Jerome.Startup();
        }

        // One PropertyItem per mapped property. The names must match the configuration exactly,
        // including Langauge.
        public class __Columns : IColumns
        {
            /// <summary>
            /// The parameterless constructor leaves this null, so the shared _ set holds
            /// descriptors built without an alias.
            /// </summary>
            protected string aliasName;
            /// <summary>
            /// These initializers produce the unaliased descriptors. They also run before the
            /// aliasing constructor's body, which then replaces every one of them.
            /// </summary>
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Statistics");
            protected PropertyItem _No = new PropertyItem("No", "Rennoria.Entities.Statistics");
            protected PropertyItem _IP = new PropertyItem("IP", "Rennoria.Entities.Statistics");
            protected PropertyItem _Location = new PropertyItem("Location", "Rennoria.Entities.Statistics");
            protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Statistics");
            protected PropertyItem _OsVersion = new PropertyItem("OsVersion", "Rennoria.Entities.Statistics");
            protected PropertyItem _UserAgent = new PropertyItem("UserAgent", "Rennoria.Entities.Statistics");
            protected PropertyItem _Position = new PropertyItem("Position", "Rennoria.Entities.Statistics");
            /// <summary>
            /// The spelling must match the configured property name, or the descriptor will not
            /// resolve to the column.
            /// </summary>
            protected PropertyItem _Langauge = new PropertyItem("Langauge", "Rennoria.Entities.Statistics");
            protected PropertyItem _TimeZone = new PropertyItem("TimeZone", "Rennoria.Entities.Statistics");
            protected PropertyItem _ScreenColor = new PropertyItem("ScreenColor", "Rennoria.Entities.Statistics");
            protected PropertyItem _ScreenSize = new PropertyItem("ScreenSize", "Rennoria.Entities.Statistics");

            /// <summary>
            /// Keeps the unaliased PropertyItems from the field initializers. This is the form used
            /// by the static _ field.
            /// </summary>
            public __Columns()
            {
            }

            /// <summary>
            /// The twelve field initializers run first, and each of their items is then overwritten
            /// with an aliased one. A new mapped property needs an initializer, a line here and a
            /// getter. If the line here is left out, the aliased set falls back to the unaliased
            /// descriptor for that property.
            /// </summary>
            public __Columns(string aliasName)
            {
                // Kept on the instance along with the items below. Neither is used to build
                // related column sets, because this entity has no relations.
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Statistics", aliasName);
                _No = new PropertyItem("No", "Rennoria.Entities.Statistics", aliasName);
                _IP = new PropertyItem("IP", "Rennoria.Entities.Statistics", aliasName);
                _Location = new PropertyItem("Location", "Rennoria.Entities.Statistics", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.Statistics", aliasName);
                _OsVersion = new PropertyItem("OsVersion", "Rennoria.Entities.Statistics", aliasName);
                _UserAgent = new PropertyItem("UserAgent", "Rennoria.Entities.Statistics", aliasName);
                _Position = new PropertyItem("Position", "Rennoria.Entities.Statistics", aliasName);
                _Langauge = new PropertyItem("Langauge", "Rennoria.Entities.Statistics", aliasName);
                _TimeZone = new PropertyItem("TimeZone", "Rennoria.Entities.Statistics", aliasName);
                _ScreenColor = new PropertyItem("ScreenColor", "Rennoria.Entities.Statistics", aliasName);
                _ScreenSize = new PropertyItem("ScreenSize", "Rennoria.Entities.Statistics", aliasName);
            }

            /// <summary>
            /// Each getter returns the stored instance, not a new one. Every caller that uses
            /// Statistics._ shares the same PropertyItem objects.
            /// </summary>
            public PropertyItem ID
            {
                get { return _ID; }
            }

            public PropertyItem No
            {
                get { return _No; }
            }

            public PropertyItem IP
            {
                get { return _IP; }
            }

            public PropertyItem Location
            {
                get { return _Location; }
            }

            /// <summary>
            /// Used when filtering or ordering by creation time. Rows saved without assigning
            /// DateCreated hold the field's default, not the time they were inserted.
            /// </summary>
            public PropertyItem DateCreated
            {
                get { return _DateCreated; }
            }

            public PropertyItem OsVersion
            {
                get { return _OsVersion; }
            }

            public PropertyItem UserAgent
            {
                get { return _UserAgent; }
            }

            public PropertyItem Position
            {
                get { return _Position; }
            }

            public PropertyItem Langauge
            {
                get { return _Langauge; }
            }

            public PropertyItem TimeZone
            {
                get { return _TimeZone; }
            }

            public PropertyItem ScreenColor
            {
                get { return _ScreenColor; }
            }

            public PropertyItem ScreenSize
            {
                get { return _ScreenSize; }
            }

            /// <summary>
            /// Running Jerome.Startup here covers code that builds queries before touching the
            /// entity type.
            /// </summary>
            static __Columns()
            {
                // A nested class has its own static constructor, independent of the outer one.
                // Code that reaches Statistics.__Columns directly, for example through __Alias,
                // still gets the startup call from here.
                Jerome.Startup();
            }
        }
    }

    /// <summary>
    /// Typed list of Statistics entities.
    /// </summary>
    [Serializable]
    public class StatisticsArrayList : BaseEntityArrayList<Rennoria.Interfaces.IStatistics, Statistics>
    {
        /// <summary>
        /// Adds nothing to BaseEntityArrayList. The generic arguments fix the element type to
        /// Statistics, exposed through IStatistics.
        /// </summary>
        public StatisticsArrayList()
        {
        }

        static StatisticsArrayList()
        {
            // This gives the list type its own Jerome.Startup call, for code that creates a
            // StatisticsArrayList before touching Statistics or its columns.
            Jerome.Startup();
        }
    }
}
