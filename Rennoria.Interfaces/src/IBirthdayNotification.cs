/*
 * Notification that links to an optional human-resource record by ID.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IBirthdayNotification : INotification
    {
        IHumanResource HumanResource { get; set; }
        Guid? HumanResourceID { get; set; }
    }
}
