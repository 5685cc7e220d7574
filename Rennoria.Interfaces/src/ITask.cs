using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// A task is also a calendar entry, so it carries the calendar's time fields as well as its own
    /// goal and progress fields.
    /// </summary>
    public interface ITask : IEditableObject, ICalendar , IEntity
    {
        /// <summary>
        /// Parent and ParentID describe the same link; keep them in step when changing one.
        /// </summary>
        ITask Parent { get; set; }
        /// <summary>
        /// Indicating where the task belongs to, if this is null, it can said this is main task
        /// </summary>
        Guid? ParentID { get; set; }
        /// <summary>
        /// Indicating which task has a parent relation to me
        /// </summary>
        IEntityArrayList<ITask> ChildTasks { get; set; }
        /// <summary>
        /// 行动
        /// </summary>
        string Action { get; set; }
        /// <summary>
        /// 标准
        /// </summary>
        string Criterion { get; set; }
        /// <summary>
        /// 完成进度
        /// </summary>
        int FinishRate { get; set; }
        /// <summary>
        /// 目标
        /// </summary>
        string Goal { get; set; }
        /// <summary>
        /// 目标效果
        /// </summary>
        string GoalEffect { get; set; }
        /// <summary>
        /// 所需资源
        /// </summary>
        string Resource { get; set; }
        /// <summary>
        /// 心态
        /// </summary>
        string Wish { get; set; }
        /// <summary>
        /// Reminders that belong to this task; each one points back through TaskID.
        /// </summary>
        IEntityArrayList<ITaskNotification> TaskNotifications { get; set; }
    }
}
