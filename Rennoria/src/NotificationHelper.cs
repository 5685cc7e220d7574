using System;
using System.Collections.Generic;
using System.Linq;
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

    private static System.Timers.Timer _timer;

    /// <summary>
    /// Reminders already shown in this run, by their alert time, so a pending one is not shown
    /// again at every check; after a restart the pending ones are shown once more.
    /// </summary>
    private static readonly HashSet<string> _shown = new HashSet<string>();

    private static readonly System.Globalization.ChineseLunisolarCalendar s_Lunar = new System.Globalization.ChineseLunisolarCalendar();

    /// <summary>
    /// Checks the account's reminders soon after the start and then every half minute, on the
    /// owner's thread, and hands the newly due ones to show.
    /// </summary>
    internal static void Start(Form owner, Action<INotification[]> show)
    {
        Stop();
        _timer = new System.Timers.Timer(1000) { SynchronizingObject = owner };
        _timer.Elapsed += delegate
        {
            _timer.Interval = 30000;
            Check(show, DateTime.Now);
        };
        owner.Disposed += delegate { Stop(); };
        _timer.Start();
    }

    internal static void Stop()
    {
        if (_timer != null)
        {
            _timer.Dispose();
            _timer = null;
        }
    }

    internal static void Check(Action<INotification[]> show, DateTime now)
    {
        IEntityArrayResult<INotification> result = ServiceFactory.Default.GetNotificationService().List();
        IEntityArrayResult<IBirthdayNotification> birthdays = ServiceFactory.Default.GetBirthdayNotificationService().List();
        if (!result.Success)
        {
            return;
        }
        INotification[] due;
        lock (_notifications)
        {
            _birthdays.Clear();
            _birthdays.UnionWith(birthdays.Success ? birthdays.Results.Select(b => b.ID) : Enumerable.Empty<Guid>());
            _notifications.Clear();
            _notifications.AddRange(result.Results);
            due = GetDue(_notifications, now).Where(n => _shown.Add(n.ID + "|" + GetAlertTime(n, now).Ticks)).ToArray();
        }
        if (due.Length > 0)
        {
            show(due);
        }
    }

    /// <summary>
    /// The contacts' birthdays among the reminders, as of the last check.
    /// </summary>
    private static readonly HashSet<Guid> _birthdays = new HashSet<Guid>();

    /// <summary>
    /// A lunar reminder and a contact's birthday come back every year. Other rows stand for one
    /// occurrence each: a repeating memo or task has a row per occurrence, numbered by
    /// RecurrenceIndex.
    /// </summary>
    internal static bool IsYearly(INotification notification)
    {
        lock (_notifications)
        {
            return notification.IsLunar || _birthdays.Contains(notification.ID);
        }
    }

    /// <summary>
    /// The reminder's occurrence: its date (the solar day, for a lunar one) at its time.
    /// </summary>
    internal static DateTime GetOccurrence(INotification notification)
    {
        return notification.Date.Date + (notification.Time ?? notification.Date).TimeOfDay;
    }

    /// <summary>
    /// When the reminder is shown: RealDate once worked out (postponed, or the next year's
    /// occurrence), else its occurrence (a yearly one's first from today on) less the minutes
    /// ahead.
    /// </summary>
    internal static DateTime GetAlertTime(INotification notification)
    {
        return GetAlertTime(notification, DateTime.Now);
    }

    internal static DateTime GetAlertTime(INotification notification, DateTime now)
    {
        if (notification.RealDate != null)
        {
            return notification.RealDate.Value;
        }
        DateTime occurrence = IsYearly(notification) ? GetNextOccurrence(notification, now.Date.AddTicks(-1)).Value : GetOccurrence(notification);
        return occurrence.AddMinutes(-(notification.AheadMinutes ?? 0));
    }

    internal static IEnumerable<INotification> GetDue(IEnumerable<INotification> notifications, DateTime now)
    {
        return notifications.Where(n => GetAlertTime(n, now) <= now).OrderBy(n => GetAlertTime(n, now));
    }

    /// <summary>
    /// The first occurrence after the given moment; null for a reminder that is not yearly. A
    /// lunar one comes on its lunar month and day, worked out to the solar date.
    /// </summary>
    internal static DateTime? GetNextOccurrence(INotification notification, DateTime after)
    {
        if (!IsYearly(notification))
        {
            return null;
        }
        DateTime first = GetOccurrence(notification);
        DateTime next = first;
        for (int i = 1; next <= after; i++)
        {
            next = notification.IsLunar ? AddLunarYears(first, i) : first.AddYears(i);
        }
        return next;
    }

    /// <summary>
    /// The same lunar month and day some years on. The calendar numbers a leap month as a month of
    /// its own, so the month number is taken without it and given again in the later year.
    /// </summary>
    private static DateTime AddLunarYears(DateTime date, int years)
    {
        int year = s_Lunar.GetYear(date), month = s_Lunar.GetMonth(date), leap = s_Lunar.GetLeapMonth(year);
        if (leap > 0 && month >= leap)
        {
            month--;
        }
        year += years;
        leap = s_Lunar.GetLeapMonth(year);
        if (leap > 0 && month >= leap)
        {
            month++;
        }
        int day = Math.Min(s_Lunar.GetDayOfMonth(date), s_Lunar.GetDaysInMonth(year, month));
        return s_Lunar.ToDateTime(year, month, day, 0, 0, 0, 0) + date.TimeOfDay;
    }

    /// <summary>
    /// Shows the reminder again after the given minutes; a yearly one only before its next
    /// occurrence is due, so it returns false for a later time.
    /// </summary>
    internal static bool Postpone(INotification notification, int minutes, DateTime now)
    {
        DateTime alert = now.AddMinutes(minutes);
        int ahead = notification.AheadMinutes ?? 0;
        DateTime? next = GetNextOccurrence(notification, now.AddMinutes(ahead));
        if (next != null && alert >= next.Value.AddMinutes(-ahead))
        {
            return false;
        }
        return SetRealDate(notification, alert);
    }

    /// <summary>
    /// A yearly reminder waits for its next occurrence; any other is done and its row deleted.
    /// </summary>
    internal static bool Dismiss(INotification notification, DateTime now)
    {
        int ahead = notification.AheadMinutes ?? 0;
        DateTime? next = GetNextOccurrence(notification, now.AddMinutes(ahead));
        if (next != null)
        {
            return SetRealDate(notification, next.Value.AddMinutes(-ahead));
        }
        bool done = ServiceFactory.Default.GetNotificationService().Delete(notification.ID).Success;
        lock (_notifications)
        {
            _notifications.RemoveAll(n => n.ID == notification.ID);
        }
        return done;
    }

    private static bool SetRealDate(INotification notification, DateTime value)
    {
        notification.RealDate = value;
        return ServiceFactory.Default.GetNotificationService().UpdateProperty("RealDate", value, notification.ID).Success;
    }
}
