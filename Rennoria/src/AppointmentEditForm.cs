/*
 * Edits one scheduler appointment, or shows it read-only in view mode, through an appointment form
 * controller that works on a copy of the appointment. The constructors take the appointment with
 * its member and attachment lists, wire the buttons, fill the editors from the controller's copy,
 * and rerun ModifyUI whenever the subject, reminder or start editors change. On save, ReadEditors
 * writes the editors into the copy, the controller applies it to the source appointment, and the
 * form closes with OK. The caller then reads the saved appointment, members and attachments
 * through the getter methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.Utils;
using Rennoria.App.BaseForm;
using Rennoria.Components;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.Entities;
using System.Linq;

internal sealed partial class AppointmentEditForm : FBase
{
    /// <summary>
    /// Scheduler control the form was opened from; the controller is built over the same control.
    /// </summary>
    private SchedulerControl schedulerControl;
    /// <summary>
    /// Meeting members shown in the first grid. It starts empty and becomes a new list of the
    /// caller's members when they are given; adding and removing members change this list in place.
    /// </summary>
    private System.Collections.Generic.List<Employee> m_listEmployee = new System.Collections.Generic.List<Employee>();
    /// <summary>
    /// Attachments shown in the second grid. ShowFiles can replace the whole list object, so a
    /// caller should read it through GetFiles only after the dialog closes.
    /// </summary>
    private System.Collections.Generic.List<CalendarAttachment> m_listFile = new System.Collections.Generic.List<CalendarAttachment>();

    /// <summary>
    /// The appointment passed in, as opposed to the controller's edited copy; it is what
    /// GetSavedAppointment hands back after a save.
    /// </summary>
    private Appointment apt;
    private System.Windows.Forms.BindingSource bindingSourceMember = new System.Windows.Forms.BindingSource();
    private System.Windows.Forms.BindingSource bindingSourceFile = new System.Windows.Forms.BindingSource();

    private bool isMeeting;
    /// <summary>
    /// Busy counter: IsBusy is true while it is above zero, and each constructor raises it once
    /// before InitializeComponent.
    /// </summary>
    private int lockCount;
    private AppointmentController controller;
    /// <summary>
    /// View or edit setting. CalendarSettings.view makes ShowAppointment lock the editors, and it
    /// decides whether the save and add-file buttons are shown.
    /// </summary>
    private CalendarSettings kind;

    /// <summary>
    /// Recurrence info and type of the appointment, captured at construction before any editing.
    /// </summary>
    private RecurrenceInfo m_aptRecurrence;
    private AppointmentType m_AptType;
    #region SaveAppointment
    /// <summary>
    /// Stays null until ApplyAndClose succeeds, then holds the passed-in appointment that received
    /// the changes.
    /// </summary>
    Appointment SaveAppointment;
    #endregion

    private IContainer components;
    private BarManager barManager1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private GroupControl groupControl1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private GroupControl groupControl2;
    private PanelControl panelControl1;
    private SimpleButton simpleButton1;
    private SimpleButton m_GetFileBtn;
    private SimpleButton m_NBtn;
    private GridView gridView2;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private AppointmentStatusEdit statusEdit;
    private AppointmentLabelEdit labelEdit;
    private GroupControl groupControl3;
    private CheckEdit checkEdit1;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton3;
    private RennoriaGridControl gridControl1;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private MemoEdit memoEdit1;
    private MemoEdit memoEdit2;
    private GroupControl groupControl4;
    private ButtonEdit buttonEdit1;
    private TimeEdit timeEdit1;
    private TimeEdit timeEdit2;
    private TimeEdit timeEdit3;
    private DateEdit dateEdit1;
    private DateEdit dateEdit2;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    private LabelControl labelControl11;
    private LabelControl labelControl12;
    private LabelControl labelControl13;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private CheckEdit checkEdit2;
    private SpinEdit spinEdit1;
    private RennoriaGridControl gridControl2;
    private SimpleButton FileBtn;
    private LabelControl labelControl14;
    private LabelControl labelControl15;
    private static Action<Rennoria.Entities.Notification> _shareAction;

    internal AppointmentEditForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// The order matters. State fields are set before InitializeComponent, the handlers are wired,
    /// and then ShowAppointment fills the editors from the controller's copy. The meeting defaults
    /// run last so they only fill a subject or memo that ShowAppointment left empty.
    /// </summary>
    internal AppointmentEditForm(SchedulerControl control, Appointment appointment, bool isMeeting, CalendarSettings kind, EmployeeArrayList arrayListMember, CalendarAttachmentArrayList arrayListFile)
    {
        this.isMeeting = isMeeting;
        controller = new AppointmentController(control, appointment);
        apt = appointment;
        schedulerControl = control;
        schedulerControl.Storage = control.Storage;
        this.kind = kind;
        m_aptRecurrence = appointment.RecurrenceInfo;
        m_AptType = appointment.Type;
        
        // A null list keeps the empty list from the field initializer, so the grids always have a
        // list to bind to.
        if (arrayListMember != null)
            this.m_listEmployee = arrayListMember.ToList<Employee>();
        if (arrayListFile != null)
            this.m_listFile = arrayListFile.ToList<CalendarAttachment>();

        this.IncrementBusy();
        this.InitializeComponent();
        this.__InterImplement();
        this.ShowAppointment();

        // In view mode, both the save button and the add-file button are hidden.
        if (kind == CalendarSettings.view)
        {
            this.m_NBtn.Visible = false;
            this.FileBtn.Visible = false;
        }
        else
        {
            this.m_NBtn.Visible = true;
            this.FileBtn.Visible = true;
        }
        
        this.FillMeetingMemo();
        this.FillMeetingSubject();
    }
    /// <summary>
    /// This variant takes no view or edit setting, so the kind field is not assigned from the
    /// caller here. It hides the get-files button and otherwise runs the same sequence as the other
    /// constructor.
    /// </summary>
    internal AppointmentEditForm(SchedulerControl control, Appointment appointment, bool isMeeting, EmployeeArrayList arrayListMember, CalendarAttachmentArrayList arrayListFile)
    {
        this.isMeeting = isMeeting;
        controller = new AppointmentController(control, appointment);
        apt = appointment;
        schedulerControl = control;
        schedulerControl.Storage = control.Storage;
        m_aptRecurrence = appointment.RecurrenceInfo;
        m_AptType = appointment.Type;
        if (arrayListMember != null)
            this.m_listEmployee = arrayListMember.ToList<Employee>();
        if (arrayListFile != null)
            this.m_listFile = arrayListFile.ToList<CalendarAttachment>();

        this.IncrementBusy();
        this.InitializeComponent();
        this.m_GetFileBtn.Visible = false;
        // Hidden before wiring; the kind check below decides whether the save button is shown
        // again.
        this.m_NBtn.Visible = false;
        this.__InterImplement();
        this.ShowAppointment();

        if (this.kind == CalendarSettings.view)
        {
            this.m_NBtn.Visible = false;
        }
        else
        {
            this.m_NBtn.Visible = true;
        }
        this.FillMeetingMemo();
        this.FillMeetingSubject();
    }
    protected bool IsBusy()
    {
        return lockCount > 0;
    }
    protected void IncrementBusy()
    {
        lockCount++;
    }

    #region
    /// <summary>
    /// A subject edit reruns ModifyUI, so the save button is enabled only while the subject is not
    /// blank.
    /// </summary>
    private void SubjectTextEdit_Changed(object sender, EventArgs e)
    {
        this.ModifyUI();
    }

    private void buttonDel_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Passes tool tip requests to ShowToolTipInfo, which adds nothing to them.
    /// </summary>
    private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        this.ShowToolTipInfo(e);
    }
    #endregion

    #region editing
    /// <summary>
    /// Set by the calendar for a row that repeats by the lunar calendar; read back after saving.
    /// </summary>
    internal bool IsLunarYearly
    {
        // Backed directly by checkEdit1, so the value is whatever that check box shows at the time
        // of reading.
        get { return checkEdit1.Checked; }
        set { checkEdit1.Checked = value; }
    }

    internal Appointment GetSavedAppointment()
    {
        // Null unless the form was closed through ApplyAndClose.
        return SaveAppointment;
    }

    internal List<Employee> GetMembers()
    {
        return m_listEmployee;
    }

    internal List<CalendarAttachment> GetFiles()
    {
        return m_listFile;
    }

    /// <summary>
    /// Wires the buttons and editors whose handlers live in this part.
    /// </summary>
    private void __InterImplement()
    {
        // Each wired button or editor calls one method of this class; the save button goes through
        // ApplyAndClose.
        m_NBtn.Click += (s, e) => ApplyAndClose();
        simpleButton2.Click += (s, e) => ShowMemberMenu();
        simpleButton3.Click += (s, e) => RemoveMember();
        FileBtn.Click += (s, e) => AddFile();
        m_GetFileBtn.Click += (s, e) => ShowFiles();
        // Any button of the recurrence editor opens EditRecurrence.
        buttonEdit1.ButtonClick += (s, e) => EditRecurrence();
        // The reminder switch, the minutes, the start date and the start time all feed the
        // reminder time that ModifyUI shows.
        checkEdit2.CheckedChanged += (s, e) => ModifyUI();
        spinEdit1.EditValueChanged += (s, e) => ModifyUI();
        dateEdit1.EditValueChanged += (s, e) => ModifyUI();
        timeEdit1.EditValueChanged += (s, e) => ModifyUI();
    }

    /// <summary>
    /// Shows the appointment being edited; in view mode nothing can be changed.
    /// </summary>
    private void ShowAppointment()
    {
        // Reads the controller's copy, not apt, so nothing reaches the source appointment until
        // ApplyChanges.
        Appointment copy = controller.EditedAppointmentCopy;
        textEdit1.EditValue = copy.Subject;
        textEdit2.EditValue = copy.Location;
        memoEdit1.EditValue = copy.Description;
        // Date and time are split across two editors each. The date editor gets the date alone,
        // and ReadEditors later takes only the time of day from the time editor.
        dateEdit1.DateTime = copy.Start.Date;
        timeEdit1.Time = copy.Start;
        dateEdit2.DateTime = copy.End.Date;
        timeEdit2.Time = copy.End;
        // Label and status are matched by their position in the editors' item lists.
        labelEdit.SelectedIndex = copy.LabelId;
        statusEdit.SelectedIndex = copy.StatusId;
        checkEdit2.Checked = copy.HasReminder;
        // The reminder's lead time is shown in minutes; for example, a 15-minute lead time shows
        // as 15.
        spinEdit1.Value = (decimal)copy.Reminder.TimeBeforeStart.TotalMinutes;
        // The lists sit behind binding sources so that ResetBindings can refresh the grids after
        // the lists are changed in place.
        bindingSourceMember.DataSource = m_listEmployee;
        gridControl1.DataSource = bindingSourceMember;
        bindingSourceFile.DataSource = m_listFile;
        gridControl2.DataSource = bindingSourceFile;
        if (kind == CalendarSettings.view)
        {
            // Each listed editor is made read-only through the TextEdit or CheckEdit properties,
            // whichever type it has; an editor matching neither type stays editable.
            foreach (BaseEdit edit in new BaseEdit[] { textEdit1, textEdit2, memoEdit1, dateEdit1, dateEdit2, timeEdit1, timeEdit2, labelEdit, statusEdit, checkEdit1, checkEdit2, spinEdit1 })
            {
                if (edit is TextEdit) ((TextEdit)edit).Properties.ReadOnly = true;
                else if (edit is CheckEdit) ((CheckEdit)edit).Properties.ReadOnly = true;
            }
            // The recurrence editor and the add and remove member buttons are disabled outright.
            buttonEdit1.Enabled = simpleButton2.Enabled = simpleButton3.Enabled = false;
            Text = "查看日程";
        }
        // Runs last so the save button, reminder time and recurrence caption reflect the values
        // just filled in.
        ModifyUI();
    }

    /// <summary>
    /// A new meeting starts with a memo outline.
    /// </summary>
    private void FillMeetingMemo()
    {
        // Only a new meeting with an empty memo gets the outline, so an existing description is
        // never overwritten.
        if (isMeeting && controller.IsNewAppointment && string.IsNullOrEmpty(memoEdit1.Text))
        {
            memoEdit1.EditValue = "议题：\r\n参加人员：";
        }
    }

    private void FillMeetingSubject()
    {
        // Same rule as the memo: only a new meeting with an empty subject gets the default
        // subject.
        if (isMeeting && controller.IsNewAppointment && string.IsNullOrEmpty(textEdit1.Text))
        {
            textEdit1.EditValue = "会议";
        }
    }

    /// <summary>
    /// Saving needs a subject; the reminder time follows the start and the minutes before it.
    /// </summary>
    private void ModifyUI()
    {
        // A subject made only of whitespace counts as empty and keeps saving disabled.
        m_NBtn.Enabled = !string.IsNullOrEmpty(textEdit1.Text.Trim());
        // The minutes and reminder-time editors can be used only while the reminder is switched
        // on.
        spinEdit1.Enabled = timeEdit3.Enabled = checkEdit2.Checked;
        // Skipped while no start date is set; timeEdit3 shows the computed reminder time.
        if (dateEdit1.EditValue != null)
        {
            timeEdit3.Time = GetReminderTime();
        }
        Appointment copy = controller.EditedAppointmentCopy;
        // A recurring (pattern) appointment shows its recurrence text; any other type shows the
        // fixed no-repeat caption.
        buttonEdit1.EditValue = copy.Type == AppointmentType.Pattern ? DescribeRecurrence(copy.RecurrenceInfo) : "不重复";
    }

    private void ShowToolTipInfo(ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        // The replacement's tool tips carry no object info, so there is nothing to add here.
    }

    internal DateTime GetReminderTime()
    {
        // The start date plus the start time of day, minus the minutes. For example, a 09:00 start
        // with 15 minutes gives 08:45, and a 00:10 start with 30 minutes gives 23:40 on the
        // previous day.
        return dateEdit1.DateTime.Date + timeEdit1.Time.TimeOfDay - TimeSpan.FromMinutes((double)spinEdit1.Value);
    }

    private static string DescribeRecurrence(RecurrenceInfo info)
    {
        // Formats are chosen by the recurrence type's numeric value, in the order day, week,
        // month, year. For example, a periodicity of 2 on the second format gives the
        // every-2-weeks text followed by the start date as yyyy-MM-dd.
        string[] kinds = { "每 {0} 天", "每 {0} 周", "每 {0} 个月", "每 {0} 年" };
        return string.Format(kinds[(int)info.Type], info.Periodicity) + "，自 " + info.Start.ToString("yyyy-MM-dd");
    }

    private void EditRecurrence()
    {
        // ReadEditors first pushes pending edits into the copy, so the recurrence dialog starts
        // from what the user sees.
        Appointment copy = controller.EditedAppointmentCopy;
        ReadEditors(copy);
        // Weeks in the dialog start on Monday, and the using block disposes the dialog afterwards.
        using (ChineseRecurrenceForm form = new ChineseRecurrenceForm(copy, FirstDayOfWeek.Monday, controller))
        {
            DialogResult result = form.ShowDialog(this);
            // After OK or Abort the dialog may have moved the start and end, so they are read back
            // into the editors; any other result leaves the editors as they were.
            if (result == DialogResult.OK || result == DialogResult.Abort)
            {
                dateEdit1.DateTime = copy.Start.Date;
                timeEdit1.Time = copy.Start;
                dateEdit2.DateTime = copy.End.Date;
                timeEdit2.Time = copy.End;
            }
        }
        // Runs whatever the dialog returned, so the caption matches the copy's current recurrence.
        ModifyUI();
    }

    private void ReadEditors(Appointment copy)
    {
        copy.Subject = textEdit1.Text.Trim();
        copy.Location = textEdit2.Text;
        copy.Description = memoEdit1.Text;
        // Each bound is the date editor's date plus the time editor's time of day; for example, a
        // chosen day with 14:30 gives that day at 14:30.
        copy.Start = dateEdit1.DateTime.Date + timeEdit1.Time.TimeOfDay;
        copy.End = dateEdit2.DateTime.Date + timeEdit2.Time.TimeOfDay;
        // A SelectedIndex of -1 (nothing selected) is stored as 0.
        copy.LabelId = Math.Max(0, labelEdit.SelectedIndex);
        copy.StatusId = Math.Max(0, statusEdit.SelectedIndex);
        copy.HasReminder = checkEdit2.Checked;
        // The lead time is stored even when the reminder is switched off.
        copy.Reminder.TimeBeforeStart = TimeSpan.FromMinutes((double)spinEdit1.Value);
    }

    /// <summary>
    /// An end before the start is refused; otherwise the changes go to the appointment and the form
    /// closes for the calendar to store it.
    /// </summary>
    private void ApplyAndClose()
    {
        Appointment copy = controller.EditedAppointmentCopy;
        ReadEditors(copy);
        // Equal start and end pass. Only an end strictly before the start stops the save, and the
        // form stays open.
        if (copy.End < copy.Start)
        {
            ShowMsg(Rennoria.Components.MsgType.Exclamation, "结束时间不能早于开始时间。");
            return;
        }
        if (copy.Type == AppointmentType.Pattern)
        {
            // The pattern's start is moved to midnight of the appointment's start date, so the
            // series begins on the edited day.
            copy.RecurrenceInfo.Start = copy.Start.Date;
        }
        // Copies the edited copy onto the source appointment.
        controller.ApplyChanges();
        SaveAppointment = apt;
        // Setting DialogResult on the modal form closes it.
        DialogResult = DialogResult.OK;
    }

    private void ShowMemberMenu()
    {
        ContextMenuStrip menu = simpleButton2.ContextMenuStrip;
        // The menu is rebuilt on every click from the current employee list.
        menu.Items.Clear();
        Rennoria.Interfaces.IEntityArrayResult<Rennoria.Interfaces.IEmployee> employees = Rennoria.Common.ServiceFactory.Default.GetEmployeeService().List();
        // Employees already among the members (matched by ID) are left out, and a null result
        // gives an empty menu.
        foreach (Employee employee in (employees.Results ?? Enumerable.Empty<Rennoria.Interfaces.IEmployee>()).Cast<Employee>().Where(e => !m_listEmployee.Any(m => m.ID == e.ID)))
        {
            // The click handler captures this per-item variable, so each menu entry adds its own
            // employee.
            Employee chosen = employee;
            menu.Items.Add(employee.Name, null, (s, e) =>
            {
                m_listEmployee.Add(chosen);
                // Without ResetBindings the grid would not show the change made to the list in
                // place.
                bindingSourceMember.ResetBindings(false);
            });
        }
        // Opens the menu just below the button.
        menu.Show(simpleButton2, new System.Drawing.Point(0, simpleButton2.Height));
    }

    private void RemoveMember()
    {
        Employee member = gridView1.GetFocusedRow() as Employee;
        // Nothing happens when no member row is focused.
        if (member != null)
        {
            m_listEmployee.Remove(member);
            bindingSourceMember.ResetBindings(false);
        }
    }

    /// <summary>
    /// The attachment editor gives a new attachment holding the local file's path; it is uploaded when
    /// the appointment is stored.
    /// </summary>
    private void AddFile()
    {
        using (AttachmentEditorForm form = new AttachmentEditorForm())
        {
            Rennoria.Interfaces.IEditor editor = form;
            editor.IsAdding = true;
            // The editor creates its new object through this factory, so it is always a
            // CalendarAttachment.
            editor.CreateObject = () => new CalendarAttachment();
            // The attachment is added only when the editor closes with OK.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                m_listFile.Add((CalendarAttachment)editor.CurrentObject);
                bindingSourceFile.ResetBindings(false);
            }
        }
    }

    private void ShowFiles()
    {
        // The attachment form gets a separate CalendarAttachmentArrayList holding the same
        // attachment objects.
        CalendarAttachmentArrayList files = new CalendarAttachmentArrayList();
        foreach (CalendarAttachment file in m_listFile)
        {
            files.Add(file);
        }
        // The appointment's Id is passed only when it is a Guid; any other Id gives Guid.Empty.
        using (AttachmentListForm form = new AttachmentListForm(textEdit1.Text + " 的附件", apt.Id is Guid ? (Guid)apt.Id : Guid.Empty, files))
        {
            form.ShowDialog(this);
            // Outside view mode, the form's list replaces m_listFile whatever the dialog returned.
            if (kind != CalendarSettings.view)
            {
                m_listFile = form.GetAttachments();
                // The data source is rebound because the list object itself has changed.
                bindingSourceFile.DataSource = m_listFile;
            }
        }
    }
    #endregion
}
