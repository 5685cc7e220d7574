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
        /// <summary>
        /// A new database per test, as xUnit builds a new instance for each.
        /// </summary>
        readonly TestDatabase db = new TestDatabase();
        readonly MainForm2 main;

        public DailyWorkTests()
        {
            db.StartClient();
            ServiceFactory.Default.EmployeeID = Admin;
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
            // MoreButton saves the editor.
            Dialogs.Answer<TForm, bool>("MoreButton", () => { action(); return true; }, fill);
        }

        static void ConfirmDelete(IToolbarForm module)
        {
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { module.Delete(); return true; });
        }

        /// <summary>
        /// Reads straight from MySQL for what the services don't return. ExecuteScalar gives the
        /// first column of the first row. MySQL's COUNT(*) comes back as a long, hence 0L in the
        /// assertions.
        /// </summary>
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
            // The home page is the active tab right after start-up, so the four tabs are it plus
            // the three lists.
            HomeDashboardForm home = (HomeDashboardForm)main.ActiveMdiChild;
            MemoListForm memos = Open<MemoListForm>("备忘录");
            Assert.IsType<NoteForm>(Open<NoteForm>("笔记"));
            Assert.IsType<TaskTreeListForm>(Open<TaskTreeListForm>("任务"));
            Assert.Same(memos, Open<MemoListForm>("备忘录"));
            Assert.Equal(4, main.MdiChildren.Length);

            Edit<MemoForm>(((IToolbarForm)memos).Create, f => Dialogs.Find(f, "subjectEdit").Text = "Call");
            // The home page count follows the new memo without being reopened.
            Assert.Equal("1", Field<LabelControl>(home, "labelControl8").Text);
        }

        [Fact]
        public void Memo_IsAddedWithAReminder_EditedToRepeat_AndDeleted_ThroughTheMemoList()
        {
            MemoListForm list = Open<MemoListForm>("备忘录");
            // Tomorrow at 09:00, so the reminder lies in the future.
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
            // RemindDate keeps the date, and RemindTime keeps the time as "HH:mm" text, here
            // "09:00".
            Assert.Equal(new object[] { "Call supplier", true, remind.Date, "09:00" }, new object[] { memo.Title, memo.IsRemind, memo.RemindDate, memo.RemindTime });
            Assert.Equal("Ask about the order", Scalar(db, "SELECT Content FROM Memo"));
            // The reminder is a notification row of the account, which the notification panel lists.
            INotification notification = ServiceFactory.Default.GetNotificationService().List().Results.Single();
            // With no minutes ahead, the alert time equals the notification date.
            Assert.Equal(new object[] { "Call supplier", remind, remind }, new object[] { notification.Title, notification.Date, NotificationHelper.GetAlertTime(notification, DateTime.Now) });
            // MemoNotification links the memo to its reminder.
            Assert.Equal(memo.ID, Scalar(db, "SELECT MemoID FROM MemoNotification"));

            // Repeating daily three times: one notification for each day, and the pattern reads back.
            Edit<MemoForm>(((IToolbarForm)list).Edit, f =>
            {
                Assert.Equal("Ask about the order", ((RichEditControl)Dialogs.Find(f, "contentEdit")).HTML);
                ((CheckEdit)Dialogs.Find(f, "recurrenceCheck")).Checked = true;
                ((RadioGroup)Dialogs.Find(f, "rdRecurrenceRange")).EditValue = RecurrenceRange.OccurrenceCount;
                ((SpinEdit)Dialogs.Find(f, "spinEdit1")).Value = 3;
            });
            // Three daily occurrences from tomorrow 09:00: that day and the two after, each at
            // 09:00.
            Assert.Equal(new[] { remind, remind.AddDays(1), remind.AddDays(2) }, ServiceFactory.Default.GetNotificationService().List().Results.Select(n => n.Date).OrderBy(d => d));
            // CloseButton leaves without saving, so the editor is opened only to read the pattern
            // back.
            Dialogs.Answer<MemoForm, bool>("CloseButton", () => { ((IToolbarForm)list).Edit(); return true; }, f =>
            {
                Assert.True(((CheckEdit)Dialogs.Find(f, "recurrenceCheck")).Checked);
                Assert.Equal(RecurrenceRange.OccurrenceCount, ((RadioGroup)Dialogs.Find(f, "rdRecurrenceRange")).EditValue);
                Assert.Equal(3, ((SpinEdit)Dialogs.Find(f, "spinEdit1")).Value);
            });

            ConfirmDelete(list);
            Assert.Empty(ServiceFactory.Default.GetMemoService().List().Results);
            // Deleting the memo takes its notification rows with it.
            Assert.Equal(0L, Scalar(db, "SELECT COUNT(*) FROM Notification"));
        }

        /// <summary>
        /// Sorted, so grid order does not matter. The cast fails if the grid is bound to anything
        /// but a List&lt;INote&gt;.
        /// </summary>
        static string[] Titles(NoteForm notes)
        {
            return ((System.Collections.Generic.List<INote>)((DevExpress.XtraGrid.GridControl)Dialogs.Find(notes, "gridControl1")).DataSource).Select(n => n.Title).OrderBy(t => t).ToArray();
        }

        [Fact]
        public void Notes_KeepCategories_AndNotesAreAddedEditedDeletedAndFoundByCategoryDateAndText()
        {
            NoteForm notes = Open<NoteForm>("笔记");
            TreeList categories = (TreeList)Dialogs.Find(notes, "treeList1");
            Edit<NoteCategoryForm>(Field<DevExpress.XtraBars.BarButtonItem>(notes, "barButtonItem1").PerformClick, f => Dialogs.Find(f, "textEdit1").Text = "Work");
            // Nodes[0] is the 全部笔记 root, so the new category is Nodes[1].
            categories.FocusedNode = categories.Nodes[1];
            Edit<NoteCategoryForm>(Field<DevExpress.XtraBars.BarButtonItem>(notes, "barButtonItem2").PerformClick, f => Dialogs.Find(f, "textEdit1").Text = "Office");
            // With Work focused, barButtonItem2 renamed it: Work is gone and only Office stands
            // beside the root.
            Assert.Equal(new object[] { "全部笔记", "Office" }, categories.Nodes.Select(n => n.GetValue("Name")));

            // A note added with the category selected is in it; one added under 全部笔记 is in none.
            Edit<NoteEditForm>(((IToolbarForm)notes).Create, f =>
            {
                Dialogs.Find(f, "textEdit1").Text = "Budget";
                ((RichEditControl)Dialogs.Find(f, "richEditControl1")).HTML = "approved";
            });
            categories.FocusedNode = categories.Nodes[0];
            Edit<NoteEditForm>(((IToolbarForm)notes).Create, f => Dialogs.Find(f, "textEdit1").Text = "Trip by train");
            Assert.Equal(new[] { "Budget", "Trip by train" }, Titles(notes));
            categories.FocusedNode = categories.Nodes[1];
            Assert.Equal(new[] { "Budget" }, Titles(notes));

            categories.FocusedNode = categories.Nodes[0];
            // The search matches note content regardless of case: "APPROVED" finds "approved".
            Dialogs.Find(notes, "textEdit1").Text = "APPROVED";
            ((Button)Dialogs.Find(notes, "simpleButton1")).PerformClick();
            Assert.Equal(new[] { "Budget" }, Titles(notes));
            // Cleared so the date search is not also filtered by the text.
            Dialogs.Find(notes, "textEdit1").Text = "";
            ((DevExpress.XtraTab.XtraTabControl)Dialogs.Find(notes, "xtraTabControl1")).SelectedTabPageIndex = 1;
            ((DateNavigator)Dialogs.Find(notes, "dateNavigator1")).DateTime = DateTime.Today.AddDays(-1);
            // Both notes were created today, so yesterday lists none.
            Assert.Empty(Titles(notes));
            ((DateNavigator)Dialogs.Find(notes, "dateNavigator1")).DateTime = DateTime.Today;
            Assert.Equal(new[] { "Budget", "Trip by train" }, Titles(notes));

            DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)Dialogs.Find(notes, "gridControl1");
            // The index in the data source serves as the row handle, which matches only while the
            // view keeps the list's order.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(notes, "gridView1").FocusedRowHandle = ((System.Collections.Generic.List<INote>)grid.DataSource).FindIndex(n => n.Title == "Budget");
            Edit<NoteEditForm>(((IToolbarForm)notes).Edit, f =>
            {
                Assert.Equal("approved", ((RichEditControl)Dialogs.Find(f, "richEditControl1")).HTML);
                Dialogs.Find(f, "textEdit1").Text = "Budget 2027";
            });
            Assert.Equal(new[] { "Budget 2027", "Trip by train" }, Titles(notes));
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(notes, "gridView1").FocusedRowHandle = ((System.Collections.Generic.List<INote>)grid.DataSource).FindIndex(n => n.Title == "Budget 2027");
            // A memo is added directly so the home page holds one memo and one note, and the two
            // counts can be told apart.
            ServiceFactory.Default.GetMemoService().Add(new Rennoria.Entities.Memo { ID = Guid.NewGuid(), Title = "Call back" });
            ConfirmDelete(notes);
            Assert.Equal(new[] { "Trip by train" }, Titles(notes));
            // The home page counts the memo and the note once each: a note is no memo there.
            HomeDashboardForm home = main.MdiChildren.OfType<HomeDashboardForm>().Single();
            // labelControl8 counts memos and labelControl10 counts notes.
            Assert.Equal(new[] { "1", "1" }, new[] { Field<LabelControl>(home, "labelControl8").Text, Field<LabelControl>(home, "labelControl10").Text });

            ((DevExpress.XtraTab.XtraTabControl)Dialogs.Find(notes, "xtraTabControl1")).SelectedTabPageIndex = 0;
            categories.FocusedNode = categories.Nodes[1];
            // barButtonItem3 deletes the focused category after confirmation.
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { Field<DevExpress.XtraBars.BarButtonItem>(notes, "barButtonItem3").PerformClick(); return true; });
            Assert.Equal(new object[] { "全部笔记" }, categories.Nodes.Select(n => n.GetValue("Name")));
        }

        [Fact]
        public void Tasks_ATaskWithEmployeesTimesReminderAndRecurrence_AndItsSubTask_AreEditedCompletedAndDeleted()
        {
            TaskTreeListForm tasks = Open<TaskTreeListForm>("任务");
            // Two days ahead at 10:00; the end is set two hours later on the same date.
            DateTime start = DateTime.Today.AddDays(2).AddHours(10);
            Edit<TaskEditorForm>(((IToolbarForm)tasks).Create, f =>
            {
                // lookUpEdit2 plus simpleButton1 add the employee, stored as a CalendarEmployee
                // row. comboBoxEdit1 index 2 is stored as AheadMinutes = 5, and checkEdit1 sets
                // IsRepeated.
                Dialogs.Find(f, "textEdit1").Text = "Launch";
                ((DateEdit)Dialogs.Find(f, "dateEdit1")).DateTime = start.Date;
                ((TimeEdit)Dialogs.Find(f, "timeEdit1")).Time = start;
                ((DateEdit)Dialogs.Find(f, "dateEdit2")).DateTime = start.Date;
                ((TimeEdit)Dialogs.Find(f, "timeEdit2")).Time = start.AddHours(2);
                ((LookUpEdit)Dialogs.Find(f, "lookUpEdit2")).EditValue = Admin;
                ((Button)Dialogs.Find(f, "simpleButton1")).PerformClick();
                ((ComboBoxEdit)Dialogs.Find(f, "comboBoxEdit1")).SelectedIndex = 2;
                ((CheckEdit)Dialogs.Find(f, "checkEdit1")).Checked = true;
                // A count of 2 gives two daily reminders: start and start plus one day.
                Control recurrence = Dialogs.Find(f, "recurrenceControl1");
                ((RadioGroup)Dialogs.Find(recurrence, "rdRecurrenceRange")).EditValue = RecurrenceRange.OccurrenceCount;
                ((SpinEdit)Dialogs.Find(recurrence, "spinEdit1")).Value = 2;
            });
            ITask launch = ServiceFactory.Default.GetTaskService().List().Results.Single();
            Assert.Equal(new object[] { start, start.AddHours(2), 5, true }, new object[] { launch.TimeStart, launch.TimeEnd, launch.AheadMinutes, launch.IsRepeated });
            Assert.Equal(Admin, Scalar(db, "SELECT EmployeeID FROM CalendarEmployee WHERE CalendarID = '" + launch.ID + "'"));
            // The reminder: a notification of the task at each day's start, shown five minutes ahead.
            INotification[] reminders = ServiceFactory.Default.GetNotificationService().List().Results.Where(n => n.CalendarID == launch.ID).OrderBy(n => n.Date).ToArray();
            Assert.Equal(new[] { start, start.AddDays(1) }, reminders.Select(n => n.Date));
            // The alert time is the date less AheadMinutes: a 10:00 start alerts at 09:55.
            Assert.Equal(start.AddMinutes(-5), NotificationHelper.GetAlertTime(reminders[0], DateTime.Now));

            Edit<TaskEditorForm>(((IToolbarForm)tasks).Create, f =>
            {
                // lookUpEdit1 sets the parent task, so Plan appears as Launch's only child.
                Dialogs.Find(f, "textEdit1").Text = "Plan";
                ((LookUpEdit)Dialogs.Find(f, "lookUpEdit1")).EditValue = launch.ID;
            });
            TreeList tree = Field<TreeList>(tasks, "treeList");
            Assert.Equal("Launch", Assert.Single(tree.Nodes).GetValue("Title"));
            tree.FocusedNode = Assert.Single(tree.Nodes[0].Nodes);
            Assert.Equal("Plan", tree.FocusedNode.GetValue("Title"));

            Edit<TaskEditorForm>(((IToolbarForm)tasks).Edit, f =>
            {
                // The parent reads back. Index 1 of comboBoxEdit2 marks the task finished, which
                // also sets DateFinished.
                Assert.Equal(launch.ID, ((LookUpEdit)Dialogs.Find(f, "lookUpEdit1")).EditValue);
                ((ComboBoxEdit)Dialogs.Find(f, "comboBoxEdit2")).SelectedIndex = 1;
            });
            ITask plan = ServiceFactory.Default.GetTaskService().List().Results.Single(t => t.Title == "Plan");
            Assert.True(plan.IsFinished && plan.DateFinished.HasValue);
            Assert.Equal(launch.ID, plan.ParentID);

            // The sub-task goes first, then Launch.
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            ConfirmDelete(tasks);
            Assert.Equal(new[] { "Launch" }, ServiceFactory.Default.GetTaskService().List().Results.Select(t => t.Title));
            tree.FocusedNode = tree.Nodes[0];
            ConfirmDelete(tasks);
            // The sum of three counts, a long. 0 means the task's reminders and employee link went
            // with it.
            Assert.Equal(0L, Scalar(db, "SELECT (SELECT COUNT(*) FROM Calendar) + (SELECT COUNT(*) FROM Notification) + (SELECT COUNT(*) FROM CalendarEmployee)"));
        }

        [Fact]
        public void MemoList_ShowsTheMemosCreatedInItsDateRange_AndRefusesAMemoWithoutSubject()
        {
            MemoListForm list = Open<MemoListForm>("备忘录");
            foreach (string title in new[] { "this month", "last month" })
            {
                Edit<MemoForm>(((IToolbarForm)list).Create, f => Dialogs.Find(f, "subjectEdit").Text = title);
            }
            // The editor stamps DateCreated itself, so one memo is moved back a month in SQL.
            // RefreshData then reloads with the list's default range, which leaves it out.
            TestDatabase.Execute(db.ConnectionString, "UPDATE Memo SET DateCreated = DATE_SUB(DateCreated, INTERVAL 1 MONTH) WHERE Title = 'last month'");
            ((IToolbarForm)list).RefreshData();
            Assert.Equal(new[] { "this month" }, Field<BindingSource>(list, "bdsMaster").Cast<IMemo>().Select(m => m.Title));

            string message = null;
            // With the subject empty, MoreButton raises the message and CloseButton then leaves
            // the editor. Only the two earlier memos exist afterwards.
            Dialogs.Answer<MemoForm, bool>("CloseButton", () => { ((IToolbarForm)list).Create(); return true; }, f =>
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(f, "MoreButton")).PerformClick(); return true; }, m => message = Dialogs.Find(m, "memoEdit1").Text));
            Assert.Equal("主题不能为空。", message);
            Assert.Equal(2, ServiceFactory.Default.GetMemoService().List().Results.Count());
        }
    }
}
