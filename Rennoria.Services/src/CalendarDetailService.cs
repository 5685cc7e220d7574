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
    /// ICalendarDetail服务的实现。
    /// </summary>
    public partial class CalendarDetailService : BaseEntityService<ICalendarDetail, CalendarDetail>, ICalendarDetailService<ICalendarDetail>
    {        
    }
}
