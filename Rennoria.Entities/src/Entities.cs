/*
 * Declares ORM-mapped entity classes for mail addresses, mail templates and an employee–department
 * link, each carrying an embedded XML mapping that ties its properties to table columns, SQL
 * types, defaults and lazily loaded foreign-key queries. Every entity keeps its values in
 * protected fields behind plain properties and exposes a static `_` holding a nested __Columns
 * object whose NBear PropertyItem members name each property for building queries; __Alias returns
 * a copy whose items carry a table alias. Each entity, each __Columns and each ArrayList class
 * calls Jerome.Startup in its static constructor, so that call runs before the type is first used.
 * The ArrayList classes add nothing else to the generic BaseEntityArrayList they derive from.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Entities;

namespace Rennoria.Entities
{
    //------------------------------------------------------
    // Type: MailAddress
    //------------------------------------------------------
    [Serializable()]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.MailAddress"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""MailAddress"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Email"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Email"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""IsImported"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsImported"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class MailAddress : BaseEntity, global::Rennoria.Interfaces.IEntity, global::Rennoria.Interfaces.IMailAddress, IEditableObject
    {
        // Backing fields for the mapped properties. The nullable _User_ID and _Employee_ID hold
        // the foreign keys stored in the UserID and EmployeeID columns, which the mapping allows
        // to be null. ID is the primary key and gets NEWID() as its SQL default.
        protected global::System.Guid _ID;
        protected  global::Rennoria.Entities.User  _User;
        protected global::System.Nullable<global::System.Guid> _User_ID;
        protected  global::Rennoria.Entities.Employee  _Employee;
        protected global::System.Nullable<global::System.Guid> _Employee_ID;
        protected global::System.String _Email;
        protected global::System.Boolean _IsImported;

        // Shared unaliased column set used in query expressions such as MailAddress._.Email. It is
        // null only until the static constructor below assigns it, so it is ready before any
        // member of MailAddress can be used.
        public static MailAddress.__Columns _ = null;
            // Runs once per application domain, before the first use of the type. Jerome.Startup
            // is called first, then old_acctor_mc creates the shared column set. Constructing that
            // object triggers the __Columns static constructor, so Jerome.Startup is called again
            // from there.
            static MailAddress()
            {
                Jerome.Startup();
                old_acctor_mc();
            }

            // Assigns the shared column set. It is private and is called only from the static
            // constructor above.
            [global::System.Runtime.CompilerServices.SpecialName]private static void old_acctor_mc()
            {
                _ = new MailAddress.__Columns();
            }

        public global::System.Guid ID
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

        // Raw foreign key of the related user. The setter does not touch the User property, and
        // setting User does not change this value, so code that changes one of them must update
        // the other if both are read later.
        public global::System.Nullable<global::System.Guid> UserID
        {
            get
            {
                return _User_ID;
            }
            set
            {
                _User_ID = value;
            }
        }

        // Per the mapping, this is the user loaded lazily by the query {ID} = @User through the
        // UserID column. XmlIgnore keeps the related user out of XML serialization, while UserID
        // is still written.
        [XmlIgnore]
        public  global::Rennoria.Entities.User  User
        {
            get;
            set;
        }

        // Raw foreign key of the related employee. It is kept apart from the Employee property in
        // the same way that UserID is kept apart from User.
        public global::System.Nullable<global::System.Guid> EmployeeID
        {
            get
            {
                return _Employee_ID;
            }
            set
            {
                _Employee_ID = value;
            }
        }

        // Per the mapping, this is the employee loaded lazily by {ID} = @Employee through the
        // EmployeeID column. XmlIgnore leaves it out of XML output, but EmployeeID is still
        // serialized.
        [XmlIgnore]
        public  global::Rennoria.Entities.Employee  Employee
        {
            get;
            set;
        }

        // The setter stores the value exactly as given. The mapping declares the column NOT NULL
        // and nvarchar(127).
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }

        // Stored in a bit column. A new instance holds false until the property is set.
        public global::System.Boolean IsImported
        {
            get
            {
                return _IsImported;
            }
            set
            {
                _IsImported = value;
            }
        }

        // Delegates to BaseEntity, so hash codes come from the base class unchanged.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Returns a new column set in which every PropertyItem carries aliasName. For example,
        // __Alias("m").Email yields an Email item tagged with alias m, while `_`.Email has no
        // alias.
        static public MailAddress.__Columns __Alias(string aliasName)
        {
            return new MailAddress.__Columns(aliasName);
        }

        // Query-building view of MailAddress. Each PropertyItem pairs an entity property name (not
        // a column name) with the entity's full type name. The User and Employee members expose
        // the related entity's own column set, so a query can navigate through the foreign key.
        public class __Columns:global::Rennoria.Interfaces.IColumns
        {
            /// <summary>
            /// Alias given to the second constructor; it stays null on the shared unaliased
            /// instance.
            /// </summary>
            protected string aliasName = null;

            public __Columns()
            {
            }

            /// <summary>
            /// The field initializers below have already built unaliased items before this body
            /// runs, and each one is replaced here by an item that also carries aliasName. A new
            /// property needs both an initializer and a line here; otherwise aliased sets keep the
            /// unaliased item for it.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.MailAddress", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.MailAddress", aliasName);
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.MailAddress", aliasName);
                _Email = new PropertyItem("Email", "Rennoria.Entities.MailAddress", aliasName);
                _IsImported = new PropertyItem("IsImported", "Rennoria.Entities.MailAddress", aliasName);
            }

            /// <summary>
            /// Calls Jerome.Startup before the first __Columns instance is built or any static
            /// member is used.
            /// </summary>
            static __Columns()
            {
                Jerome.Startup();
            }

            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.MailAddress");
            public NBear.Common.PropertyItem ID
            {
                get
                {
                    return _ID;
                }
            }

            protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.MailAddress");
            public NBear.Common.PropertyItem UserID
            {
                get
                {
                    return _UserID;
                }
            }

            /// <summary>
            /// Builds a new User column set on every access, passing "__ju_u3" and the join key
            /// taken from the shared `_` instance's UserID, not from this instance. As a result, a
            /// set made by __Alias passes the same arguments as the unaliased one.
            /// </summary>
            public  global::Rennoria.Entities.User.__Columns User
            {
                get
                {
                    return new  global::Rennoria.Entities.User.__Columns("__ju_u3", _.UserID);
                }
            }
            
                
                protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.MailAddress");
                public NBear.Common.PropertyItem EmployeeID
                {
                    get
                    {
                        return _EmployeeID;
                    }
                }

            /// <summary>
            /// Builds a new Employee column set on every access, passing "__ju_u4" and the shared
            /// `_` instance's EmployeeID as the join key, the same way the User member does.
            /// </summary>
            public  global::Rennoria.Entities.Employee.__Columns Employee
            {
                get
                {
                    return new  global::Rennoria.Entities.Employee.__Columns("__ju_u4", _.EmployeeID);
                }
            }
            
                
                protected PropertyItem _Email = new PropertyItem("Email", "Rennoria.Entities.MailAddress");
                public NBear.Common.PropertyItem Email
                {
                    get
                    {
                        return _Email;
                    }
                }
                protected PropertyItem _IsImported = new PropertyItem("IsImported", "Rennoria.Entities.MailAddress");
                public NBear.Common.PropertyItem IsImported
                {
                    get
                    {
                        return _IsImported;
                    }
                }
        }
        // The explicit IMailAddress.User setter casts the incoming IUser to the concrete User. Any
        // other IUser implementation therefore throws InvalidCastException, while null is stored
        // as null. IMailAddress.Employee is get-only, so the employee can be set only through the
        // class property.
        global::Rennoria.Interfaces.IUser global::Rennoria.Interfaces.IMailAddress.User{get{return this.User;}set{this.User = (global::Rennoria.Entities.User)value;}}global::Rennoria.Interfaces.IEmployee global::Rennoria.Interfaces.IMailAddress.Employee{get{return this.Employee;}}}

    //------------------------------------------------------
    // Type: MailAddressArrayList
    //------------------------------------------------------
    [Serializable()]
    public class MailAddressArrayList : BaseEntityArrayList<global::Rennoria.Interfaces.IMailAddress, global::Rennoria.Entities.MailAddress>
    {
        /// <summary>
        /// Calls Jerome.Startup before the first use of the list type; all other behaviour is
        /// inherited from BaseEntityArrayList.
        /// </summary>
        static MailAddressArrayList()
        {
            Jerome.Startup();
        }
    }
    //------------------------------------------------------
    // Type: MailTemplate
    //------------------------------------------------------
    [Serializable()]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.MailTemplate"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""MailTemplate"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Subject"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Subject"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Content"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Content"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateModified"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class MailTemplate : BaseEntity, global::Rennoria.Interfaces.IEntity, global::Rennoria.Interfaces.IMailTemplate, IEditableObject
    {
        // Backing fields for the template mapping: Subject is nvarchar(127), Content is ntext,
        // DateCreated has GetDate() as its SQL default, and DateModified is the only nullable
        // date.
        protected global::System.Guid _ID;
        protected  global::Rennoria.Entities.User  _User;
        protected global::System.Nullable<global::System.Guid> _User_ID;
        protected global::System.String _Subject;
        protected global::System.String _Content;
        protected global::System.DateTime _DateCreated;
        protected global::System.Nullable<global::System.DateTime> _DateModified;

        // Shared unaliased column set, assigned by the static constructor before any member of
        // MailTemplate can be used.
        public static MailTemplate.__Columns _ = null;
            // Calls Jerome.Startup, then old_acctor_mc, which creates the shared column set and so
            // also runs the __Columns static constructor.
            static MailTemplate()
            {
                Jerome.Startup();
                old_acctor_mc();
            }

            // Assigns the shared column set; it is called only from the static constructor above.
            [global::System.Runtime.CompilerServices.SpecialName]private static void old_acctor_mc()
            {
                _ = new MailTemplate.__Columns();
            }

        public global::System.Guid ID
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

        // Raw foreign key of the owning user. It is independent of the User property, and null
        // means no user is linked.
        public global::System.Nullable<global::System.Guid> UserID
        {
            get
            {
                return _User_ID;
            }
            set
            {
                _User_ID = value;
            }
        }

        // Per the mapping, this is the user loaded lazily by {ID} = @User through the UserID
        // column. XmlIgnore keeps it out of XML output.
        [XmlIgnore]
        public  global::Rennoria.Entities.User  User
        {
            get;
            set;
        }

        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                _Subject = value;
            }
        }

        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                _Content = value;
            }
        }

        // A new instance holds DateTime.MinValue until this is set. The GetDate() default in the
        // mapping is applied on the SQL side, not by this property.
        public global::System.DateTime DateCreated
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

        // Null means no modification time is stored; nothing in this class sets it automatically.
        public global::System.Nullable<global::System.DateTime> DateModified
        {
            get
            {
                return _DateModified;
            }
            set
            {
                _DateModified = value;
            }
        }

        // Delegates to BaseEntity, so hash codes come from the base class.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Returns a new column set with every item tagged by aliasName, leaving the shared `_`
        // unaliased.
        static public MailTemplate.__Columns __Alias(string aliasName)
        {
            return new MailTemplate.__Columns(aliasName);
        }

        public class __Columns:global::Rennoria.Interfaces.IColumns
        {
            protected string aliasName = null;

            public __Columns()
            {
            }

            /// <summary>
            /// Replaces each unaliased item built by the field initializers with an aliased one.
            /// UserID again uses the mapping property name "User".
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.MailTemplate", aliasName);
                _UserID = new PropertyItem("User", "Rennoria.Entities.MailTemplate", aliasName);
                _Subject = new PropertyItem("Subject", "Rennoria.Entities.MailTemplate", aliasName);
                _Content = new PropertyItem("Content", "Rennoria.Entities.MailTemplate", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.MailTemplate", aliasName);
                _DateModified = new PropertyItem("DateModified", "Rennoria.Entities.MailTemplate", aliasName);
            }

            /// <summary>
            /// Calls Jerome.Startup before the first use of this column set type.
            /// </summary>
            static __Columns()
            {
                Jerome.Startup();
            }

            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.MailTemplate");
            public NBear.Common.PropertyItem ID
            {
                get
                {
                    return _ID;
                }
            }

            protected PropertyItem _UserID = new PropertyItem("User", "Rennoria.Entities.MailTemplate");
            public NBear.Common.PropertyItem UserID
            {
                get
                {
                    return _UserID;
                }
            }

            /// <summary>
            /// Returns a new User column set on each access, passing "__ju_u1" and the shared `_`
            /// instance's UserID as the join key, whichever alias this instance has.
            /// </summary>
            public  global::Rennoria.Entities.User.__Columns User
            {
                get
                {
                    return new  global::Rennoria.Entities.User.__Columns("__ju_u1", _.UserID);
                }
            }
            
                
                protected PropertyItem _Subject = new PropertyItem("Subject", "Rennoria.Entities.MailTemplate");
                public NBear.Common.PropertyItem Subject
                {
                    get
                    {
                        return _Subject;
                    }
                }
                protected PropertyItem _Content = new PropertyItem("Content", "Rennoria.Entities.MailTemplate");
                public NBear.Common.PropertyItem Content
                {
                    get
                    {
                        return _Content;
                    }
                }
                protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.MailTemplate");
                public NBear.Common.PropertyItem DateCreated
                {
                    get
                    {
                        return _DateCreated;
                    }
                }
                protected PropertyItem _DateModified = new PropertyItem("DateModified", "Rennoria.Entities.MailTemplate");
                public NBear.Common.PropertyItem DateModified
                {
                    get
                    {
                        return _DateModified;
                    }
                }
        }
        // The explicit IMailTemplate.User setter casts to the concrete User, as in MailAddress.
        // IMailTemplate.UserID reads a null key as Guid.Empty, and its setter always stores a
        // non-null value: assigning Guid.Empty leaves the class's own UserID holding Guid.Empty
        // rather than null.
        global::Rennoria.Interfaces.IUser global::Rennoria.Interfaces.IMailTemplate.User{get{return this.User;}set{this.User = (global::Rennoria.Entities.User)value;}}Guid global::Rennoria.Interfaces.IMailTemplate.UserID{get{return this._User_ID ?? Guid.Empty;}set{this._User_ID = value;}}}

    //------------------------------------------------------
    // Type: MailTemplateArrayList
    //------------------------------------------------------
    [Serializable()]
    public class MailTemplateArrayList : BaseEntityArrayList<global::Rennoria.Interfaces.IMailTemplate, global::Rennoria.Entities.MailTemplate>
    {
        /// <summary>
        /// Calls Jerome.Startup before the first use of the list type.
        /// </summary>
        static MailTemplateArrayList()
        {
            Jerome.Startup();
        }
    }
    //------------------------------------------------------
    // Type: ManagedDepartment
    //------------------------------------------------------
    [Serializable()]
    [EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.ManagedDepartment"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""true"" mappingName=""ManagedDepartment"" batchSize=""10"">
  <Properties>
    <Property name=""EmployeeID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""EmployeeID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
    <Property name=""DepartmentID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""true"" relatedType=""Rennoria.Entities.Department"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DepartmentID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public class ManagedDepartment : BaseEntity, global::Rennoria.Interfaces.IEntity, global::Rennoria.Interfaces.IManagedDepartment, IEditableObject
    {
        // The two Guids together form the composite primary key. Each one refers to the ID of an
        // Employee or a Department, and the mapping marks this type as a relation entity. Both are
        // Guid.Empty on a new instance.
        protected global::System.Guid _EmployeeID;
        protected global::System.Guid _DepartmentID;

        public static ManagedDepartment.__Columns _ = null;
            // Calls Jerome.Startup, then old_acctor_mc, which fills `_` with the shared column
            // set.
            static ManagedDepartment()
            {
                Jerome.Startup();
                old_acctor_mc();
            }

            // Assigns the shared column set; it is called only from the static constructor above.
            [global::System.Runtime.CompilerServices.SpecialName]private static void old_acctor_mc()
            {
                _ = new ManagedDepartment.__Columns();
            }

        public global::System.Guid EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                _EmployeeID = value;
            }
        }

        public global::System.Guid DepartmentID
        {
            get
            {
                return _DepartmentID;
            }
            set
            {
                _DepartmentID = value;
            }
        }

        // Does nothing for either flag value and does not call the BaseEntity version. The mapping
        // for this type declares no query or lazy-load properties.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }

        // Delegates to BaseEntity for the hash code.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Returns a column set whose EmployeeID and DepartmentID items carry aliasName.
        static public ManagedDepartment.__Columns __Alias(string aliasName)
        {
            return new ManagedDepartment.__Columns(aliasName);
        }

        public class __Columns:global::Rennoria.Interfaces.IColumns
        {
            protected string aliasName = null;

            public __Columns()
            {
            }

            /// <summary>
            /// Replaces both unaliased key items with aliased ones. This type has no navigation
            /// members, so no join key is involved.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.ManagedDepartment", aliasName);
                _DepartmentID = new PropertyItem("DepartmentID", "Rennoria.Entities.ManagedDepartment", aliasName);
            }

            static __Columns()
            {
                Jerome.Startup();
            }

            protected PropertyItem _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.ManagedDepartment");
            public NBear.Common.PropertyItem EmployeeID
            {
                get
                {
                    return _EmployeeID;
                }
            }
            protected PropertyItem _DepartmentID = new PropertyItem("DepartmentID", "Rennoria.Entities.ManagedDepartment");
            public NBear.Common.PropertyItem DepartmentID
            {
                get
                {
                    return _DepartmentID;
                }
            }
        }
    }

    //------------------------------------------------------
    // Type: ManagedDepartmentArrayList
    //------------------------------------------------------
    [Serializable()]
    public class ManagedDepartmentArrayList : BaseEntityArrayList<global::Rennoria.Interfaces.IManagedDepartment, global::Rennoria.Entities.ManagedDepartment>
    {
        /// <summary>
        /// Calls Jerome.Startup before the first use of the list type.
        /// </summary>
        static ManagedDepartmentArrayList()
        {
            Jerome.Startup();
        }
    }
    //------------------------------------------------------
    // Type: MemoNotificationArrayList
    //------------------------------------------------------
    [Serializable()]
    public class MemoNotificationArrayList : BaseEntityArrayList<global::Rennoria.Interfaces.IMemoNotification, global::Rennoria.Entities.MemoNotification>
    {
        /// <summary>
        /// The list is typed by IMemoNotification and MemoNotification, and its static constructor
        /// calls Jerome.Startup before first use like the other lists.
        /// </summary>
        static MemoNotificationArrayList()
        {
            Jerome.Startup();
        }
    }
}
