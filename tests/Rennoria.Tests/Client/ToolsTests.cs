using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using NBear.Data;
using Rennoria.App;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Interfaces;
using Rennoria.Tests.Components;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Client
{
    /// <summary>
    /// The tools and settings of the main window (password box, visit curve, navigation settings,
    /// switching the account, auto-lock), for the seeded administrator logged in.
    /// </summary>
    [Collection("WinForms")]
    public sealed class ToolsTests : IDisposable
    {
        /// <summary>
        /// The seeded administrator's ID. Both the login and the service account use it, and saved
        /// password entries carry it as their EmployeeID.
        /// </summary>
        static readonly Guid Admin = new Guid("a0000000-0000-0000-0000-000000000001");
        readonly TestDatabase db = new TestDatabase();
        readonly string folder;
        MainForm2 main;

        public ToolsTests()
        {
            db.StartClient();
            // A second account for the switch-user test. Its ID is the one asserted after logging
            // in as zhang with password zhang.
            TestDatabase.Execute(db.ConnectionString, "INSERT INTO Employee (ID, Name, Account, Password, IsEnabled, OnBusiness, Overtime, ManagedType) VALUES ('b0000000-0000-0000-0000-000000000002', 'Zhang', 'zhang', 'zhang', 1, 0, 0, 0)");
            // The folder is named after this test's database, so each test gets its own files.
            // Dispose deletes the folder with everything in it.
            folder = Path.Combine(Path.GetTempPath(), db.Name);
            Directory.CreateDirectory(folder);
            // PasswordBox.dat and selfDefine.ini are written under these paths, so both point at
            // the per-test folder.
            GlobalVar.LoginInfo = new SysLoginInfo { LoginEmployeeID = Admin, UserDataPath = folder, PassWordBoxPath = folder };
            ServiceFactory.Default.EmployeeID = Admin;
            main = MainForm2.GetInstance();
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            // Resets the login so later tests in the WinForms collection do not inherit this
            // folder or account.
            GlobalVar.LoginInfo = new SysLoginInfo();
            Directory.Delete(folder, true);
            db.Dispose();
        }

        /// <summary>
        /// Opens a navigation item by caption. Single fails if the caption is missing or appears
        /// twice.
        /// </summary>
        void Click(string caption)
        {
            NavBarItem item = main.NavBar.Items.Single(i => i.Caption == caption);
            // RaiseLinkClicked is non-public, so it is reached by reflection. DoEvents then lets
            // the opened MDI child become ActiveMdiChild.
            typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { new NavBarLinkEventArgs(null) });
            Application.DoEvents();
        }

        /// <summary>
        /// Walks up the base types, because GetField with NonPublic does not return private fields
        /// declared on a base class. Throws MissingFieldException if no type in the chain has the
        /// field.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Reads the first row of the first grid found depth-first, as formatted text, so masked
        /// passwords read as shown.
        /// </summary>
        static string[] ShownRow(Form list)
        {
            DataGridView grid = Controls(list).OfType<DataGridView>().First();
            return grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray();
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first: each control comes before its own children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        [Fact]
        public void PasswordBox_AddsAnEntry_WhichIsFoundAgainInANewWindow_HiddenUntilShown_AndDeleted()
        {
            Click("密码箱");
            PasswordBoxForm list = (PasswordBoxForm)main.ActiveMdiChild;
            Dialogs.Answer<PasswordEditForm, bool>("MoreButton", () => { ((IToolbarForm)list).Create(); return true; }, f =>
            {
                Dialogs.Find(f, "textEdit1").Text = "Mail";
                Dialogs.Find(f, "textEdit4").Text = "admin@example.org";
                Dialogs.Find(f, "textEdit5").Text = "s3cret";
            });
            list.Close();

            Click("密码箱");
            list = (PasswordBoxForm)main.ActiveMdiChild;
            // The columns are title, web site, name, account, password, importance. The password
            // is masked as six asterisks until shown.
            Assert.Equal(new[] { "Mail", "", "", "admin@example.org", "******", "一般" }, ShownRow(list));
            // This button reveals the passwords in the grid.
            Field<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem1").PerformClick();
            Assert.Equal("s3cret", ShownRow(list)[4]);

            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((IToolbarForm)list).Delete(); return true; });
            list.Close();
            Click("密码箱");
            // Reopening from the file shows no entries, so the deletion was stored.
            Assert.Empty(Field<BindingSource>(main.ActiveMdiChild, "bdsMaster"));
        }

        [Fact]
        public void PasswordBox_FileRoundTrip_KeepsEveryField_AndAnEntryNeedsATitle()
        {
            Click("密码箱");
            PasswordBoxForm list = (PasswordBoxForm)main.ActiveMdiChild;
            string message = null;
            // With no title, MoreButton's save is refused with a message. CloseButton then
            // dismisses the editor.
            Dialogs.Answer<PasswordEditForm, bool>("CloseButton", () => { ((IToolbarForm)list).Create(); return true; }, f =>
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(f, "MoreButton")).PerformClick(); return true; }, m => message = Dialogs.Find(m, "memoEdit1").Text));
            Assert.Equal("请输入标题。", message);
            // A refused save writes no file.
            Assert.False(File.Exists(Path.Combine(folder, "PasswordBox.dat")));

            Dialogs.Answer<PasswordEditForm, bool>("MoreButton", () => { ((IToolbarForm)list).Create(); return true; }, f =>
            {
                string[] values = { "Bank", "bank.example.org", "Savings", "1234", "pin" };
                // textEdit1 to textEdit5 map, in order, to Title, WebSite, Name, Account and
                // Password.
                for (int i = 0; i < values.Length; i++) Dialogs.Find(f, "textEdit" + (i + 1)).Text = values[i];
                ((ImageComboBoxEdit)Dialogs.Find(f, "imageComboBoxEdit1")).SelectedIndex = 2;
                ((CheckEdit)Dialogs.Find(f, "checkEdit1")).Checked = true;
                Dialogs.Find(f, "memoEdit1").Text = "card";
            });
            list.Close();
            Click("密码箱");
            PasswordInfo info = (PasswordInfo)Field<BindingSource>(main.ActiveMdiChild, "bdsMaster")[0];
            Assert.Equal(new object[] { "Bank", "bank.example.org", "Savings", "1234", "pin", 2, true, "card", Admin }, new object[] { info.Title, info.WebSite, info.Name, info.Account, info.Password, info.Important, info.ShowPassword, info.Memo, info.EmployeeID });
            // No temp.dat is left behind after saving.
            Assert.False(File.Exists(Path.Combine(folder, "temp.dat")));
        }

        [Fact]
        public void VisitCurve_IsSavedAndReadBack_AndANewCustomersCurveStartsFromIt()
        {
            Click("拜访曲线");
            Form form = main.ActiveMdiChild;
            // spinEdit1 to spinEdit5 hold Second, Third, Fourth, Fifth and Last.
            Assert.Equal(7m, ((SpinEdit)Dialogs.Find(form, "spinEdit3")).Value);
            ((SpinEdit)Dialogs.Find(form, "spinEdit1")).Value = 2;
            ((SpinEdit)Dialogs.Find(form, "spinEdit5")).Value = 30;
            Dialogs.Answer<MessageDlg, bool>("btnOk", () => { ((Button)Dialogs.Find(form, "simpleButton1")).PerformClick(); return true; });
            IVisitCurve curve = ServiceFactory.Default.GetVisitCurveService().List().Results.Single();
            // Only the first and last were changed. 3, 7 and 12 are the untouched defaults.
            Assert.Equal(new short[] { 2, 3, 7, 12, 30 }, new[] { curve.Second, curve.Third, curve.Fourth, curve.Fifth, curve.Last });
            // The inner text box of the spin editor lets a day be typed without committing it as
            // the editor's value.
            TextBox second = Dialogs.Find(form, "spinEdit2").Controls.OfType<NumericUpDown>().Single().Controls.OfType<TextBox>().Single();
            second.Text = "9"; // typed, not saved: the refresh shows the stored day again
            ((IToolbarForm)form).RefreshData();
            Assert.Equal(30m, ((SpinEdit)Dialogs.Find(form, "spinEdit5")).Value);
            Assert.Equal("3", second.Text);

            // A new customer's curve starts from the one set here.
            Rennoria.Entities.Customer customer = new Rennoria.Entities.Customer { ID = Guid.NewGuid(), Name = "Acme" };
            Assert.True(ServiceFactory.Default.GetCustomerService().Add(customer).Success);
            // The new customer's curve is copied from the stored one, not from defaults.
            Rennoria.Entities.VisitCurve seeded = ServiceFactory.Default.GetCustomerService().LoadArray<Rennoria.Entities.VisitCurve>(customer.ID, "VisitCurves").Results.Single();
            Assert.Equal(new short[] { 2, 3, 7, 12, 30 }, new[] { seeded.Second, seeded.Third, seeded.Fourth, seeded.Fifth, seeded.Last });
        }

        [Fact]
        public void NavigationSettings_PresetAndTree_AreSaved_AndTheNavigationBarFollowsThem_AfterARestartToo()
        {
            // The settings item opens the editor. simpleButton2 opens the preset form, where
            // preset 2 is picked and confirmed. simpleButton1 then closes the editor, saving both.
            Dialogs.Answer<NavigationEditorForm, bool>("simpleButton1", () => { Click("导航设置"); return true; }, editor =>
                Dialogs.Answer<NavigationForm, bool>("cbeShowSchedule", () => { ((Button)Dialogs.Find(editor, "simpleButton2")).PerformClick(); return true; },
                    f => ((RadioGroup)Dialogs.Find(f, "radioGroup1")).EditValue = 2));
            Func<string[]> shown = () => main.NavBar.Groups.Where(g => g.Visible).Select(g => g.Caption).ToArray();
            Assert.Equal(new[] { "日常工作", "销售管理", "工具箱", "业务", "参数设置" }, shown());

            // A new window stands in for a restart. It must read the same groups back from the
            // stored settings.
            main.Dispose();
            main = MainForm2.GetInstance();
            Assert.Equal(new[] { "日常工作", "销售管理", "工具箱", "业务", "参数设置" }, shown());
            // The stored tree keeps the customer item checked.
            Assert.Contains("navItemCustomer", NavigationEditorForm.LoadSettings(ServiceFactory.Default.GetSettingService()).NavigationSettings.Where(n => n.Checked).Select(n => n.Key));
        }

        [Fact]
        public void NavigationForm_Presets_ListTheGroupsTheirIdsName()
        {
            using (NavigationForm form = new NavigationForm())
            {
                // Preset 0 has six groups. Each preset entry is a group id followed by item ids.
                Assert.Equal(6, form.GetPresetGroups(0).Length);
                // Ids are used exactly as they are named on the bar, novGroupBusiness included.
                Assert.Equal(new[] { "navGroupDailyWork", "navGroupHumanManagement", "navGroupToolBox", "novGroupBusiness", "navGroupParaSettings" }, form.GetPresetGroups(1).Select(g => g[0]));
                Assert.DoesNotContain(form.GetPresetGroups(2), g => g[0] == "navGroupHumanManagement");
                // Every id in preset 0 must name an existing group or item on the main window's
                // bar.
                Assert.All(form.GetPresetGroups(0).SelectMany(g => g), id => Assert.Contains(id, main.NavBar.Groups.Select(g => g.Name).Concat(main.NavBar.Items.Select(i => i.Name))));
            }
        }

        [Fact]
        public void SwitchUser_ReturnsToTheLoginWindow_AndLogsInAsAnotherAccount()
        {
            // Switching returns to the login window. cmdOK logs in with the filled account.
            Dialogs.Answer<SplashAdForm, bool>("cmdOK", () => { Click("切换用户"); return true; }, f =>
            {
                Dialogs.Find(f, "txtUserID").Text = "zhang";
                Dialogs.Find(f, "txtLoginPassword").Text = "zhang";
            });
            Assert.Equal(new Guid("b0000000-0000-0000-0000-000000000002"), GlobalVar.LoginInfo.LoginEmployeeID);
            Assert.Equal("当前用户：zhang", main.accountItem.Caption);
        }

        Form OpenOptions()
        {
            // Searches every top-level menu's drop-down. Single fails if the caption appears zero
            // or several times.
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == "系统设置").PerformClick();
            Application.DoEvents();
            return main.ActiveMdiChild;
        }

        [Fact]
        public void Options_AreSavedToTheAccountsSettings_AndReadBack()
        {
            Form options = OpenOptions();
            ((CheckEdit)Dialogs.Find(options, "checkEdit2")).Checked = true;
            ((Button)Dialogs.Find(options, "saveButton")).PerformClick();
            // Saving also closes the options window.
            Assert.True(options.IsDisposed);
            Assert.True(NavigationEditorForm.LoadSettings(ServiceFactory.Default.GetSettingService()).OpenEventRoomWhenLogin);
            Assert.True(((CheckEdit)Dialogs.Find(OpenOptions(), "checkEdit2")).Checked);
        }

        [Fact]
        public void AccountLock_IsSavedToTheAccountsIni_AndLocksTheMainWindowUntilThePasswordIsGiven()
        {
            Control link = Dialogs.Find(OpenOptions(), "labelControl2");
            // labelControl2 has no PerformClick, so its protected OnClick is invoked by
            // reflection.
            Dialogs.Answer<AccountLockDialog, bool>("simpleButton1", () => { typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { EventArgs.Empty }); return true; }, f =>
            {
                ((CheckEdit)Dialogs.Find(f, "checkEdit1")).Checked = true;
                ((SpinEdit)Dialogs.Find(f, "spinEdit1")).Value = 1;
            });
            // The lock setting is written to selfDefine.ini in the account's folder.
            Assert.Contains("Enabled=True", File.ReadAllText(Path.Combine(folder, "selfDefine.ini")));
            // The unit was left alone, so 分钟 is its default.
            Assert.Equal(new object[] { true, 1, "分钟" }, new object[] { GlobalVar.AppInfo.IsLockForMainForm, GlobalVar.AppInfo.TimesAfterWarn, GlobalVar.AppInfo.WarnUnit });

            string title = null;
            // Locking blocks on a password prompt. It returns once the administrator's password is
            // given.
            Dialogs.Answer<TextInputForm, bool>("btnOK", () => { AccountLockDialog.LockMainForm(main); return true; }, f =>
            {
                title = Dialogs.Find(f, "lbTitle").Text;
                Dialogs.Find(f, "txtInput").Text = "admin";
            });
            Assert.Equal("系统已锁定", title);
        }

        [Fact]
        public void IdleMonitor_RunsItsActionOnceNoInputCameForTheIdleTime_AndNotAfterItStops()
        {
            int runs = 0;
            // Start returns the id that Stop takes. Only DoEvents pumps messages here, so the
            // loops below are what let the monitor run.
            int id = IdleMonitor.Start(main, TimeSpan.FromMilliseconds(500), () => runs++);
            DateTime until = DateTime.Now.AddSeconds(2.5);
            while (DateTime.Now < until) Application.DoEvents();
            // 2.5 s with no input covers several 500 ms idle periods, so the action must have run
            // at least once.
            Assert.True(runs > 0);
            IdleMonitor.Stop(id);
            int stopped = runs;
            // 1.5 s is three more idle periods. After Stop, none of them may add a run.
            until = DateTime.Now.AddSeconds(1.5);
            while (DateTime.Now < until) Application.DoEvents();
            Assert.Equal(stopped, runs);
        }
    }
}
