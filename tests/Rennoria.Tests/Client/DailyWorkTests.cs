using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using NBear.Data;
using Rennoria.App.BaseForm;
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
    /// The memo, note and task screens as the main window opens them, for the seeded administrator.
    /// </summary>
    [Collection("WinForms")]
    public sealed class DailyWorkTests : IDisposable
    {
        static readonly Guid Admin = new Guid("a0000000-0000-0000-0000-000000000001");
        readonly TestDatabase db = new TestDatabase();
        readonly MainForm2 main;

        public DailyWorkTests()
        {
            TestDatabase.Execute(db.ConnectionString, File.ReadAllText(TestDatabase.DataFile("Rennoria.MySql.Seed.sql")));
            GlobalVar.AppInfo = new ApplicationInfo { AppStartupPath = AppDomain.CurrentDomain.BaseDirectory, DataStorePath = Path.Combine(Path.GetTempPath(), db.Name) };
            ServiceFactory.SetDefault(ServiceFactory.CreateLocal(DatabaseType.MySql, db.ConnectionString));
            ServiceFactory.Default.EmployeeID = Admin;
            AppRuntime.IsReady = true;
            main = MainForm2.GetInstance();
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            db.Dispose();
        }

        /// <summary>Clicks the navigation item of that caption and returns the active tab.</summary>
        T Open<T>(string caption) where T : Form
        {
            TreeView tree = main.NavBar.Controls.OfType<TreeView>().Single();
            TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Text == caption);
            typeof(DevExpress.XtraNavBar.NavBarControl).GetMethod("Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.NavBar, new object[] { node });
            Application.DoEvents();
            return (T)main.ActiveMdiChild;
        }

        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Runs <paramref name="action"/>, which opens the editor TForm; fills it, then saves it.</summary>
        static void Edit<TForm>(Action action, Action<TForm> fill) where TForm : Form
        {
            Dialogs.Answer<TForm, bool>("MoreButton", () => { action(); return true; }, fill);
        }

        static void ConfirmDelete(IToolbarForm module)
        {
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { module.Delete(); return true; });
        }

        static object Scalar(TestDatabase db, string sql)
        {
            using (var connection = new MySqlConnector.MySqlConnection(db.ConnectionString))
            using (var command = new MySqlConnector.MySqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void NavigationItems_OpenTheirListsOnceAsTabs_AndTheHomePageCountsWhatIsAdded()
        {
            HomeDashboardForm home = (HomeDashboardForm)main.ActiveMdiChild;
            MemoListForm memos = Open<MemoListForm>("备忘录");
            Assert.IsType<NoteForm>(Open<NoteForm>("笔记"));
            Assert.IsType<TaskTreeListForm>(Open<TaskTreeListForm>("任务"));
            Assert.Same(memos, Open<MemoListForm>("备忘录"));
            Assert.Equal(4, main.MdiChildren.Length);

            Edit<MemoForm>(((IToolbarForm)memos).Create, f => Dialogs.Find(f, "subjectEdit").Text = "Call");
            Assert.Equal("1", Field<LabelControl>(home, "labelControl8").Text);
        }

        [Fact]
        public void Memo_IsAddedWithAReminder_EditedToRepeat_AndDeleted_ThroughTheMemoList()
        {
            MemoListForm list = Open<MemoListForm>("备忘录");
            DateTime remind = DateTime.Today.AddDays(1).AddHours(9);
            Edit<MemoForm>(((IToolbarForm)list).Create, f =>
            {
                Dialogs.Find(f, "subjectEdit").Text = "Call supplier";
                ((RichEditControl)Dialogs.Find(f, "contentEdit")).HTML = "Ask about the order";
                ((CheckEdit)Dialogs.Find(f, "reminderCheck")).Checked = true;
                ((DateEdit)Dialogs.Find(f, "dateEdit")).DateTime = remind.Date;
                ((TimeEdit)Dialogs.Find(f, "timeEdit")).Time = remind;
            });
            IMemo memo = ServiceFactory.Default.GetMemoService().List().Results.Single();
            Assert.Equal(new object[] { "Call supplier", true, remind.Date, "09:00" }, new object[] { memo.Title, memo.IsRemind, memo.RemindDate, memo.RemindTime });
            Assert.Equal("Ask about the order", Scalar(db, "SELECT Content FROM Memo"));
            // The reminder is a notification row of the account, which the notification panel lists.
            INotification notification = ServiceFactory.Default.GetNotificationService().List().Results.Single();
            Assert.Equal(new object[] { "Call supplier", remind }, new object[] { notification.Title, notification.Date });
            Assert.Equal(memo.ID, Scalar(db, "SELECT MemoID FROM MemoNotification"));

            // Repeating daily three times: one notification for each day, and the pattern reads back.
            Edit<MemoForm>(((IToolbarForm)list).Edit, f =>
            {
                Assert.Equal("Ask about the order", ((RichEditControl)Dialogs.Find(f, "contentEdit")).HTML);
                ((CheckEdit)Dialogs.Find(f, "recurrenceCheck")).Checked = true;
                ((RadioGroup)Dialogs.Find(f, "rdRecurrenceRange")).EditValue = RecurrenceRange.OccurrenceCount;
                ((SpinEdit)Dialogs.Find(f, "spinEdit1")).Value = 3;
            });
            Assert.Equal(new[] { remind, remind.AddDays(1), remind.AddDays(2) }, ServiceFactory.Default.GetNotificationService().List().Results.Select(n => n.Date).OrderBy(d => d));
            Dialogs.Answer<MemoForm, bool>("CloseButton", () => { ((IToolbarForm)list).Edit(); return true; }, f =>
            {
                Assert.True(((CheckEdit)Dialogs.Find(f, "recurrenceCheck")).Checked);
                Assert.Equal(RecurrenceRange.OccurrenceCount, ((RadioGroup)Dialogs.Find(f, "rdRecurrenceRange")).EditValue);
                Assert.Equal(3, ((SpinEdit)Dialogs.Find(f, "spinEdit1")).Value);
            });

            ConfirmDelete(list);
            Assert.Empty(ServiceFactory.Default.GetMemoService().List().Results);
            Assert.Equal(0L, Scalar(db, "SELECT COUNT(*) FROM Notification"));
        }

        [Fact]
        public void MemoList_ShowsTheMemosCreatedInItsDateRange_AndRefusesAMemoWithoutSubject()
        {
            MemoListForm list = Open<MemoListForm>("备忘录");
            foreach (string title in new[] { "this month", "last month" })
            {
                Edit<MemoForm>(((IToolbarForm)list).Create, f => Dialogs.Find(f, "subjectEdit").Text = title);
            }
            TestDatabase.Execute(db.ConnectionString, "UPDATE Memo SET DateCreated = DATE_SUB(DateCreated, INTERVAL 1 MONTH) WHERE Title = 'last month'");
            ((IToolbarForm)list).RefreshData();
            Assert.Equal(new[] { "this month" }, Field<BindingSource>(list, "bdsMaster").Cast<IMemo>().Select(m => m.Title));

            string message = null;
            Dialogs.Answer<MemoForm, bool>("CloseButton", () => { ((IToolbarForm)list).Create(); return true; }, f =>
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(f, "MoreButton")).PerformClick(); return true; }, m => message = Dialogs.Find(m, "memoEdit1").Text));
            Assert.Equal("主题不能为空。", message);
            Assert.Equal(2, ServiceFactory.Default.GetMemoService().List().Results.Count());
        }
    }
}
