/*
 * Link entity joining a calendar to an employee by their IDs.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface ICalendarEmployee:IEntity
    {
        Guid CalendarID { get; set; }
        Guid EmployeeID { get; set; }
    }
}
