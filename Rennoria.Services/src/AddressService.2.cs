/*
 * Entity service for Address that keeps the behaviour of BaseEntityService and overrides only
 * UserCondition, which returns null instead of a WhereClip.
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
	/// Entity Service for Address
	/// </summary>  
	public partial class AddressService : BaseEntityService<IAddress, Address>, IAddressService<IAddress>
	{
        public AddressService()
        {
            
        }

        /// <summary>
        /// Yields null, not a clause; what a null user condition means for queries is decided by
        /// the base class that reads this property.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return null;
            }
        }
	}
}
