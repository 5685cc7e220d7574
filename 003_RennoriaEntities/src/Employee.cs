using System;
using System.Linq;
using System.Xml.Serialization;

using NBear.Common;

using Rennoria.Interfaces;

namespace Rennoria.Entities {
    /// <summary>
    /// Staff record entity. Scalar values are exposed read-only, and related records are exposed as
    /// settable properties that stay null until something assigns them. The nested __Columns class
    /// gives descriptors for building queries over this entity.
    /// </summary>
    [Serializable]
    public class Employee : BaseEntity, ICheckable, IEmployee {
        #region Private Fields

        protected Guid _ID;
        protected Address _Address;
        protected Guid? _Address_ID;
        protected Contact _Contact;
        protected Guid? _Contact_ID;
        protected DepartmentArrayList _Departments;
        protected Employee _Parent;
        protected Guid? _Parent_ID;
        protected Contact _UrgentContact;
        protected Guid? _UrgentContact_ID;

        protected String _Name;
        protected String _Account;
        protected DateTime? _BirthDate;
        protected String _Carrier;
        protected String _CensusRegister;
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
        protected DateTime? _DateJoined;
        protected String _IdCard;
        protected String _Insurance;
        protected String _IPAddress;
        protected Boolean _IsEnabled;
        protected String _MarriageStatus;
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
        }

        public Guid? AddressID {
            get {
                return _Address_ID;
            }
        }

        /// <summary>
        /// Related objects are left out of XML serialization. Otherwise a Parent that lists this
        /// employee in ChildEmployees would be walked again and again.
        /// </summary>
        [XmlIgnore]
        public Address Address {
            get;
            set;
        }

        public Guid? ContactID {
            get {
                return _Contact_ID;
            }
        }

        [XmlIgnore]
        public Contact Contact {
            get;
            set;
        }

        [XmlIgnore]
        public DepartmentArrayList Departments {
            get;
            set;
        }

