using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.Common;
using NBear.Data;
using Rennoria.Common;
using System.Data.Common;
using System.Security.Cryptography;
using NBear.IoC.Service;
using NBear.IoC;

namespace Rennoria.Services
{
    /// <summary>
    /// 员工帐号类的服务类
    /// </summary>
    public class EmployeeAccountService : BaseEntityService<IEmployeeAccount, EmployeeAccount>, IEmployeeAccountService<IEmployeeAccount>
    {
    }
}
