using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Data;
using NBear.Common;
using NBear.IoC.Validator;
using NBear.IoC.Remoting;

namespace Rennoria.Services
{
    /// <summary>
    /// User profiles use the inherited BaseEntityService behaviour without changes.
    /// </summary>
    public partial class UserProfileService : BaseEntityService<IUserProfile, UserProfile>,
        IUserProfileService<IUserProfile>
    {

    }
}
