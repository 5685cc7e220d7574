/*
 * The Department entity maps to the Department table through its embedded configuration. Scalar
 * values such as ID, ParentID, Path, Name and SortOrder are kept in protected fields. Parent and
 * the collections are plain auto-properties that hold whatever was last assigned. The explicit
 * IDepartment members expose those lists through IEntityArrayList and replace them on assignment.
 * Query descriptors come from the nested __Columns class, as the shared _ instance or as an
 * aliased copy from __Alias.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	// Department table entity. Departments form a tree through Parent/ChildDepartments, with Path
	// kept as ntext; Employees, Managers and Notices are many-to-many through the
	// EmployeeDepartment, ManagedDepartment and NoticeDepartment relation entities; SortOrder
	// defaults to 50 in SQL.
	[Serializable]
	[EmbeddedEntityConfigurationAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Department"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Department"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Parent"" type=""Rennoria.Entities.Department"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Parent"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Department"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ParentID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Path"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Path"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""ChildDepartments"" type=""Rennoria.Entities.DepartmentArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Parent} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Department"" relatedForeignKey=""Parent"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ChildDepartments"" mappingColumnType=""Rennoria.Entities.DepartmentArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""SortOrder"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""50"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SortOrder"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employees"" type=""Rennoria.Entities.EmployeeArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relationType=""Rennoria.Entities.EmployeeDepartment"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Employees"" mappingColumnType=""Rennoria.Entities.EmployeeArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Managers"" type=""Rennoria.Entities.EmployeeArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relationType=""Rennoria.Entities.ManagedDepartment"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Managers"" mappingColumnType=""Rennoria.Entities.EmployeeArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Notices"" type=""Rennoria.Entities.NoticeArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Notice"" relationType=""Rennoria.Entities.NoticeDepartment"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Notices"" mappingColumnType=""Rennoria.Entities.NoticeArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""CalendarDetails"" type=""Rennoria.Entities.CalendarDetailArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Department} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.CalendarDetail"" relatedForeignKey=""Department"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""CalendarDetails"" mappingColumnType=""Rennoria.Entities.CalendarDetailArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    public partial class Department : BaseEntity, ICheckable, IDepartment
    {
        // Backing fields mirror the mapped columns; the collection properties below are
        // auto-implemented and do not use these fields.
        protected Guid _ID;
        protected Department _Parent;
        // Raw parent key; null marks a root department.
        protected Guid? _Parent_ID;
        // The column is ntext with no NOT NULL rule, so Path may be null; nothing in this class
        // builds or checks its contents.
        protected string _Path;
        protected DepartmentArrayList _ChildDepartments;
        // Backs Name, which the configuration limits to nvarchar(127) and marks NOT NULL.
        protected string _Name;
        // The C# field starts at 0, not at the SQL default of 50 from the configuration.
        protected Int16 _SortOrder;
        protected EmployeeArrayList _Employees;
        protected EmployeeArrayList _Managers;
        protected NoticeArrayList _Notices;
        protected CalendarDetailArrayList _CalendarDetails;

        // Shared unaliased column descriptors for queries.
        public static Department.__Columns _ = new Department.__Columns();
        
        // The constructor sets no fields, so every key starts as Guid.Empty or null and every
        // collection starts as null.
        public Department():base()
		{

        }        
        
        // In memory the ID starts as Guid.Empty; NEWID() is only the SQL default declared in the
        // configuration.
        public Guid ID
		{
			get{ return _ID; }
			set { _ID = value; }
		}
        
        // This key is stored apart from Parent, so assigning Parent leaves ParentID unchanged, and
        // assigning ParentID leaves Parent unchanged.
        public Guid? ParentID
		{
			get{ return _Parent_ID; }
			set { _Parent_ID = value; }
		}
        
		// Not serialized, so a child's XML never walks back up the tree.
		[XmlIgnore]
        public Department Parent
        {
            // The getter returns only what was last assigned and starts no load, unlike
            // CalendarAttachment.Calendar, which calls LoadProperty when its field is null.
            get;
            set;
		}
        
		public string Path
		{
			get{ return _Path; }
			set { _Path = value; }
		}
        
        // The only collection serialized to XML, so serialization descends the tree from a
        // department to its children.
        public DepartmentArrayList ChildDepartments 
        {
            // The configuration marks this as a contained lazy query with {Parent} = @ID; the
            // property itself stays null until something assigns a list.
            get;
            set;
		}
        
		// The Name descriptor in __Columns refers to this property.
		public string Name
		{
			get{ return _Name; }
			set { _Name = value; }
		}
        
		// Int16 range, -32768 to 32767; smaller values presumably sort first, though no ordering
		// appears here.
		public Int16 SortOrder
		{
			get{ return _SortOrder; }
			set { _SortOrder = value; }
		}
        
		// Filled through EmployeeDepartment rows; it is null until assigned and is left out of
		// XML.
		[XmlIgnore]
        public EmployeeArrayList Employees 
        {
            get;
            set;
		}
        
		// Same element type as Employees, but it is reached through ManagedDepartment rows, so one
		// employee can be in both lists.
		[XmlIgnore]
        public EmployeeArrayList Managers 
        {
            get;
            set;
		}
        
		[XmlIgnore]
        public NoticeArrayList Notices 
        {
            get;
            set;
		}
        
		// The configuration selects rows whose Department equals this ID; like the other lists,
		// the property is null until assigned.
		[XmlIgnore]
        public CalendarDetailArrayList CalendarDetails 
        {
            get;
            set;
		}
        
        //GetHashCode
        public override int GetHashCode()
		{
			// Equality of hashes follows the base entity, so two Department objects with the same
			// ID hash the same only if BaseEntity makes them.
			return base.GetHashCode();
		}
        
        public static Department.__Columns __Alias(string aliasName)
		{
			// Each call returns a new descriptor set, so aliases used in one query do not share
			// items.
			return new Department.__Columns(aliasName);
		}
        
        #region IDepartment Members

        // The setters replace the current list with a new one holding the given entries.
        IEntityArrayList<IDepartment> IDepartment.ChildDepartments
        {
            get
            {
                // The same list object is returned as IEntityArrayList, so changes made through
                // the interface reach this entity's list.
                return ChildDepartments;
            }
            set
            {
                // The passed-in collection is copied into a new DepartmentArrayList. For example,
                // assigning a list of 3 departments stores a new list of 3, and later changes to
                // the caller's list are not seen here.
                ChildDepartments = new DepartmentArrayList();
                ChildDepartments.AddRange(value);
            }
        }

        IEntityArrayList<IEmployee> IDepartment.Employees
        {
            get
            {
                return Employees;
            }
            set
            {
                // This setter copies in the same way as ChildDepartments, so any list read earlier
                // from Employees is no longer the stored one.
                Employees = new EmployeeArrayList();
                Employees.AddRange(value);
            }
        }

        IEntityArrayList<INotice> IDepartment.Notices
        {
            get
            {
                return Notices;
            }
            set
            {
                // The entries are copied into a new NoticeArrayList, so the caller keeps no link
                // to the stored list.
                Notices = new NoticeArrayList();
                Notices.AddRange(value);
            }
        }

        // The setter casts to Department, so other IDepartment implementations throw
        // InvalidCastException.
        IDepartment IDepartment.Parent
        {
            get
            {
                return Parent;
            }
            set
            {
                // Null passes through the cast and clears Parent; ParentID is not touched either
                // way.
                Parent = (Department)value;
            }
        }

        #endregion
        #region ICheckable Members
        // UI selection flag required by ICheckable; it has no mapped column and is never
        // persisted.
        public bool Checked
        {
            // A new instance starts false, and nothing in the entity sets it.
            get;
            set;
        } 
        #endregion
    }
}
