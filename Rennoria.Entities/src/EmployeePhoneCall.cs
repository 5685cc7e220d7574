/*
 * Maps one EmployeePhoneCall row to an object for the NBear persistence layer. The embedded XML
 * configuration gives the framework the table name, the column types and the way the Employee
 * relation is queried, while the class itself only holds field values. EmployeeID is both the
 * primary key and the friend key pointing at Employee.ID, so the mapping allows at most one row
 * per employee. The nested __Columns type supplies PropertyItem handles for building queries. They
 * come either unaliased through the shared static @_ or tagged with a table alias through __Alias.
 */
using System;
using System.Xml.Serialization;
using NBear;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    // Employee is declared as a PkReverseQuery resolved by {ID} = @EmployeeID, so the related
    // employee is found through this row's EmployeeID. No maps to a nullable int column and may
    // hold NULL.
    [EmbeddedEntityConfiguration(@"
<EntityConfiguration name=""Rennoria.Entities.EmployeePhoneCall"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""EmployeePhoneCall"" batchSize=""10"">
  <Properties>
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{ID} = @EmployeeID"" queryType=""PkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Employee"" mappingColumnType=""Rennoria.Entities.Employee"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""EmployeeID"" type=""System.Guid"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""true"" isLazyLoad=""false"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""EmployeeID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""No"" type=""System.Nullable`1[System.Int32]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""No"" mappingColumnType=""System.Nullable`1[System.Int32]"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>
")]
    [Serializable]
    public class EmployeePhoneCall
        : BaseEntity, IEntity, IEmployeePhoneCall
    {
        #region Members

        //public Employee Employee //EmployeeID-->ID; ReverseQuery;
        protected Employee _Employee;
        // This getter returns the field as it stands, with no load step, so it yields null until
        // something assigns it. XmlIgnore matches isSerializationIgnore in the mapping.
        [XmlIgnore]
        public Employee Employee
        {
            get { return _Employee; }
            set { _Employee = value; }
        }
        IEmployee IEmployeePhoneCall.Employee
        {
            get { return Employee; }
            // The cast throws InvalidCastException for an IEmployee that is not a
            // Rennoria.Entities.Employee; null passes through unchanged.
            set { Employee = (Employee)value; }
        }

        //public System.Guid EmployeeID //Primary Key
        protected System.Guid _EmployeeID;
        // Changing EmployeeID changes the row's key but leaves _Employee untouched, so an Employee
        // reference already set keeps pointing at the old employee.
        public System.Guid EmployeeID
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

        //public System.Nullable<int> No
        protected System.Nullable<int> _No;
        public System.Nullable<int> No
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

        #endregion

        #region Methods

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //Alias Method
        public static __Columns __Alias(string aliasName)
        {
            return new __Columns(aliasName);
        }

        // A shared column set built by the parameterless constructor; its PropertyItems carry only
        // the property and entity names, with no alias.
        public static __Columns @_ = new __Columns();

        // The new modifier hides a __Columns member inherited from BaseEntity, so
        // EmployeePhoneCall.__Columns names this type.
        public new class __Columns : IColumns
        {
            protected string aliasName;

            //public Employee Employee //EmployeeID-->ID; ReverseQuery;
            public Employee.__Columns Employee
            {
                // A new Employee.__Columns is created on each access and receives this set's
                // aliasName, which is null for @_.
                get { return new Employee.__Columns(aliasName); }
            }

            //public System.Guid EmployeeID //Primary Key
            protected PropertyItem _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.EmployeePhoneCall");
            public PropertyItem EmployeeID
            {
                get { return _EmployeeID; }
            }

            //public System.Nullable<int> No
            protected PropertyItem _No = new PropertyItem("No", "Rennoria.Entities.EmployeePhoneCall");
            public PropertyItem No
            {
                get { return _No; }
            }

            public __Columns()
            { }
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // The field initializers have already built unaliased items before this body runs;
                // these assignments replace them with aliased ones.
                _EmployeeID = new PropertyItem("EmployeeID", "Rennoria.Entities.EmployeePhoneCall", aliasName);
                _No = new PropertyItem("No", "Rennoria.Entities.EmployeePhoneCall", aliasName);
            }
        }

        #endregion
    }
}
