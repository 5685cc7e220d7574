using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using NBear.Data;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Services;
using Rennoria.Tests.Components;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Client
{
    /// <summary>
    /// The schedule as the main window opens it, on a database holding the seeded account.
    /// </summary>
    [Collection("WinForms")]
    public sealed class CalendarTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();
        readonly MainForm2 main;

        public CalendarTests()
        {
            db.StartClient();
            // A static path, so it is set per database name to keep each test's stored files
            // apart; the xUnit "WinForms" collection keeps these tests from running at the same
            // time.
            AttachmentService.ATTACHMENT_STORE_PATH = Path.Combine(Path.GetTempPath(), db.Name, "store");
            // Logs in as the seeded account before the main window is fetched, so the services
            // work as that employee.
            using (SplashAdForm login = new SplashAdForm())
            {
                login.Show();
                Dialogs.Find(login, "txtUserID").Text = "admin";
                Dialogs.Find(login, "txtLoginPassword").Text = "admin";
                ((Button)Dialogs.Find(login, "cmdOK")).PerformClick();
            }
            main = MainForm2.GetInstance();
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            db.Dispose();
            // Directory.Delete throws on a missing folder, hence the check; true removes its
            // contents too.
            if (Directory.Exists(GlobalVar.AppInfo.DataStorePath)) Directory.Delete(GlobalVar.AppInfo.DataStorePath, true);
        }

        CalendarForm OpenCalendar()
        {
            // Single throws if the caption is missing or appears in more than one group.
            DevExpress.XtraNavBar.NavBarItemLink link = main.NavBar.Groups.SelectMany(g => g.ItemLinks).Single(l => l.Item.Caption == "日程安排");
            link.Item.RaiseLinkClicked(new DevExpress.XtraNavBar.NavBarLinkEventArgs(link));
            // Lets the click's queued window messages run before the MDI children are read.
            Application.DoEvents();
            return main.MdiChildren.OfType<CalendarForm>().Single();
        }

        static SchedulerControl Scheduler(Form form)
        {
            return (SchedulerControl)Dialogs.Find(form, "schedulerMain");
        }

        void Toolbar(string text)
        {
            // MenuStrip and StatusStrip derive from ToolStrip, so both are excluded to leave the
            // module toolbar alone.
            main.Controls.OfType<ToolStrip>().Single(t => !(t is MenuStrip) && !(t is StatusStrip)).Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        /// <summary>Clicks 新建 on the main toolbar and fills the editor; fill may change more before 确定 is clicked.</summary>
        void Create(string subject, Action<AppointmentEditForm> fill = null)
        {
            Dialogs.Answer<AppointmentEditForm, bool>("m_NBtn", () => { Toolbar("新建"); return true; }, f =>
            {
                Dialogs.Find(f, "textEdit1").Text = subject;
                fill?.Invoke(f);
            });
        }

        [Fact]
        public void ScheduleItem_OpensTheCalendarOnceAsATab()
        {
            CalendarForm calendar = OpenCalendar();
            // A second click must reuse the tab: OpenCalendar's Single would throw on a second
            // CalendarForm.
            OpenCalendar();
            Assert.Same(calendar, main.ActiveMdiChild);
            Assert.Equal(SchedulerViewType.Week, Scheduler(calendar).ActiveViewType);
        }

        [Fact]
        public void WeeklyAppointment_WithAttendeeAndAttachment_IsStored_AndShownOnTheFollowingWeeks_AfterAReopen()
        {
            // Named after the database so runs do not share the file.
            string file = Path.Combine(Path.GetTempPath(), db.Name + ".txt");
            File.WriteAllText(file, "agenda");
            OpenCalendar();
            Create("周会", f =>
            {
                Dialogs.Find(f, "textEdit2").Text = "会议室";
                ((Button)Dialogs.Find(f, "simpleButton2")).PerformClick();
                ((Button)Dialogs.Find(f, "simpleButton2")).ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "系统管理员").PerformClick();
                Dialogs.Answer<AttachmentEditorForm, bool>("simpleButton2", () => { ((Button)Dialogs.Find(f, "FileBtn")).PerformClick(); return true; },
                    a => Dialogs.Find(a, "buttonEdit1").Text = file);
                Dialogs.Answer<ChineseRecurrenceForm, bool>("btnOk", () => { ((ButtonEdit)Dialogs.Find(f, "buttonEdit1")).PerformClick(); return true; },
                    r =>
                    {
                        ((CheckEdit)Dialogs.Find(r, "chkWeekly")).Checked = true;
                        ((CheckEdit)Dialogs.Find(r, "chkNoEndDate")).Checked = true;
                    });
            });
            // Deleted before the download check, so the bytes compared below can only come from
            // the attachment store.
            File.Delete(file);

            Calendar stored = (Calendar)ServiceFactory.Default.GetCalendarService().List().Results.Single();
            Assert.Equal("会议室", stored.Summary);
            Assert.True(stored.IsRepeated);
            Assert.Equal(a0000000, ServiceFactory.Default.GetCalendarEmployeeService().List().Results.Single().EmployeeID);
            CalendarAttachment attachment = (CalendarAttachment)ServiceFactory.Default.GetCalendarAttachmentService().List().Results.Single();
            Assert.Equal(stored.ID, attachment.CalendarID);
            // WriteAllText writes UTF-8 without a byte order mark, which for "agenda" matches
            // these ASCII bytes.
            Assert.Equal(System.Text.Encoding.ASCII.GetBytes("agenda"), ServiceFactory.Default.GetAttachmentService().DownloadFile(new Guid(attachment.Url)).Results);

            // Closing and reopening makes the schedule read the appointment back from storage, not
            // from the open form.
            main.MdiChildren.OfType<CalendarForm>().Single().Close();
            SchedulerControl scheduler = Scheduler(OpenCalendar());
            // With no end date the weekly series still occurs 14 days after the first one.
            scheduler.Start = stored.DateStart.AddDays(14);
            Assert.Contains(scheduler.VisibleAppointments, a => a.Subject == "周会" && a.Start == stored.DateStart.AddDays(14));

            // 附件列表 removes the attachment; saving drops its row.
            Assert.True(scheduler.Select("周会"));
            // Double-clicking opens the editor on the selected appointment.
            Dialogs.Answer<AppointmentEditForm, bool>("m_NBtn", () => { DoubleClick(scheduler); return true; }, f =>
                Dialogs.Answer<AttachmentListForm, bool>("simpleButton3", () => { ((Button)Dialogs.Find(f, "m_GetFileBtn")).PerformClick(); return true; },
                    l => ((Button)Dialogs.Find(l, "simpleButton2")).PerformClick()));
            Assert.Empty(ServiceFactory.Default.GetCalendarAttachmentService().List().Results);
        }

        [Fact]
        public void Print_PreviewsTheChosenViewOverItsDays()
        {
            CalendarForm calendar = OpenCalendar();
            Create("月会");
            Scheduler(calendar).ActiveViewType = SchedulerViewType.Month;
            string page = null;
            ToolStripItem print = Descendants(calendar).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "打印");
            Dialogs.Answer<SchedulerPrintForm, bool>("previewButton", () => { print.PerformClick(); return true; }, f =>
            {
                page = Dialogs.Find(f, "printControl1").Controls[0].Text;
                f.Close();
            });
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The month view prints the whole month, e.g. 2027-02-01 - 2027-02-28.
            Assert.StartsWith("SchedulerReport  " + first.ToString("yyyy-MM-dd") + " - " + first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), page);
            Assert.Contains("09:00-10:00  月会", page);
        }

        [Fact]
        public void PreviewBar_Close_ReturnsToTheSchedule()
        {
            CalendarForm calendar = OpenCalendar();
            ToolStripItem print = Descendants(calendar).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "打印");
            bool closed = false;
            Dialogs.Answer<SchedulerPrintForm, bool>("previewButton", () => { print.PerformClick(); return true; }, f =>
            {
                f.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "关闭").PerformClick();
                // Read right after the click; closing by hand otherwise keeps an open dialog from
                // lingering.
                closed = !f.Visible;
                if (!closed) f.Close();
            });
            Assert.True(closed);
            Assert.Same(calendar, main.ActiveMdiChild);
        }

        [Fact]
        public void BirthdaysAndHolidays_AreCached_AndShownAsAllDayEntries()
        {
            // Born on the 8th day of the 12th lunar month (2026-01-26 solar).
            Assert.True(ServiceFactory.Default.GetHuamnResourceService().Add(new HumanResource { ID = Guid.NewGuid(), Name = "张三", Birthday = new DateTime(2026, 1, 26), BirtLunisolarCalendar = "1" }).Success);
            SchedulerControl scheduler = Scheduler(OpenCalendar());
            // The cache path is stored with backslashes; this maps them to the current system's
            // separator.
            Assert.True(File.Exists(BirthdayHelper.FileName.Replace('\\', Path.DirectorySeparatorChar)));
            scheduler.Start = new DateTime(DateTime.Today.Year + 1, 1, 1);
            scheduler.ActiveViewType = SchedulerViewType.Month;
            Assert.Contains(scheduler.VisibleAppointments, a => a.Subject == "元旦" && a.AllDay && a.Start == scheduler.Start);
            // 腊八 falls in January: the shown one is the 8th day of the 12th lunar month.
            var lunar = new System.Globalization.ChineseLunisolarCalendar();
            Appointment birthday = scheduler.VisibleAppointments.First(a => a.Subject == "张三 生日");
            Assert.Equal(8, lunar.GetDayOfMonth(birthday.Start));
            // A lunar year has 12 or 13 months, so equal to the month count means the last month,
            // leap year or not.
            Assert.Equal(lunar.GetMonthsInYear(lunar.GetYear(birthday.Start)), lunar.GetMonth(birthday.Start));
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        static void DoubleClick(SchedulerControl scheduler)
        {
            // OnDoubleClick is protected, so it is reached by reflection to raise the event as a
            // user would.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(scheduler, new object[] { EventArgs.Empty });
        }

        static readonly Guid a0000000 = new Guid("a0000000-0000-0000-0000-000000000001");

        [Fact]
        public void LunarYearlyAppointment_ShowsOnTheSameLunarDateNextYear_ThenIsEditedAndDeleted()
        {
            SchedulerControl scheduler = Scheduler(OpenCalendar());
            // The lunar new year of 2026, the same date GetLunarYearlyDates returns first below.
            scheduler.Start = new DateTime(2026, 2, 17);
            Create("拜年", f =>
            {
                ((CheckEdit)Dialogs.Find(f, "checkEdit1")).Checked = true;
                ((CheckEdit)Dialogs.Find(f, "checkEdit2")).Checked = true;
                ((SpinEdit)Dialogs.Find(f, "spinEdit1")).Value = 30;
            });
            // A reminder row for each day it falls on, 30 minutes ahead.
            Assert.Equal(ServiceFactory.Default.GetCalendarDetailService().List().Results.Select(d => d.Date).OrderBy(d => d),
                ServiceFactory.Default.GetCalendarNotificationService().List().Results.Where(n => n.AheadMinutes == 30).Select(n => n.Date).OrderBy(d => d));
            // The lunar new year of 2027, so the yearly repeat follows the lunar date, not 17
            // February.
            scheduler.Start = new DateTime(2027, 2, 6);
            Assert.Contains(scheduler.VisibleAppointments, a => a.Subject == "拜年" && a.Start.Date == new DateTime(2027, 2, 6));

            Assert.True(scheduler.Select("拜年"));
            Dialogs.Answer<AppointmentEditForm, bool>("m_NBtn", () => { DoubleClick(scheduler); return true; },
                f => Dialogs.Find(f, "textEdit1").Text = "过年");
            // Single also proves the edit updated the row rather than adding one.
            Assert.Equal("过年", ServiceFactory.Default.GetCalendarService().List().Results.Single().Title);
            Assert.Contains(scheduler.VisibleAppointments, a => a.Subject == "过年");

            Assert.True(scheduler.Select("过年"));
            // Deleting asks first; btnOk confirms, and detail and reminder rows go with the
            // appointment.
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { Toolbar("删除"); return true; });
            Assert.Empty(ServiceFactory.Default.GetCalendarService().List().Results);
            Assert.Empty(ServiceFactory.Default.GetCalendarDetailService().List().Results);
            Assert.Empty(ServiceFactory.Default.GetCalendarNotificationService().List().Results);
            Assert.DoesNotContain(scheduler.VisibleAppointments, a => a.Subject == "过年");
        }

        [Fact]
        public void Occurrences_OfAWeeklyAndOfALunarYearlyRecurrence()
        {
            // 2026-12-14 is a Monday, so Monday and Thursday with a count of 3 give 14, 17 and 21
            // December.
            Appointment weekly = new Appointment(AppointmentType.Pattern) { Start = new DateTime(2026, 12, 14, 9, 0, 0), End = new DateTime(2026, 12, 14, 10, 0, 0) };
            weekly.RecurrenceInfo.Type = RecurrenceType.Weekly;
            weekly.RecurrenceInfo.WeekDays = WeekDays.Monday | WeekDays.Thursday;
            weekly.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
            weekly.RecurrenceInfo.OccurrenceCount = 3;
            Assert.Equal(new[] { new DateTime(2026, 12, 14, 9, 0, 0), new DateTime(2026, 12, 17, 9, 0, 0), new DateTime(2026, 12, 21, 9, 0, 0) }, CalendarForm.GetOccurrenceDates(weekly, false));
            // New year's day of the lunar calendar; 2028's falls on 26 January.
            Assert.Equal(new[] { new DateTime(2026, 2, 17, 8, 0, 0), new DateTime(2027, 2, 6, 8, 0, 0) }, CalendarForm.GetLunarYearlyDates(new DateTime(2026, 2, 17, 8, 0, 0), new DateTime(2028, 1, 25)));
            // A birthday in a leap month comes back in the month of that number: leap 6th month 2025 -> 6th month.
            Assert.Equal(new DateTime(2026, 7, 14), CalendarForm.GetLunarYearlyDates(new DateTime(2025, 7, 25), new DateTime(2026, 12, 31))[1]);
        }

        [Fact]
        public void Editor_ReminderTime_EndBeforeStart_AndViewOnlyMode()
        {
            OpenCalendar();
            string message = null;
            Dialogs.Answer<AppointmentEditForm, bool>("simpleButton1", () => { Toolbar("新建"); return true; }, f =>
            {
                Dialogs.Find(f, "textEdit1").Text = "拜访";
                ((CheckEdit)Dialogs.Find(f, "checkEdit2")).Checked = true;
                ((SpinEdit)Dialogs.Find(f, "spinEdit1")).Value = 30;
                // The reminder time follows the start time and the minutes ahead: 09:00 with 30
                // gives 08:30.
                Assert.Equal(((TimeEdit)Dialogs.Find(f, "timeEdit1")).Time.TimeOfDay - TimeSpan.FromMinutes(30), ((TimeEdit)Dialogs.Find(f, "timeEdit3")).Time.TimeOfDay);
                ((TimeEdit)Dialogs.Find(f, "timeEdit2")).Time = ((TimeEdit)Dialogs.Find(f, "timeEdit1")).Time.AddHours(-1);
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(f, "m_NBtn")).PerformClick(); return true; }, m => message = Dialogs.Find(m, "memoEdit1").Text);
                // The refused save leaves the editor open and stores nothing.
                Assert.True(f.Visible);
            });
            Assert.Equal("结束时间不能早于开始时间。", message);
            Assert.Empty(ServiceFactory.Default.GetCalendarService().List().Results);

            Appointment holiday = new Appointment { Subject = "元旦", Start = new DateTime(2027, 1, 1), End = new DateTime(2027, 1, 2), AllDay = true };
            // CalendarSettings.view opens the editor read-only: no save, no file button.
            using (AppointmentEditForm view = new AppointmentEditForm(new SchedulerControl(), holiday, false, CalendarSettings.view, null, null))
            {
                view.Show();
                Assert.False(Dialogs.Find(view, "m_NBtn").Visible);
                Assert.False(Dialogs.Find(view, "FileBtn").Visible);
                Assert.True(((TextEdit)Dialogs.Find(view, "textEdit1")).Properties.ReadOnly);
            }
        }
    }
}
