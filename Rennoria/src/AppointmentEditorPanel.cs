/*
 * A recurrence editor panel on the XtraScheduler RecurrenceUserControlBase. Its fields hold the
 * controls for start and end date and time, duration, all-day, occurrence count and reminder
 * value, and the constructor builds them through InitializeComponent.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.UI;

#region AppointmentEditorPanel
public sealed partial class AppointmentEditorPanel : RecurrenceUserControlBase
{
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl lblCount;
    private SpinEdit sedtCount;
    protected DevExpress.XtraScheduler.UI.DurationEdit DurationEditor;
    protected DevExpress.XtraEditors.LabelControl lblDuration;
    protected SchedulerTimeEdit StartTimeEditor;
    protected SchedulerTimeEdit EndTimeEditor;
    protected DevExpress.XtraEditors.LabelControl StartTimeCaption;
    protected DevExpress.XtraEditors.LabelControl EndTimeCaption;
    protected DateEdit StartDateEditor;
    protected DateEdit EndDateEditor;
    protected DevExpress.XtraEditors.LabelControl DateCaption;
    protected CheckEdit AllDayCheck;
    private DevExpress.XtraEditors.LabelControl lblReminder;
    private SpinEdit sedtReminderValue;
    public AppointmentEditorPanel()
    {
        // The editor fields stay null until this call assigns them.
        InitializeComponent();
    }
}
#endregion
