/*
 * Typed list class for TaskNotification entities; all list behaviour is inherited from
 * BaseEntityArrayList, and its static constructor calls Jerome.Startup before first use.
 */
using System;
using System.Xml.Serialization;
using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
	/// <summary>
	/// Represents the collection class for the TaskNotifications.
	/// </summary>
	[Serializable]
	public class TaskNotificationArrayList : BaseEntityArrayList<ITaskNotification, TaskNotification>
	{
        public TaskNotificationArrayList()
        {
        }

        static TaskNotificationArrayList()
        {
            Jerome.Startup();
        }
    }
}
