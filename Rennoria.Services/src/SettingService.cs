using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.Services
{
    /// <summary>
    /// ISettings服务的实现。
    /// </summary>
    public class SettingService : BaseEntityService<ISettings, Settings>, ISettingService<ISettings>
    {
    }
}
