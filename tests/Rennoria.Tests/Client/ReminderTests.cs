/*
 * Checks reminders both through the windows and through NotificationHelper's rules. Each test gets
 * a fresh TestDatabase run as a client, with the default service factory and the login info set to
 * one admin employee. Window tests show forms, poll the open forms while pumping messages, click
 * buttons and read rows back through the notification service. Rule tests pass a fixed 'now'
 * instead of the clock.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NBear.Data;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Tests.Components;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Client
{
    /// <summary>
    /// Reminders: the main window's check brings due ones to the panel and the flashing window,
    /// the editor writes them, and the rules of due time, repeat, postpone and dismiss.
    /// </summary>
    [Collection("WinForms")]
    public sealed class ReminderTests : IDisposable
    {
        /// <summary>
        /// The employee that both the factory and the login info name; the editor test expects it
        /// on the saved row.
        /// </summary>
        static readonly Guid Admin = new Guid("a0000000-0000-0000-0000-000000000001");
        readonly TestDatabase db = new TestDatabase();
        readonly INotificationService<INotification> service;

        public ReminderTests()
        {
            db.StartClient();
            ServiceFactory.Default.SetEmployeeID(Admin);
            GlobalVar.LoginInfo = new SysLoginInfo { LoginEmployeeID = Admin };
            service = ServiceFactory.Default.GetNotificationService();
        }

        public void Dispose()
        {
            db.Dispose();
        }

        Notification Add(string title, DateTime date)
        {
            // Date and Time get the same value, so the reminder falls due at that moment; a failed
            // insert stops the test here.
            Notification notification = new Notification { ID = Guid.NewGuid(), Title = title, Date = date, Time = date };
            Assert.True(service.Add(notification).Success);
            return notification;
        }

        INotification Row(Guid id)
        {
            // SingleOrDefault gives null once the row is deleted, which the dismiss check relies
            // on.
            return service.List().Results.SingleOrDefault(n => n.ID == id);
        }

        [Fact]
        public void DueReminders_ReachThePanelAndTheFlashingWindow_AndArePostponedAndDismissed()
        {
            // One 'now' for all offsets: two reminders are already due by two and one minute, and
            // one is not due until tomorrow.
            DateTime now = DateTime.Now;
            Notification meeting = Add("周会", now.AddMinutes(-2));
            Notification call = Add("回电话", now.AddMinutes(-1));
            Add("明天的事", now.AddDays(1));
            // A flashing window outlives its main window: one that an earlier test left open is not this one's.
            foreach (SplashForm2 leftover in Application.OpenForms.OfType<SplashForm2>().ToArray()) leftover.Dispose();
            MainForm2 main = MainForm2.GetInstance();
            try
            {
                main.Show();
                NotificationForm panel = null;
                // Up to 100 tries at 50 ms, about five seconds, pumping messages so the panel can
                // open.
                for (int i = 0; i < 100 && panel == null; i++, Thread.Sleep(50))
                {
                    Application.DoEvents();
                    panel = Application.OpenForms.OfType<NotificationForm>().FirstOrDefault(f => f.Visible);
                }
                Assert.NotNull(panel);
                // Single holds because leftover flashing windows were disposed above; the label
                // joins the due titles in date order, one per line.
                SplashForm2 alert = Application.OpenForms.OfType<SplashForm2>().Single(f => f.Visible);
                Assert.Equal("周会" + Environment.NewLine + "回电话", Dialogs.Find(alert, "label1").Text);
                Assert.Equal("周会", Dialogs.Find(panel, "captionLabel").Text);

                ((Button)Dialogs.Find(panel, "primaryButton")).PerformClick();
                // The primary button postpones the shown reminder: RealDate lands 4 to 6 minutes
                // after the start, a window around five minutes that allows for the test's run
                // time.
                Assert.InRange(Row(meeting.ID).RealDate.Value, now.AddMinutes(4), now.AddMinutes(6));
                Assert.Equal("回电话", Dialogs.Find(panel, "captionLabel").Text);
                ((Button)Dialogs.Find(panel, "secondaryButton")).PerformClick();
                // The secondary button dismisses the next reminder, deleting its row; with none
                // left, the panel disposes itself.
                Assert.Null(Row(call.ID));
                Assert.True(panel.IsDisposed);
            }
            finally
            {
                // Disposed in finally so that a failed assert leaves no main window to later
                // tests.
                main.Dispose();
            }
            // As after a restart: the postponed and the dismissed one are not due again now.
            Assert.Empty(NotificationHelper.GetDue(service.List().Results, DateTime.Now));
        }

        [Fact]
        public void Editor_AddsALunarReminder_AndEditsIt()
        {
            // Closing the editor is what saves it; no save call is made.
            using (NotificationEditor editor = new NotificationEditor())
            {
                editor.Show();
                Dialogs.Find(editor, "textEdit1").Text = "母亲生日";
                ((ComboBoxEdit)Dialogs.Find(editor, "comboType")).SelectedIndex = 1;
                ((LunarCalendar)Dialogs.Find(editor, "lunarCalendar1"))._LunarDate = new DateTime(2025, 10, 6);
                ((TimeEdit)Dialogs.Find(editor, "timeEdit1")).Time = new DateTime(2025, 1, 1, 8, 0, 0);
                editor.Close();
            }
            INotification saved = service.List().Results.Single();
            // The date comes from the lunar calendar control and the time of day from the time
            // editor, whose own date part is dropped: 2025-10-06 at 08:00.
            Assert.Equal(new DateTime(2025, 10, 6, 8, 0, 0), saved.Date);
            Assert.True(saved.IsLunar);
            Assert.Equal(Admin, saved.EmployeeID);

            using (NotificationEditor editor = new NotificationEditor())
            {
                // SetEntity before Show loads the row, so the closing save updates it by ID.
                editor.SetEntity(saved);
                editor.Show();
                Assert.Equal("母亲生日", Dialogs.Find(editor, "textEdit1").Text);
                Control memo = Dialogs.Find(editor, "memoEdit1");
                memo.Text = new string('x', 4001);
                // The memo caps its text at 4000 characters: 4001 are cut to 4000.
                Assert.Equal(4000, memo.Text.Length);
                memo.Text = "订蛋糕";
                editor.Close();
            }
            Assert.Equal("订蛋糕", Row(saved.ID).Memo);
        }

        [Fact]
        public void ReminderService_TakesTheProgramFolderForItsDataWhenNoneIsSet()
        {
            // With no data path set, the service's constructor fills in the program folder.
            GlobalVar.AppInfo.DataStorePath = null;
            using (new ReminderService())
            {
                Assert.Equal(Application.StartupPath, GlobalVar.AppInfo.DataStorePath);
            }
        }

        [Fact]
        public void Due_CountsTheMinutesAhead_TheTimeOfDay_AndAPostponedTime()
        {
            // Relative to 10:00: ahead is due from 9:30, postponed from its RealDate 10:10 though
            // its Date is 9:00, and later at 11:00, which is Date's day with Time's time of day.
            DateTime at = new DateTime(2026, 3, 1, 10, 0, 0);
            Notification ahead = new Notification { Date = at, AheadMinutes = 30 };
            Notification postponed = new Notification { Date = at.AddHours(-1), RealDate = at.AddMinutes(10) };
            Notification later = new Notification { Date = at.Date, Time = new DateTime(2000, 1, 1, 11, 0, 0) };
            INotification[] all = { later, postponed, ahead };
            // Due at exactly 9:30, so the bound is inclusive.
            Assert.Equal(new INotification[] { ahead }, NotificationHelper.GetDue(all, at.AddMinutes(-30)));
            // At 10:59 the postponed one joins, listed in due order rather than input order.
            Assert.Equal(new INotification[] { ahead, postponed }, NotificationHelper.GetDue(all, at.AddMinutes(59)));
            Assert.Equal(3, NotificationHelper.GetDue(all, at.AddHours(1)).Count());
        }

        [Fact]
        public void NextOccurrence_OfALunarReminder_IsItsLunarDayNextYearInSolarDates_PastALeapMonth()
        {
            // 2024-09-17 is the 15th of the 8th lunar month; 2025 has a leap 6th month.
            Notification notification = new Notification { Date = new DateTime(2024, 9, 17, 8, 0, 0), IsLunar = true };
            Assert.Equal(new DateTime(2025, 10, 6, 8, 0, 0), NotificationHelper.GetNextOccurrence(notification, new DateTime(2024, 9, 18)));
            notification.IsLunar = false;
            Assert.Null(NotificationHelper.GetNextOccurrence(notification, new DateTime(2024, 9, 18)));
        }

        [Fact]
        public void ABirthday_IsDueOnItsDayEveryYear_PostponedOnlyBeforeTheNext_AndDismissedUntilThen()
        {
            DateTime now = DateTime.Now;
            // Its yearly day and time came five minutes before now, so it is due today.
            BirthdayNotification birthday = new BirthdayNotification { ID = Guid.NewGuid(), Title = "张三生日", Date = now.AddMinutes(-5).AddYears(-30), Time = now.AddMinutes(-5) };
            Assert.True(ServiceFactory.Default.GetBirthdayNotificationService().Add(birthday).Success);
            INotification[] due = null;
            NotificationHelper.Check(d => due = d, now);
            Assert.Equal(birthday.ID, Assert.Single(due).ID);

            // 366 days in minutes passes next year's occurrence, so the postpone is refused and
            // RealDate stays null.
            Assert.False(NotificationHelper.Postpone(due[0], 366 * 24 * 60, now));
            Assert.Null(Row(birthday.ID).RealDate);
            Assert.True(NotificationHelper.Dismiss(due[0], now));
            // Dismissing moves RealDate to the same moment next year, compared within a second.
            Assert.Equal(now.AddMinutes(-5).AddYears(1), Row(birthday.ID).RealDate.Value, TimeSpan.FromSeconds(1));
        }
    }
}
