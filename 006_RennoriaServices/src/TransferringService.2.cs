using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Entities;
using NBear.Data;
using NBear.IoC;
using NBear.IoC.Service;
using NBear.Common;

namespace Rennoria.Services
{
	#region TransferringService
    /// <summary>
    /// TransferringServiceInterface实现类
    /// </summary>
    /// <see cref="TransferringService" />
	[ServiceObject(Singleton=true,
        ServiceInterface=typeof(ITransferring)
	)]
	public class TransferringService : BaseService, ITransferring
	{
	}
	#endregion
}
