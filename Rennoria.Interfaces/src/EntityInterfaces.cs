using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// Business record. ID is a required Guid, while every link to a user, customer or salesman is
    /// Guid? and null means not linked. Renaming any member here breaks every implementation.
    /// </summary>
    public interface IBusiness : IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? CustomerID { get; set; }
        Guid? SalesmanID { get; set; }
        Decimal? Amount { get; set; }
        DateTime BizDate { get; set; }
        String BizNo { get; set; }
        String Creator { get; set; }
        DateTime DateCreated { get; set; }
        DateTime? DateModified { get; set; }
        DateTime? EndDate { get; set; }
        String Important { get; set; }
        String Memo { get; set; }
        String Modifier { get; set; }
        String Process { get; set; }
        Int32? Result { get; set; }
        String ResultAnalyze { get; set; }
        String Source { get; set; }
        Int32? Status { get; set; }
        Decimal? SuccessRate { get; set; }
        Decimal? TotalQuantity { get; set; }
        String CustomField1 { get; set; }
        String CustomField2 { get; set; }
        String CustomField3 { get; set; }
        String CustomField4 { get; set; }
        String CustomField5 { get; set; }
        IEntityArrayList<IBusinessDetail> Details { get; set; }
        IEntityArrayList<IContactRecord> ContactRecords { get; set; }
        IUser User { get; set; }
        ICustomer Customer { get; set; }
        IEmployee Salesman { get; set; }
        /// <summary>
        /// The text members are read-only. They cannot be assigned through this interface.
        /// </summary>
        string StatusText { get; }
        string ProcessText { get; }
        string ImportantText { get; }
        string SalesResultText { get; }
        string SourceText { get; }
        /// <summary>
        /// Unlike most members here, this flag is a non-nullable bool.
        /// </summary>
        Boolean IsShared { get; set; }
    }

    /// <summary>
    /// Calendar entry. DateStart and DateEnd are always present, but TimeStart and TimeEnd are
    /// nullable.
    /// </summary>
    public interface ICalendar : IEntity
    {
        Guid? EmployeeID { get; set; }
        Guid? UserID { get; set; }
        Guid ID { get; set; }
        string Title { get; set; }
        int? AheadMinutes { get; set; }
        DateTime DateEnd { get; set; }
        DateTime? DateFinished { get; set; }
        DateTime? DateModified { get; set; }
        DateTime? DateNotify { get; set; }
        DateTime? DateReviewed { get; set; }
        DateTime DateStart { get; set; }
        byte? Importance { get; set; }
        bool IsAllDay { get; set; }
        bool IsFinished { get; set; }
        bool IsRepeated { get; set; }
        string Label { get; set; }
        string Memo { get; set; }
        /// <summary>
        /// RecurrentID and RecurrentIndex are nullable, so an entry can carry neither of them.
        /// </summary>
        Guid? RecurrentID { get; set; }
        int? RecurrentIndex { get; set; }
        string RecurrentInfo { get; set; }
        string Review { get; set; }
        string Reviewer { get; set; }
        string SoundPath { get; set; }
        int? Status { get; set; }
        string Summary { get; set; }
        DateTime? TimeEnd { get; set; }
        DateTime? TimeStart { get; set; }
        /// <summary>
        /// Type is a non-nullable int, while Status is int?.
        /// </summary>
        int Type { get; set; }
        IEntityArrayList<ICalendarDetail> Details { get; set; }
        IEntityArrayList<IAttachment> Attachments { get; set; }
        IEntityArrayList<IEmployee> RelatedEmployees { get; set; }
        IEmployee Employee { get; set; }
        IUser User { get; set; }
        bool IsShared { get; set; }
    }

    public interface ICalendarDetail : IEntity
    {
        Guid? DepartmentID { get; set; }
        Guid? EmployeeID { get; set; }
        Guid? CalendarID { get; set; }
        Guid ID { get; set; }
        string Title { get; set; }
        DateTime Date { get; set; }
        string Important { get; set; }
        string Memo { get; set; }
        IDepartment Department { get; set; }
        IEmployee Employee { get; set; }
        ICalendar Calendar { get; set; }
    }

    /// <summary>
    /// Declares no members of its own. It exists as a separate type over INotification.
    /// </summary>
    public interface ICalendarNotification : INotification, IEntity
    {

    }

    public interface ICustomer : IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? AddressID { get; set; }
        Guid? ContactID { get; set; }
        Guid? EmployeeID { get; set; }
        String Name { get; set; }
        DateTime? CurveRemindDate { get; set; }
        DateTime DateCreated { get; set; }
        String BusinessScope { get; set; }
        DateTime? FirstDate { get; set; }
        String Industry { get; set; }
        Int32 Level { get; set; }
        String Memo { get; set; }
        Int32? NumOfTime { get; set; }
        String Source { get; set; }
        Int32? Status { get; set; }
        String Type { get; set; }
        String Website { get; set; }
        IEntityArrayList<IBusiness> Businesses { get; set; }
        IEntityArrayList<IContactRecord> ContactRecords { get; set; }
        IEntityArrayList<IDocument> Documents { get; set; }
        IEntityArrayList<IHumanResource> HumanResources { get; set; }
        IEntityArrayList<IServiceRecord> ServiceRecords { get; set; }
        IEntityArrayList<IVisitCurve> VisitCurves { get; set; }
        IUser User { get; set; }
        IAddress Address { get; set; }
        IContact Contact { get; set; }
        IEmployee Employee { get; set; }
        IEntityArrayList<IOrder> Orders { get; set; }
        bool IsShared { get; set; }
    }

    /// <summary>
    /// Department tree. ParentID is null for a department with no parent.
    /// </summary>
    public interface IDepartment : ICheckable, IEntity
    {
        Guid ID { get; set; }
        Guid? ParentID { get; set; }
        string Path { get; set; }
        string Name { get; set; }
        Int16 SortOrder { get; set; }
        IEntityArrayList<IDepartment> ChildDepartments { get; set; }
        IEntityArrayList<IEmployee> Employees { get; set; }
        IEntityArrayList<INotice> Notices { get; set; }
        IDepartment Parent { get; set; }
    }

    /// <summary>
    /// Declares no ID member, unlike most entities here.
    /// </summary>
    public interface IEmployeeAccount : IEditableObject, IEntity
    {
        Guid? EmployeeID { get; set; }
        string Account { get; set; }
        DateTime DateCreated { get; set; }
        IEmployee Employee { get; set; }
    }

    /// <summary>
    /// EmployeeID is a non-nullable Guid here, while most other links are Guid?.
    /// </summary>
    public interface IEmployeePhoneCall : IEntity
    {
        IEmployee Employee { get; set; }
        Guid EmployeeID { get; set; }
        int? No { get; set; }
    }

    /// <summary>
    /// Member names are used exactly as declared, so renaming any of them breaks every
    /// implementation.
    /// </summary>
    public interface IHumanResource : ICheckable, IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? EmployeeID { get; set; }
        Guid? AddressID { get; set; }
        Guid? CategoryID { get; set; }
        Guid? CustomerID { get; set; }
        Guid? HomeContactID { get; set; }
        Guid? OfficeContactID { get; set; }
        Guid? PersonalContactID { get; set; }
        string Name { get; set; }
        int? NumOfTime { get; set; }
        DateTime? FirstDate { get; set; }
        DateTime? CurveRemindDate { get; set; }
        int? Age { get; set; }
        string BankAccount { get; set; }
        DateTime? Birthday { get; set; }
        string BirtLunisolarCalendar { get; set; }
        string BloodType { get; set; }
        int? AheadMinutes { get; set; }
        string ChildrenAges { get; set; }
        string ChildrenEdicatopm { get; set; }
        string ChildrenFancy { get; set; }
        string ChildrenName { get; set; }
        string Company { get; set; }
        string CompanyPosition { get; set; }
        string CompanyReputation { get; set; }
        string Complacent { get; set; }
        string Constellation { get; set; }
        string CoreRequirement { get; set; }
        string CreateAccount { get; set; }
        string CrucialQuestion { get; set; }
        string CustomerAttitudeMyCompany { get; set; }
        string CustomerAttitudeSelfCompany { get; set; }
        string CustomerPotential { get; set; }
        string CustomerSource { get; set; }
        string CustomerStatus { get; set; }
        string CustomerType { get; set; }
        string DegreeAttitude { get; set; }
        string Deptment { get; set; }
        bool? DisplayMarriageDay { get; set; }
        string DrinkHabool { get; set; }
        string ExcelledSports { get; set; }
        string Features { get; set; }
        string FoodHabool { get; set; }
        string ForwardDay { get; set; }
        int? ForwardPeriod { get; set; }
        string Gender { get; set; }
        string Grade { get; set; }
        string GraduateSchool { get; set; }
        DateTime? GraduationTime { get; set; }
        string HeadImgPath { get; set; }
        string Health { get; set; }
        string HighestDegree { get; set; }
        string HistoryResidence { get; set; }
        bool HumanRemind { get; set; }
        string InSchoolFun { get; set; }
        string Interest { get; set; }
        string InterestBook { get; set; }
        string InterestFood { get; set; }
        string InterestGoods { get; set; }
        string InterestInebriant { get; set; }
        string InterestSmoke { get; set; }
        string InterestSports { get; set; }
        string InterestTopic { get; set; }
        /// <summary>
        /// IsLunar is a string here but a bool in INotification.
        /// </summary>
        string IsLunar { get; set; }
        string JoiningClubs { get; set; }
        string Label { get; set; }
        string LongDesire { get; set; }
        string MaritalStatus { get; set; }
        DateTime? MarriageDay { get; set; }
        string Memo { get; set; }
        string MiddleSchool { get; set; }
        string Military { get; set; }
        string MilitaryRank { get; set; }
        string Nationality { get; set; }
        string NativePlace { get; set; }
        string NearDesire { get; set; }
        string NetworkUrl { get; set; }
        string Nickname { get; set; }
        string OftenTalking { get; set; }
        string OtherEducation { get; set; }
        string OtherKnown { get; set; }
        string ParentsJob { get; set; }
        string ParentsStatus { get; set; }
        string Position { get; set; }
        string PreviousPost { get; set; }
        string ProfessionalTitle { get; set; }
        string QQ { get; set; }
        string RelationSurround { get; set; }
        bool Remind { get; set; }
        string RemindText { get; set; }
        string RemindTime { get; set; }
        string RestHabool { get; set; }
        string SmokeHabit { get; set; }
        string SpecialBackground { get; set; }
        string Specialty { get; set; }
        string SpouseDegree { get; set; }
        string SpouseFancy { get; set; }
        string SpouseName { get; set; }
        string SymbolicAnimal { get; set; }
        string TabooTopic { get; set; }
        string TheSpeciality { get; set; }
        int? Type { get; set; }
        string WhatImportment { get; set; }
        string WorkExperience { get; set; }
        string WorryQuestion { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        string CustomField4 { get; set; }
        string CustomField5 { get; set; }
        string CustomField6 { get; set; }
        string CustomField7 { get; set; }
        string CustomField8 { get; set; }
        string CustomField9 { get; set; }
        string CustomField10 { get; set; }
        string CustomField11 { get; set; }
        string CustomField12 { get; set; }
        IEntityArrayList<IContactRecord> ContactRecords { get; set; }
        IEntityArrayList<IPicture> Pictures { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; set; }
        IAddress Address { get; set; }
        IHumanResourceCategory Category { get; set; }
        ICustomer Customer { get; set; }
        IContact HomeContact { get; set; }
        IContact OfficeContact { get; set; }
        IContact PersonalContact { get; set; }
        /// <summary>
        /// These collections are get-only, while the collections above are settable.
        /// </summary>
        IEntityArrayList<IHumanResource> SourceRelations { get; }
        IEntityArrayList<IHumanResource> TargetRelations { get; }
        IEntityArrayList<IHumanResourceNotification> HumanResourceNotifications { get; }
        IEntityArrayList<IBirthdayNotification> BirthdayNotifications { get; }
        IEntityArrayList<IVisitCurve> VisitCurves { get; }
    }

    public interface IHumanResourceCategory : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? EmployeeID { get; set; }
        Guid? ParentID { get; set; }
        string Name { get; set; }
        short SortOrder { get; set; }
        IEntityArrayList<IHumanResourceCategory> ChildCategories { get; set; }
        IEntityArrayList<IHumanResource> HumanResources { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; set; }
        IHumanResourceCategory Parent { get; set; }
    }

    /// <summary>
    /// Employee is get-only, while User is settable.
    /// </summary>
    public interface IMailAddress : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? EmployeeID { get; set; }
        String Email { get; set; }
        Boolean IsImported { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; }
    }

    public interface IMemo : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? EmployeeID { get; set; }
        string Title { get; set; }
        string Content { get; set; }
        DateTime DateCreated { get; set; }
        DateTime? DateModified { get; set; }
        bool IsRemind { get; set; }
        DateTime? RemindDate { get; set; }
        string RemindTime { get; set; }
        bool IsRepeated { get; set; }
        string RecurrentInfo { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; set; }
        IEntityArrayList<IMemoNotification> Notifications { get; }
        IEntityArrayList<IAttachment> Attachements { get; }
        string DataFormat { get; set; }
        bool IsShared { get; set; }
    }

    public interface INews : IEntity
    {
        Guid ID { get; set; }
        string Title { get; set; }
        string Content { get; set; }
        DateTime? DateEnd { get; set; }
        DateTime DateStart { get; set; }
        bool IsEnabled { get; set; }
        string Url { get; set; }
    }

    /// <summary>
    /// Inherits every member of IMemo and adds weather and category.
    /// </summary>
    public interface INote : IMemo, IEntity
    {
        String Weather { get; set; }
        Guid? CategoryID { get; set; }
        INoteCategory Category { get; set; }
    }

    public interface INoticeAttachment : IAttachment, IEntity
    {
        Guid? NoticeID { get; set; }
        INotice Notice { get; set; }
    }

    public interface INotice : IEntity
    {
        Guid ID { get; set; }
        string Title { get; set; }
        string Content { get; set; }
        DateTime DateCreated { get; set; }
        DateTime? DateModified { get; set; }
        int Type { get; set; }
        IEntityArrayList<IDepartment> RelatedDepartments { get; set; }
        /// <summary>
        /// Read-only, so it cannot be assigned through this interface.
        /// </summary>
        string Depts { get; }
    }

    /// <summary>
    /// Holds only the two IDs of a notice-department pairing and declares no ID of its own.
    /// </summary>
    public interface INoticeDepartment : IEntity
    {
        Guid DepartmentID { get; set; }
        Guid NoticeID { get; set; }
    }

    public interface INotification : IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? EmployeeID { get; set; }
        Guid? CalendarID { get; set; }
        string Title { get; set; }
        DateTime Date { get; set; }
        string Importance { get; set; }
        bool IsLunar { get; set; }
        string Memo { get; set; }
        DateTime? RealDate { get; set; }
        string SoundPath { get; set; }
        DateTime? Time { get; set; }
        Int32? RecurrenceIndex { get; set; }
        Int32? AheadMinutes { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; set; }
        ICalendar Calendar { get; set; }
    }

    /// <summary>
    /// An order is an IBusiness, so it carries both the inherited BizDate and its own OrderDate.
    /// </summary>
    public interface IOrder : IBusiness, IEntity
    {
        string OrderNo { get; set; }
        string PaymentType { get; set; }
        decimal? ReceivedMoney { get; set; }
        decimal? NotReceivedMoney { get; set; }
        Guid? AgreementID { get; set; }
        decimal? InvoiceAmount { get; set; }
        DateTime? DeliveryDate { get; set; }
        DateTime OrderDate { get; set; }
        IAttachment Agreement { get; set; }
        string OrderStatusText { get; }
        string InvoiceStatusText { get; }
        string MoneyStatusText { get; }
        string PaymentTypeText { get; }
        /// <summary>
        /// Unlike the other text members here, this one is settable.
        /// </summary>
        string SalesManText { get; set; }
        IEntityArrayList<IOrderDetail> OrderDetails { get; }
    }

    public interface IOrderDetail : IBusinessDetail, IEntity
    {
        /// <summary>
        /// OrderID is required, while the inherited links are nullable.
        /// </summary>
        Guid OrderID { get; set; }
        Guid OrderProductPropertyID { get; set; }
        /// <summary>
        /// The new modifier hides an inherited member named Properties. Callers that go through
        /// IBusinessDetail still reach the inherited member.
        /// </summary>
        new IEntityArrayList<IOrderProductProperty> Properties { get; set; }
    }

    public interface IOrderProductProperty : IEntity
    {
        Guid ID { get; set; }
        Guid OrderDetailID { get; set; }
        Guid PropertyID { get; set; }
        string Value { get; set; }
    }

    public interface IPicture : IAttachment, IEntity
    {
        string ImageType { get; set; }
        Guid? HumanResourceID { get; set; }
        Guid? ProductID { get; set; }
    }

    public interface IProductCategory : IEntity
    {
        Guid ID { get; set; }
        Guid? ParentID { get; set; }
        Guid? UserID { get; set; }
        string Name { get; set; }
        string Properties { get; set; }
        short SortOrder { get; set; }
        IEntityArrayList<IProduct> Products { get; set; }
        IProductCategory Parent { get; set; }
        IUser User { get; set; }
    }

    public interface IRole : IEntity
    {
        Guid ID { get; set; }
        String Name { get; set; }
        IEntityArrayList<IEmployee> Employees { get; set; }
        IEntityArrayList<IRight> Rights { get; set; }
        Int32 Level { get; set; }
    }

    /// <summary>
    /// Holds only the two IDs of a role-right pairing.
    /// </summary>
    public interface IRoleRight : IEntity
    {
        Guid RightID { get; set; }
        Guid RoleID { get; set; }
    }

    public interface ISaleKnowledge : IMemo, IEntity
    {
        string Category { get; set; }
    }

    public interface ISecurityQuestion : IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        string Question { get; set; }
        string Answer { get; set; }
        IUser User { get; set; }
    }

    public interface IServiceRecord : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid? CustomerID { get; set; }
        string AcceptedBy { get; set; }
        DateTime DateServed { get; set; }
        string ProblemContent { get; set; }
        string ProblemType { get; set; }
        string Result { get; set; }
        string ServiceMethod { get; set; }
        string ServiceType { get; set; }
        string Solution { get; set; }
        ICustomer Customer { get; set; }
    }

    /// <summary>
    /// For the bool? flags, null is a separate state from false. Employee is get-only.
    /// </summary>
    public interface ISettings : IEntity
    {
        Guid ID { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; }
        bool? RunWhenStart { get; set; }
        bool? OpenEventRoomWhenLogin { get; set; }
        bool? OpenChatWhenLogin { get; set; }
        bool? IsInternetVersion { get; set; }
        MailSettings MailSettings { get; set; }
        EyeGuardSettings EyeGuardSettings { get; set; }
        NavigationInfo[] NavigationSettings { get; set; }
        Guid? ValidationCode { get; set; }
    }

    /// <summary>
    /// From, To and ItemID are all required Guids. A null ExpiredDate means no expiry date is
    /// recorded.
    /// </summary>
    public interface ISharedObject : IEntity
    {
        Guid ID { get; set; }
        Guid ItemID { get; set; }
        Guid From { get; set; }
        Guid To { get; set; }
        string EntityName { get; set; }
        DateTime? ExpiredDate { get; set; }
        DateTime DateCreated { get; set; }
        string Memo { get; set; }
    }

    public interface ISmsCategory : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? EmployeeID { get; set; }
        Guid? ParentID { get; set; }
        string Name { get; set; }
        IEntityArrayList<ISmsCategory> ChildCategories { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; set; }
        ISmsCategory Parent { get; set; }
        /// <summary>
        /// ServiceID and ParentServiceID are int? values, separate from the Guid ID and ParentID.
        /// </summary>
        int? ServiceID { get; set; }
        int? ParentServiceID { get; set; }
    }

    public interface ISmsTemplate : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        Guid? EmployeeID { get; set; }
        Guid? CategoryID { get; set; }
        string Content { get; set; }
        IUser User { get; set; }
        IEmployee Employee { get; set; }
        ISmsCategory Category { get; set; }
        /// <summary>
        /// CatID is a non-nullable int declared separately from the nullable Guid CategoryID.
        /// </summary>
        int CatID { get; set; }
    }

    public interface IStatistics : IEditableObject, IEntity
    {
        Guid ID { get; set; }
        string No { get; set; }
        string IP { get; set; }
        string Location { get; set; }
        DateTime DateCreated { get; set; }
        string OsVersion { get; set; }
        string UserAgent { get; set; }
        string Position { get; set; }
        string Langauge { get; set; }
        string TimeZone { get; set; }
        string ScreenColor { get; set; }
        string ScreenSize { get; set; }
    }

    public interface ISuggestion : IEntity
    {
        Guid ID { get; set; }
        string Module { get; set; }
        string Title { get; set; }
        string Content { get; set; }
        /// <summary>
        /// UserID is a required Guid here, while it is nullable elsewhere.
        /// </summary>
        Guid UserID { get; set; }
        DateTime DateCreated { get; set; }
    }

    /// <summary>
    /// A name/value pair that declares no ID.
    /// </summary>
    public interface ISystemSettings : IEntity
    {
        string Name { get; set; }
        string Value { get; set; }
    }

    /// <summary>
    /// The interfaces from here on declare no members, so code typed against them can use only the
    /// members of IEntity.
    /// </summary>
    public interface IProduct : IEntity
    {
    }

    public interface IProperty : IEntity
    {
    }

    public interface IProductProperty : IEntity
    {
    }

    public interface IRight : IEntity
    {
    }

    public interface IPhoneCall : IEntity
    {
    }

    public interface INoteCategory : IEntity
    {
    }

    public interface IMobile : IEntity
    {
    }

    public interface IMobileArea : IEntity
    {
    }

    public interface IPayment : IEntity
    {
    }

    public interface ISms : IEntity
    {
    }
}
