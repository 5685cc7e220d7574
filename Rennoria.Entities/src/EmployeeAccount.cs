/*
 * Maps an employee's login account to the EmployeeAccount table through NBear's embedded entity
 * configuration, and supplies a matching list type. The entity holds a related Employee reference
 * together with its nullable key. Assigning Employee also writes the key, and the configuration
 * maps that property onto the EmployeeID column as a lazily loaded reverse foreign-key query. The
 * column set in _, or an aliased one from __Alias, names the three mapped properties for queries.
 * Both the entity and its column set run the startup call in their static constructors before
 * first use.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Security.Cryptography;
    using NBear.Common;
    using Rennoria.Entities;
    using Rennoria.Interfaces;
    
    // The embedded XML maps Employee to a non-null uniqueidentifier column named EmployeeID and
    // excludes it from serialization. It maps Account to nvarchar(127). It gives DateCreated a
    // GetDate() SQL default.
    [Serializable]
    [EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.EmployeeAccount\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"false\" mappingName=\"EmployeeAccount\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"Employee\" type=\"Rennoria.Entities.Employee\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"true\" isFriendKey=\"true\" isLazyLoad=\"true\" queryWhere=\"{ID} = @Employee\" queryType=\"FkReverseQuery\" isRelationKey=\"false\" relatedType=\"Rennoria.Entities.Employee\" relatedForeignKey=\"ID\" isIndexProperty=\"true\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"true\" mappingName=\"EmployeeID\" mappingColumnType=\"System.Nullable`1[System.Guid]\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"false\" isNotNull=\"true\" />\r\n    <Property name=\"Account\" type=\"System.String\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"Account\" mappingColumnType=\"System.String\" sqlType=\"nvarchar(127)\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n    <Property name=\"DateCreated\" type=\"System.DateTime\" isInherited=\"false\" sqlDefaultValue=\"GetDate()\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"false\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"DateCreated\" mappingColumnType=\"System.DateTime\" sqlType=\"DateTime\" isPrimaryKey=\"false\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    public partial class EmployeeAccount : BaseEntity, IEmployeeAccount, IEntity, System.ComponentModel.IEditableObject
    {
        // Related employee reference; here only the Employee setter assigns it, so setting
        // EmployeeID on its own leaves this field unchanged.
        protected Employee _Employee;
        // Key of the related employee; null means no employee is linked.
        protected Guid? _Employee_ID;
        protected string _Account;
        protected DateTime _DateCreated;

        // Shared unaliased column set, built once by the static constructor; call __Alias for a
        // separate aliased set.
        public static __Columns _;

        static EmployeeAccount()
        {
            // Runs before InitializeColumns, so the startup call has completed before the shared
            // column set is built; a static constructor runs once, before the type is first used.
            Jerome.Startup();
            InitializeColumns();
        }

        public EmployeeAccount()
        {
        }

        private static void InitializeColumns()
        {
            _ = new __Columns();
        }

        // The value comes from the ORM when loading, or from assigning Employee.
        public Guid? EmployeeID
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

        public string Account
        {
            get
            {
                return _Account;
            }
            set
            {
                _Account = value;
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

        // Kept out of XML serialization, matching isSerializationIgnore in the configuration,
        // while the public EmployeeID key is still serialized.
        [System.Xml.Serialization.XmlIgnore]
        public Employee Employee
        {
            get
            {
                return _Employee;
            }
            set
            {
                _Employee = value;
                // Keeps the key in step with the reference. For example, assigning an employee
                // whose ID is g sets EmployeeID to g, and assigning null sets EmployeeID to null.
                _Employee_ID = value == null ? (Guid?)null : value.ID;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static __Columns __Alias(string aliasName)
        {
            // Builds a new column set whose items carry the alias on each call, leaving the shared
            // _ unchanged.
            return new __Columns(aliasName);
        }

        IEmployee IEmployeeAccount.Employee
        {
            get
            {
                return this.Employee;
            }
            set
            {
                // The cast throws InvalidCastException for an IEmployee that is not an Employee.
                // Null passes through the cast and clears both the reference and the key.
                this.Employee = (Employee)value;
            }
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            /// <summary>
            /// Named after the Employee property rather than the column, because the configuration
            /// maps the property Employee onto the EmployeeID column.
            /// </summary>
            protected PropertyItem _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.EmployeeAccount");
            protected PropertyItem _Account = new PropertyItem("Account", "Rennoria.Entities.EmployeeAccount");
            protected PropertyItem _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.EmployeeAccount");

            static __Columns()
            {
                Jerome.Startup();
            }

            public __Columns()
            {
            }

            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // Field initializers run before this body, so these assignments replace the
                // unaliased items with ones that carry the alias.
                _EmployeeID = new PropertyItem("Employee", "Rennoria.Entities.EmployeeAccount", aliasName);
                _Account = new PropertyItem("Account", "Rennoria.Entities.EmployeeAccount", aliasName);
                _DateCreated = new PropertyItem("DateCreated", "Rennoria.Entities.EmployeeAccount", aliasName);
            }
        }
    }

    /// <summary>
    /// Typed list of EmployeeAccount entities exposed through IEmployeeAccount; its static
    /// constructor runs the same startup call.
    /// </summary>
    [Serializable]
    public class EmployeeAccountArrayList : BaseEntityArrayList<IEmployeeAccount, EmployeeAccount>
    {
        static EmployeeAccountArrayList()
        {
            Jerome.Startup();
        }

        public EmployeeAccountArrayList()
        {
        }
    }


}
