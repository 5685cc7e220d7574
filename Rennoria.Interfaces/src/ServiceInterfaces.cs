using System;
using System.Collections.Generic;
using NBear.Common;
using NBear.IoC;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// Marks a Rennoria service; ServiceFactory hands out only these.
    /// </summary>
    public interface IServiceInterface
    {
    }

    /// <summary>
    /// A service whose records can be handed over or shared with another employee.
    /// </summary>
    public interface IRemovableService : IServiceInterface
    {
        string DisplayName { get; }
        string OwnerKeyName { get; }
        /// <summary>
        /// keys are Guid primary keys of records of the type named by fullTypeName; to identifies
        /// the receiving employee.
        /// </summary>
        IVoidResult Transfer(string fullTypeName, Guid[] keys, Guid to);
        /// <summary>
        /// Takes the same arguments as Transfer. The two differ only in whether the records are
        /// handed over or shared.
        /// </summary>
        IVoidResult Share(string fullTypeName, Guid[] keys, Guid to);
    }

    public interface ISharableObjectService : IServiceInterface
    {
        /// <summary>
        /// Looks up the shares of one item: typeName names its entity type and itemid is its key.
        /// </summary>
        IEntityArrayResult<ISharedObject> GetSharedEntities(string typeName, Guid itemid);
        /// <summary>
        /// Takes only the item key, so it names no recipient.
        /// </summary>
        IVoidResult CancelShare(Guid itemid);
    }

    public interface ITransferring<T> : IServiceInterface where T : IEntity
    {
        /// <summary>
        /// These overloads take string keys, unlike the Guid keys used elsewhere in this file.
        /// </summary>
        IVoidResult Transfer(IEnumerable<T> entities, Guid to);
        IVoidResult Transfer(IEnumerable<string> keys, Guid to);
    }

    /// <summary>
    /// Reads and writes the records of one entity interface.
    /// </summary>
    public interface IEntityService<T> : IRemovableService, IValidable, NBear.IoC.Service.IRemotableService, NBear.IoC.Service.IServiceInterface
        where T : IEntity
    {
        /// <summary>
        /// NBear's IServiceInterface is written out in full because inside this namespace the bare
        /// name means Rennoria's own marker, which already comes in through IRemovableService.
        /// </summary>
        IEntitySingleResult<T> GetEntity(Guid key);
        IEntityArrayResult<T> List();
        IEntityArrayResult<T> ListWithIncludes(params string[] relatedProperties);
        ISingleResult<int> Add(T newEntity);
        ISingleResult<int> Save(T modifiedEntity);
        IVoidResult Delete(T entity);
        IVoidResult Delete(Guid key);
        IEntityArrayResult<T> Search(WhereClip where);
        IArrayResult<object[]> SearchRawWithFields(WhereClip where, params string[] properties);
        /// <summary>
        /// T1 has no IEntity constraint here, unlike LoadArray, so a property of any type can be
        /// read.
        /// </summary>
        ISingleResult<T1> Load<T1>(Guid key, string propertyName);
        IEntityArrayResult<T1> LoadArray<T1>(Guid key, string propertyName) where T1 : IEntity;
        /// <summary>
        /// Tuple here resolves to the [Serializable] Rennoria.Interfaces.Tuple, since a type in the
        /// enclosing namespace wins over one imported by using System.
        /// </summary>
        ISingleResult<Tuple<int, string[]>> AddRange(T[] entitiesToAdd, bool useTransaction);
        IVoidResult TransferAll(Guid from, Guid to);
        IVoidResult BatchProcess(IEnumerable<ObjectRow<T>> items);
        /// <summary>
        /// Names and values come as two separate arrays. These four members differ only in picking
        /// rows by a WhereClip or by one primary key, and in taking one property or several.
        /// </summary>
        IVoidResult UpdateProperties(string[] propertyNames, object[] propertyValues, WhereClip where);
        IVoidResult UpdateProperty(string propertyName, object propertyValue, Guid primaryKey);
        IVoidResult UpdateProperties(string[] propertyNames, object[] propertyValues, Guid primaryKey);
        IVoidResult UpdateProperty(string propertyName, object propertyValue, WhereClip where);
        IEntityArrayResult<T> ListWithFields(params string[] properties);
        IArrayResult<object[]> ListRawWithFields(params string[] properties);
        ISingleResult<object[]> GetRawEntityFields(Guid key, params string[] properties);
        IEntitySingleResult<T> GetEntityFields(Guid key, params string[] properties);
        ISingleResult<int> AddRawWithFields(object[] row);
        ISingleResult<int> SaveRawWithFields(object[] row);
        /// <summary>
        /// Each tuple carries a type name, an operation and a raw row. Tuple is again the Rennoria
        /// class, not System.Tuple.
        /// </summary>
        ISingleResult<IResult[]> BatchProcessRawWithFields(params Tuple<string, EntityOperation, object[]>[] objects);
    }

    /// <summary>
    /// Implementers supply three Transfer overloads, one from IRemovableService and two from
    /// ITransferring. Their parameter lists differ, so calls do not clash.
    /// </summary>
    public interface IBusinessService<T> : IEntityService<T>, ITransferring<T> where T : IEntity
    {
    }

    public interface IOrderService<T> : IBusinessService<T> where T : IEntity
    {
    }

    /// <summary>
    /// Adds file download to the entity operations.
    /// </summary>
    public interface IPictureService<T> : IEntityService<T> where T : IEntity
    {
        IArrayResult<byte> DownloadFile(Guid id);
        IArrayResult<byte> DownloadFile(Guid id, Action<bool, decimal> handler);
    }

    /// <summary>
    /// Does not extend IEntityService, so it offers only GetAdvertisement.
    /// </summary>
    public interface IAdvertisementService<T> : IServiceInterface where T : IEntity
    {
        /// <summary>
        /// userID may be null.
        /// </summary>
        ISingleResult<IAdvertisement> GetAdvertisement(Guid? userID, AdPosition position);
    }

    /// <summary>
    /// The report service offers nothing of its own yet.
    /// </summary>
    public interface IReportService : IServiceInterface
    {
    }

    /// <summary>
    /// From here on, each service adds no members and only names the IEntityService for its record
    /// type.
    /// </summary>
    public interface IAccountingSubjectService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IAddressService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IBirthdayNotificationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IBroadcastMessageService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IBusinessDetailService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IBusinessPropertyService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICalendarService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICalendarAttachmentService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICalendarDetailService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICalendarEmployeeService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICalendarNotificationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IContactService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IContactRecordService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICustomFieldService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICustomerService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ICustomerNotificationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IDepartmentService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IDocumentService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IDynamicModuleService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IEmployeeService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IEmployeeAccountService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IEmployeeRoleService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IErrorReportService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IHumanResourceService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IHumanResourceAttachmentService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IHumanResourceCategoryService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IHumanResourceNotificationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IHumanResourceRelationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IIncomeExpenseService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IInformationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IInstallationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IMailAddressService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IMailTemplateService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IMemberHouseholdService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IMemoService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IMemoAttachmentService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IMemoNotificationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface INoteService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface INoteCategoryService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface INoticeService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface INoticeAttachmentService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface INoticeDepartmentService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface INotificationService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IOrderDetailService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IOrderProductPropertyService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IPermissionService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IPhoneCallService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IProductService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IProductCategoryService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IProductPropertyService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IPropertyService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IRightService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IRoleService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ISaleKnowledgeService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ISecurityQuestionService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IServiceRecordService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ISettingService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ISmsCategoryService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ISmsTemplateService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IStatisticsService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ISuggestionService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ISystemSettingsService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface ITaskService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IUpdateService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IUserService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IUserProfileService<T> : IEntityService<T> where T : IEntity
    {
    }

    public interface IVisitCurveService<T> : IEntityService<T> where T : IEntity
    {
    }

    /// <summary>
    /// These two are not generic and carry only the marker.
    /// </summary>
    public interface IMemberService : IServiceInterface
    {
    }

    public interface ISmsService : IServiceInterface
    {
    }
}
