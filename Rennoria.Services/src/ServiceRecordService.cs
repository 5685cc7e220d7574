/*
 * Service record service on the shared entity base.
 */
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using Rennoria.Common;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public partial class ServiceRecordService : BaseEntityService<IServiceRecord, ServiceRecord>,
        IServiceRecordService<IServiceRecord>
    {
        protected override WhereClip UserCondition
        {
            get
            {
                // WhereClip.All restricts no rows, so this user condition narrows nothing.
                return WhereClip.All;
            }
        }
    }
}
