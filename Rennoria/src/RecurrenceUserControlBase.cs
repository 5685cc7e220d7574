using DevExpress.XtraEditors;

/// <summary>
/// Base of the option panels of the scheduler's print and recurrence settings.
/// </summary>
public class RecurrenceUserControlBase : XtraUserControl
{
}
