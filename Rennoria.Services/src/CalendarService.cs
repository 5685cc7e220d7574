/*
 * Service for calendar entities that only replaces the display name the base class would supply.
 */
using NBear.Common;
using NBear.Data;
using NBear.Data.EntLib;
using NBear.IoC;

using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Common;

namespace Rennoria.Services
{
    /// <summary>
    /// ICalendar服务的实现。
    /// </summary>
    public partial class CalendarService : BaseEntityService<ICalendar, Calendar>, ICalendarService<ICalendar>
    {
        /// <summary>
        /// Returns a fixed Chinese label and does not depend on any entity.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return "日程";
            }
        }
    }
}
