using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Timers;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.Entities;
using Rennoria.Lib;
using Rennoria.Common;
using Rennoria.Components;

static class NotificationHelper
{
    /// <summary>
    /// Shared static list for the whole application; List&lt;T&gt; is not thread-safe, so access
    /// from timer callbacks needs care.
    /// </summary>
    private static List<INotification> _notifications = new List<INotification>();

    /// <summary>
    /// Deletes the reminders of a deleted appointment, in the database and in the shared list.
    /// </summary>
    internal static void DeleteAppointmentFromCalendarData(Guid id)
    {
        INotificationService<INotification> service = ServiceFactory.Default.GetNotificationService();
        IEntityArrayResult<INotification> result = service.Search(Notification._.CalendarID == id);
        if (result.Success)
        {
            foreach (INotification notification in result.Results)
            {
                service.Delete(notification.ID);
            }
        }
        lock (_notifications)
        {
            _notifications.RemoveAll(n => n.CalendarID == id);
        }
    }
}
