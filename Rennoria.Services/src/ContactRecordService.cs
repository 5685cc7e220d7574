/*
 * Service for contact records that drops the per-user filter and replaces the add hook with an
 * empty one.
 */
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
    /// IContactRecord服务的实现。
    /// </summary>
    public partial class ContactRecordService : BaseEntityService<IContactRecord, ContactRecord>, IContactRecordService<IContactRecord>
    {
        /// <summary>
        /// WhereClip.All, so contact records are not narrowed to the current user by this property.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }

        /// <summary>
        /// Does not call base.OnAdd, so this hook leaves the entity and transaction untouched when
        /// a record is added.
        /// </summary>
        protected override void OnAdd(ref ContactRecord entity, System.Data.Common.DbTransaction trans)
        {
        }
    }
}
