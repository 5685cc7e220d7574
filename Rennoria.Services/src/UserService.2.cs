using NBear.Common;
using System.Data.Common;

namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria user service
    /// </summary>
    public partial class UserService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.IUser, Rennoria.Entities.User>,
        Rennoria.Interfaces.IUserService<Rennoria.Interfaces.IUser>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.IUser>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {
    }
}
