/*
 * Notice-department service on the shared entity base whose only change is its user condition.
 */
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using Rennoria.Common;
using NBear.IoC.Validator;
using NBear.Common.Utilities;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public class NoticeDepartmentService : BaseEntityService<INoticeDepartment, NoticeDepartment>,
        INoticeDepartmentService<INoticeDepartment>
    {
        protected override WhereClip UserCondition
        {
            get
            {
                // WhereClip.All restricts no rows, so this condition narrows nothing.
                return WhereClip.All;
            }
        }
    }
}
