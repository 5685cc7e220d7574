/*
 * Links a notification to the task it belongs to, by object and by nullable key.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface ITaskNotification : IEditableObject,IEntity,INotification
    {
        ITask Task { get; set; }
        Guid? TaskID { get; set; }
    }
}
