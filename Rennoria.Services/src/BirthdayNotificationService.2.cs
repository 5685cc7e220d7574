/*
 * Entity service for BirthdayNotification; this part of the class declares only an empty
 * parameterless constructor, so its behaviour is that of BaseEntityService under the
 * IBirthdayNotificationService contract.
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
	/// Entity Service for BirthdayNotification
	/// </summary>  
	public partial class BirthdayNotificationService : BaseEntityService<IBirthdayNotification, BirthdayNotification>, IBirthdayNotificationService<IBirthdayNotification>
	{
        public BirthdayNotificationService()
        {
        }   
	}
}
