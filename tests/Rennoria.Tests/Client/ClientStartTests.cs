using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NBear.Data;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Tests.Components;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Client
{
    /// <summary>
    /// The client's start as Program.Main joins it: the login window on a database holding the
    /// seeded account, then the main window.
    /// </summary>
    [Collection("WinForms")]
    public sealed class ClientStartTests : IDisposable
    {
        readonly TestDatabase db = new TestDatabase();

        public ClientStartTests()
        {
            // Must run before any form opens, so the client reaches this test database.
            db.StartClient();
        }

        public void Dispose()
        {
            db.Dispose();
        }

        static DialogResult Login(string userId, string password)
        {
            using (SplashAdForm login = new SplashAdForm())
            {
                login.Show();
                Dialogs.Find(login, "txtUserID").Text = userId;
                Dialogs.Find(login, "txtLoginPassword").Text = password;
                ((Button)Dialogs.Find(login, "cmdOK")).PerformClick();
                // Read before the form is disposed; only accepted credentials give OK.
                return login.DialogResult;
            }
        }

        [Fact]
        public void Login_AcceptsTheSeededAdministrator_AndTheMainWindowOpensWithItsNavigationAndAbout()
        {
            Assert.Equal(DialogResult.OK, Login("admin", "admin"));
            Assert.Equal(new Guid("a0000000-0000-0000-0000-000000000001"), GlobalVar.LoginInfo.LoginEmployeeID);
            // The services act as the logged-in employee.
            Assert.Equal(GlobalVar.LoginInfo.LoginEmployeeID, ServiceFactory.Default.EmployeeID);

            MainForm2 main = MainForm2.GetInstance();
            try
            {
                main.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "日常工作", "人脉管理", "销售管理", "工具箱", "业务", "参数设置" }, main.NavBar.Groups.Select(g => g.Caption));
                Assert.Contains("切换用户", main.NavBar.Groups.SelectMany(g => g.ItemLinks).Select(l => l.Item.Caption));
                // The home dashboard is the only tab open at start.
                Assert.IsType<HomeDashboardForm>(Assert.Single(main.MdiChildren));
                Assert.Equal("当前用户：admin", main.accountItem.Caption);
                // The module toolbar follows the active tab: the home page offers refreshing only.
                ToolStrip toolbar = main.Controls.OfType<ToolStrip>().Single(t => !(t is MenuStrip) && !(t is StatusStrip));
                Assert.True(toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == "刷新").Enabled);
                Assert.False(toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == "新建").Enabled);

                ToolStripMenuItem about = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == "关于");
                Dialogs.Answer<AboutForm, bool>("okButton", () => { about.PerformClick(); return true; },
                    f => Assert.Equal("Rennoria", Dialogs.Find(f, "labelProductName").Text));
            }
            finally
            {
                // Disposed in finally, so a failed assertion leaves no window for the next test in
                // the collection.
                main.Dispose();
            }
        }

        [Fact]
        public void Login_RefusesAWrongPasswordAndAnEmptyEntry_WithTheMessageDialog()
        {
            string message = null;
            // The refused login shows MessageDlg; btnOk closes it, and the login form's result is
            // returned.
            Assert.NotEqual(DialogResult.OK, Dialogs.Answer<MessageDlg, DialogResult>("btnOk", () => Login("admin", "wrong"), f => message = Dialogs.Find(f, "memoEdit1").Text));
            Assert.Equal("用户名或密码错误。", message);
            // Empty fields give their own message, not the wrong-password one.
            Assert.NotEqual(DialogResult.OK, Dialogs.Answer<MessageDlg, DialogResult>("btnOk", () => Login("", ""), f => message = Dialogs.Find(f, "memoEdit1").Text));
            Assert.Equal("请输入用户名和密码。", message);
        }
    }
}
