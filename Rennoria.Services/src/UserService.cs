using Rennoria.Interfaces;
using NBear.Data;
using Rennoria.Entities;
using NBear.Common;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    /// <summary>
    /// Users are stored and queried only through BaseEntityService members.
    /// </summary>
    public partial class UserService : BaseEntityService<IUser, User>,
        IUserService<IUser>
    {
        
    }
}