        public Guid? ParentID {
            get {
                return _Parent_ID;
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

        public Guid? UrgentContactID {
            get {
                return _UrgentContact_ID;
            }
        }

        [XmlIgnore]
        public Contact UrgentContact {
            get;
            set;
        }

        public String Name {
            get {
                return _Name;
            }
        }

        public String Account {
            get {
                return _Account;
            }
        }

        public DateTime? BirthDate {
            get {
                return _BirthDate;
            }
        }

        public String Carrier {
            get {
                return _Carrier;
            }
        }

        public String CensusRegister {
            get {
                return _CensusRegister;
            }
        }

        public String Changes {
            get {
                return _Changes;
            }
        }

        public DateTime? DepartureTime {
            get {
                return _DepartureTime;
            }
        }

        public String EmployeeFiles {
            get {
                return _EmployeeFiles;
            }
        }

        public Int32? Gender {
            get {
                return _Gender;
            }
        }

        public String ContractLabour {
            get {
                return _ContractLabour;
            }
        }

        public DateTime? DateJoined {
            get {
                return _DateJoined;
            }
        }

        public String IdCard {
            get {
                return _IdCard;
            }
        }

        public String Insurance {
            get {
                return _Insurance;
            }
        }

        public String IPAddress {
            get {
                return _IPAddress;
            }
        }

        public Boolean IsEnabled {
            get {
                return _IsEnabled;
            }
        }

        public String MarriageStatus {
            get {
                return _MarriageStatus;
            }
        }

        public String Memo {
            get {
                return _Memo;
            }
        }

        public String Nationality {
            get {
                return _Nationality;
            }
        }

        public String NativePlace {
            get {
                return _NativePlace;
            }
        }

        public Boolean OnBusiness {
            get {
                return _OnBusiness;
            }
        }

        public Boolean Overtime {
            get {
                return _Overtime;
            }
        }

        public String Password {
            get {
                return _Password;
            }
        }

        public String PoliticsStatus {
            get {
                return _PoliticsStatus;
            }
        }

        public String Position {
            get {
                return _Position;
            }
        }

        public String Province {
            get {
                return _Province;
            }
        }

        public String Review {
            get {
                return _Review;
            }
        }

        public Decimal? Salary {
            get {
                return _Salary;
            }
        }

        public String SalaryCardNo {
            get {
                return _SalaryCardNo;
            }
        }

        public String SharePath {
            get {
                return _SharePath;
            }
        }

        public String SpecialSkill {
            get {
                return _SpecialSkill;
            }
        }

        public String Trainning {
            get {
                return _Trainning;
            }
        }

        public Byte ManagedType {
            get {
                return _ManagedType;
            }
        }

        [XmlIgnore]
        public EmployeeArrayList ChildEmployees {
            get;
            set;
        }

        [XmlIgnore]
        public BusinessArrayList Businesses {
            get;
            set;
        }

        [XmlIgnore]
        public CalendarArrayList OwnCalendars {
            get;
            set;
        }

        [XmlIgnore]
        public CalendarArrayList RelatedCalendars {
            get;
            set;
        }

        [XmlIgnore]
        public CustomerArrayList OwnCustomers {
            get;
            set;
        }

        [XmlIgnore]
        public RoleArrayList Roles {
            get;
            set;
        }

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

        [XmlIgnore]
        public MemoArrayList Memos {
            get;
            set;
        }

        [XmlIgnore]
        public NotificationArrayList Notifications {
            get;
            set;
        }

        [XmlIgnore]
        public Settings Settings {
            get;
            set;
        }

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

            public __Columns() {
            }

            public __Columns(String aliasName) {
                this.aliasName = aliasName;
            }

            #endregion Constructors

            #region Properties

            protected PropertyItem _ID = new PropertyItem("ID", "Rennoria.Entities.Employee");

            public PropertyItem ID {
                get;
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
                get;
            }

            protected PropertyItem _ContactID = new PropertyItem("Contact", "Rennoria.Entities.Employee");

            public Contact.__Columns Contact {
                get;
            }
            public PropertyItem ContactID {
                get;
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
                get;
            }

            protected PropertyItem _UrgentContactID = new PropertyItem("UrgentContact", "Rennoria.Entities.Employee");

            public Contact.__Columns UrgentContact {
                get;
            }
            public PropertyItem UrgentContactID {
                get;
            }

            protected PropertyItem _Name = new PropertyItem("Name", "Rennoria.Entities.Employee");

            public PropertyItem Name {
                get;
            }

            protected PropertyItem _Account = new PropertyItem("Account", "Rennoria.Entities.Employee");

            public PropertyItem Account {
                get;
            }

            protected PropertyItem _BirthDate = new PropertyItem("BirthDate", "Rennoria.Entities.Employee");

            public PropertyItem BirthDate {
                get;
            }

            protected PropertyItem _Carrier = new PropertyItem("Carrier", "Rennoria.Entities.Employee");

            public PropertyItem Carrier {
                get;
            }

            protected PropertyItem _CensusRegister = new PropertyItem("CensusRegister", "Rennoria.Entities.Employee");

            public PropertyItem CensusRegister {
                get;
            }

            protected PropertyItem _Changes = new PropertyItem("Changes", "Rennoria.Entities.Employee");

            public PropertyItem Changes {
                get;
            }

            protected PropertyItem _DepartureTime = new PropertyItem("DepartureTime", "Rennoria.Entities.Employee");

            public PropertyItem DepartureTime {
                get;
            }

            protected PropertyItem _EmployeeFiles = new PropertyItem("EmployeeFiles", "Rennoria.Entities.Employee");

            public PropertyItem EmployeeFiles {
                get;
            }

            protected PropertyItem _Gender = new PropertyItem("Gender", "Rennoria.Entities.Employee");

            public PropertyItem Gender {
                get;
            }

            protected PropertyItem _ContractLabour = new PropertyItem("ContractLabour", "Rennoria.Entities.Employee");

            public PropertyItem ContractLabour {
                get;
            }

            protected PropertyItem _DateJoined = new PropertyItem("DateJoined", "Rennoria.Entities.Employee");

            public PropertyItem DateJoined {
                get;
            }

            protected PropertyItem _IdCard = new PropertyItem("IdCard", "Rennoria.Entities.Employee");

            public PropertyItem IdCard {
                get;
            }

            protected PropertyItem _Insurance = new PropertyItem("Insurance", "Rennoria.Entities.Employee");

            public PropertyItem Insurance {
                get;
            }

            protected PropertyItem _IPAddress = new PropertyItem("IPAddress", "Rennoria.Entities.Employee");

            public PropertyItem IPAddress {
                get;
            }

            protected PropertyItem _IsEnabled = new PropertyItem("IsEnabled", "Rennoria.Entities.Employee");

            public PropertyItem IsEnabled {
                get;
            }

            protected PropertyItem _MarriageStatus = new PropertyItem("MarriageStatus", "Rennoria.Entities.Employee");

            public PropertyItem MarriageStatus {
                get;
            }

            protected PropertyItem _Memo = new PropertyItem("Memo", "Rennoria.Entities.Employee");

            public PropertyItem Memo {
                get;
            }

            protected PropertyItem _Nationality = new PropertyItem("Nationality", "Rennoria.Entities.Employee");

            public PropertyItem Nationality {
                get;
            }

            protected PropertyItem _NativePlace = new PropertyItem("NativePlace", "Rennoria.Entities.Employee");

            public PropertyItem NativePlace {
                get;
            }

            protected PropertyItem _OnBusiness = new PropertyItem("OnBusiness", "Rennoria.Entities.Employee");

            public PropertyItem OnBusiness {
                get;
            }

            protected PropertyItem _Overtime = new PropertyItem("Overtime", "Rennoria.Entities.Employee");

            public PropertyItem Overtime {
                get;
            }

            protected PropertyItem _Password = new PropertyItem("Password", "Rennoria.Entities.Employee");

            public PropertyItem Password {
                get;
            }

            protected PropertyItem _PoliticsStatus = new PropertyItem("PoliticsStatus", "Rennoria.Entities.Employee");

            public PropertyItem PoliticsStatus {
                get;
            }

            protected PropertyItem _Position = new PropertyItem("Position", "Rennoria.Entities.Employee");

            public PropertyItem Position {
                get;
            }

            protected PropertyItem _Province = new PropertyItem("Province", "Rennoria.Entities.Employee");

            public PropertyItem Province {
                get;
            }

            protected PropertyItem _Review = new PropertyItem("Review", "Rennoria.Entities.Employee");

            public PropertyItem Review {
                get;
            }

            protected PropertyItem _Salary = new PropertyItem("Salary", "Rennoria.Entities.Employee");

            public PropertyItem Salary {
                get;
            }

            protected PropertyItem _SalaryCardNo = new PropertyItem("SalaryCardNo", "Rennoria.Entities.Employee");

            public PropertyItem SalaryCardNo {
                get;
            }

            protected PropertyItem _SharePath = new PropertyItem("SharePath", "Rennoria.Entities.Employee");

            public PropertyItem SharePath {
                get;
            }

            protected PropertyItem _SpecialSkill = new PropertyItem("SpecialSkill", "Rennoria.Entities.Employee");

            public PropertyItem SpecialSkill {
                get;
            }

            protected PropertyItem _Trainning = new PropertyItem("Trainning", "Rennoria.Entities.Employee");

            public PropertyItem Trainning {
                get;
            }

            protected PropertyItem _ManagedType = new PropertyItem("ManagedType", "Rennoria.Entities.Employee");

            public PropertyItem ManagedType {
                get;
            }
            /// <summary>
            /// Nested descriptor sets let queries reach columns of the related Settings and
            /// EmployeePhoneCall records from an Employee query.
            /// </summary>
            public Settings.__Columns Settings {
                get;
            }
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
            return new __Columns(aliasName);
        }

        /// <summary>
        /// Runs before the first use of Employee, so the shared _ field is never null when read
        /// through the type.
        /// </summary>
        static Employee() {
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

        public Rennoria.Interfaces.IDepartment Department {
            get {
                // Takes the first entry as the main department. Returns null both when Departments
                // was never loaded and when it is empty, so callers cannot tell those two cases
                // apart.
                return Departments == null || Departments.IsEmpty ? null : Departments[0];
            }
        }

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
