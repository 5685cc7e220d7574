/*
 * A user control holding the state for editing an appointment's recurrence with the scheduler's
 * daily, weekly, monthly and yearly recurrence controls. Callers hand it the scheduler, the
 * appointment, the recurrence info and the editing flag through its setters, and read back the
 * no-end choice. A change to either the recurrence type or the pattern radio group calls
 * UpdateRecurrenceControls. A counter marks update blocks: BeginUpdate raises it and
 * IsUpdateLocked reports any value above zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

internal sealed partial class RecurrenceEditControl : XtraUserControl
{
    private IContainer components;
    private PanelControl panelControl1;
    private Panel panel1;
    private LabelControl labelControl1;
    private SpinEdit occurrencesSpinEdit;
    public DateEdit StartDateEdit;
    public RadioGroup RecurrenceTypeGroup;
    public DateEdit EndDateEdit;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private Label label1;
    private LabelControl labelControl4;
    public RadioGroup PatternRadioGroup;
    public MonthlyRecurrenceControl MonthlyControl;
    public WeeklyRecurrenceControl WeeklyControl;
    private Label label2;
    private CheckBox noEndCheckBox;
    private DailyRecurrenceControl dailyControl;
    private YearlyRecurrenceControl yearlyControl;
    private SimpleButton simpleButton1;
    private RecurrenceControlBase currentControl;
    private RecurrenceInfo recurrenceInfo;
    private AppointmentFormController controller;
    private Appointment sourceAppointment;
    private FirstDayOfWeek firstDayOfWeek;
    private int updateCount;
    private bool isModified;
    /// <summary>
    /// Static, so one lock object is shared by every instance.
    /// </summary>
    private static object syncRoot = new object();
    private SchedulerControl schedulerControl;
    private Appointment appointment;
    private bool isEditing;

    internal RecurrenceEditControl()
    {
        InitializeComponent();
        // Runs after InitializeComponent so the designer's controls exist when events are hooked.
        SubscribeEvents();
    }

    private bool IsUpdateLocked()
    {
        return updateCount > 0;
    }

    /// <summary>
    /// Returns the controller field through its base type.
    /// </summary>
    protected internal AppointmentFormControllerBase GetFormController()
    {
        return controller;
    }

    protected internal SchedulerControl GetSchedulerControl()
    {
        return schedulerControl;
    }

    protected internal void SetSchedulerControl(SchedulerControl control)
    {
        schedulerControl = control;
    }

    protected internal Appointment GetAppointment()
    {
        return appointment;
    }

    protected internal void SetAppointment(Appointment value)
    {
        appointment = value;
    }

    internal void SetRecurrenceInfo(RecurrenceInfo info)
    {
        recurrenceInfo = info;
    }

    protected internal bool IsNoEndChecked()
    {
        return noEndCheckBox.Checked;
    }

    protected internal bool GetIsEditing()
    {
        return isEditing;
    }

    protected internal void SetIsEditing(bool value)
    {
        isEditing = value;
    }

    protected void BeginUpdate()
    {
        updateCount++;
    }

    private void OnRecurrenceTypeChanged(object sender, EventArgs e)
    {
        UpdateRecurrenceControls();
    }

    private void OnPatternChanged(object sender, EventArgs e)
    {
        UpdateRecurrenceControls();
    }
}
