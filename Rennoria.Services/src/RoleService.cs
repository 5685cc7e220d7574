/*
 * Role service on the shared entity base with no overrides.
 */
using Rennoria.Interfaces;
using NBear.Data;
using NBear.Common;
using Rennoria.Entities;
using Rennoria.Common;
using NBear.IoC.Validator;
using System.Security;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    public class RoleService : BaseEntityService<IRole, Role>, IRoleService<IRole>
    {
        
    }
}
