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
    /// ICalendarEmployee服务的实现。
    /// </summary>
    public class CalendarEmployeeService : BaseEntityService<ICalendarEmployee, CalendarEmployee>, ICalendarEmployeeService<ICalendarEmployee>
    {        
    }
}
