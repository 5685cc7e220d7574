/*
 * Shows the login's calendar entries in a scheduler, together with cached holidays and birthdays
 * as all-day entries, and marks holiday dates bold in the date navigator. OnLoad builds
 * holidaysCollection, writes the birthday cache if it is missing and then refreshes, so holidays
 * are ready before RefreshData reads them. Creating and editing both go through ShowEditForm,
 * which loads attendees and attachments, runs the editor, hands the result to SaveCalendar and
 * reloads the storage. SaveCalendar rewrites the Calendar row and replaces its detail,
 * notification and attendee rows, with dates from GetOccurrenceDates. Lunar yearly dates are
 * worked out through GetLunarYearlyDates and ToSolar. DeleteAppointment removes the dependent rows
 * before the Calendar row itself.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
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
using Rennoria.Components;

/// <summary>
/// 提醒主界面
/// </summary>
internal partial class CalendarForm : FBaseM0, IToolbarForm
{
    /// <summary>
    /// Obtained once, when the form is constructed, and shared by RefreshData, EditAppointment,
    /// SaveCalendar and DeleteAppointment.
    /// </summary>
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
    /// <summary>
    /// Read on every RefreshData; OnLoad writes it only when the file does not exist, so an
    /// existing file is used as it is.
    /// </summary>
    string birthdays = GlobalVar.LoginInfo.CachePath + "\\Birthdays.xml";
    /// <summary>
    /// Filled by LoadHolidays and read by RefreshData and, through GetHolidays, by
    /// SetHolidayDateTimeBold, so LoadHolidays has to run first.
    /// </summary>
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

    /// <summary>
    /// Takes the same path as a double-click on the scheduler with nothing selected.
    /// </summary>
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

    /// <summary>
    /// Kept false, in line with the Export handler, which does nothing.
    /// </summary>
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
        // The print form is modal and owned by this form, and the using block disposes it once the
        // dialog closes.
        using (SchedulerPrintForm form = new SchedulerPrintForm(schedulerMain))
        {
            form.ShowDialog(this);
        }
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

    #region appointments
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // With a selection, the first selected appointment is edited; otherwise a new one is
        // created for the selected interval. The handler is attached in OnLoad, so it is added
        // once per load.
        schedulerMain.DoubleClick += (s, args) => { if (schedulerMain.SelectedAppointments.Count > 0) EditAppointment(); else CreateAppointment(); };
        // Holidays must be in the collection before RefreshData, which turns them into all-day
        // entries.
        LoadHolidays();
        if (!File.Exists(birthdays))
        {
            BirthdayHelper.WriteBirthdayCache();
        }
        ((IToolbarForm)this).RefreshData();
        // Runs after LoadHolidays has filled the collection, so the bold marks match the loaded
        // holidays.
        SetHolidayDateTimeBold();
    }

    /// <summary>
    /// Fills the storage from the login's Calendar rows, then adds the cached holidays and birthdays
    /// as all-day entries that are not stored.
    /// </summary>
    void IToolbarForm.RefreshData()
    {
        // The new entries are collected here first, so the storage is emptied only after the
        // service call succeeds.
        List<Appointment> appointments = new List<Appointment>();
        IEntityArrayResult<ICalendar> result = calendarService.List();
        // On failure the error is shown and the storage keeps its previous entries.
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        foreach (ICalendar calendar in result.Results)
        {
            appointments.AddRange(ToAppointments(calendar));
        }
        foreach (Holiday holiday in holidaysCollection)
        {
            // Holiday entries get no Id, so EditAppointment opens them view-only and
            // DeleteAppointment ignores them. Each one spans a full day: a holiday runs from 00:00
            // on its date to 00:00 the next day.
            appointments.Add(new Appointment { Subject = holiday.DisplayName, Start = holiday.Date, End = holiday.Date.AddDays(1), AllDay = true, LabelId = 4 });
        }
        foreach (Appointment birthday in BirthdayHelper.LoadBirthdays(birthdays))
        {
            appointments.Add(birthday);
        }
        // The old entries are cleared before the new ones are added, so refreshing does not
        // duplicate appointments.
        schedulerStorage1.Appointments.Clear();
        foreach (Appointment apt in appointments)
        {
            schedulerStorage1.Appointments.Add(apt);
        }
    }

    /// <summary>
    /// A row with a recurrence rule is a pattern; a repeated row without one (lunar yearly) shows on
    /// the dates of its detail rows.
    /// </summary>
    private IEnumerable<Appointment> ToAppointments(ICalendar calendar)
    {
        // A row counts as a pattern only when its Type is Pattern and it also has rule XML. A
        // repeated row missing either of these is expanded from its detail rows instead.
        bool isPattern = calendar.Type == (int)AppointmentType.Pattern && !string.IsNullOrEmpty(calendar.RecurrentInfo);
        if (!calendar.IsRepeated || isPattern)
        {
            yield return ToAppointment(calendar, isPattern);
            yield break;
        }
        // Each detail row becomes a separate appointment with the row's ID and the row's length.
        // For example, a row from 10:00 to 11:30 and a detail at 10:00 give 10:00–11:30 on that
        // detail's day. Details are read only when the sequence is enumerated.
        foreach (ICalendarDetail detail in GetDetails(calendar.ID))
        {
            Appointment occurrence = ToAppointment(calendar, false);
            occurrence.Start = detail.Date;
            occurrence.End = detail.Date + (calendar.DateEnd - calendar.DateStart);
            yield return occurrence;
        }
    }

    private Appointment ToAppointment(ICalendar calendar, bool isPattern)
    {
        Appointment apt = schedulerStorage1.CreateAppointment(isPattern ? AppointmentType.Pattern : AppointmentType.Normal);
        // The row's Guid is kept as Id; EditAppointment reloads the row by it, and
        // DeleteAppointment acts only on entries whose Id is a Guid.
        apt.Id = calendar.ID;
        apt.Subject = calendar.Title;
        apt.Location = calendar.Summary;
        apt.Description = calendar.Memo;
        apt.Start = calendar.DateStart;
        apt.End = calendar.DateEnd;
        apt.AllDay = calendar.IsAllDay;
        int label;
        // Label is stored as text: "3" gives label 3, while null or non-numeric text gives 0.
        apt.LabelId = int.TryParse(calendar.Label, out label) ? label : 0;
        apt.StatusId = calendar.Status ?? 0;
        apt.HasReminder = calendar.AheadMinutes.HasValue;
        // HasReminder comes only from whether AheadMinutes is set; when it is not set, the lead
        // time still gets 15 minutes so that it has a value.
        apt.Reminder.TimeBeforeStart = TimeSpan.FromMinutes(calendar.AheadMinutes ?? 15);
        if (isPattern)
        {
            // Restores the rule that SaveCalendar wrote with ToXml.
            apt.RecurrenceInfo.FromXml(calendar.RecurrentInfo);
        }
        return apt;
    }

    private static IEnumerable<ICalendarDetail> GetDetails(Guid calendarId)
    {
        // Sorted by date, so the first appointment produced for a lunar yearly row is its earliest
        // day; a failed search gives no details.
        IEntityArrayResult<ICalendarDetail> details = ServiceFactory.Default.GetCalendarDetailService().Search(CalendarDetail._.CalendarID == calendarId);
        return details.Success ? details.Results.OrderBy(d => d.Date) : Enumerable.Empty<ICalendarDetail>();
    }

    private void CreateAppointment()
    {
        Appointment apt = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
        // Starts at 09:00 on the first day of the selected interval and lasts an hour, wherever on
        // that day the selection lies.
        apt.Start = schedulerMain.SelectedInterval.Start.Date.AddHours(9);
        apt.End = apt.Start.AddHours(1);
        // A null row tells SaveCalendar to add a new Calendar row.
        ShowEditForm(apt, null, CalendarSettings.edit);
    }

    /// <summary>
    /// Holidays and birthdays (no stored row) open view-only; the stored row is read again so that the
    /// editor shows what is saved, with its attendees and attachments.
    /// </summary>
    private void EditAppointment()
    {
        // Only the first selected appointment is edited.
        if (schedulerMain.SelectedAppointments.Count == 0)
        {
            return;
        }
        Appointment selected = schedulerMain.SelectedAppointments[0];
        // Entries without a Guid Id are not looked up; a missing row also leaves calendar null,
        // and either case opens the editor view-only.
        ICalendar calendar = selected.Id is Guid ? calendarService.GetEntity((Guid)selected.Id).Result : null;
        if (calendar == null)
        {
            ShowEditForm(selected, null, CalendarSettings.view);
            return;
        }
        // The editor gets the appointment rebuilt from the stored row rather than the clicked
        // occurrence, so for a lunar yearly row it opens on the earliest detail day.
        ShowEditForm(ToAppointments(calendar).First(), calendar, CalendarSettings.edit);
    }

    private void ShowEditForm(Appointment apt, ICalendar calendar, CalendarSettings kind)
    {
        // These stay empty for a new appointment, which has no row to read attendees or
        // attachments from.
        EmployeeArrayList members = new EmployeeArrayList();
        CalendarAttachmentArrayList files = new CalendarAttachmentArrayList();
        if (calendar != null)
        {
            IEntityArrayResult<ICalendarEmployee> links = ServiceFactory.Default.GetCalendarEmployeeService().Search(CalendarEmployee._.CalendarID == calendar.ID);
            // A null result counts as no links, and a link whose employee cannot be loaded is
            // skipped.
            foreach (ICalendarEmployee link in links.Results ?? Enumerable.Empty<ICalendarEmployee>())
            {
                IEmployee employee = ServiceFactory.Default.GetEmployeeService().GetEntity(link.EmployeeID).Result;
                if (employee != null) members.Add(employee);
            }
            IEntityArrayResult<ICalendarAttachment> attachments = ServiceFactory.Default.GetCalendarAttachmentService().Search(CalendarAttachment._.CalendarID == calendar.ID);
            foreach (ICalendarAttachment attachment in attachments.Results ?? Enumerable.Empty<ICalendarAttachment>())
            {
                files.Add(attachment);
            }
        }
        using (AppointmentEditForm form = new AppointmentEditForm(schedulerMain, apt, false, kind, members, files))
        {
            // Set before the dialog opens; it is true only for stored repeated rows that are not
            // patterns, that is, rows ToAppointments expands from their details.
            form.IsLunarYearly = calendar != null && calendar.IsRepeated && apt.Type != AppointmentType.Pattern;
            // Cancelling, or closing a view-only editor, saves nothing, and the return skips the
            // refresh as well.
            if (form.ShowDialog(this) != DialogResult.OK || kind == CalendarSettings.view)
            {
                return;
            }
            SaveCalendar(calendar, form.GetSavedAppointment(), form.IsLunarYearly, form.GetMembers(), form.GetFiles());
        }
        ((IToolbarForm)this).RefreshData();
    }

    /// <summary>
    /// Writes the appointment to its Calendar row, the dates it falls on to CalendarDetail rows (and, with
    /// a reminder, CalendarNotification rows), its attendees to CalendarEmployee rows and its new
    /// attachments (uploaded) to CalendarAttachment rows.
    /// </summary>
    internal void SaveCalendar(ICalendar calendar, Appointment apt, bool lunarYearly, List<Employee> members, List<CalendarAttachment> files)
    {
        bool isNew = calendar == null;
        if (isNew)
        {
            // Only new rows get an owner here, taken from the login; existing rows keep their
            // employee and user.
            calendar = new Rennoria.Entities.Calendar { ID = Guid.NewGuid(), EmployeeID = GlobalVar.LoginInfo.LoginEmployeeID, UserID = GlobalVar.LoginInfo.LoginUserID };
        }
        calendar.Title = apt.Subject;
        calendar.Summary = apt.Location;
        calendar.Memo = apt.Description;
        calendar.DateStart = apt.Start;
        calendar.DateEnd = apt.End;
        // TimeStart and TimeEnd hold the same full date and time as DateStart and DateEnd.
        calendar.TimeStart = apt.Start;
        calendar.TimeEnd = apt.End;
        calendar.IsAllDay = apt.AllDay;
        calendar.Label = apt.LabelId.ToString();
        calendar.Status = apt.StatusId;
        // The lead time is stored in whole minutes, because the cast drops any fraction.
        calendar.AheadMinutes = apt.HasReminder ? (int?)apt.Reminder.TimeBeforeStart.TotalMinutes : null;
        // The notify time is the start minus the lead time: a 09:00 start with 15 minutes gives
        // 08:45.
        calendar.DateNotify = apt.HasReminder ? (DateTime?)(apt.Start - apt.Reminder.TimeBeforeStart) : null;
        // Lunar yearly is stored as a Normal repeated row with no rule, a pattern as a Pattern
        // repeated row with rule XML, and anything else as Normal and not repeated. These three
        // forms match the branches in ToAppointments.
        calendar.Type = (int)(lunarYearly ? AppointmentType.Normal : apt.Type);
        calendar.IsRepeated = lunarYearly || apt.Type == AppointmentType.Pattern;
        calendar.RecurrentInfo = apt.Type == AppointmentType.Pattern && !lunarYearly ? apt.RecurrenceInfo.ToXml() : null;
        calendar.DateModified = DateTime.Now;
        // If the save fails, the method returns before any detail, attendee or attachment rows are
        // touched.
        ISingleResult<int> saved = isNew ? calendarService.Add(calendar) : calendarService.Save(calendar);
        if (!saved.Success)
        {
            ShowException(saved.LastException);
            return;
        }
        if (isNew)
        {
            // isNew means the row was created above as a Rennoria.Entities.Calendar, so this cast
            // holds.
            createdAppointment.Add((Rennoria.Entities.Calendar)calendar);
        }
        apt.Id = calendar.ID;

        ICalendarDetailService<ICalendarDetail> detailService = ServiceFactory.Default.GetCalendarDetailService();
        // The old details are copied into a list before deletion, so the loop does not enumerate a
        // result it is changing.
        foreach (ICalendarDetail old in GetDetails(calendar.ID).ToList())
        {
            detailService.Delete(old.ID);
        }
        // The reminders are the calendar's notification rows, one a day it falls on.
        DeleteAppointmentFromCalendarData(calendar.ID);
        ICalendarNotificationService<ICalendarNotification> notificationService = ServiceFactory.Default.GetCalendarNotificationService();
        // Each occurrence day gets one detail row and, when the appointment has a reminder, one
        // notification row. The notification's Time is the day itself, and its lead time is
        // carried separately in AheadMinutes.
        foreach (DateTime day in GetOccurrenceDates(apt, lunarYearly))
        {
            detailService.Add(new CalendarDetail { ID = Guid.NewGuid(), CalendarID = calendar.ID, EmployeeID = calendar.EmployeeID, Title = calendar.Title, Date = day, Memo = calendar.Memo });
            if (apt.HasReminder)
            {
                notificationService.Add(new CalendarNotification { ID = Guid.NewGuid(), EmployeeID = calendar.EmployeeID, CalendarID = calendar.ID, Title = calendar.Title, Memo = calendar.Memo, Date = day, Time = day, AheadMinutes = calendar.AheadMinutes });
            }
        }

        ICalendarEmployeeService<ICalendarEmployee> linkService = ServiceFactory.Default.GetCalendarEmployeeService();
        // Attendees are replaced as a whole: every existing link is deleted and one link is added
        // per member, so an empty list leaves none.
        foreach (ICalendarEmployee link in (linkService.Search(CalendarEmployee._.CalendarID == calendar.ID).Results ?? Enumerable.Empty<ICalendarEmployee>()).ToList())
        {
            linkService.Delete(link);
        }
        foreach (Employee member in members)
        {
            linkService.Add(new CalendarEmployee { CalendarID = calendar.ID, EmployeeID = member.ID });
        }

        ICalendarAttachmentService<ICalendarAttachment> fileService = ServiceFactory.Default.GetCalendarAttachmentService();
        // Stored attachments that are no longer in the editor's list are deleted; those still in
        // it are kept.
        foreach (ICalendarAttachment old in (fileService.Search(CalendarAttachment._.CalendarID == calendar.ID).Results ?? Enumerable.Empty<ICalendarAttachment>()).ToList())
        {
            if (!files.Any(f => f.ID == old.ID)) fileService.Delete(old.ID);
        }
        // A null CalendarID marks a file added in the editor. Its Url is a local path, which is
        // read for upload and then replaced by the path the upload returns.
        foreach (CalendarAttachment file in files.Where(f => f.CalendarID == null))
        {
            ISingleResult<Rennoria.Interfaces.Tuple<UploadResult, string>> upload = ServiceFactory.Default.GetAttachmentService().UploadFile(file.Url, File.ReadAllBytes(file.Url));
            // A failed upload is reported and skipped; the remaining files are still uploaded and
            // saved.
            if (!upload.Success || upload.Result.Item1 != UploadResult.Success)
            {
                ShowMsg("附件 " + file.Name + " 上传失败");
                continue;
            }
            file.CalendarID = calendar.ID;
            file.Url = upload.Result.Item2;
            fileService.Add(file);
        }
    }

    /// <summary>
    /// The days the appointment falls on: its own day, the occurrences of its rule (one year of them
    /// when it has no end), or, lunar yearly, the same lunar month and day in the next ten years.
    /// </summary>
    internal static List<DateTime> GetOccurrenceDates(Appointment apt, bool lunarYearly)
    {
        if (lunarYearly)
        {
            // Covers ten years from the start date.
            return GetLunarYearlyDates(apt.Start, apt.Start.AddYears(10));
        }
        if (apt.Type != AppointmentType.Pattern)
        {
            return new List<DateTime> { apt.Start };
        }
        // EndByDate runs to the day after the end date, so occurrences on the end day are
        // included. NoEndDate gets a one-year window, and any other range a hundred-year window.
        DateTime until = apt.RecurrenceInfo.Range == RecurrenceRange.EndByDate ? apt.RecurrenceInfo.End.Date.AddDays(1) : apt.Start.AddYears(apt.RecurrenceInfo.Range == RecurrenceRange.NoEndDate ? 1 : 100);
        return OccurrenceCalculator.CreateInstance(apt.RecurrenceInfo).CalcOccurrences(new TimeInterval(apt.Start.Date, until), apt).Select(a => a.Start).ToList();
    }

    /// <summary>
    /// The start and each later day, up to until, with the start's lunar month and day; a leap month
    /// counts as its month, and a day past the month's end falls on its last day.
    /// </summary>
    internal static List<DateTime> GetLunarYearlyDates(DateTime start, DateTime until)
    {
        ChineseLunisolarCalendar cc = new ChineseLunisolarCalendar();
        int year = cc.GetYear(start), index = cc.GetMonth(start), leap = cc.GetLeapMonth(year);
        // ChineseLunisolarCalendar numbers a leap year's months 1–13, and GetLeapMonth gives the
        // leap month's number. For example, with a leap month of 5, index 5 (the leap month) and
        // index 6 both map to month 5, and index 7 maps to month 6.
        int month = leap > 0 && index >= leap ? index - 1 : index;
        List<DateTime> dates = new List<DateTime>();
        // The loop runs through lunar years until a date passes until or the calendar's last
        // supported year is reached.
        for (int y = year; y < cc.GetYear(cc.MaxSupportedDateTime); y++)
        {
            // Keeps the start's time of day. For the first year this gives the start itself,
            // unless the start is in a leap month, in which case it gives the regular month.
            DateTime date = ToSolar(y, month, cc.GetDayOfMonth(start)) + start.TimeOfDay;
            if (date > until)
            {
                break;
            }
            dates.Add(date);
        }
        return dates;
    }

    /// <summary>
    /// The solar date of a lunar year's month (1-12, not leap) and day.
    /// </summary>
    internal static DateTime ToSolar(int lunarYear, int month, int day)
    {
        ChineseLunisolarCalendar cc = new ChineseLunisolarCalendar();
        int leap = cc.GetLeapMonth(lunarYear);
        // Turns a plain month back into the calendar's numbering: with a leap month of 5, month 8
        // is index 9.
        int index = leap > 0 && month >= leap ? month + 1 : month;
        // A day the month does not have is moved to its last day, so day 30 in a 29-day month
        // becomes the 29th.
        return cc.ToDateTime(lunarYear, index, Math.Min(day, cc.GetDaysInMonth(lunarYear, index)), 0, 0, 0, 0);
    }

    private void DeleteAppointment()
    {
        // Only stored entries can be deleted; holiday entries and other entries without a Guid Id
        // are ignored.
        if (schedulerMain.SelectedAppointments.Count == 0 || !(schedulerMain.SelectedAppointments[0].Id is Guid))
        {
            return;
        }
        Appointment apt = schedulerMain.SelectedAppointments[0];
        if (ShowMsg(MsgType.Question, "确定要删除日程“" + apt.Subject + "”吗？") != DialogResult.Yes)
        {
            return;
        }
        Guid id = (Guid)apt.Id;
        // The details, attendee links, attachment rows and notifications are removed before the
        // Calendar row itself.
        foreach (ICalendarDetail detail in GetDetails(id).ToList())
        {
            ServiceFactory.Default.GetCalendarDetailService().Delete(detail.ID);
        }
        ICalendarEmployeeService<ICalendarEmployee> linkService = ServiceFactory.Default.GetCalendarEmployeeService();
        foreach (ICalendarEmployee link in (linkService.Search(CalendarEmployee._.CalendarID == id).Results ?? Enumerable.Empty<ICalendarEmployee>()).ToList())
        {
            linkService.Delete(link);
        }
        ICalendarAttachmentService<ICalendarAttachment> fileService = ServiceFactory.Default.GetCalendarAttachmentService();
        foreach (ICalendarAttachment file in (fileService.Search(CalendarAttachment._.CalendarID == id).Results ?? Enumerable.Empty<ICalendarAttachment>()).ToList())
        {
            fileService.Delete(file.ID);
        }
        DeleteAppointmentFromCalendarData(id);
        // The storage is refreshed even when the delete fails, after the error is shown.
        IVoidResult result = calendarService.Delete(id);
        if (!result.Success)
        {
            ShowException(result.LastException);
        }
        ((IToolbarForm)this).RefreshData();
    }
    #endregion

    #region holidays
    /// <summary>
    /// Reads the holiday cache; without one, the fixed and lunar festivals of last, this and next year
    /// are cached.
    /// </summary>
    private void LoadHolidays()
    {
        // Cleared first, so loading again does not duplicate holidays.
        holidaysCollection.Clear();
        try
        {
            if (File.Exists(holidays))
            {
                foreach (XElement e in XDocument.Load(holidays).Root.Elements("Holiday"))
                {
                    // Dates are parsed with the invariant culture, which matches the yyyy-MM-dd
                    // format written below.
                    holidaysCollection.Add(new Holiday(DateTime.Parse((string)e.Attribute("Date"), CultureInfo.InvariantCulture), (string)e.Attribute("Name")));
                }
                // Once the cache exists, its contents are used as they are, whatever years they
                // cover.
                return;
            }
            // Three years of six holidays each, so eighteen entries for a new cache.
            for (int year = DateTime.Today.Year - 1; year <= DateTime.Today.Year + 1; year++)
            {
                holidaysCollection.Add(new Holiday(new DateTime(year, 1, 1), "元旦"));
                // The lunar festivals use the Gregorian year as the lunar year and go through
                // ToSolar, so each falls on its solar date in that year.
                holidaysCollection.Add(new Holiday(ToSolar(year, 1, 1), "春节"));
                holidaysCollection.Add(new Holiday(new DateTime(year, 5, 1), "劳动节"));
                holidaysCollection.Add(new Holiday(ToSolar(year, 5, 5), "端午节"));
                holidaysCollection.Add(new Holiday(ToSolar(year, 8, 15), "中秋节"));
                holidaysCollection.Add(new Holiday(new DateTime(year, 10, 1), "国庆节"));
            }
            // The cache folder is created first, and the backslash path is turned into the
            // platform's separator.
            Directory.CreateDirectory(Path.GetDirectoryName(holidays.Replace('\\', Path.DirectorySeparatorChar)));
            new XDocument(new XElement("Holidays", holidaysCollection.Select(h => new XElement("Holiday", new XAttribute("Date", h.Date.ToString("yyyy-MM-dd")), new XAttribute("Name", h.DisplayName))))).Save(holidays);
        }
        catch (Exception ex)
        {
            // A bad cache only costs the holiday marks.
            System.Diagnostics.Trace.WriteLine(ex);
        }
    }

    private void ClearCalenDarBoldDate()
    {
        dtNow.RemoveAllBoldedDates();
    }

    private void SetHolidayDateTimeBold()
    {
        foreach (Holiday holiday in GetHolidays())
        {
            // Each holiday's date is marked bold, and the marks are applied together once the loop
            // ends.
            dtNow.AddBoldedDate(holiday.Date);
        }
        dtNow.UpdateBoldedDates();
    }
    #endregion
}
