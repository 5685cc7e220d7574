/*
 * Groups a notification name, a Guid ID and an INotification instance in one serializable object.
 */
using System;

namespace Rennoria.Interfaces
{
    [Serializable]
    public class NotificationWithEntity
    {
        public NotificationWithEntity() { }

        public string NotifyName { set; get; }

        public Guid ID { set; get; }

        public INotification Notifycation { set; get; }
    }
}
