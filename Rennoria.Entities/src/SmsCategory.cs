/*
 * Defines an SMS category record that NBear maps to the SmsCategory table, the two list types that
 * hold categories and templates, and a column descriptor for writing queries against the table.
 * The embedded XML configuration gives each property its column, type and relation. User, Employee
 * and Parent are lazily loaded references, each found by matching its key column. ChildCategories
 * and Templates are lazily loaded lists of rows whose Parent or Category holds this category's ID.
 * The scalar ...ID properties hold the key values, while the object references and lists are
 * separate auto-properties, and every type here calls Jerome.Startup from its static constructor.
 */
namespace Rennoria.Entities
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NBear.Common;
    using Rennoria.Common;
    using Rennoria.Interfaces;

    // Parent and ChildCategories are the two ends of one self-relation: a child row stores its
    // parent's ID in ParentID, and the parent's ChildCategories is queried with {Parent} = @ID.
    // Properties marked isSerializationIgnore carry [XmlIgnore] below, which leaves
    // ChildCategories as the only list written to XML.
    [Serializable]
    [EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.SmsCategory"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""SmsCategory"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""true"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Parent"" type=""Rennoria.Entities.SmsCategory"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Parent"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.SmsCategory"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ParentID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""ChildCategories"" type=""Rennoria.Entities.SmsCategoryArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Parent} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.SmsCategory"" relatedForeignKey=""Parent"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ChildCategories"" mappingColumnType=""Rennoria.Entities.SmsCategoryArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Templates"" type=""Rennoria.Entities.SmsTemplateArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Category} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.SmsTemplate"" relatedForeignKey=""Category"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Templates"" mappingColumnType=""Rennoria.Entities.SmsTemplateArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class SmsCategory : BaseEntity, Rennoria.Interfaces.IEntity, Rennoria.Interfaces.ISmsCategory, System.ComponentModel.IEditableObject
    {
        #region Members of SmsCategory

        // These protected fields back the public properties below. They are separate
        // storage from the User, Employee and Parent auto-properties.
        protected System.Guid _ID;
        protected User _User;
		[XmlIgnore()]
        public User User { get; set; }
        // Backs UserID. The configuration declares the UserID column not-null and indexed, even
        // though this field's type allows null.
        protected System.Nullable<System.Guid> _User_ID;
        protected Employee _Employee;
		[XmlIgnore()]
        public Employee Employee { get; set; }
        // Nullable because the EmployeeID column allows null.
        protected System.Nullable<System.Guid> _Employee_ID;
        protected SmsCategory _Parent;
		[XmlIgnore()]
        public SmsCategory Parent { get; set; }
        // Backs ParentID. Root categories are the ones whose ParentID is null, since the column is
        // nullable and children are found by matching their ParentID against a parent's ID.
        protected System.Nullable<System.Guid> _Parent_ID;
        protected string _Name;
        protected SmsCategoryArrayList _ChildCategories;
        // Has no [XmlIgnore], so when it is filled, XML serialization writes each child in turn,
        // including that child's own ChildCategories.
        public SmsCategoryArrayList ChildCategories { get; set; }
        protected SmsTemplateArrayList _Templates;
        // Holds SmsTemplate rows whose Category key equals this ID. It is lazily loaded and left
        // out of XML.
        [XmlIgnore()]
        public SmsTemplateArrayList Templates { get; set; }

        #endregion

        // Shared unaliased column set. Static field initializers run before the static constructor
        // body, so building this instance triggers the __Columns static constructor, which reaches
        // Jerome.Startup before SmsCategory's own call does.
        public static Rennoria.Entities.SmsCategory.__Columns _ = new Rennoria.Entities.SmsCategory.__Columns();

        #region Constructor of SmsCategory

		
        // Leaves every field at its default: ID is Guid.Empty, and all keys, references and lists
        // are null. ChildCategories and Templates must be assigned before anything can be added to
        // them.
        public SmsCategory()
        {



        }
        #endregion


        #region Public Properties of SmsCategory

		
        // A new row gets its ID from the NEWID() default.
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
		
        public System.Nullable<System.Guid> ParentID
        {
            get
            {
                return this._Parent_ID;
            }
            set
            {
                this._Parent_ID = value;
            }
        }
		
        // The setter stores any value as given. The column is nvarchar(127) and not-null, so, for
        // example, a 128-character name is wider than the declared column.
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
		

        #endregion

		#region Methods of SmsCategory
        #endregion

        // Delegates to BaseEntity, so none of this class's fields, ID included, enter the hash
        // through this override.
        public override int GetHashCode()
        {

            return base.GetHashCode();
        }

        // Each call builds a fresh __Columns whose items carry aliasName, as opposed to the shared
        // unaliased set in _.
        public static SmsCategory.__Columns __Alias(string aliasName)
        {
            return new SmsCategory.__Columns(aliasName);
        }

        #region Explicit members for interface
        // The setter replaces the list with a new one holding the items of the assigned list.
        IEntityArrayList<ISmsCategory> ISmsCategory.ChildCategories { get { return ChildCategories; } set { ChildCategories = new SmsCategoryArrayList(); if (value != null) ChildCategories.AddRange(value); } }
        // The cast throws InvalidCastException for an IUser that is not a User, while null passes
        // through and clears the reference. Employee and Parent below follow the same rule.
        IUser ISmsCategory.User { get { return User; } set { User = (User)value; } }
        IEmployee ISmsCategory.Employee { get { return Employee; } set { Employee = (Employee)value; } }
        ISmsCategory ISmsCategory.Parent { get { return Parent; } set { Parent = (SmsCategory)value; } }
        // ServiceID and ParentServiceID are not listed in the embedded configuration, so that
        // configuration gives them no column.
        public System.Nullable<int> ServiceID  { get; set; }
        public System.Nullable<int> ParentServiceID { get; set; }  
        #endregion

        // Runs once, before the first instance is created or any static member is used, and after
        // the _ initializer has completed.
        static SmsCategory()
        {
            Jerome.Startup();
        }

        // Describes the mapped columns for query building. Each PropertyItem pairs a configured
        // property name with this entity's type name and, when one is given, an alias. The UserID,
        // EmployeeID and ParentID items name the reference properties User, Employee and Parent,
        // because the configuration maps those properties to the ...ID columns.
        public class __Columns : IColumns
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used, as it is for _.
            /// </summary>
            protected string aliasName;
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.SmsCategory");
            protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.SmsCategory");
            protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.SmsCategory");
            protected PropertyItem _ParentID = new PropertyItem("Parent", "Rennoria.Entities.SmsCategory");
            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.SmsCategory");

            public __Columns()
            {
            }

            /// <summary>
            /// The field initializers have already built unaliased items by the time this body
            /// runs, and it replaces all five with aliased ones.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.SmsCategory", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.SmsCategory", aliasName);
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.SmsCategory", aliasName);
                _ParentID = new PropertyItem("Parent", "Rennoria.Entities.SmsCategory", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.SmsCategory", aliasName);
            }

            public PropertyItem ID
            {
                get { return _ID; }
            }

            /// <summary>
            /// Builds a new User.__Columns on every read. It carries this set's alias, which is
            /// null for _, so conditions can name the related user's columns.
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

            public SmsCategory.__Columns Parent
            {
                get { return new SmsCategory.__Columns(aliasName); }
            }

            public PropertyItem ParentID
            {
                get { return _ParentID; }
            }

            public PropertyItem Name
            {
                get { return _Name; }
            }

            /// <summary>
            /// Runs once before the first use of __Columns, including the first read of
            /// SmsCategory._.
            /// </summary>
            static __Columns()
            {
                Jerome.Startup();
            }
        }
    }

    /// <summary>
    /// This is the list type the configuration names for ChildCategories. The explicit
    /// ISmsCategory.ChildCategories getter returns it directly as
    /// IEntityArrayList&lt;ISmsCategory&gt;, which compiles only because the BaseEntityArrayList
    /// base provides that conversion.
    /// </summary>
    [Serializable]
    public class SmsCategoryArrayList : BaseEntityArrayList<Rennoria.Interfaces.ISmsCategory, SmsCategory>
    {
        public SmsCategoryArrayList()
        {
        }
        
        static SmsCategoryArrayList()
        {
            Jerome.Startup();
        }
    }
    /// <summary>
    /// Declared here because SmsCategory.Templates uses it. It stores SmsTemplate entities and
    /// exposes them as ISmsTemplate.
    /// </summary>
    [Serializable]
    public class SmsTemplateArrayList : BaseEntityArrayList<Rennoria.Interfaces.ISmsTemplate, SmsTemplate>
    {
        public SmsTemplateArrayList()
        {
        }

        static SmsTemplateArrayList()
        {
            Jerome.Startup();
        }
    }
}
