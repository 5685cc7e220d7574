namespace Rennoria.Services
{
    /// <summary>
    /// Rennoria product service
    /// </summary>
    public partial class ProductService : Rennoria.Services.BaseEntityService<Rennoria.Interfaces.IProduct, Rennoria.Entities.Product>,
        Rennoria.Interfaces.IProductService<Rennoria.Interfaces.IProduct>,
        Rennoria.Interfaces.IEntityService<Rennoria.Interfaces.IProduct>,
        Rennoria.Interfaces.IRemovableService,
        Rennoria.Interfaces.IServiceInterface,
        NBear.IoC.IValidable,
        NBear.IoC.Service.IRemotableService,
        NBear.IoC.Service.IServiceInterface
    {
    }
}
