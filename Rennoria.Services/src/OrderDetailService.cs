/*
 * Order detail service on the shared entity base.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using Rennoria.Common;
using NBear.IoC.Validator;
using System.Transactions;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public partial class OrderDetailService : BaseEntityService<IOrderDetail, OrderDetail>,
        IOrderDetailService<IOrderDetail>
    {
        /// <summary>
        /// Returning WhereClip.All means this user condition puts no restriction on which order
        /// detail rows match.
        /// </summary>
        protected override WhereClip UserCondition
        {
            get
            {
                return WhereClip.All;
            }
        }

        private void UpdateCommission(Guid? orderId, DbTransaction trans)
        {
        }
    }
}
