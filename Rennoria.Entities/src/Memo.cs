/*
 * Maps memos onto the Memo table through an NBear entity configuration embedded as XML. ID is a
 * uniqueidentifier key, and User and Employee are nullable foreign keys in UserID and EmployeeID.
 * Title, Content, creation and modification times, reminder settings and recurrence text are plain
 * columns. Attachments and notifications are lazy lists, the first reached through the
 * MemoAttachment relation type and the second through notifications' MemoInstance key. Row values
 * live in protected fields behind properties. The nested __Columns class supplies PropertyItem
 * handles, plain or aliased, for queries, and the static constructor calls Jerome.Startup before
 * filling the shared @_ set.
 */
namespace Rennoria.Entities
{
    #region Rennoria Memo Entity
    
    /// <summary>
    /// Memo实体类, 注释与映射字段: Memo.
    /// </summary>
    [NBear.Common.EmbeddedEntityConfiguration(@"<?xml version=""1.0"" encoding=""utf-16""?>
<EntityConfiguration xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" name=""Rennoria.Entities.Memo"" isReadOnly=""false"" isAutoPreLoad=""false"" isBatchUpdate=""false"" isRelation=""false"" mappingName=""Memo"" batchSize=""10"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" isInherited=""false"" sqlDefaultValue=""NEWID()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""ID"" mappingColumnType=""System.Guid"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""User"" type=""Rennoria.Entities.User"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @User"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.User"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""UserID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Employee"" type=""Rennoria.Entities.Employee"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Employee"" queryType=""FkReverseQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""EmployeeID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Title"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Title"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""true"" />
    <Property name=""Content"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Content"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateCreated"" type=""System.DateTime"" isInherited=""false"" sqlDefaultValue=""GetDate()"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateCreated"" mappingColumnType=""System.DateTime"" sqlType=""DateTime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""DateModified"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""DateModified"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsRemind"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsRemind"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RemindDate"" type=""System.Nullable`1[System.DateTime]"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RemindDate"" mappingColumnType=""System.Nullable`1[System.DateTime]"" sqlType=""datetime"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RemindTime"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RemindTime"" mappingColumnType=""System.String"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""IsRepeated"" type=""System.Boolean"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""IsRepeated"" mappingColumnType=""System.Boolean"" sqlType=""bit"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""RecurrentInfo"" type=""System.String"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""false"" isQuery=""false"" isFriendKey=""false"" isLazyLoad=""false"" isRelationKey=""false"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""RecurrentInfo"" mappingColumnType=""System.String"" sqlType=""ntext"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""Attachements"" type=""Rennoria.Entities.AttachmentArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.Attachment"" relationType=""Rennoria.Entities.MemoAttachment"" relatedForeignKey=""ID"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""false"" mappingName=""Attachements"" mappingColumnType=""Rennoria.Entities.AttachmentArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
    <Property name=""MemoNotifications"" type=""Rennoria.Entities.MemoNotificationArrayList"" isInherited=""false"" isReadOnly=""false"" isCompoundUnit=""false"" isContained=""true"" isQuery=""true"" isFriendKey=""false"" isLazyLoad=""true"" queryWhere=""{MemoInstance} = @ID"" queryType=""FkQuery"" isRelationKey=""false"" relatedType=""Rennoria.Entities.MemoNotification"" relatedForeignKey=""MemoInstance"" isIndexProperty=""false"" isIndexPropertyDesc=""false"" isSerializationIgnore=""true"" mappingName=""MemoNotifications"" mappingColumnType=""Rennoria.Entities.MemoNotificationArrayList"" sqlType=""nvarchar(127)"" isPrimaryKey=""false"" isNotNull=""false"" />
  </Properties>
</EntityConfiguration>")]
    [System.Serializable]
    public class Memo : BaseEntity, Rennoria.Interfaces.IEntity, Rennoria.Interfaces.IMemo, Rennoria.Interfaces.ISharableObject, System.ComponentModel.IEditableObject
    {
        
        #region Constructor
        
        /// <summary>
        /// 默认构造方法.
        /// </summary>
        public Memo()
        {
        }
        #endregion
        
        #region Private Columns Variables
        
        // Primary key field. A new Memo holds Guid.Empty until assigned; nothing in this class
        // applies the configured NEWID() default.
        protected System.Guid _ID;
        
        /// <summary>
        /// ID  ID, sqlType: uniqueidentifier, notNull: True, primaryKey: True, autoIdentity: False.
        /// </summary>
        public System.Guid ID
        {
            get { return this._ID; }
            // Accepts any Guid, Guid.Empty included.
            set { this._ID = value; }
        }
        
        protected User _User;
        
        // Value of the UserID column, null when the memo has no user. Only the UserID setter
        // writes it; assigning the User property leaves it as it was, so the two stay in step only
        // as far as whoever sets them keeps them so.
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
        
        // Value of the EmployeeID column, null when no employee is linked. Like the user key, it
        // is not changed by the Employee property setter.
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
        
        // Memo title. The configuration marks it nvarchar(127) and not null, yet the setter
        // accepts null and strings of any length, so neither limit is checked here.
        protected string _Title;
        
        /// <summary>
        /// Title  Title, sqlType: nvarchar(127), notNull: True, primaryKey: False, autoIdentity: False.
        /// </summary>
        public string Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }
        
        // Body text for an ntext column, which has no declared length; null is allowed both here
        // and by the configuration.
        protected string _Content;
        
        /// <summary>
        /// Content  Content, sqlType: ntext, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public string Content
        {
            get { return this._Content; }
            set { this._Content = value; }
        }
        
        // Non-nullable, so a new Memo holds DateTime.MinValue until set. The configuration's
        // GetDate() default belongs to the column and is not applied by this class, and no setter
        // here stamps the time.
        protected System.DateTime _DateCreated;
        
        /// <summary>
        /// DateCreated  DateCreated, sqlType: DateTime, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public System.DateTime DateCreated
        {
            get { return this._DateCreated; }
            // Any value is accepted, including DateTime.MinValue, which lies before the earliest
            // value a SQL Server datetime column can hold.
            set { this._DateCreated = value; }
        }
        
        // Nullable, unlike DateCreated: null is a state of its own, distinct from every date, and
        // nothing in this class sets it when other fields change.
        protected System.Nullable<System.DateTime> _DateModified;
        
        /// <summary>
        /// DateModified  DateModified, sqlType: datetime, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public System.Nullable<System.DateTime> DateModified
        {
            get { return this._DateModified; }
            set { this._DateModified = value; }
        }
        
        // Reminder switch, false on a new Memo. Nothing in this class ties it to RemindDate or
        // RemindTime, so a memo may have it true while both of those are empty.
        protected bool _IsRemind;
        
        /// <summary>
        /// IsRemind  IsRemind, sqlType: bit, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public bool IsRemind
        {
            get { return this._IsRemind; }
            set { this._IsRemind = value; }
        }
        
        // Nullable reminder date, read and written without any check against IsRemind.
        protected System.Nullable<System.DateTime> _RemindDate;
        
        /// <summary>
        /// RemindDate  RemindDate, sqlType: datetime, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public System.Nullable<System.DateTime> RemindDate
        {
            get { return this._RemindDate; }
            // Null means no date is stored; reading Value on null throws
            // InvalidOperationException, so HasValue has to be checked first.
            set { this._RemindDate = value; }
        }
        
        // Kept as a string in an nvarchar(127) column. This class does not parse it, so its format
        // is whatever the caller writes.
        protected string _RemindTime;
        
        /// <summary>
        /// RemindTime  RemindTime, sqlType: nvarchar(127), notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public string RemindTime
        {
            get { return this._RemindTime; }
            set { this._RemindTime = value; }
        }
        
        // Repeat switch, false on a new Memo; as with IsRemind, no check links it to
        // RecurrentInfo.
        protected bool _IsRepeated;
        
        /// <summary>
        /// IsRepeated  IsRepeated, sqlType: bit, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public bool IsRepeated
        {
            get { return this._IsRepeated; }
            set { this._IsRepeated = value; }
        }
        
        // Free text in an ntext column, carried through without parsing or validation.
        protected string _RecurrentInfo;
        
        /// <summary>
        /// RecurrentInfo  RecurrentInfo, sqlType: ntext, notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public string RecurrentInfo
        {
            get { return this._RecurrentInfo; }
            // Stored and returned unchanged; an empty string and null remain distinct values.
            set { this._RecurrentInfo = value; }
        }
        
        // The configuration reaches attachments with a ManyToManyQuery through the MemoAttachment
        // relation type, so Attachment rows are linked via that relation entity rather than by a
        // key on the memo. The name Attachements is used as written in both the class and the
        // configuration.
        protected AttachmentArrayList _Attachements;
        
        /// <summary>
        /// Attachements  Attachements, sqlType: nvarchar(127), notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        public AttachmentArrayList Attachements {get; set;}
        
        // The configuration loads notifications whose MemoInstance equals this memo's ID and marks
        // them isSerializationIgnore; the property below also carries XmlIgnore.
        protected MemoNotificationArrayList _MemoNotifications;
        
        /// <summary>
        /// MemoNotifications 关系, sqlType: nvarchar(127), notNull: False, primaryKey: False, autoIdentity: False.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public MemoNotificationArrayList MemoNotifications {get; set;}
        #endregion
        
        #region GetHashCode
        
        // Delegates hashing to BaseEntity, so that class decides how memos behave as keys in
        // hash-based collections.
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        
        #region Internal extend __Alias extend method
        
        public static Memo.__Columns __Alias(string aliasName) {
            // Returns a new column set whose items all carry aliasName, letting a query name the
            // Memo table more than once. Each call makes a fresh instance.
            return new Memo.__Columns(aliasName);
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
            /// Alias-free item made by the field initializer. After initializers run, the alias
            /// constructor overwrites it along with every other item.
            /// </summary>
            protected NBear.Common.PropertyItem _ID = new NBear.Common.PropertyItem(@"ID", @"Rennoria.Entities.Memo");
            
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
            /// Keyed by the property name "User", not the column name UserID, since the
            /// configuration maps the User relation onto that column. The Employee item below
            /// follows the same rule.
            /// </summary>
            protected NBear.Common.PropertyItem _UserID = new NBear.Common.PropertyItem(@"User", @"Rennoria.Entities.Memo");
            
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
            
            protected NBear.Common.PropertyItem _EmployeeID = new NBear.Common.PropertyItem(@"Employee", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// EmployeeID , sqlType: uniqueidentifier, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem EmployeeID
            {
                get { return _EmployeeID; }
            }
            
            /// <summary>
            /// Items exist only for scalar and key columns; Attachements and MemoNotifications,
            /// being list relations, get none in this class.
            /// </summary>
            protected NBear.Common.PropertyItem _Title = new NBear.Common.PropertyItem(@"Title", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// Title  Title, sqlType: nvarchar(127), notNull: True, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem Title
            {
                get { return _Title; }
            }
            
            protected NBear.Common.PropertyItem _Content = new NBear.Common.PropertyItem(@"Content", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// Content  Content, sqlType: ntext, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem Content
            {
                get { return _Content; }
            }
            
            protected NBear.Common.PropertyItem _DateCreated = new NBear.Common.PropertyItem(@"DateCreated", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// DateCreated  DateCreated, sqlType: DateTime, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem DateCreated
            {
                get { return _DateCreated; }
            }
            
            protected NBear.Common.PropertyItem _DateModified = new NBear.Common.PropertyItem(@"DateModified", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// DateModified  DateModified, sqlType: datetime, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem DateModified
            {
                get { return _DateModified; }
            }
            
            protected NBear.Common.PropertyItem _IsRemind = new NBear.Common.PropertyItem(@"IsRemind", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// IsRemind  IsRemind, sqlType: bit, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem IsRemind
            {
                get { return _IsRemind; }
            }
            
            protected NBear.Common.PropertyItem _RemindDate = new NBear.Common.PropertyItem(@"RemindDate", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// RemindDate  RemindDate, sqlType: datetime, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem RemindDate
            {
                get { return _RemindDate; }
            }
            
            protected NBear.Common.PropertyItem _RemindTime = new NBear.Common.PropertyItem(@"RemindTime", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// RemindTime  RemindTime, sqlType: nvarchar(127), notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem RemindTime
            {
                get { return _RemindTime; }
            }
            
            protected NBear.Common.PropertyItem _IsRepeated = new NBear.Common.PropertyItem(@"IsRepeated", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// IsRepeated  IsRepeated, sqlType: bit, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem IsRepeated
            {
                get { return _IsRepeated; }
            }
            
            protected NBear.Common.PropertyItem _RecurrentInfo = new NBear.Common.PropertyItem(@"RecurrentInfo", @"Rennoria.Entities.Memo");
            
            /// <summary>
            /// RecurrentInfo  RecurrentInfo, sqlType: ntext, notNull: False, primaryKey: False, autoIdentity: False.
            /// </summary>
            public NBear.Common.PropertyItem RecurrentInfo
            {
                get { return _RecurrentInfo; }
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
                // Every item is rebuilt with aliasName as the third argument, and all twelve items
                // from the initializers are replaced here. A new column needs a line both among
                // the fields and here, or aliased sets keep its unaliased item.
                _ID = new NBear.Common.PropertyItem(@"ID", @"Rennoria.Entities.Memo", aliasName);
                _UserID = new NBear.Common.PropertyItem(@"User", @"Rennoria.Entities.Memo", aliasName);
                _EmployeeID = new NBear.Common.PropertyItem(@"Employee", @"Rennoria.Entities.Memo", aliasName);
                _Title = new NBear.Common.PropertyItem(@"Title", @"Rennoria.Entities.Memo", aliasName);
                _Content = new NBear.Common.PropertyItem(@"Content", @"Rennoria.Entities.Memo", aliasName);
                _DateCreated = new NBear.Common.PropertyItem(@"DateCreated", @"Rennoria.Entities.Memo", aliasName);
                _DateModified = new NBear.Common.PropertyItem(@"DateModified", @"Rennoria.Entities.Memo", aliasName);
                _IsRemind = new NBear.Common.PropertyItem(@"IsRemind", @"Rennoria.Entities.Memo", aliasName);
                _RemindDate = new NBear.Common.PropertyItem(@"RemindDate", @"Rennoria.Entities.Memo", aliasName);
                _RemindTime = new NBear.Common.PropertyItem(@"RemindTime", @"Rennoria.Entities.Memo", aliasName);
                _IsRepeated = new NBear.Common.PropertyItem(@"IsRepeated", @"Rennoria.Entities.Memo", aliasName);
                _RecurrentInfo = new NBear.Common.PropertyItem(@"RecurrentInfo", @"Rennoria.Entities.Memo", aliasName);
            }
            
            static __Columns()
            {
                // Runs before the first __Columns is built. On the usual path that happens inside
                // Memo's static constructor, after its own Startup call, so Startup is called
                // twice.
                Jerome.Startup();
            }
        }
        #endregion
        
        #region Static Columns
        
        /// <summary>
        /// 静态实例列.
        /// </summary>
        public static Memo.__Columns @_;
        #endregion
        
        #region Private set class [for performance]
        
        private static void old_acctor_mc()
        {
            // Builds the shared alias-free column set reached through Memo.@_. As a private method
            // its only caller is the static constructor, so it runs once per application domain.
            @_ = new Memo.__Columns();
        }
        #endregion
        
        #region Explicit IMemo Members For Rennoria;
        
        Rennoria.Interfaces.IUser Rennoria.Interfaces.IMemo.User
        {
            get { return this.User; }
            // The cast throws InvalidCastException for an IUser that is not a User. Null clears
            // the relation object but leaves UserID unchanged.
            set { this.User = (User)value; }
        }

        Rennoria.Interfaces.IEmployee Rennoria.Interfaces.IMemo.Employee
        {
            get { return this.Employee; }
            // Same cast rule for employees: a non-Employee IEmployee throws, null clears, and
            // EmployeeID is left unchanged.
            set { this.Employee = (Employee)value; }
        }

        // Public and read-only: returns the MemoNotifications list object itself under the
        // interface type, so it has the same contents and no separate setter.
        public Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IMemoNotification> Notifications { get { return MemoNotifications; } }
        // Explicit and read-only; returns the same object as the Attachements property, so changes
        // made through one are seen through the other. The interface gives no way to replace the
        // list.
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IAttachment> Rennoria.Interfaces.IMemo.Attachements { get { return Attachements; } }
        #endregion
        
        #region Explicit ISharableObject Members
        
        // DataFormat and IsShared implement ISharableObject as plain auto-properties. Neither
        // appears among the Property elements of the embedded configuration, and they start as
        // null and false.
        public string DataFormat { get; set; }
        
        public bool IsShared { get; set; }
        #endregion
        
        #region Static Constructor
        
        static Memo()
        {
            // Order matters: Startup runs before old_acctor_mc fills @_. The runtime runs this
            // once, before the first Memo is created or any static member, such as @_ or __Alias,
            // is used.
            Jerome.Startup();
            
            old_acctor_mc();
        }        
        #endregion
    }
    #endregion
}
