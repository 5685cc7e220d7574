/*
 * Attachment that belongs to an optional calendar, referenced by CalendarID.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface ICalendarAttachment : IAttachment
    {
        ICalendar Calendar { get; set; }
        Guid? CalendarID { get; set; }
    }
}
