using Rennoria.Entities;
using NBear.Data;
using Rennoria.Common;
using NBear.Common;
using Rennoria.Interfaces;
using NBear.IoC;

namespace Rennoria.Services
{
    /// <summary>
    /// 获取、统计数据的服务类
    /// </summary>
    public class ReportService : BaseService, IReportService
    {
        /// <summary>
        /// 网关访问端口
        /// </summary>
        Gateway gate = ServiceFactory.Default.CreateGateway();
    }
}
