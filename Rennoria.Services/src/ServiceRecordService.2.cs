/*
 * Service record service part that replaces the inherited user filter for ServiceRecord queries
 * with an unrestricted condition.
 */
using NBear.Common;

namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria service record job service
    /// </summary>
    public partial class ServiceRecordService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.IServiceRecord, Rennoria.Entities.ServiceRecord>,
        Rennoria.Interfaces.IServiceRecordService<Rennoria.Interfaces.IServiceRecord>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.IServiceRecord>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {

        /// <summary>
        /// User condition
        /// </summary>
        protected override NBear.Common.WhereClip UserCondition
        {
            // This getter replaces the inherited UserCondition value for this entity only.
            get
            {
                // WhereClip.All places no restriction, so every service record row is in scope
                // regardless of user.
                return WhereClip.All;
            }
        }
    }
}
