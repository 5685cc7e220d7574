/*
 * Declares the sealed class NotificationHandlers, which has no members.
 */
#region NotificationHandlers
internal sealed class NotificationHandlers
{
}
#endregion
