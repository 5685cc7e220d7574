/*
 * Enumerations used across the interfaces: ad output kinds and placements, attachment and
 * notification kinds, contact recency, email format, and entity change states.
 */
namespace Rennoria.Interfaces
{
    public enum AdOutputType
    {
        ImageLink,
        ImageOnly,
        Flash,
        OutsideUrl,
        Html,
    }

    public enum AdPosition
    {
        /// <summary>
        /// Recommendation is -1, so MainTop starts at 0 and Right ends at 5.
        /// </summary>
        Recommendation = -1,
        MainTop,
        Home,
        Notification,
        Login,
        MiniHome,
        Right,
    }

    public enum AttachmentType
    {
        HumanResource, Customer, Calendar, Task
    }

    public enum ClientNotificationType
    {
        Memo, Birthday, Calendar
    }

    public enum ContactPeriod
    {
        LessThanOneWeek,
        OneWeekAgo,
        HalfMonth,
        BeforeOneMonth,
        HalfOneYear,
        BeforeOneYear,
        None
    }

    public enum EmailFormat
    {
        Html,
        Text
    }
    public enum EntityOperation
    {
        NotSpecified,
        Inserted,
        Updated,
        Deleted,
        Add = Inserted,
        Update = Updated,
        Delete = Deleted,
        /// <summary>
        /// Add, Update and Delete alias 1 to 3, and Refresh takes 4, while EntityState numbers
        /// Inserted as 0, so the two enums don't match by value.
        /// </summary>
        Refresh
    }
    public enum EntityState
    {
        Inserted,
        Updated,
        Deleted,
        Added = Inserted,
        Modified = Updated
    }
}
