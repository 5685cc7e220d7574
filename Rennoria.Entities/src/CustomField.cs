/*
 * Maps a database entity with a Guid key, a required TableName, an optional UserID and a Data
 * array, and NBear reads that mapping from the XML configuration embedded on the class. The static
 * constructor calls Norroza.Startup and then builds the static _ field, a __Columns instance whose
 * PropertyItem members name each mapped property for use in queries. __Alias builds a separate
 * __Columns whose items also carry an alias name. None of the mapped properties is a query or lazy
 * property, so reading any of them only returns a stored value.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Runtime.CompilerServices;
    using Rennoria.Interfaces;

    // The configuration makes ID the primary key and indexes TableName. It ties UserID to the ID
    // of User as a nullable friend key, and stores Data as a compound unit in one ntext column.
    [Serializable]
    [NBear.Common.EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.CustomField\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"CustomField\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"TableName\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"true\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"TableName\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"UserID\" type=\"System.Nullable`1[System.Guid]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"true\" isLazyLoad=\"false\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.User\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"UserID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Data\" type=\"Rennoria.Interfaces.CustomFieldData[]\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"true\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Data\" mappingColumnType=\"Rennoria.Interfaces.CustomFieldData[]\" sqlType=\"ntext\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    public class CustomField : BaseEntity, ICustomField
    {
        protected Guid _ID;
        protected string _TableName;
        protected Guid? _UserID;
        protected string _Data;
        // Column descriptor built without an alias, once, by the static constructor.
        public static CustomField.__Columns _;

        public CustomField()
        {
        }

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

        public string TableName
        {
            get
            {
                return this._TableName;
            }
            set
            {
                this._TableName = value;
            }
        }

        // Null leaves the UserID column empty, which the mapping allows since isNotNull is false.
        public Guid? UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                this._UserID = value;
            }
        }

        // The mapping stores the whole array in one ntext column, and a null array is allowed.
        public CustomFieldData[] Data { get; set; }

        // Every property in the mapping has isQuery set to false, so there is nothing to reload
        // and the override does nothing.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }

        // Returns the base hash code unchanged.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Each call returns a new descriptor, and every PropertyItem in it is built with the
        // three-argument constructor so that it carries aliasName.
        public static Rennoria.Entities.CustomField.__Columns __Alias(string aliasName)
        {
            return new CustomField.__Columns(aliasName);
        }

        [SpecialName]
        private static void old_acctor_mc()
        {
            _ = new CustomField.__Columns();
        }

        // Startup must run before old_acctor_mc builds the first __Columns.
        static CustomField()
        {
            Norroza.Startup();
            old_acctor_mc();
        }

        // Holds one PropertyItem per mapped property, each naming the property and the entity
        // type.
        public class __Columns : IColumns
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used.
            /// </summary>
            protected string aliasName;
            protected NBear.Common.PropertyItem _ID = new NBear.Common.PropertyItem("ID", "Rennoria.Entities.CustomField");
            protected NBear.Common.PropertyItem _TableName = new NBear.Common.PropertyItem("TableName", "Rennoria.Entities.CustomField");
            protected NBear.Common.PropertyItem _UserID = new NBear.Common.PropertyItem("UserID", "Rennoria.Entities.CustomField");
            protected NBear.Common.PropertyItem _Data = new NBear.Common.PropertyItem("Data", "Rennoria.Entities.CustomField");

            public __Columns()
            {
            }

            /// <summary>
            /// Replaces each item made by the field initializers with one that carries the alias.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new NBear.Common.PropertyItem("ID", "Rennoria.Entities.CustomField", aliasName);
                _TableName = new NBear.Common.PropertyItem("TableName", "Rennoria.Entities.CustomField", aliasName);
                _UserID = new NBear.Common.PropertyItem("UserID", "Rennoria.Entities.CustomField", aliasName);
                _Data = new NBear.Common.PropertyItem("Data", "Rennoria.Entities.CustomField", aliasName);
            }

            public NBear.Common.PropertyItem ID
            {
                get
                {
                    return this._ID;
                }
            }

            public NBear.Common.PropertyItem TableName
            {
                get
                {
                    return this._TableName;
                }
            }

            public NBear.Common.PropertyItem UserID
            {
                get
                {
                    return this._UserID;
                }
            }

            public NBear.Common.PropertyItem Data
            {
                get
                {
                    return this._Data;
                }
            }

            /// <summary>
            /// Startup is called here as well, so it also runs when __Columns is built before
            /// CustomField is first touched.
            /// </summary>
            static __Columns()
            {
                Norroza.Startup();
            }
        }
    }
}
