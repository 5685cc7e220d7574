/*
 * Entity service for Contact; this part declares only an empty parameterless constructor over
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
	/// Entity Service for Contact
	/// </summary>  
	public partial class ContactService : BaseEntityService<IContact, Contact>, IContactService<IContact>
	{
        public ContactService()
        {
        }
	}
}
