/*
 * Base for the service classes. It holds the caller's validation data and, by scanning its own
 * assembly once, maps each entity type to the non-abstract class that derives directly from
 * BaseEntityService for it, keyed by the second type argument. CreateService builds a new service
 * from that map carrying the same ValidatedKey. TransferOwned is the per-service hook that
 * TransferringService.TransferAll calls on every one; here it does nothing. Two such classes for
 * the same entity make ToDictionary throw when the map is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennoria.Entities;
using NBear.Data;
using Rennoria.Common;
using NBear.Common;
using Rennoria.Interfaces;
using NBear.IoC;
using NBear.IoC.Service;

namespace Rennoria.Services
{
    /// <summary>
    /// <para>服务接口的基础实现类。</para>
    /// </summary>
    /// <see cref="Rennoria.Interfaces.IServiceInterface" />
    [ServiceObject(Singleton = true,
        ServiceInterface = typeof(Rennoria.Interfaces.IServiceInterface))]
    public class BaseService : Rennoria.Interfaces.IServiceInterface, IValidableService
    {
		private static ValidationHandler validator;

        /// <summary>
        /// 实际验证键值，当设置后，作为过期判断依据
        /// </summary>
        public Guid? ValidatedKey { get; set; }

        /// <summary>
        /// 验证键
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 客户端软件版本号
        /// </summary>
        public Version CurrentVersion { get; set; }

        /// <summary>
        /// 客户端IP地址
        /// </summary>
        public string ClientIP { get; set; }

        /// <summary>
        /// 本程序集的实体服务类型, 以其实体类型为键
        /// </summary>
        internal static readonly Dictionary<Type, Type> EntityServices = typeof(BaseService).Assembly.GetTypes()
            .Where(t => !t.IsAbstract && t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(BaseEntityService<,>))
            .ToDictionary(t => t.BaseType.GetGenericArguments()[1]);

        /// <summary>
        /// 创建指定实体类型的服务, 沿用当前的验证键; 没有该实体的服务时返回null
        /// </summary>
        protected object CreateService(Type entityType)
        {
            Type serviceType;
            // A null type, or one with no service, gives null rather than an exception.
            if (entityType == null || !EntityServices.TryGetValue(entityType, out serviceType))
            {
                return null;
            }
            var service = (BaseService)Activator.CreateInstance(serviceType);
            // Only ValidatedKey is passed on; Key, CurrentVersion and ClientIP stay unset on the
            // new service.
            service.ValidatedKey = this.ValidatedKey;
            return service;
        }

        /// <summary>
        /// 将from名下的本服务实体全部转交给to (TransferringService.TransferAll逐个实体服务调用)
        /// </summary>
        internal virtual void TransferOwned(Guid from, Guid to)
        {
        }
    }
}
