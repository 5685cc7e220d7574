/// <summary>
/// How the appointment editor opens: for editing, or view-only (no save, no new attachments).
/// </summary>
internal enum CalendarSettings
{
    edit,
    view
}
