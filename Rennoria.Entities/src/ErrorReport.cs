/*
 * Stores an error report as a row of the ErrorReport table and supplies a matching list type. The
 * embedded configuration makes ID the non-null uniqueidentifier primary key. It maps No, FormName,
 * Message, StackTrace and ScreenShotUrl to nvarchar(127) columns and DateCreated to a datetime
 * column. Each property is a plain field-backed accessor whose setter performs no checks. The
 * column set in _, or one from __Alias, names the seven properties for queries. The entity and the
 * column set both run the startup call in static constructors before first use.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Security.Cryptography;
    using NBear.Common;
    using Rennoria.Entities;
    using Rennoria.Interfaces;
    
    // DateCreated has no sqlDefaultValue in this configuration, so the mapped value is whatever
    // the entity holds.
    [Serializable]
    [EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.ErrorReport\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"ErrorReport\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"ID\" type=\"System.Guid\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"true\" />\r\n    <Property name=\"No\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"No\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"FormName\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"FormName\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"Message\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Message\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"StackTrace\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"StackTrace\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"ScreenShotUrl\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"ScreenShotUrl\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"DateCreated\" type=\"System.DateTime\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"DateCreated\" mappingColumnType=\"System.DateTime\" sqlType=\"datetime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    public class ErrorReport : BaseEntity, IEntity, IErrorReport, System.ComponentModel.IEditableObject
    {
        // Primary key; the constructor sets nothing, so a new report holds Guid.Empty until an ID
        // is assigned.
        protected Guid _ID;
        // Each string field maps to an nvarchar(127) column, so a value longer than 127 characters
        // does not fit its column.
        protected string _No;
        protected string _FormName;
        protected string _Message;
        // Stack traces are subject to the same 127-character column size as the other strings.
        protected string _StackTrace;
        protected string _ScreenShotUrl;
        // Holds DateTime.MinValue until assigned, because DateTime is a value type and the
        // constructor sets nothing.
        protected DateTime _DateCreated;

        // Shared unaliased column set, created once by the static constructor.
        public static __Columns _;

        static ErrorReport()
        {
            // Runs the startup call first, so it has completed before InitializeColumns builds _.
            Jerome.Startup();
            InitializeColumns();
        }

        public ErrorReport()
        {
        }

        private static void InitializeColumns()
        {
            _ = new __Columns();
        }

        public Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        public string No
        {
            get
            {
                return _No;
            }
            set
            {
                _No = value;
            }
        }

        public string FormName
        {
            get
            {
                return _FormName;
            }
            set
            {
                _FormName = value;
            }
        }

        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
            }
        }

        public string StackTrace
        {
            get
            {
                return _StackTrace;
            }
            set
            {
                _StackTrace = value;
            }
        }

        public string ScreenShotUrl
        {
            get
            {
                return _ScreenShotUrl;
            }
            set
            {
                _ScreenShotUrl = value;
            }
        }

        public DateTime DateCreated
        {
            get
            {
                return _DateCreated;
            }
            set
            {
                _DateCreated = value;
            }
        }

        // Empty because none of the seven configured properties is a query, so there is nothing to
        // reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static __Columns __Alias(string aliasName)
        {
            // Builds a separate aliased column set per call; _ is not modified.
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            /// <summary>
            /// Each item pairs a property name with the entity's full type name. The alias-taking
            /// constructor replaces all seven items.
            /// </summary>
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.ErrorReport");
            protected PropertyItem _No = new PropertyItem("No", "Rennoria.Entities.ErrorReport");
            protected PropertyItem _FormName = new PropertyItem("FormName", "Rennoria.Entities.ErrorReport");
            protected PropertyItem _Message = new PropertyItem("Message", "Rennoria.Entities.ErrorReport");
            protected PropertyItem _StackTrace = new PropertyItem("StackTrace", "Rennoria.Entities.ErrorReport");
            protected PropertyItem _ScreenShotUrl = new PropertyItem("ScreenShotUrl", "Rennoria.Entities.ErrorReport");
            protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.ErrorReport");

            static __Columns()
            {
                Jerome.Startup();
            }

            public __Columns()
            {
            }

            /// <summary>
            /// The alias is stored and given to each item.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // These assignments run after the field initializers, so each unaliased item
                // created above is discarded in favour of an aliased one.
                _ID = new PropertyItem("ID", "Rennoria.Entities.ErrorReport", aliasName);
                _No = new PropertyItem("No", "Rennoria.Entities.ErrorReport", aliasName);
                _FormName = new PropertyItem("FormName", "Rennoria.Entities.ErrorReport", aliasName);
                _Message = new PropertyItem("Message", "Rennoria.Entities.ErrorReport", aliasName);
                _StackTrace = new PropertyItem("StackTrace", "Rennoria.Entities.ErrorReport", aliasName);
                _ScreenShotUrl = new PropertyItem("ScreenShotUrl", "Rennoria.Entities.ErrorReport", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.ErrorReport", aliasName);
            }
        }
    }
    
    /// <summary>
    /// Typed list of ErrorReport entities exposed through IErrorReport; its static constructor runs
    /// the startup call.
    /// </summary>
    [Serializable]
    public class ErrorReportArrayList : BaseEntityArrayList<IErrorReport, ErrorReport>
    {
        static ErrorReportArrayList()
        {
            Jerome.Startup();
        }

        public ErrorReportArrayList()
        {
        }
    }
}
