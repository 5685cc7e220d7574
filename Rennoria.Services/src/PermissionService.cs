/*
 * Serves role-right records as the permission service through the shared entity base, with no
 * overrides of its own.
 */
using Rennoria.Interfaces;
using NBear.Data;
using NBear.Common;
using System.Data.Common;
using Rennoria.Entities;
using Rennoria.Common;
using NBear.Common.Repository;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public class PermissionService : BaseEntityService<IRoleRight, RoleRight>, IPermissionService<IRoleRight>
    {
        
    }
}
