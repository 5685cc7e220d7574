/*
 * Holds application settings in a value type and supplies a factory that hands out service
 * interfaces to the rest of the program. A factory is configured through its constructor and the
 * Set methods: online or offline mode, enterprise flag, server address, connection string, salt
 * and logged-in employee. Most Get...Service methods go through GetService, while the SMS and
 * location getters call GetServiceFromServer directly. GetServiceFromServer keeps one static pool
 * keyed by the requested interface type and shared by all factory instances, and asks the inner
 * NBear factory only when that type is not yet pooled. Mode changes therefore matter only before a
 * type's first request, and the static key is shared process-wide through Key and SetKey.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

using NBear.Data;
using NBear.Common;
using NBear.IoC;

using Rennoria.Interfaces;

namespace Rennoria.Common
{
    #region Application Info

    /// <summary>
    /// This is a struct, so assignment copies every field. Changing a copy does not change the
    /// original.
    /// </summary>
    public struct ApplicationInfo
    {
        /// <summary>
        /// Public fields with no initialisers, so a default ApplicationInfo holds false, 0 and null
        /// in them until the caller assigns each one.
        /// </summary>
        public bool IsLockForMainForm;
        public bool OpenLockWarn;
        public int TimesAfterWarn;
        public string WarnUnit;
        public string AppStartupPath;
        public bool IsEnterprise;
        public string sSecretKey;
        public string ServerAddress;
        public string DataStorePath;
        /// <summary>
        /// Bytes
        /// </summary>
        private long? _AttachmentMaxSize;
        /// <summary>
        /// The value is in bytes, so it compares directly with a file length. For example, a
        /// 5,000,000-byte file is larger than the 4096000 fallback.
        /// </summary>
        public long AttachmentMaxSize
        {
            get
            {
                // Falls back to 4096000 bytes (4096000 / 1024 = 4000 KiB) while no size has been
                // set.
                return _AttachmentMaxSize ?? 4096000;
            }
        }
        private string[] _AllowedAttachmentExtensions;
        /// <summary>
        /// Entries include the leading dot and are lower case. A plain ordinal comparison would not
        /// match the ".JPG" that a file named PHOTO.JPG yields.
        /// </summary>
        public string[] AllowedAttachmentExtensions
        {
            get
            {
                // A new default array is built on each read while no list is set, so a caller that
                // changes the returned array does not change later reads.
                return _AllowedAttachmentExtensions == null ? (new string[] { ".jpg", ".gif", ".png", ".docx", ".doc", ".txt", ".wks", ".rtf", ".wps", ".pdf", ".xps", ".wmf", ".ppt", ".pptx", ".pid", ".rar", ".zip", ".xls", ".xlsx", ".jpeg", ".jar", ".apk", ".bmp", ".avi", ".mp4" }) : _AllowedAttachmentExtensions;
            }
        }
        /// <summary>
        /// This static delegate and the identity method below belong to the struct type, not to any
        /// copy of it, so copying an ApplicationInfo does not copy them.
        /// </summary>
        static Func<string, string> _Setter_GetCountryGroup;
        static string _Set_GetCountryGroup(string value)
        {
            return value;
        }
        /// <summary>
        /// Computed on every read by CountryGroup.GetCountryGroup. It reads no field of this
        /// struct, so the result does not depend on which copy it is read from.
        /// </summary>
        public string[] GetCountryGroup
        {
            get { return CountryGroup.GetCountryGroup(); }
        }
    }
    #endregion
    public sealed partial class ServiceFactory
    {
        /// <summary>
        /// These are static, so one set is shared by every ServiceFactory instance. The constructor
        /// registers each new factory in _InstanceBag.
        /// </summary>
        static List<ServiceFactory> _AllInstance;
        static Hashtable _InstanceBag;
        static Hashtable _ServiceBag;
        static ServiceFactory _Default;
        /// <summary>
        /// A factory built this way is online and not enterprise, set through the two-argument
        /// constructor.
        /// </summary>
        ServiceFactory()
            : this(true, false)
        {
        }


        /// <summary>
        /// The mode and version flags are set before the instance is registered, so a factory found
        /// in _InstanceBag already has both. Server address, connection string and salt are not set
        /// here and stay null, null and Guid.Empty until a Set method runs.
        /// </summary>
        ServiceFactory(bool isOnline, bool isEnterprise)
        {
            this.SetMode(isOnline);
            this.SetVersion(isEnterprise);
            // The key is GetHashCode rather than the object itself. Two factories whose hash codes
            // are equal share one slot, and the later registration replaces the earlier one.
            _InstanceBag[this.GetHashCode()] = this;
        }


        /// <summary>
        /// Enterprise mode is always online and always MySql, with the server address taken from
        /// the argument.
        /// </summary>
        public static ServiceFactory CreateEnterprise(string serverAddress)
        {
            // serverAddress is passed on as given; nothing here checks it for null or empty.
            return _Create(true, true, serverAddress, DatabaseType.MySql, null);
        }

        /// <summary>
        /// Online, non-enterprise mode, with no server address or connection string.
        /// </summary>
        public static ServiceFactory CreateOfficial()
        {
            return _Create(true, false, null, DatabaseType.Unkown, null);
        }

        /// <summary>
        /// The only offline mode. The caller supplies the database type and connection string.
        /// </summary>
        public static ServiceFactory CreateLocal(DatabaseType dbType, string ConnectionString)
        {
            return _Create(false, false, null, dbType, ConnectionString);
        }

        /// <summary>
        /// An auto-property. SetDefault writes it, and nothing here writes _Default.
        /// </summary>
        public static ServiceFactory Default
        {
            get;
            set;
        }

        /// <summary>
        /// Replaces the default factory but does not clear the shared static service pool.
        /// </summary>
        public static void SetDefault(ServiceFactory serviceFactory)
        {
            // Example: if the old default was offline and had already served the customer service,
            // an online factory set here still returns that same offline-created customer service
            // object.
            Default = serviceFactory;
        }

        static string _Key;
        /// <summary>
        /// Stores the same static field as SetKey, so both share one value.
        /// </summary>
        public static string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }

        /// <summary>
        /// The NBear factory that builds services. GetServiceFromServer reaches it through
        /// GetInnerServiceFactory rather than through this field directly.
        /// </summary>
        NBear.IoC.Service.ServiceFactory _InnerServiceFactory;

        static string[] sAllowedTypes;
        static int sValidatedKeys;
        static int sValidatedKeysForEnterprise;
        /// <summary>
        /// Maps each requested closed interface Type to the single service object that is returned
        /// for it from then on, by any factory.
        /// </summary>
        static Dictionary<Type, IServiceInterface> _InstancePool;
        static Dictionary<string, ValidationMode> _ValidationMap;
        static Dictionary<string, Type> _InterfaceMap;
        static Dictionary<string, MethodInfo> _QueryMethodMap;

        /// <summary>
        /// Per-instance configuration, written through the private _Set... methods below that the
        /// public Set methods call.
        /// </summary>
        bool _IsOnline;
        bool _IsEnterprise;
        string _ServerAddress;
        string _ConnectionString;
        /// <summary>
        /// _Salt is Guid.Empty until SetMemberSalt runs, and _EmployeeID is null until EmployeeID
        /// or SetEmployeeID assigns it.
        /// </summary>
        Guid _Salt;
        Guid? _EmployeeID;
        static LogHandler _LogHandler;

        /// <summary>
        /// Private getter and setter pairs wrap each field, so each public Set method reaches its
        /// field through a single method.
        /// </summary>
        bool IsOnline()
        {
            return _IsOnline;
        }
        void _SetIsOnline(bool value)
        {
            _IsOnline = value;
        }

        bool IsEnterprise()
        {
            return _IsEnterprise;
        }
        void _SetIsEnterprise(bool value)
        {
            _IsEnterprise = value;
        }

        string ServerAddress()
        {
            return _ServerAddress;
        }
        void _SetServerAddress(string value)
        {
            _ServerAddress = value;
        }

        string ConnectionString()
        {
            return _ConnectionString;
        }
        void _SetConnectionString(string value)
        {
            _ConnectionString = value;
        }

        Guid Salt()
        {
            return _Salt;
        }
        void _SetSalt(Guid value)
        {
            _Salt = value;
        }

        /// <summary>
        /// Set Employee ID for Service Factory When Logined
        /// </summary>
        public Guid? EmployeeID
        {
            // The setter accepts null, which clears the employee. SetEmployeeID cannot clear it,
            // because it always wraps a Guid.
            get
            {
                return _EmployeeID;
            }
            set
            {
                _EmployeeID = value;
            }
        }

        /// <summary>
        /// Affects only services created after the call. Already pooled services keep the mode they
        /// were created with.
        /// </summary>
        public void SetMode(bool isOnline)
        {
            _SetIsOnline(isOnline);
        }

        public void SetEmployeeID(Guid employeeID)
        {
            // The property is non-null afterwards even when employeeID is Guid.Empty, because the
            // Guid is wrapped without being tested.
            this.EmployeeID = new Guid?(employeeID);
        }

        public void SetServerAddress(string srvAddress)
        {
            // The address is stored as given, with no validation or normalisation.
            _SetServerAddress(srvAddress);
        }

        public void SetConnectionString(string connectionString)
        {
            _SetConnectionString(connectionString);
        }

        /// <summary>
        /// Same caveat as SetMode: only affects services not yet in the shared pool.
        /// </summary>
        public void SetVersion(bool isEnterprise)
        {
            _SetIsEnterprise(isEnterprise);
        }

        public void SetMemberSalt(Guid salt)
        {
            // The salt is stored on this instance only; other factories keep their own.
            _SetSalt(salt);
        }

        /// <summary>
        /// Normal services follow this factory's online/offline mode.
        /// </summary>
        T GetService<T>() where T : IServiceInterface
        {
            // Passing false means the creation branch follows this factory's mode: an offline
            // factory takes the offline overload.
            return this.GetServiceFromServer<T>(false);
        }

        /// <summary>
        /// Results are cached per Type in a static pool shared by every factory instance, so the
        /// first factory to request a type fixes the service for all factories, whatever their
        /// mode.
        /// </summary>
        T GetServiceFromServer<T>(bool isLocal) where T : IServiceInterface
        {
            // The closed type is the pool key. The same interface with a different type argument
            // is a separate entry.
            Type type = typeof(T);

            // On a cache hit the pooled object is returned without consulting this factory's mode,
            // address or employee ID.
            if (_InstancePool.ContainsKey(type))
            {
                return (T)_InstancePool[type];
            }

            // If the inner factory returns null, that null is pooled and returned on every later
            // request for the same type.
            var service = default(T);

            // isLocal true takes the same path as online mode, so GetSmsService and
            // GetLocationService never use the offline overload, even when this factory is
            // offline.
            if (this.IsOnline() || isLocal)
            {
                service =
                    this.GetInnerServiceFactory().GetService<T>();
            }
            else
            {
                service =
                    this.GetInnerServiceFactory().GetService<T>(true);
            }

            // Only stored after creation. A later request returns this object without running the
            // ValidatedKey step below again.
            _InstancePool[type] = service;

            //Login Employee ID
            if (!this.IsOnline() && GlobalVar.LoginInfo.LoginUserID.HasValue)
            {
                // This step checks IsOnline rather than isLocal, so GetSmsService on an offline
                // factory is built through the online path but still receives ValidatedKey. The
                // value comes from GlobalVar's login, not from this factory's EmployeeID. The
                // property is set by its string name, so a rename of ValidatedKey would not be
                // caught at compile time.
                ConversionHelper.SetProperty(service, "ValidatedKey", GlobalVar.LoginInfo.LoginUserID);
            }

            // The object returned here is already pooled, so later callers of this type receive
            // this same instance.
            return service;
        }

        /// <summary>
        /// 创建Gateway
        /// </summary>
        public Gateway CreateGateway()
        {
            // The database type is fixed at SqlServer2005 here, whatever this factory's mode.
            return this.CreateGateway(DatabaseType.SqlServer2005);
        }

        /// <summary>
        /// 创建Gateway
        /// </summary>
        public Gateway CreateGateway(DatabaseType type)
        {
            // Both public CreateGateway overloads end in the two-argument overload, with false as
            // its second argument.
            return CreateGateway(type, false);
        }

        public static string DecryptConfigurationFile(string path)
        {
            // Static, so it needs no factory instance. It forwards the path to DecryptFile and
            // returns that method's string.
            return DecryptFile(path);
        }

        public IAddressService<IAddress> GetAddressService()
        {
            // Every getter from here on resolves a fixed closed interface type. Calling a getter
            // twice returns the same pooled object, even from different factories.
            return this.GetService<IAddressService<IAddress>>();
        }

        public IAttachmentService<IAttachment> GetAttachmentService()
        {
            return this.GetService<IAttachmentService<IAttachment>>();
        }

        public IBirthdayNotificationService<IBirthdayNotification> GetBirthdayNotificationService()
        {
            return this.GetService<IBirthdayNotificationService<IBirthdayNotification>>();
        }

        public IBusinessDetailService<IBusinessDetail> GetBusinessDetailService()
        {
            return this.GetService<IBusinessDetailService<IBusinessDetail>>();
        }
        public IOrderDetailService<IOrderDetail> GetOrderDetailService()
        {
            return this.GetService<IOrderDetailService<IOrderDetail>>();
        }

        /// <summary>
        /// The properties of an order's product lines, which the order editor saves with the lines.
        /// </summary>
        public IOrderProductPropertyService<IOrderProductProperty> GetOrderProductPropertyService()
        {
            return this.GetService<IOrderProductPropertyService<IOrderProductProperty>>();
        }

        public IBusinessPropertyService<IBusinessProperty> GetBusinessPropertyService()
        {
            return this.GetService<IBusinessPropertyService<IBusinessProperty>>();
        }

        public IBusinessService<IBusiness> GetBusinessService()
        {
            return this.GetService<IBusinessService<IBusiness>>();
        }

        public ICalendarDetailService<ICalendarDetail> GetCalendarDetailService()
        {
            return this.GetService<ICalendarDetailService<ICalendarDetail>>();
        }

        public ICalendarEmployeeService<ICalendarEmployee> GetCalendarEmployeeService()
        {
            return this.GetService<ICalendarEmployeeService<ICalendarEmployee>>();
        }

        public ICalendarAttachmentService<ICalendarAttachment> GetCalendarAttachmentService()
        {
            return this.GetService<ICalendarAttachmentService<ICalendarAttachment>>();
        }

        public ICalendarNotificationService<ICalendarNotification> GetCalendarNotificationService()
        {
            return this.GetService<ICalendarNotificationService<ICalendarNotification>>();
        }

        public ICalendarService<ICalendar> GetCalendarService()
        {
            return this.GetService<ICalendarService<ICalendar>>();
        }

        public IContactRecordService<IContactRecord> GetContactRecordService()
        {
            return this.GetService<IContactRecordService<IContactRecord>>();
        }

        public IContactService<IContact> GetContactService()
        {
            return this.GetService<IContactService<IContact>>();
        }

        public ICustomerNotificationService<ICustomerNotification> GetCustomerNotificationService()
        {
            return this.GetService<ICustomerNotificationService<ICustomerNotification>>();
        }

        public ICustomerService<ICustomer> GetCustomerService()
        {
            return this.GetService<ICustomerService<ICustomer>>();
        }

        public IDepartmentService<IDepartment> GetDepartmentService()
        {
            return this.GetService<IDepartmentService<IDepartment>>();
        }

        public IDocumentService<IDocument> GetDocumentService()
        {
            return this.GetService<IDocumentService<IDocument>>();
        }

        public IEmployeeAccountService<IEmployeeAccount> GetEmployeeAccountService()
        {
            return this.GetService<IEmployeeAccountService<IEmployeeAccount>>();
        }

        public IEmployeeRoleService<IEmployeeRole> GetEmployeeRoleService()
        {
            return this.GetService<IEmployeeRoleService<IEmployeeRole>>();
        }

        public IEmployeeService<IEmployee> GetEmployeeService()
        {
            return this.GetService<IEmployeeService<IEmployee>>();
        }

        public IHumanResourceAttachmentService<IHumanResourceAttachment> GetHumanResourceAttachmentService()
        {
            return this.GetService<IHumanResourceAttachmentService<IHumanResourceAttachment>>();
        }

        public IHumanResourceCategoryService<IHumanResourceCategory> GetHumanResourceCategoryService()
        {
            return this.GetService<IHumanResourceCategoryService<IHumanResourceCategory>>();
        }

        public IHumanResourceNotificationService<IHumanResourceNotification> GetHumanResourceNotificationService()
        {
            return this.GetService<IHumanResourceNotificationService<IHumanResourceNotification>>();
        }

        public IHumanResourceRelationService<IHumanResourceRelation> GetHumanResourceRelationService()
        {
            return this.GetService<IHumanResourceRelationService<IHumanResourceRelation>>();
        }

        /// <summary>
        /// The misspelt method name is public surface. Renaming it breaks callers.
        /// </summary>
        public IHumanResourceService<IHumanResource> GetHuamnResourceService()
        {
            return this.GetService<IHumanResourceService<IHumanResource>>();
        }

        public IMailAddressService<IMailAddress> GetMailAddressService()
        {
            return this.GetService<IMailAddressService<IMailAddress>>();
        }

        public IMemoService<IMemo> GetMemoService()
        {
            return this.GetService<IMemoService<IMemo>>();
        }

        public INoteService<INote> GetNoteService()
        {
            return this.GetService<INoteService<INote>>();
        }

        public INoticeDepartmentService<INoticeDepartment> GetNoticeDepartmentService()
        {
            return this.GetService<INoticeDepartmentService<INoticeDepartment>>();
        }

        public INoticeService<INotice> GetNoticeService()
        {
            return this.GetService<INoticeService<INotice>>();
        }

        public INotificationService<INotification> GetNotificationService()
        {
            return this.GetService<INotificationService<INotification>>();
        }

        public IProductService<IProduct> GetProductService()
        {
            return this.GetService<IProductService<IProduct>>();
        }

        public ISettingService<ISettings> GetSettingService()
        {
            return this.GetService<ISettingService<ISettings>>();
        }

        public IUserService<IUser> GetUserService()
        {
            return this.GetService<IUserService<IUser>>();
        }

        public IVisitCurveService<IVisitCurve> GetVisitCurveService()
        {
            return this.GetService<IVisitCurveService<IVisitCurve>>();
        }

        public IUserProfileService<IUserProfile> GetUserProfileService()
        {
            return this.GetService<IUserProfileService<IUserProfile>>();
        }

        /// <summary>
        /// Each closed generic ITransferring&lt;T&gt; is a separate Type, so each gets its own pool
        /// entry.
        /// </summary>
        public ITransferring<T> GetTransferring<T>() where T : IEntity
        {
            return this.GetService<ITransferring<T>>();
        }

        public ITaskService<ITask> GetTaskService()
        {
            return this.GetService<ITaskService<ITask>>();
        }

        public ISmsTemplateService<ISmsTemplate> GetSmsTemplateService()
        {
            return this.GetService<ISmsTemplateService<ISmsTemplate>>();
        }

        public ISmsCategoryService<ISmsCategory> GetSmsCategoryService()
        {
            return this.GetService<ISmsCategoryService<ISmsCategory>>();
        }

        public IServiceRecordService<IServiceRecord> GetServiceRecordService()
        {
            return this.GetService<IServiceRecordService<IServiceRecord>>();
        }

        public ISecurityQuestionService<ISecurityQuestion> GetSecurityQuestionService()
        {
            return this.GetService<ISecurityQuestionService<ISecurityQuestion>>();
        }

        public ISaleKnowledgeService<ISaleKnowledge> GetSaleKnowledgeService()
        {
            return this.GetService<ISaleKnowledgeService<ISaleKnowledge>>();
        }

        public IRoleService<IRole> GetRoleService()
        {
            return this.GetService<IRoleService<IRole>>();
        }

        public IPropertyService<IProperty> GetPropertyService()
        {
            return this.GetService<IPropertyService<IProperty>>();
        }

        public IProductPropertyService<IProductProperty> GetProductPropertyService()
        {
            return this.GetService<IProductPropertyService<IProductProperty>>();
        }

        public IProductCategoryService<IProductCategory> GetProductCategoryService()
        {
            return this.GetService<IProductCategoryService<IProductCategory>>();
        }

        public IPictureService<IPicture> GetPictureService()
        {
            return this.GetService<IPictureService<IPicture>>();
        }

        public IPermissionService<IRoleRight> GetPermissionService()
        {
            return this.GetService<IPermissionService<IRoleRight>>();
        }

        public IRightService<IRight> GetRightService()
        {
            return this.GetService<IRightService<IRight>>();
        }

        public IOrderService<IOrder> GetOrderService()
        {
            return this.GetService<IOrderService<IOrder>>();
        }

        public IMemberService GetMemberService()
        {
            // IMemberService is not generic, but it is pooled by Type in the same way as the
            // generic services.
            return this.GetService<IMemberService>();
        }

        public IInformationService<ICompanyInformation> GetInformationService()
        {
            return this.GetService<IInformationService<ICompanyInformation>>();
        }

        public IReportService GetReportService()
        {
            return this.GetService<IReportService>();
        }

        public ISmsService GetSmsService()
        {
            // Shares the pool with every other getter. Whichever factory first calls this fixes
            // the SMS service for all factories.
            return this.GetServiceFromServer<ISmsService>(true);
        }

        public ILocationService GetLocationService()
        {
            // Takes the same path as GetSmsService, and ILocationService gets its own pool entry.
            return this.GetServiceFromServer<ILocationService>(true);
        }

        public IStatisticsService<IStatistics> GetStatisticsService()
        {
            return this.GetService<IStatisticsService<IStatistics>>();
        }

        public IPhoneCallService<IPhoneCall> GetPhoneCallService()
        {
            return this.GetService<IPhoneCallService<IPhoneCall>>();
        }

        public ISystemSettingsService<ISystemSettings> GetSystemSettingService()
        {
            return this.GetService<ISystemSettingsService<ISystemSettings>>();
        }

        public IDynamicModuleService<IDynamicModule> GetDynamicModuleService()
        {
            return this.GetService<IDynamicModuleService<IDynamicModule>>();
        }

        public IUpdateService<IAppVersion> GetUpdateService()
        {
            return this.GetService<IUpdateService<IAppVersion>>();
        }

        public IAdvertisementService<IAdvertisement> GetAdvertisementService()
        {
            return this.GetService<IAdvertisementService<IAdvertisement>>();
        }

        public IErrorReportService<IErrorReport> GetErrorReportService()
        {
            return this.GetService<IErrorReportService<IErrorReport>>();
        }

        public ICustomFieldService<ICustomField> GetCustomFieldService()
        {
            return this.GetService<ICustomFieldService<ICustomField>>();
        }

        public IBroadcastMessageService<IBroadcastMessage> GetBroadcastMessageService()
        {
            return this.GetService<IBroadcastMessageService<IBroadcastMessage>>();
        }

        public IMailService GetMailService()
        {
            return this.GetService<IMailService>();
        }

        public ISuggestionService<ISuggestion> GetSuggestionService()
        {
            return this.GetService<ISuggestionService<ISuggestion>>();
        }

        public IMemoAttachmentService<IMemoAttachment> GetMemoAttachmentService()
        {
            return this.GetService<IMemoAttachmentService<IMemoAttachment>>();
        }

        public IMailTemplateService<IMailTemplate> GetMailTemplateService()
        {
            return this.GetService<IMailTemplateService<IMailTemplate>>();
        }

        public IInstallationService<IInstallation> GetInstallationService()
        {
            return this.GetService<IInstallationService<IInstallation>>();
        }

        /// <summary>
        /// These one-line getters behave like those above: one pooled object per interface type,
        /// shared across factories.
        /// </summary>
        public INoteCategoryService<INoteCategory> GetNoteCategoryService() { return this.GetService<INoteCategoryService<INoteCategory>>(); }
        public IAccountingSubjectService<IAccountingSubject> GetAccountingSubjectService() { return this.GetService<IAccountingSubjectService<IAccountingSubject>>(); }
        public IIncomeExpenseService<IIncomeExpense> GetIncomeExpenseService() { return this.GetService<IIncomeExpenseService<IIncomeExpense>>(); }
        public IMemberHouseholdService<IMemberHousehold> GetMemberHouseholdService() { return this.GetService<IMemberHouseholdService<IMemberHousehold>>(); }

        /// <summary>
        /// The non-generic ITransferring has its own pool entry, separate from the
        /// ITransferring&lt;T&gt; entries.
        /// </summary>
        public ITransferring GetTransferringService()
        {
            return this.GetService<ITransferring>();
        }

        /// <summary>
        /// Same effect as the Key setter.
        /// </summary>
        public static void SetKey(string key)
        {
            _Key = key;
        }

        /// <summary>
        /// A private nested holder of two flags, both false when a ServiceState is created.
        /// </summary>
        sealed class ServiceState
        {
            public bool IsLoaded;
            public bool IsValidated;
        }
    }
}
