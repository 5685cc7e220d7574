using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using Rennoria.Common;
using NBear.IoC.Validator;
using System.Data.Common;

namespace Rennoria.Services
{
    /// <summary>
    /// All storage and query behaviour for human resource notifications comes from
    /// BaseEntityService with no overrides.
    /// </summary>
    public partial class HumanResourceNotificationService : BaseEntityService<IHumanResourceNotification, HumanResourceNotification>,
        IHumanResourceNotificationService<IHumanResourceNotification>
    {

    }
}
