/*
 * Maps the many-to-many link between employees and roles to the EmployeeRole table, and supplies a
 * matching list type. The embedded configuration marks the entity as a relation whose composite
 * primary key is EmployeeID plus RoleID. Each key is a relation key to the ID of Employee or Role.
 * Only the two Guid keys are stored, with no loaded references. The column set in _, or one from
 * __Alias, names both keys for queries, and the entity and its column set each run the startup
 * call in a static constructor.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Security.Cryptography;
    using NBear.Common;
    using Rennoria.Entities;
    using Rennoria.Interfaces;
    
    // Both properties are primary-key parts with isRelationKey true, so a given employee and role
    // pair identifies exactly one row.
    [Serializable]
    [EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.EmployeeRole\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"true\" mappingName=\"EmployeeRole\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"EmployeeID\" type=\"System.Guid\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"true\" relatedType=\"Rennoria.Entities.Employee\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"EmployeeID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"false\" />\r\n    <Property name=\"RoleID\" type=\"System.Guid\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"true\" relatedType=\"Rennoria.Entities.Role\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"RoleID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    public class EmployeeRole : BaseEntity, IEmployeeRole, IEntity, System.ComponentModel.IEditableObject
    {
        // Non-nullable Guid, so an unassigned key holds Guid.Empty.
        protected Guid _EmployeeID;
        protected Guid _RoleID;

        // Shared unaliased column set, built once by the static constructor.
        public static __Columns _;

        static EmployeeRole()
        {
            // Ordered before InitializeColumns so the startup call has run before _ is created.
            Jerome.Startup();
            InitializeColumns();
        }

        public EmployeeRole()
        {
        }

        private static void InitializeColumns()
        {
            _ = new __Columns();
        }

        public Guid EmployeeID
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

        public Guid RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                _RoleID = value;
            }
        }

        // Empty because neither configured property is a query, so there is nothing to reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static __Columns __Alias(string aliasName)
        {
            // Returns a new aliased set on every call, leaving _ as built.
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.EmployeeRole");
            protected PropertyItem _RoleID = new PropertyItem("RoleID", "Rennoria.Entities.EmployeeRole");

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
                // Field initializers have already created unaliased items; these lines replace
                // them with aliased ones.
                _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.EmployeeRole", aliasName);
                _RoleID = new PropertyItem("RoleID", "Rennoria.Entities.EmployeeRole", aliasName);
            }
        }
    }

    /// <summary>
    /// Typed list of EmployeeRole links exposed through IEmployeeRole; its static constructor runs
    /// the startup call.
    /// </summary>
    [Serializable]
    public class EmployeeRoleArrayList : BaseEntityArrayList<IEmployeeRole, EmployeeRole>
    {
        static EmployeeRoleArrayList()
        {
            Jerome.Startup();
        }

        public EmployeeRoleArrayList()
        {
        }
    }


}
