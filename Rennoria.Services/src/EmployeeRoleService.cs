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
    /// IEmployeeRole服务的实现。
    /// </summary>
    public class EmployeeRoleService : BaseEntityService<IEmployeeRole, EmployeeRole>, IEmployeeRoleService<IEmployeeRole>
    {
    }
}
