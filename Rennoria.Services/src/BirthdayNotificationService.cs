using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Common;

namespace Rennoria.Services
{
    /// <summary>
    /// IBirthdayNotify服务的实现。
    /// </summary>
    public partial class BirthdayNotificationService : BaseEntityService<IBirthdayNotification, BirthdayNotification>, IBirthdayNotificationService<IBirthdayNotification>
    {        
    }
}
