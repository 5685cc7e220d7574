namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria user profile
    /// </summary>
    public partial class UserProfileService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.IUserProfile, Rennoria.Entities.UserProfile>,
        Rennoria.Interfaces.IUserProfileService<Rennoria.Interfaces.IUserProfile>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.IUserProfile>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {
    }
}
