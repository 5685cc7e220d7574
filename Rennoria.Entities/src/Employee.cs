/*
 * Holds one staff row for NBear mapping: scalar values live in protected fields behind plain
 * get/set properties, and the embedded XML configuration on the class gives each property its
 * column, SQL type and, for relations, the query used to find related rows. Each single link to
 * another record appears twice, as a nullable Guid property mapped to a key column and as an
 * object property. The two are stored separately and neither setter updates the other. The nested
 * __Columns class builds PropertyItem descriptors for query clauses: the static field _ holds one
 * unaliased set, and __Alias creates a fresh aliased set on each call. Explicit IEmployee members
 * expose the same relations through interface types, casting back to the concrete types on set,
 * and the Department and Depts helpers read the Departments list.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using NBear.Common;

using Rennoria.Interfaces;

namespace Rennoria.Entities {
    /// <summary>
    /// Staff record entity. Related records are exposed as
    /// settable properties that stay null until something assigns them. The nested __Columns class
    /// gives descriptors for building queries over this entity.
    /// </summary>
    [Serializable]
    [EmbeddedEntityConfiguration(@"<EntityConfiguration name=""Rennoria.Entities.Employee"" mappingName=""Employee"">
  <Properties>
    <Property name=""ID"" type=""System.Guid"" sqlDefaultValue=""NEWID()"" mappingName=""ID"" sqlType=""uniqueidentifier"" isPrimaryKey=""true"" isNotNull=""true"" />
    <Property name=""Address"" type=""Rennoria.Entities.Address"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Address"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Address"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""AddressID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Contact"" type=""Rennoria.Entities.Contact"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Contact"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Contact"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""ContactID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Parent"" type=""Rennoria.Entities.Employee"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @Parent"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""ParentID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""UrgentContact"" type=""Rennoria.Entities.Contact"" isQuery=""true"" isFriendKey=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @UrgentContact"" queryType=""FkReverseQuery"" relatedType=""Rennoria.Entities.Contact"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""UrgentContactID"" mappingColumnType=""System.Nullable`1[System.Guid]"" sqlType=""uniqueidentifier"" />
    <Property name=""Name"" type=""System.String"" mappingName=""Name"" sqlType=""nvarchar(127)"" />
    <Property name=""Account"" type=""System.String"" mappingName=""Account"" sqlType=""nvarchar(127)"" />
    <Property name=""BirthDate"" type=""System.Nullable`1[System.DateTime]"" mappingName=""BirthDate"" sqlType=""datetime"" />
    <Property name=""Carrier"" type=""System.String"" mappingName=""Carrier"" sqlType=""nvarchar(127)"" />
    <Property name=""CensusRegister"" type=""System.String"" mappingName=""CensusRegister"" sqlType=""nvarchar(127)"" />
    <Property name=""Changes"" type=""System.String"" mappingName=""Changes"" sqlType=""ntext"" />
    <Property name=""DepartureTime"" type=""System.Nullable`1[System.DateTime]"" mappingName=""DepartureTime"" sqlType=""datetime"" />
    <Property name=""EmployeeFiles"" type=""System.String"" mappingName=""EmployeeFiles"" sqlType=""ntext"" />
    <Property name=""Gender"" type=""System.Nullable`1[System.Int32]"" mappingName=""Gender"" sqlType=""int"" />
    <Property name=""ContractLabour"" type=""System.String"" mappingName=""ContractLabour"" sqlType=""nvarchar(127)"" />
    <Property name=""DateJoined"" type=""System.Nullable`1[System.DateTime]"" mappingName=""DateJoined"" sqlType=""datetime"" />
    <Property name=""IdCard"" type=""System.String"" mappingName=""IdCard"" sqlType=""nvarchar(127)"" />
    <Property name=""Insurance"" type=""System.String"" mappingName=""Insurance"" sqlType=""nvarchar(127)"" />
    <Property name=""IPAddress"" type=""System.String"" mappingName=""IPAddress"" sqlType=""nvarchar(127)"" />
    <Property name=""IsEnabled"" type=""System.Boolean"" mappingName=""IsEnabled"" sqlType=""bit"" />
    <Property name=""MarriageStatus"" type=""System.String"" mappingName=""MarriageStatus"" sqlType=""nvarchar(127)"" />
    <Property name=""Memo"" type=""System.String"" mappingName=""Memo"" sqlType=""ntext"" />
    <Property name=""Nationality"" type=""System.String"" mappingName=""Nationality"" sqlType=""nvarchar(127)"" />
    <Property name=""NativePlace"" type=""System.String"" mappingName=""NativePlace"" sqlType=""nvarchar(127)"" />
    <Property name=""OnBusiness"" type=""System.Boolean"" mappingName=""OnBusiness"" sqlType=""bit"" />
    <Property name=""Overtime"" type=""System.Boolean"" mappingName=""Overtime"" sqlType=""bit"" />
    <Property name=""Password"" type=""System.String"" mappingName=""Password"" sqlType=""nvarchar(127)"" />
    <Property name=""PoliticsStatus"" type=""System.String"" mappingName=""PoliticsStatus"" sqlType=""nvarchar(127)"" />
    <Property name=""Position"" type=""System.String"" mappingName=""Position"" sqlType=""nvarchar(127)"" />
    <Property name=""Province"" type=""System.String"" mappingName=""Province"" sqlType=""nvarchar(127)"" />
    <Property name=""Review"" type=""System.String"" mappingName=""Review"" sqlType=""ntext"" />
    <Property name=""Salary"" type=""System.Nullable`1[System.Decimal]"" mappingName=""Salary"" sqlType=""decimal(18,2)"" />
    <Property name=""SalaryCardNo"" type=""System.String"" mappingName=""SalaryCardNo"" sqlType=""nvarchar(127)"" />
    <Property name=""SharePath"" type=""System.String"" mappingName=""SharePath"" sqlType=""nvarchar(127)"" />
    <Property name=""SpecialSkill"" type=""System.String"" mappingName=""SpecialSkill"" sqlType=""ntext"" />
    <Property name=""Trainning"" type=""System.String"" mappingName=""Trainning"" sqlType=""ntext"" />
    <Property name=""ManagedType"" type=""System.Byte"" mappingName=""ManagedType"" sqlType=""tinyint"" />
    <Property name=""Departments"" type=""Rennoria.Entities.DepartmentArrayList"" isQuery=""true"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" relatedType=""Rennoria.Entities.Department"" relationType=""Rennoria.Entities.EmployeeDepartment"" relatedForeignKey=""ID"" mappingName=""Departments"" />
    <Property name=""ChildEmployees"" type=""Rennoria.Entities.EmployeeArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Parent} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Employee"" relatedForeignKey=""Parent"" mappingName=""ChildEmployees"" />
    <Property name=""Businesses"" type=""Rennoria.Entities.BusinessArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Salesman} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Business"" relatedForeignKey=""Salesman"" isSerializationIgnore=""true"" mappingName=""Businesses"" />
    <Property name=""OwnCalendars"" type=""Rennoria.Entities.CalendarArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Calendar"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""OwnCalendars"" />
    <Property name=""RelatedCalendars"" type=""Rennoria.Entities.CalendarArrayList"" isQuery=""true"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" relatedType=""Rennoria.Entities.Calendar"" relationType=""Rennoria.Entities.CalendarEmployee"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""RelatedCalendars"" />
    <Property name=""OwnCustomers"" type=""Rennoria.Entities.CustomerArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Customer"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""OwnCustomers"" />
    <Property name=""Roles"" type=""Rennoria.Entities.RoleArrayList"" isQuery=""true"" isLazyLoad=""true"" queryType=""ManyToManyQuery"" relatedType=""Rennoria.Entities.Role"" relationType=""Rennoria.Entities.EmployeeRole"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""Roles"" />
    <Property name=""HumanResources"" type=""Rennoria.Entities.HumanResourceArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.HumanResource"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""HumanResources"" />
    <Property name=""HumanResourceCategories"" type=""Rennoria.Entities.HumanResourceCategoryArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.HumanResourceCategory"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""HumanResourceCategories"" />
    <Property name=""Memos"" type=""Rennoria.Entities.MemoArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Memo"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""Memos"" />
    <Property name=""Notifications"" type=""Rennoria.Entities.NotificationArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.Notification"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""Notifications"" />
    <Property name=""Settings"" type=""Rennoria.Entities.Settings"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{ID} = @ID"" queryType=""PkQuery"" relatedType=""Rennoria.Entities.Settings"" relatedForeignKey=""ID"" isSerializationIgnore=""true"" mappingName=""Settings"" />
    <Property name=""PhoneCallSettings"" type=""Rennoria.Entities.EmployeePhoneCall"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{EmployeeID} = @ID"" queryType=""PkQuery"" relatedType=""Rennoria.Entities.EmployeePhoneCall"" relatedForeignKey=""EmployeeID"" isSerializationIgnore=""true"" mappingName=""PhoneCallSettings"" />
    <Property name=""PhoneCalls"" type=""Rennoria.Entities.PhoneCallArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.PhoneCall"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""PhoneCalls"" />
    <Property name=""NoteCategories"" type=""Rennoria.Entities.NoteCategoryArrayList"" isQuery=""true"" isLazyLoad=""true"" queryWhere=""{Employee} = @ID"" queryType=""FkQuery"" relatedType=""Rennoria.Entities.NoteCategory"" relatedForeignKey=""Employee"" isSerializationIgnore=""true"" mappingName=""NoteCategories"" />
  </Properties>
</EntityConfiguration>")]
    public class Employee : BaseEntity, ICheckable, IEmployee {
        #region Private Fields

        // Backs the primary key. The embedded mapping marks the ID column as not null and gives it
        // a NEWID() default on the database side.
        protected Guid _ID;
        protected Address _Address;
        // Key of the linked Address row, mapped to column AddressID; null means no address is
        // linked. The mapping finds the Address whose ID equals this value, through its queryWhere
        // of {ID} = @Address.
        protected Guid? _Address_ID;
        protected Contact _Contact;
        // Same scheme as the address key, stored in column ContactID and matched against
        // Contact.ID.
        protected Guid? _Contact_ID;
        protected DepartmentArrayList _Departments;
        protected Employee _Parent;
        // Points at another Employee row through column ParentID. The mapping's ChildEmployees
        // query selects rows whose Parent equals this employee's ID, so this one column serves
        // both directions of the tree. Null means no parent is linked.
        protected Guid? _Parent_ID;
        protected Contact _UrgentContact;
        // A second, independent key into Contact rows, stored in column UrgentContactID. It may
        // equal ContactID or differ, since nothing here compares the two.
        protected Guid? _UrgentContact_ID;

        // Like most text fields below, mapped to nvarchar(127). The property does no length check,
        // so text longer than 127 characters only meets the column limit when it is saved.
        protected String _Name;
        protected String _Account;
        protected DateTime? _BirthDate;
        protected String _Carrier;
        protected String _CensusRegister;
        // Mapped to ntext rather than nvarchar(127). The same holds for EmployeeFiles, Memo,
        // Review, SpecialSkill and Trainning, so these six have no 127-character column limit.
        protected String _Changes;
        /// <summary>
        /// Null when no departure is recorded.
        /// </summary>
        protected DateTime? _DepartureTime;
        protected String _EmployeeFiles;
        /// <summary>
        /// Nullable integer, where null means no value was recorded.
        /// </summary>
        protected Int32? _Gender;
        protected String _ContractLabour;
        // Nullable like BirthDate and DepartureTime, and all three map to datetime columns. Null
        // stands for no stored date rather than a default date.
        protected DateTime? _DateJoined;
        protected String _IdCard;
        protected String _Insurance;
        protected String _IPAddress;
        // Non-nullable and mapped to a bit column, so it starts as false on a new instance and
        // cannot record an unknown state. OnBusiness and Overtime follow the same rule.
        protected Boolean _IsEnabled;
        protected String _MarriageStatus;
        // A single ntext value on this row. It is distinct from the Memos relation, which lists
        // Memo records whose Employee column holds this ID.
        protected String _Memo;
        protected String _Nationality;
        protected String _NativePlace;
        protected Boolean _OnBusiness;
        protected Boolean _Overtime;
        protected String _Password;
        protected String _PoliticsStatus;
        protected String _Position;
        protected String _Province;
        protected String _Review;
        /// <summary>
        /// Nullable, so a missing salary stays distinct from a salary of zero.
        /// </summary>
        protected Decimal? _Salary;
        protected String _SalaryCardNo;
        protected String _SharePath;
        protected String _SpecialSkill;
        protected String _Trainning;
        /// <summary>
        /// Stored as a single byte, so values are limited to 0 to 255.
        /// </summary>
        protected Byte _ManagedType;

        protected EmployeeArrayList _ChildEmployees;

        protected BusinessArrayList _Businesses;
        protected CalendarArrayList _OwnCalendars;
        protected CalendarArrayList _RelatedCalendars;
        protected CustomerArrayList _OwnCustomers;
        protected RoleArrayList _Roles;
        protected HumanResourceArrayList _HumanResources;
        protected HumanResourceCategoryArrayList _HumanResourceCategories;
        protected MemoArrayList _Memos;
        protected NotificationArrayList _Notifications;
        protected Settings _Settings;
        protected EmployeePhoneCall _PhoneCallSettings;
        protected PhoneCallArrayList _PhoneCalls;
        protected NoteCategoryArrayList _NoteCategories;

        #endregion Private Fields

        #region Public Properties

        public Guid ID {
            get {
                return _ID;
            }
            set {
                _ID = value;
            }
        }

        // Unlike Address, this key has no XmlIgnore, so XML output keeps the link as a Guid while
        // the Address object is left out. Setting it does not load, replace or clear the Address
        // property.
        public Guid? AddressID {
            get {
                return _Address_ID;
            }
            set {
                _Address_ID = value;
            }
        }

        /// <summary>
        /// Related objects are left out of XML serialization. Otherwise a Parent that lists this
        /// employee in ChildEmployees would be walked again and again.
        /// </summary>
        [XmlIgnore]
        public Address Address {
            // Auto-property with its own hidden store. Assigning an Address leaves AddressID as it
            // was, so relinking through this property alone leaves the key pointing at the earlier
            // row.
            get;
            set;
        }

        // Works like AddressID: it is kept in XML output and is independent of the Contact object.
        public Guid? ContactID {
            get {
                return _Contact_ID;
            }
            set {
                _Contact_ID = value;
            }
        }

        // The mapping resolves Contact with a reverse foreign key query on Contact.ID. Like
        // Address, the property simply holds whatever object was last assigned, apart from
        // ContactID.
        [XmlIgnore]
        public Contact Contact {
            get;
            set;
        }

        // The mapping treats Departments as many-to-many through EmployeeDepartment link rows, not
        // as a column on this row. Department and Depts below read this list and return null while
        // it is null or empty.
        [XmlIgnore]
        public DepartmentArrayList Departments {
            get;
            set;
        }

        // Raw key of the parent employee. XML output keeps it even though the Parent object is
        // left out, so a serialized tree can still be rebuilt from keys.
        public Guid? ParentID {
            get {
                return _Parent_ID;
            }
            set {
                _Parent_ID = value;
            }
        }

        /// <summary>
        /// Parent is the same type as this class, which forms a tree of employees together with
        /// ChildEmployees.
        /// </summary>
        [XmlIgnore]
        public Employee Parent {
            get;
            set;
        }

        // Raw key for the urgent contact. It is kept in XML output and set independently of the
        // UrgentContact object.
        public Guid? UrgentContactID {
            get {
                return _UrgentContact_ID;
            }
            set {
                _UrgentContact_ID = value;
            }
        }

        // Mapped like Contact but through column UrgentContactID, so Contact and UrgentContact may
        // hold the same Contact row or two different ones.
        [XmlIgnore]
        public Contact UrgentContact {
            get;
            set;
        }

        public String Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }

        public String Account {
            get {
                return _Account;
            }
            set {
                _Account = value;
            }
        }

        // Passes values through unchanged. The mapped column is datetime rather than a date-only
        // type, so any time of day assigned here is kept when saved.
        public DateTime? BirthDate {
            get {
                return _BirthDate;
            }
            set {
                _BirthDate = value;
            }
        }

        public String Carrier {
            get {
                return _Carrier;
            }
            set {
                _Carrier = value;
            }
        }

        public String CensusRegister {
            get {
                return _CensusRegister;
            }
            set {
                _CensusRegister = value;
            }
        }

        public String Changes {
            get {
                return _Changes;
            }
            set {
                _Changes = value;
            }
        }

        public DateTime? DepartureTime {
            get {
                return _DepartureTime;
            }
            set {
                _DepartureTime = value;
            }
        }

        public String EmployeeFiles {
            get {
                return _EmployeeFiles;
            }
            set {
                _EmployeeFiles = value;
            }
        }

        // Mapped to an int column. The class gives no meaning to particular numbers and accepts
        // any Int32 value or null.
        public Int32? Gender {
            get {
                return _Gender;
            }
            set {
                _Gender = value;
            }
        }

        public String ContractLabour {
            get {
                return _ContractLabour;
            }
            set {
                _ContractLabour = value;
            }
        }

        public DateTime? DateJoined {
            get {
                return _DateJoined;
            }
            set {
                _DateJoined = value;
            }
        }

        public String IdCard {
            get {
                return _IdCard;
            }
            set {
                _IdCard = value;
            }
        }

        public String Insurance {
            get {
                return _Insurance;
            }
            set {
                _Insurance = value;
            }
        }

        public String IPAddress {
            get {
                return _IPAddress;
            }
            set {
                _IPAddress = value;
            }
        }

        public Boolean IsEnabled {
            get {
                return _IsEnabled;
            }
            set {
                _IsEnabled = value;
            }
        }

        public String MarriageStatus {
            get {
                return _MarriageStatus;
            }
            set {
                _MarriageStatus = value;
            }
        }

        public String Memo {
            get {
                return _Memo;
            }
            set {
                _Memo = value;
            }
        }

        public String Nationality {
            get {
                return _Nationality;
            }
            set {
                _Nationality = value;
            }
        }

        public String NativePlace {
            get {
                return _NativePlace;
            }
            set {
                _NativePlace = value;
            }
        }

        public Boolean OnBusiness {
            get {
                return _OnBusiness;
            }
            set {
                _OnBusiness = value;
            }
        }

        public Boolean Overtime {
            get {
                return _Overtime;
            }
            set {
                _Overtime = value;
            }
        }

        public String Password {
            get {
                return _Password;
            }
            set {
                _Password = value;
            }
        }

        public String PoliticsStatus {
            get {
                return _PoliticsStatus;
            }
            set {
                _PoliticsStatus = value;
            }
        }

        public String Position {
            get {
                return _Position;
            }
            set {
                _Position = value;
            }
        }

        public String Province {
            get {
                return _Province;
            }
            set {
                _Province = value;
            }
        }

        public String Review {
            get {
                return _Review;
            }
            set {
                _Review = value;
            }
        }

        // Mapped to decimal(18,2), which allows two digits after the point and at most 16 before
        // it. For example, 1234.56 fits exactly but 1234.567 cannot be stored as given. The setter
        // itself accepts any Decimal.
        public Decimal? Salary {
            get {
                return _Salary;
            }
            set {
                _Salary = value;
            }
        }

        public String SalaryCardNo {
            get {
                return _SalaryCardNo;
            }
            set {
                _SalaryCardNo = value;
            }
        }

        public String SharePath {
            get {
                return _SharePath;
            }
            set {
                _SharePath = value;
            }
        }

        public String SpecialSkill {
            get {
                return _SpecialSkill;
            }
            set {
                _SpecialSkill = value;
            }
        }

        public String Trainning {
            get {
                return _Trainning;
            }
            set {
                _Trainning = value;
            }
        }

        // Mapped to tinyint, whose range matches Byte's 0 to 255, so every value this property
        // accepts fits the column.
        public Byte ManagedType {
            get {
                return _ManagedType;
            }
            set {
                _ManagedType = value;
            }
        }

        // The mapping loads Employee rows whose Parent column equals this ID. XmlIgnore only
        // affects XmlSerializer; binary serialization through [Serializable] still includes
        // whatever list is stored here.
        [XmlIgnore]
        public EmployeeArrayList ChildEmployees {
            get;
            set;
        }

        // The mapping loads Business rows whose Salesman column equals this ID, so the relation
        // name differs from the column it matches on.
        [XmlIgnore]
        public BusinessArrayList Businesses {
            get;
            set;
        }

        // OwnCalendars and RelatedCalendars share an element type but come from different queries.
        // This one matches Calendar rows whose Employee column equals this ID; the other goes
        // through CalendarEmployee link rows.
        [XmlIgnore]
        public CalendarArrayList OwnCalendars {
            get;
            set;
        }

        // Many-to-many through CalendarEmployee, matched on Calendar.ID, in the same way
        // Departments and Roles use their link types.
        [XmlIgnore]
        public CalendarArrayList RelatedCalendars {
            get;
            set;
        }

        // The mapping loads Customer rows whose Employee column equals this ID.
        [XmlIgnore]
        public CustomerArrayList OwnCustomers {
            get;
            set;
        }

        // Many-to-many through EmployeeRole link rows, matched on Role.ID.
        [XmlIgnore]
        public RoleArrayList Roles {
            get;
            set;
        }

        // HumanResources and HumanResourceCategories are both matched on an Employee column equal
        // to this ID, each in its own table.
        [XmlIgnore]
        public HumanResourceArrayList HumanResources {
            get;
            set;
        }

        [XmlIgnore]
        public HumanResourceCategoryArrayList HumanResourceCategories {
            get;
            set;
        }

        // The list of Memo records keyed by Employee, separate from the single Memo text value on
        // this row.
        [XmlIgnore]
        public MemoArrayList Memos {
            get;
            set;
        }

        // The mapping loads Notification rows whose Employee column equals this ID.
        [XmlIgnore]
        public NotificationArrayList Notifications {
            get;
            set;
        }

        // Matched by primary key: the mapping looks up the Settings row whose ID equals this
        // employee's ID, so the two records share one key value and there is at most one Settings
        // per employee.
        [XmlIgnore]
        public Settings Settings {
            get;
            set;
        }

        // A single EmployeePhoneCall record found by its EmployeeID equal to this ID. PhoneCalls
        // below is the separate list of PhoneCall rows keyed by Employee.
        [XmlIgnore]
        public EmployeePhoneCall PhoneCallSettings {
            get;
            set;
        }

        [XmlIgnore]
        public PhoneCallArrayList PhoneCalls {
            get;
            set;
        }

        // The mapping loads NoteCategory rows whose Employee column equals this ID.
        [XmlIgnore]
        public NoteCategoryArrayList NoteCategories {
            get;
            set;
        }

        #endregion Public Properties

        #region Methods

        /// <summary>
        /// Uses the base hash so that hashing follows BaseEntity. Any change here must stay
        /// consistent with how BaseEntity compares entities.
        /// </summary>
        public override Int32 GetHashCode() {
            return base.GetHashCode();
        }

        #endregion Methods


        #region shortcut methods

        #region Clauses

        /// <summary>
        /// Shared descriptor set with no alias, created once by the static constructor. When
        /// Employee appears twice in one query, such as an employee joined to its Parent, use
        /// __Alias for the second copy so the two can be told apart.
        /// </summary>
        public static __Columns _;

        #endregion Clauses

        #region __Columns

        /// <summary>
        /// Each descriptor pairs a property name with the full type name
        /// "Rennoria.Entities.Employee". Renaming a property or moving the class means updating
        /// these strings by hand, because nothing ties them together at compile time.
        /// </summary>
        public class __Columns : IColumns {
            #region Constructors

            /// <summary>
            /// Null means the unaliased form used by the shared _ instance.
            /// </summary>
            protected String aliasName = null;

            /// <summary>
            /// Keeps the unaliased descriptors from the field initializers and leaves WrappedColumn
            /// null. The static constructor builds _ this way.
            /// </summary>
            public __Columns() {
            }

            /// <summary>
            /// Field initializers have already run when this body starts, so each assignment
            /// replaces an unaliased descriptor with one that carries aliasName. For example,
            /// __Alias("p").Name ends up as PropertyItem("Name", "Rennoria.Entities.Employee",
            /// "p"). WrappedColumn stays null on this path.
            /// </summary>
            public __Columns(String aliasName) {
                this.aliasName = aliasName;
                _ID = new PropertyItem("ID", "Rennoria.Entities.Employee", aliasName);
                _AddressID = new PropertyItem("Address", "Rennoria.Entities.Employee", aliasName);
                _ContactID = new PropertyItem("Contact", "Rennoria.Entities.Employee", aliasName);
                _ParentID = new PropertyItem("Parent", "Rennoria.Entities.Employee", aliasName);
                _UrgentContactID = new PropertyItem("UrgentContact", "Rennoria.Entities.Employee", aliasName);
                _Name = new PropertyItem("Name", "Rennoria.Entities.Employee", aliasName);
                _Account = new PropertyItem("Account", "Rennoria.Entities.Employee", aliasName);
                _BirthDate = new PropertyItem("BirthDate", "Rennoria.Entities.Employee", aliasName);
                _Carrier = new PropertyItem("Carrier", "Rennoria.Entities.Employee", aliasName);
                _CensusRegister = new PropertyItem("CensusRegister", "Rennoria.Entities.Employee", aliasName);
                _Changes = new PropertyItem("Changes", "Rennoria.Entities.Employee", aliasName);
                _DepartureTime = new PropertyItem("DepartureTime", "Rennoria.Entities.Employee", aliasName);
                _EmployeeFiles = new PropertyItem("EmployeeFiles", "Rennoria.Entities.Employee", aliasName);
                _Gender = new PropertyItem("Gender", "Rennoria.Entities.Employee", aliasName);
                _ContractLabour = new PropertyItem("ContractLabour", "Rennoria.Entities.Employee", aliasName);
                _DateJoined = new PropertyItem("DateJoined", "Rennoria.Entities.Employee", aliasName);
                _IdCard = new PropertyItem("IdCard", "Rennoria.Entities.Employee", aliasName);
                _Insurance = new PropertyItem("Insurance", "Rennoria.Entities.Employee", aliasName);
                _IPAddress = new PropertyItem("IPAddress", "Rennoria.Entities.Employee", aliasName);
                _IsEnabled = new PropertyItem("IsEnabled", "Rennoria.Entities.Employee", aliasName);
                _MarriageStatus = new PropertyItem("MarriageStatus", "Rennoria.Entities.Employee", aliasName);
                _Memo = new PropertyItem("Memo", "Rennoria.Entities.Employee", aliasName);
                _Nationality = new PropertyItem("Nationality", "Rennoria.Entities.Employee", aliasName);
                _NativePlace = new PropertyItem("NativePlace", "Rennoria.Entities.Employee", aliasName);
                _OnBusiness = new PropertyItem("OnBusiness", "Rennoria.Entities.Employee", aliasName);
                _Overtime = new PropertyItem("Overtime", "Rennoria.Entities.Employee", aliasName);
                _Password = new PropertyItem("Password", "Rennoria.Entities.Employee", aliasName);
                _PoliticsStatus = new PropertyItem("PoliticsStatus", "Rennoria.Entities.Employee", aliasName);
                _Position = new PropertyItem("Position", "Rennoria.Entities.Employee", aliasName);
                _Province = new PropertyItem("Province", "Rennoria.Entities.Employee", aliasName);
                _Review = new PropertyItem("Review", "Rennoria.Entities.Employee", aliasName);
                _Salary = new PropertyItem("Salary", "Rennoria.Entities.Employee", aliasName);
                _SalaryCardNo = new PropertyItem("SalaryCardNo", "Rennoria.Entities.Employee", aliasName);
                _SharePath = new PropertyItem("SharePath", "Rennoria.Entities.Employee", aliasName);
                _SpecialSkill = new PropertyItem("SpecialSkill", "Rennoria.Entities.Employee", aliasName);
                _Trainning = new PropertyItem("Trainning", "Rennoria.Entities.Employee", aliasName);
                _ManagedType = new PropertyItem("ManagedType", "Rennoria.Entities.Employee", aliasName);
            }

            /// <summary>
            /// Columns joined under aliasName on wrappedColumn, the joining entity's key to Employee.
            /// </summary>
            public __Columns(String aliasName, PropertyItem wrappedColumn) : this(aliasName) {
                // this(aliasName) runs first, so every descriptor already carries the alias before
                // WrappedColumn is stored.
                this.WrappedColumn = wrappedColumn;
            }

            /// <summary>
            /// Null for sets built by the other two constructors. It has a public setter, so it can
            /// also be assigned after construction.
            /// </summary>
            public PropertyItem WrappedColumn { get; set; }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Field initializers like this one give the unaliased descriptors, and the alias
            /// constructor above replaces each of them. A new descriptor field therefore needs a
            /// matching line there, or aliased sets would keep its unaliased form.
            /// </summary>
            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Employee");

            public PropertyItem ID {
                get { return _ID; }
            }

            /// <summary>
            /// The key descriptor is named after the relation property "Address", not "AddressID".
            /// The same pattern is used for Contact, Parent and UrgentContact below, so keep it
            /// when adding another relation.
            /// </summary>
            protected PropertyItem _AddressID = new PropertyItem("Address", "Rennoria.Entities.Employee");

            public Address.__Columns Address {
                get;
            }
            public PropertyItem AddressID {
                get { return _AddressID; }
            }

            /// <summary>
            /// Named "Contact" after the relation property, while the mapped column is ContactID.
            /// </summary>
            protected PropertyItem _ContactID = new PropertyItem("Contact", "Rennoria.Entities.Employee");

            public Contact.__Columns Contact {
                get;
            }
            public PropertyItem ContactID {
                get { return _ContactID; }
            }

            /// <summary>
            /// Parent refers back to Employee, which is why Parent exposes Employee.__Columns. A
            /// query that reaches both levels needs an alias for one of them.
            /// </summary>
            protected PropertyItem _ParentID = new PropertyItem("Parent", "Rennoria.Entities.Employee");

            public Employee.__Columns Parent {
                get;
            }
            public PropertyItem ParentID {
                get { return _ParentID; }
            }

            /// <summary>
            /// Like ContactID, this leads to Contact rows. A clause that reaches both Contact and
            /// UrgentContact columns uses two Contact column sets, which then need distinct
            /// aliases.
            /// </summary>
            protected PropertyItem _UrgentContactID = new PropertyItem("UrgentContact", "Rennoria.Entities.Employee");

            public Contact.__Columns UrgentContact {
                get;
            }
            public PropertyItem UrgentContactID {
                get { return _UrgentContactID; }
            }

            /// <summary>
            /// Descriptor names follow the property names in the embedded mapping, not the column
            /// names. For plain fields like Name the two match; for the relation keys they differ,
            /// as with descriptor Address against column AddressID.
            /// </summary>
            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Employee");

            public PropertyItem Name {
                get { return _Name; }
            }

            protected PropertyItem _Account = new PropertyItem("Account", "Rennoria.Entities.Employee");

            public PropertyItem Account {
                get { return _Account; }
            }

            protected PropertyItem _BirthDate = new PropertyItem("BirthDate", "Rennoria.Entities.Employee");

            public PropertyItem BirthDate {
                get { return _BirthDate; }
            }

            protected PropertyItem _Carrier = new PropertyItem("Carrier", "Rennoria.Entities.Employee");

            public PropertyItem Carrier {
                get { return _Carrier; }
            }

            protected PropertyItem _CensusRegister = new PropertyItem("CensusRegister", "Rennoria.Entities.Employee");

            public PropertyItem CensusRegister {
                get { return _CensusRegister; }
            }

            protected PropertyItem _Changes = new PropertyItem("Changes", "Rennoria.Entities.Employee");

            public PropertyItem Changes {
                get { return _Changes; }
            }

            protected PropertyItem _DepartureTime = new PropertyItem("DepartureTime", "Rennoria.Entities.Employee");

            public PropertyItem DepartureTime {
                get { return _DepartureTime; }
            }

            protected PropertyItem _EmployeeFiles = new PropertyItem("EmployeeFiles", "Rennoria.Entities.Employee");

            public PropertyItem EmployeeFiles {
                get { return _EmployeeFiles; }
            }

            protected PropertyItem _Gender = new PropertyItem("Gender", "Rennoria.Entities.Employee");

            public PropertyItem Gender {
                get { return _Gender; }
            }

            protected PropertyItem _ContractLabour = new PropertyItem("ContractLabour", "Rennoria.Entities.Employee");

            public PropertyItem ContractLabour {
                get { return _ContractLabour; }
            }

            protected PropertyItem _DateJoined = new PropertyItem("DateJoined", "Rennoria.Entities.Employee");

            public PropertyItem DateJoined {
                get { return _DateJoined; }
            }

            protected PropertyItem _IdCard = new PropertyItem("IdCard", "Rennoria.Entities.Employee");

            public PropertyItem IdCard {
                get { return _IdCard; }
            }

            protected PropertyItem _Insurance = new PropertyItem("Insurance", "Rennoria.Entities.Employee");

            public PropertyItem Insurance {
                get { return _Insurance; }
            }

            protected PropertyItem _IPAddress = new PropertyItem("IPAddress", "Rennoria.Entities.Employee");

            public PropertyItem IPAddress {
                get { return _IPAddress; }
            }

            protected PropertyItem _IsEnabled = new PropertyItem("IsEnabled", "Rennoria.Entities.Employee");

            public PropertyItem IsEnabled {
                get { return _IsEnabled; }
            }

            protected PropertyItem _MarriageStatus = new PropertyItem("MarriageStatus", "Rennoria.Entities.Employee");

            public PropertyItem MarriageStatus {
                get { return _MarriageStatus; }
            }

            protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.Employee");

            public PropertyItem Memo {
                get { return _Memo; }
            }

            protected PropertyItem _Nationality = new PropertyItem("Nationality", "Rennoria.Entities.Employee");

            public PropertyItem Nationality {
                get { return _Nationality; }
            }

            protected PropertyItem _NativePlace = new PropertyItem("NativePlace", "Rennoria.Entities.Employee");

            public PropertyItem NativePlace {
                get { return _NativePlace; }
            }

            protected PropertyItem _OnBusiness = new PropertyItem("OnBusiness", "Rennoria.Entities.Employee");

            public PropertyItem OnBusiness {
                get { return _OnBusiness; }
            }

            protected PropertyItem _Overtime = new PropertyItem("Overtime", "Rennoria.Entities.Employee");

            public PropertyItem Overtime {
                get { return _Overtime; }
            }

            protected PropertyItem _Password = new PropertyItem("Password", "Rennoria.Entities.Employee");

            public PropertyItem Password {
                get { return _Password; }
            }

            protected PropertyItem _PoliticsStatus = new PropertyItem("PoliticsStatus", "Rennoria.Entities.Employee");

            public PropertyItem PoliticsStatus {
                get { return _PoliticsStatus; }
            }

            protected PropertyItem _Position = new PropertyItem("Position", "Rennoria.Entities.Employee");

            public PropertyItem Position {
                get { return _Position; }
            }

            protected PropertyItem _Province = new PropertyItem("Province", "Rennoria.Entities.Employee");

            public PropertyItem Province {
                get { return _Province; }
            }

            protected PropertyItem _Review = new PropertyItem("Review", "Rennoria.Entities.Employee");

            public PropertyItem Review {
                get { return _Review; }
            }

            protected PropertyItem _Salary = new PropertyItem("Salary", "Rennoria.Entities.Employee");

            public PropertyItem Salary {
                get { return _Salary; }
            }

            protected PropertyItem _SalaryCardNo = new PropertyItem("SalaryCardNo", "Rennoria.Entities.Employee");

            public PropertyItem SalaryCardNo {
                get { return _SalaryCardNo; }
            }

            protected PropertyItem _SharePath = new PropertyItem("SharePath", "Rennoria.Entities.Employee");

            public PropertyItem SharePath {
                get { return _SharePath; }
            }

            protected PropertyItem _SpecialSkill = new PropertyItem("SpecialSkill", "Rennoria.Entities.Employee");

            public PropertyItem SpecialSkill {
                get { return _SpecialSkill; }
            }

            protected PropertyItem _Trainning = new PropertyItem("Trainning", "Rennoria.Entities.Employee");

            public PropertyItem Trainning {
                get { return _Trainning; }
            }

            protected PropertyItem _ManagedType = new PropertyItem("ManagedType", "Rennoria.Entities.Employee");

            public PropertyItem ManagedType {
                get { return _ManagedType; }
            }
            /// <summary>
            /// Nested descriptor sets let queries reach columns of the related Settings and
            /// EmployeePhoneCall records from an Employee query.
            /// </summary>
            public Settings.__Columns Settings {
                get;
            }
            /// <summary>
            /// Its descriptors belong to EmployeePhoneCall, whose EmployeeID column holds this
            /// employee's ID.
            /// </summary>
            public EmployeePhoneCall.__Columns PhoneCallSettings {
                get;
            }
            #endregion Properties
        }

        /// <summary>
        /// Returns a new descriptor set on every call, carrying the given alias. Callers should
        /// keep the result if they need the same alias in several clauses.
        /// </summary>
        public static __Columns __Alias(String aliasName) {
            // The alias reaches every PropertyItem in the set. For example, __Alias("p").ParentID
            // is built as PropertyItem("Parent", "Rennoria.Entities.Employee", "p").
            return new __Columns(aliasName);
        }

        /// <summary>
        /// Runs before the first use of Employee, so the shared _ field is never null when read
        /// through the type.
        /// </summary>
        static Employee() {
            // Uses the parameterless constructor, so _ has a null alias and no WrappedColumn.
            _ = new __Columns();
        }
        #endregion
        #region Efficient Accessors
        /// <summary>
        /// These explicit interface members return the concrete lists unchanged. Callers through
        /// IEmployee see null when a list was not loaded, never an empty list.
        /// </summary>
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IEmployee> Rennoria.Interfaces.IEmployee.ChildEmployees {
            get { return this.ChildEmployees; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IBusiness> Rennoria.Interfaces.IEmployee.Businesses {
            get { return this.Businesses; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.ICalendar> Rennoria.Interfaces.IEmployee.OwnCalendars {
            get { return this.OwnCalendars; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.ICalendar> Rennoria.Interfaces.IEmployee.RelatedCalendars {
            get { return this.RelatedCalendars; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.ICustomer> Rennoria.Interfaces.IEmployee.OwnCustomers {
            get { return this.OwnCustomers; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IRole> Rennoria.Interfaces.IEmployee.Roles {
            get { return this.Roles; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IHumanResource> Rennoria.Interfaces.IEmployee.HumanResources {
            get { return this.HumanResources; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IHumanResourceCategory> Rennoria.Interfaces.IEmployee.HumanResourceCategories {
            get { return this.HumanResourceCategories; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IMemo> Rennoria.Interfaces.IEmployee.Memos {
            get { return this.Memos; }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.INotification> Rennoria.Interfaces.IEmployee.Notifications {
            get { return this.Notifications; }
        }
        Rennoria.Interfaces.IAddress Rennoria.Interfaces.IEmployee.Address {
            get {
                return this.Address;
            }
            set {
                // The cast needs the concrete Address type. Any other IAddress implementation
                // throws InvalidCastException, while null passes through and clears the link.
                this.Address = (Address)value;
            }
        }
        Rennoria.Interfaces.IContact Rennoria.Interfaces.IEmployee.Contact {
            get {
                return this.Contact;
            }
            set {
                // The concrete Contact type is required here, as for Address. Null clears the
                // link.
                this.Contact = (Contact)value;
            }
        }
        Rennoria.Interfaces.IEmployee Rennoria.Interfaces.IEmployee.Parent {
            get {
                // Returns Parent typed as IEmployee. Because Parent is always an Employee, walking
                // up the tree through the interface reaches this same explicit member on each
                // ancestor.
                return this.Parent;
            }
            set {
                // Only an Employee can be stored as Parent. Another IEmployee implementation fails
                // the cast.
                this.Parent = (Employee)value;
            }
        }
        Rennoria.Interfaces.IContact Rennoria.Interfaces.IEmployee.UrgentContact {
            get {
                return this.UrgentContact;
            }
            set {
                // The urgent contact uses the same concrete Contact type as Contact, so the same
                // casting rule applies.
                this.UrgentContact = (Contact)value;
            }
        }
        Rennoria.Interfaces.IEntityArrayList<Rennoria.Interfaces.IDepartment> Rennoria.Interfaces.IEmployee.Departments {
            // Departments is read-only through IEmployee, although the class property is settable.
            get { return this.Departments; }
        }
        #endregion
        #region Helper Accessors

        // Which department counts as the first depends only on the order of the loaded list;
        // nothing here sorts it.
        public Rennoria.Interfaces.IDepartment Department {
            get {
                // Takes the first entry as the main department. Returns null both when Departments
                // was never loaded and when it is empty, so callers cannot tell those two cases
                // apart.
                return Departments == null || Departments.IsEmpty ? null : Departments[0];
            }
        }

        // The query's "from Department ap" is an explicit cast of each entry, so an entry of any
        // other type throws InvalidCastException. ToList collects every name, nulls included,
        // before GetStringFromList combines them.
        public String Depts {
            get {
                // Builds one string from the department names in list order through
                // GetStringFromList. Returns null rather than an empty string when there are no
                // departments.
                return Departments == null || Departments.IsEmpty ? null : BaseCommon.CommonLibrary.GetStringFromList((from Department ap in Departments select ap.Name).ToList());
            }
        }

        /// <summary>
        /// Selection state required by ICheckable. It has no column descriptor, so it is not part
        /// of query building.
        /// </summary>
        public Boolean Checked { get; set; }

        #endregion
    }
    #endregion
}
