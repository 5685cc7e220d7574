/*
 * Maps the many-to-many link between employees and departments to the EmployeeDepartment table,
 * and supplies a matching list type. The embedded configuration marks the entity as a relation
 * whose composite primary key is EmployeeID plus DepartmentID. Each of those keys is a relation
 * key to the ID of Employee or Department. A row holds only the two Guid keys and no loaded
 * references. The column set in _, or one from __Alias, names both keys for queries, and the
 * entity and its column set run the startup call in static constructors.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Security.Cryptography;
    using NBear.Common;
    using Rennoria.Entities;
    using Rennoria.Interfaces;
    
    // Both properties are primary-key parts and relation keys, and isRelation is true, so this
    // type is a link table rather than a standalone record.
    [Serializable]
    [EmbeddedEntityConfiguration("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<EntityConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" name=\"Rennoria.Entities.EmployeeDepartment\" isReadOnly=\"false\" isAutoPreLoad=\"false\" isBatchUpdate=\"false\" isRelation=\"true\" mappingName=\"EmployeeDepartment\" batchSize=\"10\">\r\n  <Properties>\r\n    <Property name=\"EmployeeID\" type=\"System.Guid\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"true\" relatedType=\"Rennoria.Entities.Employee\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"EmployeeID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"false\" />\r\n    <Property name=\"DepartmentID\" type=\"System.Guid\" isInherited=\"false\" isReadOnly=\"false\" isCompoundUnit=\"false\" isContained=\"false\" isQuery=\"false\" isFriendKey=\"false\" isLazyLoad=\"false\" isRelationKey=\"true\" relatedType=\"Rennoria.Entities.Department\" relatedForeignKey=\"ID\" isIndexProperty=\"false\" isIndexPropertyDesc=\"false\" isSerializationIgnore=\"false\" mappingName=\"DepartmentID\" mappingColumnType=\"System.Guid\" sqlType=\"uniqueidentifier\" isPrimaryKey=\"true\" isNotNull=\"false\" />\r\n  </Properties>\r\n</EntityConfiguration>")]
    public class EmployeeDepartment : BaseEntity, IEmployeeDepartment, IEntity, System.ComponentModel.IEditableObject
    {
        // Non-nullable Guid, so an entity whose keys are never assigned holds Guid.Empty in both.
        protected Guid _EmployeeID;
        protected Guid _DepartmentID;

        // Shared unaliased column set, created once by the static constructor.
        public static __Columns _;

        static EmployeeDepartment()
        {
            // The startup call runs first, so it has completed before InitializeColumns fills _.
            Jerome.Startup();
            InitializeColumns();
        }

        public EmployeeDepartment()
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

        public Guid DepartmentID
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

        // Left empty because the configuration declares no query properties for this relation, so
        // there is nothing to reload.
        public override void ReloadQueries(bool includeLazyLoadQueries)
        {
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static __Columns __Alias(string aliasName)
        {
            // Each call returns a fresh aliased set; the shared _ keeps its unaliased items.
            return new __Columns(aliasName);
        }

        public class __Columns : IColumns
        {
            protected string aliasName;
            protected PropertyItem _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.EmployeeDepartment");
            protected PropertyItem _DepartmentID = new PropertyItem("DepartmentID", "Rennoria.Entities.EmployeeDepartment");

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
                // Overwrites the unaliased items created by the field initializers, which run
                // before this body.
                _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.EmployeeDepartment", aliasName);
                _DepartmentID = new PropertyItem("DepartmentID", "Rennoria.Entities.EmployeeDepartment", aliasName);
            }
        }
    }
    
    /// <summary>
    /// Typed list of EmployeeDepartment links exposed through IEmployeeDepartment; its static
    /// constructor runs the startup call.
    /// </summary>
    [Serializable]
    public class EmployeeDepartmentArrayList : BaseEntityArrayList<IEmployeeDepartment, EmployeeDepartment>
    {
        static EmployeeDepartmentArrayList()
        {
            Jerome.Startup();
        }

        public EmployeeDepartmentArrayList()
        {
        }
    }


}
