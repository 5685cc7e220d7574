/*
 * Service for business detail entities that keeps all behavior of the generic entity base except
 * the user condition it supplies.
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
    /// IBusinessDetail服务的实现。
    /// </summary>
    public partial class BusinessDetailService : BaseEntityService<IBusinessDetail, BusinessDetail>, IBusinessDetailService<IBusinessDetail>
    {
        /// <summary>
        /// Returns WhereClip.All, so this service adds no per-user filter of its own to business
        /// detail queries.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }
    }
}
