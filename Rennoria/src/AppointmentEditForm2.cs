/*
 * An appointment edit form for a DevExpress scheduler. Callers hand it the appointment and the
 * scheduler control through the setter pairs and read them back through the getters, which return
 * whatever was last stored. A counter, formulateCount, is raised by each Suspend call, and
 * GetFormulate turns it into a flag that is true while the count is above zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Interfaces;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.XtraScheduler.UI;

/// <summary>
/// 提醒窗口
/// </summary>
internal partial class AppointmentEditForm2 : EntityEditForm2
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private PanelControl panelControl1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private TextEdit txtSubject;
    private TextEdit txtLocation;
    private LabelControl labelControl3;
    private MemoEdit txtdescripition;
    private LabelControl labelControl4;
    private AppointmentLabelEdit edtLabel;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private TimeEdit timeStart;
    private TimeEdit timeEnd;
    private TimeEdit timeRemind;
    private RecurrenceEditControl recurrenceEditControl1;
    private DateEdit dateStart;
    private LabelControl labelControl7;
    private DateEdit dateEnd;
    private LabelControl labelControl8;
    private SpinEdit spinEdit1;
    private LabelControl labelControl9;
    private LabelControl labelControl10;

    /// <summary>
    /// Counts Suspend calls. Zero means not suspended.
    /// </summary>
    int formulateCount = 0;
    AppointmentController controller;
    RecurrenceInfo ri = null;
    AppointmentType apptType;
    Appointment appt = null;
    SchedulerControl scheduler = null;
    /// <summary>
    /// Static, so one delegate is shared by every instance of this form. It starts as null.
    /// </summary>
    private static Action<Notification> ShowOneNotificationAction = null;
    bool isFirstLoad = true;

    internal AppointmentEditForm2()
    {
        InitializeComponent();
        // Runs after InitializeComponent, so the helper is given the created description memo
        // rather than null.
        EventHandlers.SetMemoEidtMaxLength(txtdescripition, 4);
    }

    internal Appointment GetAppointment()
    {
        return appt;
    }

    internal void SetAppointment(Appointment value)
    {
        // Stores the reference as given. Null is accepted, and GetAppointment then returns null.
        appt = value;
    }

    internal SchedulerControl GetSchedulerControl()
    {
        return scheduler;
    }

    internal void SetSchedulerControl(SchedulerControl value)
    {
        scheduler = value;
    }

    private bool GetFormulate()
    {
        return formulateCount > 0;
    }

    protected void Suspend()
    {
        // Calls stack: two Suspend calls leave formulateCount at 2, and GetFormulate returns true
        // after the first of them.
        formulateCount++;
    }
}
