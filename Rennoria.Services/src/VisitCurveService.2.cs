namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria visit curve service
    /// </summary>
    public partial class VisitCurveService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.IVisitCurve, Rennoria.Entities.VisitCurve>,
        Rennoria.Interfaces.IVisitCurveService<Rennoria.Interfaces.IVisitCurve>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.IVisitCurve>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {
    }
}
