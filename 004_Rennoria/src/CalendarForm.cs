using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Reporting;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.App.BaseForm;

/// <summary>
/// 提醒主界面
/// </summary>
internal partial class CalendarForm : FBaseM0, IToolbarForm
{
    ICalendarService<ICalendar> calendarService = ServiceFactory.Default.GetCalendarService();
    XtraSchedulerReport menuReportPrint = null;
    /// <summary>
    /// Collects calendar entries created in this session.
    /// </summary>
    List<Rennoria.Entities.Calendar> createdAppointment = new List<Rennoria.Entities.Calendar>();
    CalendarSettings calendarSettings;
    /// <summary>
    /// Flags that a tree-list click is in progress so selection handlers can tell it apart from
    /// other changes.
    /// </summary>
    bool isTreeListClick = false;
    /// <summary>
    /// Holiday and birthday caches sit in the login's cache folder, so each login reads its own
    /// files.
    /// </summary>
    string holidays = GlobalVar.LoginInfo.CachePath + "\\holidays.xml";
    string birthdays = GlobalVar.LoginInfo.CachePath + "\\Birthdays.xml";
    HolidayBaseCollection holidaysCollection = new HolidayBaseCollection();
    SchedulerPrintAdapter printAdapter = null;
    ResourceBaseCollection rbc = new ResourceBaseCollection();

    private System.ComponentModel.IContainer components;
    private BarManager barManager1;
    private Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private SplitContainerControl splitContainerControl1;
    private SchedulerStorage schedulerStorage1;
    private DateNavigator dtNow;
    private SchedulerControl schedulerMain;
    private BarButtonItem barButtonItem4;
    private BarButtonItem barButtonItem5;
    private BarButtonItem barButtonItem6;
    private BarButtonItem barButtonItem7;
    private BarButtonItem barButtonItem8;
    private BarButtonItem barButtonItem9;
    private BarButtonItem barButtonItem10;
    private ImageList imageList1;
    private TreeList treeList1;
    private TreeListColumn treeListColumn1;

    internal CalendarForm()
    {
        InitializeComponent();

        // The navigator and the scheduler both start on today, so the two views agree when the
        // form opens.
        dtNow.DateTime = DateTime.Today;
        schedulerMain.GoToToday();
    }

    /// <summary>
    /// 节假日
    /// </summary>
    /// <returns></returns>
    private HolidayBaseCollection GetHolidays()
    {
        // Returns the shared collection itself, so a caller's changes show on this form.
        return holidaysCollection;
    }

    /// <summary>
    /// Deletion of the stored notification data is handed to the shared helper.
    /// </summary>
    private void DeleteAppointmentFromCalendarData(Guid id)
    {
        NotificationHelper.DeleteAppointmentFromCalendarData(id);
    }

    void IToolbarForm.Create()
    {
        CreateAppointment();
    }

    void IToolbarForm.Edit()
    {
        EditAppointment();
    }

    void IToolbarForm.Delete()
    {
        DeleteAppointment();
    }

    void IToolbarForm.Copy()
    {
    }

    void IToolbarForm.Export(ExportFormat format)
    {
    }

    /// <summary>
    /// 控制是否合并工具栏
    /// </summary>
    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        get
        {
            return null;
        }
    }

    protected override bool? Creatable
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Editing through the toolbar is disabled, so the Edit handler is not reached from the
    /// toolbar.
    /// </summary>
    protected override bool? Editable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Removable
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Copy is reported as available although the Copy handler does nothing.
    /// </summary>
    protected override bool? Copyable
    {
        get
        {
            return true;
        }
    }

    protected override bool? Exportable
    {
        get
        {
            return false;
        }
    }

    protected override bool? Refreshable
    {
        get
        {
            return true;
        }
    }

    private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// 返回资源
    /// </summary>
    /// <returns></returns>
    public ResourceBaseCollection GetResources()
    {
        return rbc;
    }

    /// <summary>
    /// The old bold marks are cleared before holidays are marked again, so dates from the previous
    /// range do not stay bold.
    /// </summary>
    void dtNow_DateTimeChanged(object sender, EventArgs e)
    {
        ClearCalenDarBoldDate();
        SetHolidayDateTimeBold();
    }
}
