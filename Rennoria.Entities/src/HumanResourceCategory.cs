/*
 * Maps a category tree onto the HumanResourceCategory table through an NBear entity configuration
 * embedded as XML in the class attribute. ID is the uniqueidentifier key, and User, Employee and
 * Parent are nullable foreign keys stored in UserID, EmployeeID and ParentID. ChildCategories and
 * HumanResources are lazy lists matched on other rows' Parent and Category keys. The entity keeps
 * row values in protected fields behind properties, and only Parent loads itself on demand. The
 * nested __Columns class hands out PropertyItem handles, plain or tied to a table alias, for
 * building queries, and explicit interface members convert between interface and concrete types.
 */
namespace Rennoria.Entities
{
    #region Rennoria HumanResourceCategory Entity
    
    /// <summary>
    /// HumanResourceCategory实体类, 注释与映射字段: HumanResourceCategory.
    /// </summary>
    [NBear.Common.EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.HumanResourceCategory"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""HumanResourceCategory"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Parent"" type=""Rennoria.Entities.HumanResourceCategory"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Parent"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResourceCategory"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""ParentID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Name"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Name"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""ChildCategories"" type=""Rennoria.Entities.HumanResourceCategoryArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Parent} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResourceCategory"" relatedForeignKey=""Parent"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ChildCategories"" mappingColumnType=""Rennoria.Entities.HumanResourceCategoryArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""SortOrder"" type=""System.Int16"" isInherited=""false"" sqlDefaultValue=""50"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""SortOrder"" mappingColumnType=""System.Int16"" sqlType=""smallint"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""HumanResources"" type=""Rennoria.Entities.HumanResourceArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{Category} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""Category"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""HumanResources"" mappingColumnType=""Rennoria.Entities.HumanResourceArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    [System.Serializable]
    public class HumanResourceCategory : BaseEntity, Rennoria.Interfaces.IEntity, Rennoria.Interfaces.IHumanResourceCategory, System.ComponentModel.IEditableObject
    {
        
        #region Constructor
        
        /// <summary>
        /// 默认构造方法.
        /// </summary>
        public HumanResourceCategory()
        {
        }
        #endregion
        
        #region Private Columns Variables
        
        // Backing field of the primary key. A new instance holds Guid.Empty until one is assigned;
        // nothing in this class applies the configuration's sqlDefaultValue of NEWID().
        protected System.Guid _ID;
        
        /// <summary>
        /// ID  ID, sqlType: uniqueidentifier, notNull: True, primaryKey: True, autoIdentity: False.
        /// </summary>
        public System.Guid ID
        {
            get { return this._ID; }
            // Any Guid is accepted, Guid.Empty included, and nothing here checks for a duplicate
            // key.
            set { this._ID = value; }
        }
        
        protected User _User;
        
        // Value of the UserID column; null means no user. Only the UserID setter writes it:
        // assigning the User property leaves it unchanged, so the two stay in step only as far as
        // whoever sets them keeps them so.
        protected System.Nullable<System.Guid> _User_ID;
        
        /// <summary>
        /// UserID , sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public System.Nullable<System.Guid> UserID
        {
            get { return this._User_ID; }
            set { this._User_ID = value; }
        }
        
        /// <summary>
        /// User 关系, sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public User User {get; set;}
        
        protected Employee _Employee;
        
        // Value of the EmployeeID column, null when no employee is linked. As with the user key,
        // the Employee property setter does not write it.
        protected System.Nullable<System.Guid> _Employee_ID;
        
        /// <summary>
        /// EmployeeID , sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public System.Nullable<System.Guid> EmployeeID
        {
            get { return this._Employee_ID; }
            set { this._Employee_ID = value; }
        }
        
        /// <summary>
        /// Employee 关系, sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Employee Employee {get; set;}
        
        // Cached parent entity. It is null both before any load and for a category without a
        // parent, so the Parent getter calls the loader again on every read while it stays null.
        protected HumanResourceCategory _Parent;
        
        // Value of the ParentID column; null marks a category at the top of the tree. Both the
        // ParentID setter and the Parent setter write it.
        protected System.Nullable<System.Guid> _Parent_ID;
        
        /// <summary>
        /// ParentID , sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public System.Nullable<System.Guid> ParentID
        {
            get { return this._Parent_ID; }
            // Writes only the key: an already cached _Parent object is left as it is, so Parent
            // keeps returning that object until _Parent is replaced through the Parent setter.
            set { this._Parent_ID = value; }
        }
        
        /// <summary>
        /// Parent 关系, sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public HumanResourceCategory Parent
        {
            get
            {
                // Loading is attempted only while no parent object is cached; once one is held,
                // later reads return it without going back to the loader.
                if (this._Parent == null)
                {
                    // Asks BaseEntity to load the property named "Parent". The name has to match
                    // the Property element in the embedded configuration, whose queryWhere {ID} =
                    // @Parent ties it to the row whose ID is this category's parent key.
                    LoadProperty("Parent", null, 1);
                }
                // Returns _Parent as it stands after the call; the loader's result reaches the
                // caller only if the loader stored it in that field.
                return this._Parent;
            }
            set
            {
                this._Parent = value;
                // Keeps the key column in step with the object: null clears ParentID, otherwise
                // the parent's current ID is copied. For a parent whose ID is G, ParentID becomes
                // G. A parent not yet given an ID copies Guid.Empty, and a later change to that
                // parent's ID is not carried over.
                this._Parent_ID = value == null ? (System.Nullable<System.Guid>)null : value.ID;
            }
        }
        
        // Category name. The configuration declares it nvarchar(127) and not null, but the setter
        // checks neither length nor null, so neither limit is enforced here.
        protected string _Name;
        
        /// <summary>
        /// Name  Name, sqlType: nvarchar(127), notNull: True, primaryKey: False, autoIdentity: False.
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        
        protected HumanResourceCategoryArrayList _ChildCategories;
        
        /// <summary>
        /// ChildCategories  ChildCategories, sqlType: nvarchar(127), notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public HumanResourceCategoryArrayList ChildCategories {get; set;}
        
        // Display order. A new instance holds 0, not the configured sqlDefaultValue of 50; short
        // covers -32768 to 32767, the same range as the smallint column.
        protected short _SortOrder;
        
        /// <summary>
        /// SortOrder  SortOrder, sqlType: smallint, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public short SortOrder
        {
            get { return this._SortOrder; }
            set { this._SortOrder = value; }
        }
        
        protected HumanResourceArrayList _HumanResources;
        
        /// <summary>
        /// HumanResources 关系, sqlType: nvarchar(127), notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public HumanResourceArrayList HumanResources {get; set;}
        #endregion
        
        #region GetHashCode
        
        // Delegates hashing to BaseEntity, so that class decides how categories behave as keys in
        // dictionaries or hash sets.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        
        #region Internal extend __Alias extend method
        
        public static HumanResourceCategory.__Columns __Alias(string aliasName) {
            // Each call builds a new column set whose items all carry aliasName. This lets the
            // same table be referred to under different names in one query, for example a category
            // and its parent side by side.
            return new HumanResourceCategory.__Columns(aliasName);
        }
        #endregion
        
        #region Internal extend __Columns extend class
        
        /// <summary>
        /// 列.
        /// </summary>
        public class __Columns : Rennoria.Interfaces.IColumns
        {
            protected string aliasName;
            /// <summary>
            /// Field initializers make alias-free items; the alias constructor runs after them and
            /// replaces every item with an aliased one.
            /// </summary>
            protected NBear.Common.PropertyItem _ID = new NBear.Common.PropertyItem(@"ID", @"Rennoria.Entities.HumanResourceCategory");
            
            /// <summary>
            /// ID  ID, sqlType: uniqueidentifier, notNull: True, primaryKey: True, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem ID
            {
                get { return _ID; }
            }
            
            /// <summary>
            /// User 关系, sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public User.__Columns User
            {
                get;
            }
            
            /// <summary>
            /// Keyed by the property name "User", not the column name UserID, because the
            /// configuration maps the relation property User onto that column. The same holds for
            /// Employee and Parent below.
            /// </summary>
            protected NBear.Common.PropertyItem _UserID = new NBear.Common.PropertyItem(@"User", @"Rennoria.Entities.HumanResourceCategory");
            
            /// <summary>
            /// UserID , sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem UserID
            {
                get { return _UserID; }
            }
            
            /// <summary>
            /// Employee 关系, sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public Employee.__Columns Employee
            {
                get;
            }
            
            protected NBear.Common.PropertyItem _EmployeeID = new NBear.Common.PropertyItem(@"Employee", @"Rennoria.Entities.HumanResourceCategory");
            
            /// <summary>
            /// EmployeeID , sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem EmployeeID
            {
                get { return _EmployeeID; }
            }
            
            /// <summary>
            /// Parent 关系, sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public HumanResourceCategory.__Columns Parent
            {
                get;
            }
            
            protected NBear.Common.PropertyItem _ParentID = new NBear.Common.PropertyItem(@"Parent", @"Rennoria.Entities.HumanResourceCategory");
            
            /// <summary>
            /// ParentID , sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem ParentID
            {
                get { return _ParentID; }
            }
            
            protected NBear.Common.PropertyItem _Name = new NBear.Common.PropertyItem(@"Name", @"Rennoria.Entities.HumanResourceCategory");
            
            /// <summary>
            /// Name  Name, sqlType: nvarchar(127), notNull: True, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem Name
            {
                get { return _Name; }
            }
            
            protected NBear.Common.PropertyItem _SortOrder = new NBear.Common.PropertyItem(@"SortOrder", @"Rennoria.Entities.HumanResourceCategory");
            
            /// <summary>
            /// SortOrder  SortOrder, sqlType: smallint, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem SortOrder
            {
                get { return _SortOrder; }
            }
            
            /// <summary>
            /// 构造默认实例.
            /// </summary>
            public __Columns()
            {
            }
            
            /// <summary>
            /// 构造别名实例.
            /// </summary>
            public __Columns(string aliasName)
            {
                this.aliasName = aliasName;
                // Each item is rebuilt with the alias as its third argument. A column added to
                // this class needs a matching line here, or aliased sets keep the unaliased item
                // from its initializer.
                _ID = new NBear.Common.PropertyItem(@"ID", @"Rennoria.Entities.HumanResourceCategory", aliasName);
                _UserID = new NBear.Common.PropertyItem(@"User", @"Rennoria.Entities.HumanResourceCategory", aliasName);
                _EmployeeID = new NBear.Common.PropertyItem(@"Employee", @"Rennoria.Entities.HumanResourceCategory", aliasName);
                _ParentID = new NBear.Common.PropertyItem(@"Parent", @"Rennoria.Entities.HumanResourceCategory", aliasName);
                _Name = new NBear.Common.PropertyItem(@"Name", @"Rennoria.Entities.HumanResourceCategory", aliasName);
                _SortOrder = new NBear.Common.PropertyItem(@"SortOrder", @"Rennoria.Entities.HumanResourceCategory", aliasName);
            }
            
            static __Columns()
            {
                // Runs before the first __Columns is built. On the usual path it executes after
                // the outer static constructor's own Startup call, because that constructor
                // creates @_ and so triggers this one, giving two Startup calls.
                Jerome.Startup();
            }
        }
        #endregion
        
        #region Static Columns
        
        /// <summary>
        /// 静态实例列.
        /// </summary>
        public static HumanResourceCategory.__Columns @_;
        #endregion
        
        #region Private set class [for performance]
        
        private static void old_acctor_mc()
        {
            // Fills the shared column set used through HumanResourceCategory.@_. As a private
            // method its only caller is the static constructor, so this runs once per application
            // domain.
            @_ = new HumanResourceCategory.__Columns();
        }
        #endregion
        
        #region Explicit IHumanResourceCategory Members For Rennoria;
        
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IHumanResourceCategory> Rennoria.Interfaces.IHumanResourceCategory.ChildCategories
        {
            // Returns the concrete list itself under the interface type, so items added through
            // either view land in the same list.
            get { return this.ChildCategories; }
            // The setter puts a new list in place and fills it through Extension.AddRange.
            set { this.ChildCategories = new HumanResourceCategoryArrayList(); Extension.AddRange<HumanResourceCategory>(this.ChildCategories, value); }
        }

        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IHumanResource> Rennoria.Interfaces.IHumanResourceCategory.HumanResources
        {
            // Same object as the HumanResources property, seen as a list of IHumanResource.
            get { return this.HumanResources; }
            // Same as ChildCategories.
            set { this.HumanResources = new HumanResourceArrayList(); Extension.AddRange<HumanResource>(this.HumanResources, value); }
        }

        Rennoria.Interfaces.IUser Rennoria.Interfaces.IHumanResourceCategory.User
        {
            get { return this.User; }
            // The cast throws InvalidCastException for an IUser that is not a User; null passes
            // through and clears the relation object. UserID is not touched.
            set { this.User = (User)value; }
        }

        Rennoria.Interfaces.IEmployee Rennoria.Interfaces.IHumanResourceCategory.Employee
        {
            get { return this.Employee; }
            // Same cast rule as the user relation: a non-Employee IEmployee throws, and null
            // clears.
            set { this.Employee = (Employee)value; }
        }

        Rennoria.Interfaces.IHumanResourceCategory Rennoria.Interfaces.IHumanResourceCategory.Parent
        {
            get { return this.Parent; }
            // Goes through the Parent setter, so unlike the user and employee members, this one
            // also updates the key, ParentID.
            set { this.Parent = (HumanResourceCategory)value; }
        }
        #endregion
        
        #region Static Constructor
        
        static HumanResourceCategory()
        {
            // Startup must run before old_acctor_mc builds @_. The runtime runs this constructor
            // once, before the first instance or static member of the class is used.
            Jerome.Startup();
            
            old_acctor_mc();
        }        
        #endregion
    }
    #endregion
}
