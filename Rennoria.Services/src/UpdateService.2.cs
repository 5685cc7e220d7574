namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria update service
    /// </summary>
    public partial class UpdateService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.IAppVersion, Rennoria.Entities.AppVersion>,
        Rennoria.Interfaces.IUpdateService<Rennoria.Interfaces.IAppVersion>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.IAppVersion>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {
    }
}
