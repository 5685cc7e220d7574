/*
 * Transfers ownership for one entity type. Each given entity gets EmployeeID set to the target
 * employee and is saved, all between BeginBatch and EndBatch on Gateway.Default. The key-based
 * overload builds bare entities holding only the primary key and sends them down the same path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennoria.Entities;
using Rennoria.Common;
using Rennoria.Interfaces;
using NBear.IoC.Service;
using NBear.IoC;
using NBear.Data;
using NBear.Common;

namespace Rennoria.Services
{
    /// <summary>
    /// 基础转移接口实现
    /// </summary>
    /// <typeparam name="TInterface">源对象类型的接口类型</typeparam>
    /// <typeparam name="TEntity">源对象类型的实现类</typeparam>
    public class TransferringService<TInterface, TEntity> : BaseService, ITransferring<TInterface>
        where TInterface : IEntity
        where TEntity : BaseEntity, TInterface, new()
    {
        /// <summary>
        /// 将一组需要转移的项目转移到某个指定的对象的接口实现
        /// 调用了转移一组对象的所有权的方法（慢）
        /// </summary>    
        public IVoidResult Transfer(IEnumerable<TInterface> entities, Guid to)
        {
            return Castor.Cast(() =>
            {
                var gate = Gateway.Default;
                var parameters = new Dictionary<string, object>();
                parameters.Add("EmployeeID", to);
                // entities is enumerated twice: by Count here and by Each below.
                gate.BeginBatch(entities.Count());
                
                entities.Each(e =>
                {
                    // Each item must be a TEntity, or the cast throws.
                    var targetEntity = (TEntity)(object)e;

                    // EmployeeID is set to the target through SetModifiedProperties before the
                    // save.
                    targetEntity.SetModifiedProperties(parameters);
                    gate.Save<TEntity>(targetEntity);
                });

                // If a save throws, EndBatch is not reached.
                gate.EndBatch();
            });
        }

        /// <summary>
        /// 将一组需要转移的项目转移到某个指定的对象的接口实现
        /// </summary>
        public IVoidResult Transfer(IEnumerable<string> keys, Guid to)
        {
            var entities = new List<TInterface>(keys.Count());
            keys.Each(k =>
            {
                var newEntity = new TEntity();
                // Each key must be a GUID string; otherwise new Guid throws FormatException before
                // any save.
                newEntity.SetPrimaryKeyValues(new Guid(k));
                entities.Add(newEntity);
            });

            // The entities carry only their key and, after the call, EmployeeID.
            return Transfer(entities, to);
        }
    }
}
