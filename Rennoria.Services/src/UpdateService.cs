using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.Services
{
    /// <summary>
    /// IAppVersion服务的实现。
    /// </summary>
    public partial class UpdateService : BaseEntityService<IAppVersion, AppVersion>, IUpdateService<IAppVersion>
    {

    }
}
