/*
 * Order service that keeps BaseEntityService's behavior. Its UserCondition, AfterAdd and
 * AfterUpdate overrides each just call the base member, so orders are filtered and post-processed
 * exactly as the base class does.
 */
using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.Common;
using NBear.Data;
using Rennoria.Common;
using System.Data.Common;
using NBear.IoC.Service;
using NBear.IoC;

namespace Rennoria.Services
{
    /// <summary>
    /// 订单的服务类
    /// </summary>
    public partial class OrderService : BaseEntityService<IOrder, Order>, IOrderService<IOrder>
    {
        #region 属性替代事件

        /// <summary>
        /// 用户验证时作为访问父类公共条件
        /// </summary>
        protected override WhereClip UserCondition
        {
            get { return base.UserCondition; }
        }
        #endregion

        #region 保护事件

        /// <summary>
        /// 在增加数据之后操作
        /// </summary>
        protected override void AfterAdd(Order entity, DbTransaction trans)
        {
            // The base step runs with the same transaction as the insert.
            base.AfterAdd(entity, trans);
        }
        
        /// <summary>
        /// 在更新数据之后操作
        /// </summary>
        protected override void AfterUpdate(Order entity, DbTransaction trans)
        {
            // The update's transaction is passed on to the base step unchanged.
            base.AfterUpdate(entity, trans);
        }
		
		#endregion
    }
}
