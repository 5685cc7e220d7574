/*
 * Login window. It fills the connection and account fields from the saved settings and shows an
 * advertisement page in a browser control. On OK it checks the entry against the employee accounts
 * in a login routine run behind a loading form. A successful login stores the session in the
 * global login state, saves the login settings and the Windows start-up entry, updates the main
 * window's account caption and closes with OK. With auto-login set, the first showing of the
 * window presses OK by itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;

using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Interfaces;
using Settings = Rennoria.App.Properties.Settings;


internal sealed partial class SplashAdForm : XtraForm
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Panel pnlClient;

    private System.Windows.Forms.Label lblUserName;
    private System.Windows.Forms.Label lblLoginName;

    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.Label lblAutoLogin;
    private DevExpress.XtraEditors.TextEdit txtUserID;
    private DevExpress.XtraEditors.ComboBoxEdit cbOnLine;
    private DevExpress.XtraEditors.ComboBoxEdit cbDataBase;
    private DevExpress.XtraEditors.TextEdit txtLoginPassword;
    private DevExpress.XtraEditors.CheckEdit cbAutoLogin;

    private DevExpress.XtraEditors.PanelControl panelControl_Buttom;
    private DevExpress.XtraEditors.SimpleButton cmdOK;
    private DevExpress.XtraEditors.SimpleButton cmdClose;
    private DevExpress.XtraEditors.PanelControl panelControl_Ad;
    private System.Windows.Forms.WebBrowser wbAd;
    private DevExpress.Utils.ToolTipController toolTipController_Edit;
    private DevExpress.XtraEditors.LabelControl labelControl_Copyright;
    private DevExpress.XtraEditors.LabelControl labelControl_Copyright2;
    private DevExpress.XtraEditors.LabelControl labelControl_Copyright3;
    private DevExpress.XtraEditors.CheckEdit chkAutoStartWindows;


    /// <summary>
    /// Loading form shared across login attempts; it is recreated once disposed.
    /// </summary>
    private Rennoria.App.frmDownloading f;
    /// <summary>
    /// The window height after the advertisement panel's space is taken off.
    /// </summary>
    private int fromHeight;
    private string m_BlockName = "";

    internal SplashAdForm()
    {
        this.InitializeComponent();
        Bootstrapper.UseVistaDisplayMode(this);
        LoadLoginSettings();


        try
        {
            // The resource page's {APP} marker is replaced by the application's base directory and
            // {AD} by "top".
            wbAd.DocumentText = ResourceStrings.ReadAdString().Replace("{APP}", AppDomain.CurrentDomain.BaseDirectory).Replace("{AD}", "top");
            // The window loses the ad panel's height plus two 3D border heights. Any exception in
            // this block skips the rest of it and is ignored.
            this.Height = this.Height - this.panelControl_Ad.Height - SystemInformation.Border3DSize.Height * 2;
            fromHeight = this.Height;
        }
        catch
        { }

        // The advertisement service is asked only when the runtime is ready. A failed, missing or
        // disabled advertisement leaves the resource page in place, and any exception is ignored.
        if (AppRuntime.IsReady)
            try
            {
                var t = ServiceFactory.CreateOfficial().GetAdvertisementService().GetAdvertisement(null, AdPosition.Right);
                if (t != null && t.Success && t.Result.Enabled)
                {
                    HtmlPreview.SetDocument(this.wbAd, t.Result);
                }
            }
            catch
            {
            }

        try
        {
            // The box is ticked when the current user's Run key already has a Rennoria value.
            chkAutoStartWindows.Checked = AppRuntime.CheckRegeditValueExist(@"HKCU\Software\Microsoft\Windows\CurrentVersion\Run", "Rennoria");
        }
        catch (System.Exception)
        {
            throw;
        }
    }

    private void SplashAdForm_Shown(object sender, System.EventArgs e)
    {
        // No control has focus when the window first shows.
        this.ActiveControl = null;
        // Auto-login happens once, when the program starts; switching users later asks again.
        if (!autoLoginTried)
        {
            autoLoginTried = true;
            if (cbAutoLogin.Checked)
            {
                // PerformClick runs cmdOK_Click with the saved user ID and password.
                cmdOK.PerformClick();
            }
        }
    }

    private const string RunKey = @"HKCU\Software\Microsoft\Windows\CurrentVersion\Run";
    /// <summary>
    /// Static, so the flag holds across every instance of this form for the life of the process.
    /// </summary>
    private static bool autoLoginTried;

    private void LoadLoginSettings()
    {
        // There is a single connection choice. The database box lists the Database value parsed
        // from the stored connection string.
        cbOnLine.Properties.Items.AddRange(new object[] { "本地数据库" });
        cbOnLine.SelectedIndex = 0;
        System.Data.Common.DbConnectionStringBuilder connection = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = Settings.Default.ConnectionString };
        cbDataBase.Properties.Items.AddRange(new object[] { connection["Database"] });
        cbDataBase.SelectedIndex = 0;
        txtUserID.Text = Settings.Default.LoginUserID;
        cbAutoLogin.Checked = Settings.Default.AutoLogin;
        if (cbAutoLogin.Checked)
        {
            // The password field is filled only when auto-login was saved.
            txtLoginPassword.Text = Settings.Default.LoginPassword;
        }
    }

    /// <summary>
    /// An empty or wrong entry is refused; a right one opens the main window's session.
    /// </summary>
    private void cmdOK_Click(object sender, EventArgs e)
    {
        string userId = txtUserID.Text.Trim();
        string password = txtLoginPassword.Text;
        // A user ID made only of whitespace counts as empty; the password is not trimmed.
        if (userId.Length == 0 || password.Length == 0)
        {
            MessageDlg.ShowMsg(MsgType.Exclamation, "请输入用户名和密码。");
            return;
        }
        if (f == null || f.IsDisposed)
        {
            f = new Rennoria.App.frmDownloading();
        }
        // Login runs through the loading form. A null result means success; any other result is
        // the message shown to the user.
        string error = f.StartOperation<string>("正在登录，请稍候...", () => Login(userId, password));
        f.HideLoading();
        if (error != null)
        {
            MessageDlg.ShowMsg(MsgType.Error, error);
            // After a failed login, the password is cleared for the next try.
            txtLoginPassword.Text = "";
            return;
        }

        Settings.Default.AutoLogin = cbAutoLogin.Checked;
        Settings.Default.LoginUserID = userId;
        // The password is kept in the settings only while auto-login is on; otherwise it is
        // cleared.
        Settings.Default.LoginPassword = cbAutoLogin.Checked ? password : "";
        Settings.Default.Save();
        // The Run key is opened writable. Ticked registers the executable's path; unticked deletes
        // the value, and false means no error when it is absent.
        using (RegistryKey run = AppRuntime.GetRegistryKey(RunKey, true))
        {
            if (chkAutoStartWindows.Checked)
            {
                run.SetValue("Rennoria", Application.ExecutablePath);
            }
            else
            {
                run.DeleteValue("Rennoria", false);
            }
        }
        MainForm2.GetInstance().accountItem.Caption = "当前用户：" + userId;
        this.DialogResult = DialogResult.OK;
    }

    private void cmdClose_Click(object sender, EventArgs e)
    {
        // Closing this window exits the whole application.
        Application.Exit();
    }

    /// <summary>
    /// Looks the entry up among the enabled employee accounts and sets up the session of the one
    /// it names. Returns the reason when the login fails.
    /// </summary>
    private static string Login(string userId, string password)
    {
        ServiceFactory factory = ServiceFactory.Default;
        // Clears any earlier employee on the shared factory before the account lookup.
        factory.EmployeeID = null;
        IArrayResult<IEmployee> employees = factory.GetEmployeeService().List();
        // A failed listing returns its exception message as the reason.
        if (!employees.Success)
        {
            return "无法读取帐号信息：" + employees.LastException.Message;
        }
        // The first enabled account whose account name and password both equal the entry, by exact
        // string comparison.
        IEmployee employee = employees.Results.FirstOrDefault(x => x.IsEnabled && x.Account == userId && x.Password == password);
        if (employee == null)
        {
            return "用户名或密码错误。";
        }
        // The matched employee's ID is set on the factory for the calls that follow.
        factory.SetEmployeeID(employee.ID);

        // Per-user data folder named after the entered user ID, with a Cache folder inside it.
        // CreateDirectory makes both levels and does nothing when they already exist.
        string dataPath = Path.Combine(GlobalVar.AppInfo.DataStorePath, userId);
        string cachePath = Path.Combine(dataPath, "Cache");
        Directory.CreateDirectory(cachePath);
        // Replaces the global login information with the new employee and its folders.
        GlobalVar.LoginInfo = new SysLoginInfo
        {
            LoginEmployeeID = employee.ID,
            UserDataPath = dataPath,
            PassWordBoxPath = dataPath,
            CachePath = cachePath,
        };
        return null;
    }
}
