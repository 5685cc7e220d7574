/*
 * Task service part that overrides two base hooks for Task entities. It reports no related
 * property names and forwards updates unchanged to the base implementation with the caller's
 * transaction.
 */
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Common;
using System.Data.Common;

namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria appointment service
    /// </summary>
    public partial class TaskService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.ITask, Rennoria.Entities.Task>,
        Rennoria.Interfaces.ITaskService<Rennoria.Interfaces.ITask>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.ITask>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {
        #region BaseService Related Methods
        /// <summary>
        /// Get related prop names
        /// </summary>
        /// <returns>Related prop names</returns>
        protected override string[] GetRelatedPropertyNames()
        {
            // An empty array, rather than null, says there are no related properties, and a loop
            // over it simply runs zero times.
            return new string[] { };
        }

        /// <summary>
        /// Do updating
        /// </summary>
        /// <param name="entity">Entity object</param>
        /// <param name="trans">DbTransaction object</param>
        protected override void OnUpdate(Rennoria.Entities.Task entity, DbTransaction trans)
        {
            // Forwarding the same trans keeps the base update inside the caller's transaction, so
            // anything added here commits or rolls back with it.
            base.OnUpdate(entity, trans);
        }
        #endregion
    }
}
