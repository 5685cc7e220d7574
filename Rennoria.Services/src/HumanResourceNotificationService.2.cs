/*
 * Entity service for HumanResourceNotification; this part declares only an empty parameterless
 * constructor, so its behaviour is BaseEntityService's.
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
	/// Entity Service for HumanResourceNotification
	/// </summary>  
	public partial class HumanResourceNotificationService : BaseEntityService<IHumanResourceNotification, HumanResourceNotification>, IHumanResourceNotificationService<IHumanResourceNotification>
	{
        public HumanResourceNotificationService()
        {
        }   
	}
}
