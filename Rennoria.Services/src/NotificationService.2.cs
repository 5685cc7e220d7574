/*
 * Entity service for Notification; this part declares only an empty parameterless constructor over
 * BaseEntityService.
 */
using System.Data.Common;
using System.Security.Cryptography;

using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.IoC;
using NBear.Data;
using NBear.Common;
using NBear.IoC.Service;
using Rennoria.Services;

namespace Rennoria.Services
{
	/// <summary>
	/// Entity Service for Notification
	/// </summary>  
	public partial class NotificationService : BaseEntityService<INotification, Notification>, INotificationService<INotification>
	{
        public NotificationService()
        {
        }
        
	}
}
