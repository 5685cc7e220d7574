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
}
