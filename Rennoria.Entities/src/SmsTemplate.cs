/*
 * Defines an SMS template record that NBear maps to the SmsTemplate table, plus a column
 * descriptor for writing queries on it. The embedded configuration maps ID, the Content text and
 * three lazily loaded references, User, Employee and Category, each found by matching its key
 * column. The scalar UserID, EmployeeID and CategoryID properties hold those keys, while the
 * object references are separate auto-properties. Category is the other end of
 * SmsCategory.Templates, which selects templates with {Category} = @ID.
 */
namespace Rennoria.Entities
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NBear.Common;
    using Rennoria.Common;
    using Rennoria.Interfaces;

    // Content is nvarchar(1000) and not-null. CategoryID and EmployeeID may be null, so a template
    // can exist outside any category, whereas UserID is declared not-null and indexed.
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.SmsTemplate"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""SmsTemplate"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Category"" type=""Rennoria.Entities.SmsCategory"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Category"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.SmsCategory"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CategoryID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Content"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Content"" mappingColumnType=""System.String"" sqlType=""nvarchar(1000)"" isPrimaryKey=""false"" isNotNull=""true"" />
  </Properties>
</EntityConfiguration>")]
    public class SmsTemplate : BaseEntity, Rennoria.Interfaces.IEntity, Rennoria.Interfaces.ISmsTemplate, System.ComponentModel.IEditableObject
    {
        #region Members of SmsTemplate

        // These protected fields back the properties below and are separate from the
        // User, Employee and Category auto-properties.
        protected System.Guid _ID;
        protected User _User;
		[XmlIgnore()]
        public User User { get; set; }
        protected System.Nullable<System.Guid> _User_ID;
        protected Employee _Employee;
		[XmlIgnore()]
        public Employee Employee { get; set; }
        protected System.Nullable<System.Guid> _Employee_ID;
        protected SmsCategory _Category;
		// Assigning Category does not set CategoryID, and nothing here keeps the two in step.
		[XmlIgnore()]
        public SmsCategory Category { get; set; }
        protected System.Nullable<System.Guid> _Category_ID;
        protected string _Content;

        #endregion

        // Shared unaliased column set. It is built before the static constructor body runs, so the
        // __Columns static constructor calls Jerome.Startup first.
        public static Rennoria.Entities.SmsTemplate.__Columns _ = new Rennoria.Entities.SmsTemplate.__Columns();

        #region Constructor of SmsTemplate

		
        // Leaves ID as Guid.Empty and every key, reference and Content as null.
        public SmsTemplate()
        {



        }
        #endregion


        #region Public Properties of SmsTemplate

		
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
		
        public System.Nullable<System.Guid> UserID
        {
            get
            {
                return this._User_ID;
            }
            set
            {
                this._User_ID = value;
            }
        }
		
        public System.Nullable<System.Guid> EmployeeID
        {
            get
            {
                return this._Employee_ID;
            }
            set
            {
                this._Employee_ID = value;
            }
        }
		
        // Holds the key that SmsCategory.Templates matches. A template whose CategoryID is null
        // appears in no category's Templates list.
        public System.Nullable<System.Guid> CategoryID
        {
            get
            {
                return this._Category_ID;
            }
            set
            {
                this._Category_ID = value;
            }
        }
		
        // The setter accepts any value. The column is nvarchar(1000) and not-null, so, for
        // example, 1001 characters are wider than the declared column.
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }
		

        #endregion

		#region Methods of SmsTemplate
        #endregion

        // Delegates to BaseEntity, so none of this class's fields, ID included, enter the hash
        // through this override.
        public override int GetHashCode()
        {

            return base.GetHashCode();
        }

        // Each call builds a fresh __Columns whose items carry aliasName, as opposed to the shared
        // unaliased set in _.
        public static SmsTemplate.__Columns __Alias(string aliasName)
        {
            return new SmsTemplate.__Columns(aliasName);
        }

        #region Explicit members for interface
        // The cast throws InvalidCastException for an IUser that is not a User, while null clears
        // the reference. Employee and Category below follow the same rule.
        IUser ISmsTemplate.User { get { return User; } set { User = (User)value; } }
        IEmployee ISmsTemplate.Employee { get { return Employee; } set { Employee = (Employee)value; } }
        ISmsCategory ISmsTemplate.Category { get { return Category; } set { Category = (SmsCategory)value; } }
        // CatID is an int and is not in the configuration. Nothing shown links it to CategoryID,
        // which is a nullable Guid.
        public int CatID { get; set; }  
        #endregion

        // Runs once, before the first instance is created or any static member is used, and after
        // the _ initializer has completed.
        static SmsTemplate()
        {
            Jerome.Startup();
        }

        // Describes the mapped columns for query building. The UserID, EmployeeID and CategoryID
        // items name the reference properties User, Employee and Category, because the
        // configuration maps those properties to the ...ID columns.
        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.SmsTemplate");
            protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.SmsTemplate");
            protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.SmsTemplate");
            protected PropertyItem _CategoryID = new PropertyItem("Category", "Rennoria.Entities.SmsTemplate");
            protected PropertyItem _Content = new PropertyItem("Content", "Rennoria.Entities.SmsTemplate");

            public __Columns()
            {
            }

            /// <summary>
            /// The field initializers have already built unaliased items, and this body replaces
            /// all five with items that carry aliasName, which is also kept for the related column
            /// sets below.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.SmsTemplate", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.SmsTemplate", aliasName);
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.SmsTemplate", aliasName);
                _CategoryID = new PropertyItem("Category", "Rennoria.Entities.SmsTemplate", aliasName);
                _Content = new PropertyItem("Content", "Rennoria.Entities.SmsTemplate", aliasName);
            }

            public PropertyItem ID
            {
                get { return _ID; }
            }

            /// <summary>
            /// Builds a new User.__Columns on every read, with this set's alias, which is null for
            /// _.
            /// </summary>
            public User.__Columns User
            {
                get { return new User.__Columns(aliasName); }
            }

            public PropertyItem UserID
            {
                get { return _UserID; }
            }

            public Employee.__Columns Employee
            {
                get { return new Employee.__Columns(aliasName); }
            }

            public PropertyItem EmployeeID
            {
                get { return _EmployeeID; }
            }

            /// <summary>
            /// Returns the category's columns under the same alias as this template set. A new
            /// instance is created on each read.
            /// </summary>
            public SmsCategory.__Columns Category
            {
                get { return new SmsCategory.__Columns(aliasName); }
            }

            public PropertyItem CategoryID
            {
                get { return _CategoryID; }
            }

            public PropertyItem Content
            {
                get { return _Content; }
            }

            /// <summary>
            /// Runs once before the first use of __Columns, including the first read of
            /// SmsTemplate._.
            /// </summary>
            static __Columns()
            {
                Jerome.Startup();
            }
        }
    }
}
