/*
 * Declares typed entity lists for five entities, followed by the Role entity. Each list class adds
 * no members and takes all its behaviour from BaseEntityArrayList, parameterised by the entity's
 * interface and its concrete class. Role maps the Role table through its embedded configuration.
 * Its scalar columns are plain fields. Employees and Rights are many-to-many collections joined
 * via EmployeeRole and RoleRight, and they are loaded through LoadProperty when their field is
 * found null. As with the other entities, the nested __Columns supplies query column handles,
 * unaliased through @_ or aliased through __Alias.
 */
using System;
using System.Xml.Serialization;
using NBear;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    /// <summary>
    /// The first type argument is the interface the list is exposed as, and the second is the
    /// concrete entity type it holds.
    /// </summary>
    [Serializable]
    public class RoleArrayList
        : BaseEntityArrayList<IRole, Role>
    {
    }

    [Serializable]
    public class HumanResourceCategoryArrayList
        : BaseEntityArrayList<IHumanResourceCategory, HumanResourceCategory>
    {
    }

    [Serializable]
    public class MemoArrayList
        : BaseEntityArrayList<IMemo, Memo>
    {
    }

    [Serializable]
    public class PhoneCallArrayList
        : BaseEntityArrayList<IPhoneCall, PhoneCall>
    {
    }

    [Serializable]
    public class NoteCategoryArrayList
        : BaseEntityArrayList<INoteCategory, NoteCategory>
    {
    }

    // sqlDefaultValue NEWID() lets SQL Server generate a new GUID for ID when an insert omits the
    // column. Name is declared NOT NULL, while Employees and Rights are query properties resolved
    // through relation tables rather than stored columns.
    [EmbeddedEntityConfiguration(@"
<EntityConfiguration name=""Rennoria.Entities.Role"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Role"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Employees"" type=""Rennoria.Entities.EmployeeArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relationType=""Rennoria.Entities.EmployeeRole"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""Employees"" mappingColumnType=""Rennoria.Entities.EmployeeArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Rights"" type=""Rennoria.Entities.RightArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Right"" relationType=""Rennoria.Entities.RoleRight"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Rights"" mappingColumnType=""Rennoria.Entities.RightArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Level"" type=""System.Int32"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Level"" mappingColumnType=""System.Int32"" sqlType=""int"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>
")]
    [Serializable]
    public class Role
        : BaseEntity, IEntity, IRole
    {
        #region Members

        //public System.Guid ID //Primary Key
        protected System.Guid _ID;
        public System.Guid ID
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

        //public System.String Name
        protected System.String _Name;
        public System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        //public Rennoria.Entities.EmployeeArrayList Employees //ID--EmployeeRole-->Employee; ManyToManyQuery;
        protected EmployeeArrayList _Employees;
        // XmlIgnore here matches isSerializationIgnore=true for Employees. Rights carries no such
        // attribute, so XML serialisation of a Role reads Rights through its loading getter.
        [XmlIgnore]
        public EmployeeArrayList Employees
        {
            get
            {
                // A null field means not yet loaded. LoadProperty is called and the field is then
                // returned as it stands, so if it is still null the next get calls LoadProperty
                // again. An empty list, once assigned, is not null and is never reloaded.
                if (_Employees == null)
                {
                    LoadProperty("Employees", null, 1);
                }
                return _Employees;
            }
            set
            {
                _Employees = value;
            }
        }
        // The getter returns the same list object, not a copy, so changes made through the
        // interface reach _Employees. The setter assigns the new list before calling AddRange, so
        // the Employees getter it passes already sees a non-null field and does not call
        // LoadProperty.
        IEntityArrayList<IEmployee> IRole.Employees
        {
            get { return (IEntityArrayList<IEmployee>)Employees; }
            // The interface setter replaces the list with a new one holding the given items.
            set { Employees = new EmployeeArrayList(); Extension.AddRange<Employee>(Employees, value); }
        }

        //public Rennoria.Entities.RightArrayList Rights //ID--RoleRight-->Right; ManyToManyQuery;
        protected RightArrayList _Rights;
        public RightArrayList Rights
        {
            get
            {
                // Assigning null to Rights makes the next read load it again; assigning any list,
                // even an empty one, stops further loads.
                if (_Rights == null)
                {
                    LoadProperty("Rights", null, 1);
                }
                return _Rights;
            }
            set
            {
                _Rights = value;
            }
        }
        IEntityArrayList<IRight> IRole.Rights
        {
            // The explicit cast returns the same RightArrayList instance that the class property
            // holds.
            get { return (IEntityArrayList<IRight>)Rights; }
            // Like Employees, this replaces the Rights list.
            set { Rights = new RightArrayList(); Extension.AddRange<Right>(Rights, value); }
        }

        //public System.Int32 Level
        protected System.Int32 _Level;
        public System.Int32 Level
        {
            get
            {
                return _Level;
            }
            set
            {
                _Level = value;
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

        // The shared unaliased column set; every caller that uses Role.@_ gets the same instance
        // and the same PropertyItem objects.
        public static __Columns @_ = new __Columns();

        // Only ID, Name and Level get column handles; the many-to-many collections Employees and
        // Rights have none here.
        public new class __Columns : IColumns
        {
            protected string aliasName;

            //public System.Guid ID //Primary Key
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Role");
            public PropertyItem ID
            {
                get { return _ID; }
            }

            //public System.String Name
            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Role");
            public PropertyItem Name
            {
                get { return _Name; }
            }

            //public System.Int32 Level
            protected PropertyItem _Level = new PropertyItem("Level", "Rennoria.Entities.Role");
            public PropertyItem Level
            {
                get { return _Level; }
            }

            public __Columns()
            { }
            /// <summary>
            /// The field initializers run first and build unaliased items; this body then replaces
            /// each one with a PropertyItem tagged with aliasName. Example: __Alias("r") yields a
            /// set whose ID, Name and Level all carry "r".
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Role", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.Role", aliasName);
                _Level = new PropertyItem("Level", "Rennoria.Entities.Role", aliasName);
            }
        }

        #endregion
    }
}
