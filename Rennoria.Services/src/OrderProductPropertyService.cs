using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.Common;
using NBear.Data;
using Rennoria.Common;
using System.Data.Common;
using NBear.IoC.Service;
using NBear.IoC;

namespace Rennoria.Services
{
    /// <summary>
    /// 订单产品属性的服务类
    /// </summary>
    [ServiceObject(Singleton = true,
        ServiceInterface = typeof(IOrderProductPropertyService<IOrderProductProperty>))]
    public class OrderProductPropertyService : BaseEntityService<IOrderProductProperty, OrderProductProperty>, IOrderProductPropertyService<IOrderProductProperty>
    {
    }
}
