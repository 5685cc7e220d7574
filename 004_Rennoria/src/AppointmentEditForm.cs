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
    private SchedulerControl schedulerControl;
    /// <summary>
    /// The list starts empty, so the form still works when no attendees are passed in; the
    /// constructor replaces it with a copy of any list it receives.
    /// </summary>
    private System.Collections.Generic.List<Employee> m_listEmployee = new System.Collections.Generic.List<Employee>();
    private System.Collections.Generic.List<CalendarAttachment> m_listFile = new System.Collections.Generic.List<CalendarAttachment>();

    private Appointment apt;
    private System.Windows.Forms.BindingSource bindingSourceMember = new System.Windows.Forms.BindingSource();
    private System.Windows.Forms.BindingSource bindingSourceFile = new System.Windows.Forms.BindingSource();

    private bool isMeeting;
    /// <summary>
    /// This is a busy counter, not a flag: each IncrementBusy adds one, and IsBusy stays true while
    /// the count is above zero.
    /// </summary>
    private int lockCount;
    private AppointmentController controller;
    private CalendarSettings kind;

    private RecurrenceInfo m_aptRecurrence;
    private AppointmentType m_AptType;
    #region SaveAppointment
    /// <summary>
    /// The appointment kept for saving is separate from apt and starts null.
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

    internal AppointmentEditForm(SchedulerControl control, Appointment appointment, bool isMeeting, CalendarSettings kind, EmployeeArrayList arrayListMember, CalendarAttachmentArrayList arrayListFile)
    {
        // Fields are set before InitializeComponent because the control setup that follows reads
        // them.
        this.isMeeting = isMeeting;
        // The controller wraps the same appointment as apt, so edits made through either one
        // affect that appointment.
        controller = new AppointmentController(control, appointment);
        apt = appointment;
        schedulerControl = control;
        // This assigns the storage to itself, so it has no effect.
        schedulerControl.Storage = control.Storage;
        this.kind = kind;
        // The original recurrence and type are saved before editing so that their values at open
        // time stay available.
        m_aptRecurrence = appointment.RecurrenceInfo;
        m_AptType = appointment.Type;
        
        // A null list keeps the empty default instead of throwing on ToList.
        if (arrayListMember != null)
            this.m_listEmployee = arrayListMember.ToList<Employee>();
        if (arrayListFile != null)
            this.m_listFile = arrayListFile.ToList<CalendarAttachment>();

        // The form is marked busy before the controls are built, so change handlers that fire
        // during setup can tell it is still loading.
        this.IncrementBusy();
        this.InitializeComponent();
        this.__InterImplement();
        this.initInternCotrol();

        // In view mode the new and file buttons are hidden so the appointment cannot be changed.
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
        
        // The memo and subject templates are applied last, once the controls exist.
        this.templete_Memo();
        this.templete_Subject();
    }
    /// <summary>
    /// This overload takes no CalendarSettings, so kind keeps its default value and the view-mode
    /// check below tests that default.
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
        // The file and new buttons start hidden, then the kind check decides whether m_NBtn is
        // shown.
        this.m_GetFileBtn.Visible = false;
        this.m_NBtn.Visible = false;
        this.__InterImplement();
        this.initInternCotrol();

        if (this.kind == CalendarSettings.view)
        {
            this.m_NBtn.Visible = false;
        }
        else
        {
            this.m_NBtn.Visible = true;
        }
        this.templete_Memo();
        this.templete_Subject();
    }
    /// <summary>
    /// The form is busy while lockCount is above zero; nothing shown here decrements the count.
    /// </summary>
    protected bool IsBusy()
    {
        return lockCount > 0;
    }
    protected void IncrementBusy()
    {
        lockCount++;
    }

    #region
    private void SubjectTextEdit_Changed(object sender, EventArgs e)
    {
        // Every subject edit refreshes the UI so dependent controls stay in step with the text.
        this.ModifyUI();
    }

    private void buttonDel_Click(object sender, EventArgs e)
    {
        // Closing here only dismisses the form; no deletion is made in this handler.
        base.Close();
    }

    private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        this.ShowToolTipInfo(e);
    }
    #endregion
}
