/*
 * Task service on the shared entity base.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public partial class TaskService : BaseEntityService<ITask, Task>,
        ITaskService<ITask>
    {
        public override string DisplayName
        {
            get
            {
                // Fixed label used as the display name.
                return "目标";
            }
        }

        protected override Action<Task> AfterQueryAction
        {
            get
            {
                // Related properties are filled on each task passed to the query hook before it is
                // returned.
                return s => SetRelatedProperties(s);
            }
        }
    }
}
