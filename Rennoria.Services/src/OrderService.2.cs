/*
 * Order service part that overrides the post-add and post-update hooks of the base entity service
 * for Order entities. Both overrides pass the same entity and transaction straight to the base
 * implementation, so orders currently behave exactly as the inherited service defines.
 */
namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria order service
    /// </summary>
    public partial class OrderService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.IOrder, Rennoria.Entities.Order>,
        Rennoria.Interfaces.IOrderService<Rennoria.Interfaces.IOrder>,
        Rennoria.Interfaces.IBusinessService<Rennoria.Interfaces.IOrder>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.IOrder>,
        Rennoria.Interfaces.ITransferring<Rennoria.Interfaces.IOrder>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {

        #region Override Events
        /// <summary>
        /// After add
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="trans"></param>
        protected override void AfterAdd(Rennoria.Entities.Order entity, System.Data.Common.DbTransaction trans)
        {
            // Passing the caller's trans on keeps whatever the base hook does inside the same
            // transaction; extra work added here should use it too.
            base.AfterAdd(entity, trans);
        }

        /// <summary>
        /// After update
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="trans"></param>
        protected override void AfterUpdate(Rennoria.Entities.Order entity, System.Data.Common.DbTransaction trans)
        {
            // Same as AfterAdd: the base hook gets the unchanged entity and transaction, so
            // nothing order-specific happens after an update.
            base.AfterUpdate(entity, trans);
        }
        #endregion
    }
}
