/*
 * Serves employee records through the generic BaseEntityService for Employee, overriding only
 * List, which hands back the base result, and keeping UserCondition, OwnerKeyName and the other
 * base hooks at their defaults.
 */
using System.Collections.Generic;
using System.Data.Common;

using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Data;

namespace Rennoria.Services
{
    /// <summary>
    /// IEmployee服务的实现。
    /// </summary>
    public class EmployeeService : BaseEntityService<IEmployee, Employee>, IEmployeeService<IEmployee>
    {
        /// <summary>
        /// Returns the base list unchanged.
        /// </summary>
        public override IEntityArrayResult<IEmployee> List()
        {
            return base.List();
        }
    }
}
