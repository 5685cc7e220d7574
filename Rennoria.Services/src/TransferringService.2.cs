/*
 * Moves or shares resources between employees by delegating to the entity services obtained from
 * BaseService.CreateService. TransferAll calls TransferOwned for every entity type in
 * EntityServices. Transfer and Share resolve one entity type from its full name and forward the
 * keys to that type's service.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Entities;
using NBear.Data;
using NBear.IoC;
using NBear.IoC.Service;
using NBear.Common;

namespace Rennoria.Services
{
	#region TransferringService
    /// <summary>
    /// TransferringServiceInterface实现类
    /// </summary>
    /// <see cref="TransferringService" />
	[ServiceObject(Singleton=true,
        ServiceInterface=typeof(ITransferring)
	)]
	public class TransferringService : BaseService, ITransferring
	{
        /// <summary>
        /// 将一个员工名下全部类型的资源转交给另一个员工
        /// </summary>
        public IVoidResult TransferAll(Guid from, Guid to)
        {
            return Castor.Cast(delegate
            {
                // Each service is newly created with this instance's ValidatedKey, and the first
                // exception ends the loop.
                EntityServices.Keys.Each(t => ((BaseService)CreateService(t)).TransferOwned(from, to));
            });
        }

        /// <summary>
        /// 交由该类型实体的服务转交
        /// </summary>
        public IVoidResult Transfer(string fullTypeName, Guid[] keys, Guid to)
        {
            // A name such as "Rennoria.Entities.Order" is resolved in the Rennoria.Entities
            // assembly, and that type's service must implement IRemovableService.
            return ((IRemovableService)CreateService(Type.GetType(fullTypeName + ", Rennoria.Entities"))).Transfer(fullTypeName, keys, to);
        }

        /// <summary>
        /// 交由该类型实体的服务共享
        /// </summary>
        public IVoidResult Share(string fullTypeName, Guid[] keys, Guid to)
        {
            return ((IRemovableService)CreateService(Type.GetType(fullTypeName + ", Rennoria.Entities"))).Share(fullTypeName, keys, to);
        }

        /// <summary>
        /// A fixed label for this service; OwnerKeyName below returns null.
        /// </summary>
        public string DisplayName
        {
            get { return "资源"; }
        }

        public string OwnerKeyName
        {
            get { return null; }
        }
	}
	#endregion
}
