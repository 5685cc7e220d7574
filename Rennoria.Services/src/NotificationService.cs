using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using Rennoria.Common;
using NBear.IoC.Validator;

namespace Rennoria.Services
{
    /// <summary>
    /// Notifications rely fully on the inherited BaseEntityService behaviour.
    /// </summary>
    public partial class NotificationService : BaseEntityService<INotification, Notification>,
        INotificationService<INotification>
    {
        
    }
}
