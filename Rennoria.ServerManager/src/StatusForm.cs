/*
 * Shows the saved database settings, a connection test, the MySQL service state and the signed-in
 * account. It lets the user start or stop that service, change two startup options, rerun the
 * setup wizard or sign in. The window lives in the tray: closing it only hides it,
 * ExitMenuItem_Click closes it for real, and SetVisibleCore keeps it hidden until ShowMainWindow
 * allows it. The service, wizard and sign-in actions end in RefreshStatus, which reads the shared
 * settings again.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;
using Rennoria.ServerManager;

/// <summary>
/// 服务状态窗体
/// </summary>
public sealed partial class StatusForm : Form
{
    #region 构造方法
    /// <summary>
    /// 构造方法
    /// </summary>
    public StatusForm()
    {
        InitializeComponent();
    }
    #endregion

    #region 私有成员

    private IContainer components;
    private NotifyIcon notifyIcon1;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private Panel panel1;
    private GroupBox groupBox1;
    private Label label1;
    private Label label2;
    private Label label3;
    private GroupBox groupBox2;
    private Label label4;
    private Label label5;
    private Label label6;
    private LinkLabel linkLabel1;
    private LinkLabel linkLabel2;
    private LinkLabel linkLabel3;
    private GroupBox groupBox3;
    private LinkLabel linkLabel4;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private GroupBox groupBox4;
    private LinkLabel linkLabel5;
    private LinkLabel linkLabel6;
    private LinkLabel linkLabel7;
    private LinkLabel linkLabel8;
    private Label label7;
    private Label label8;
    private Label label9;
    private Button button1;
    private ToolTip toolTip1;

    /// <summary>
    /// 强制关闭窗体
    /// </summary>
    private bool forceClosed;

    /// <summary>
    /// 允许显示窗体
    /// </summary>
    private bool allowVisible;

    /// <summary>
    /// MySql数据库服务项名称
    /// </summary>
    private string mySqlServiceName = SettingsHolder.GetSettings().MySqlServiceName;

    #endregion

    #region 事件成员

    /// <summary>
    /// 退出程序
    /// </summary>
    private void ExitMenuItem_Click(object sender, EventArgs e)
    {
        // Set before Close so the closing handler can tell a real exit from the window's close
        // button, which only hides the form to the tray.
        forceClosed = true;
        Close();
    }

    private void StatusForm_Load(object sender, EventArgs e)
    {
        Settings settings = SettingsHolder.GetSettings();
        checkBox1.Checked = settings.AutoRun;
        checkBox2.Checked = settings.SlienceStart;
        RefreshStatus();
        // The tray hint appears once, because FirstNotice is cleared and saved right after, so
        // later starts skip it.
        if (settings.FirstNotice)
        {
            // 5000 is the balloon timeout in milliseconds.
            notifyIcon1.ShowBalloonTip(5000, Text, "服务器管理器在通知区域运行，双击图标打开此窗口。", ToolTipIcon.Info);
            settings.FirstNotice = false;
            SettingsHolder.Save();
        }
    }

    /// <summary>
    /// 关闭按钮只把窗体隐藏到托盘，托盘菜单的退出才真正关闭
    /// </summary>
    private void StatusForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Only user closes are turned into hiding; closes for other reasons, such as Windows
        // shutting down, go through and remove the tray icon.
        if (!forceClosed && e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
            Hide();
            return;
        }
        // Hiding the icon here keeps it from lingering in the tray after the process ends.
        notifyIcon1.Visible = false;
    }

    /// <summary>
    /// 显示主窗口
    /// </summary>
    private void ShowMainWindow(object sender, EventArgs e)
    {
        // Must come before Show, because SetVisibleCore forces visibility off while allowVisible
        // is false.
        SetAllowVisible(true);
        Show();
        WindowState = FormWindowState.Normal;
        Activate();
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // Close from code also reports UserClosing, so this hides the form rather than exiting.
        Close();
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
        // Each toggle writes the settings file at once.
        SettingsHolder.GetSettings().AutoRun = checkBox1.Checked;
        SettingsHolder.Save();
    }

    private void checkBox2_CheckedChanged(object sender, EventArgs e)
    {
        SettingsHolder.GetSettings().SlienceStart = checkBox2.Checked;
        SettingsHolder.Save();
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Uses the service name read when the form was created, so a name saved later by the
        // wizard is not picked up until a new StatusForm is made.
        ServiceHelper.StartService(mySqlServiceName);
        RefreshStatus();
    }

    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ServiceHelper.StopService(mySqlServiceName);
        RefreshStatus();
    }

    private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        RefreshStatus();
    }

    /// <summary>
    /// 重新运行设置向导
    /// </summary>
    private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // The wizard opens only after Program.VerifyAccount passes; the status is refreshed either
        // way, showing any settings the wizard saved.
        if (Program.VerifyAccount())
        {
            using (SetupWizardForm wizard = new SetupWizardForm())
            {
                wizard.ShowDialog(this);
            }
        }
        RefreshStatus();
    }

    /// <summary>
    /// 登录账户
    /// </summary>
    private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        using (AccountForm form = new AccountForm())
        {
            // AccountForm saves the account on success, so the refresh below shows the new UIN.
            form.ShowDialog(this);
        }
        RefreshStatus();
    }

    /// <summary>
    /// 双击托盘图标显示窗体
    /// </summary>
    private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        // Passes null sender and args, so ShowMainWindow must not read either.
        ShowMainWindow(null, null);
    }

    private static void ApplyText(Control control, object[] args)
    {
        // Takes the text from args[0]; an empty array throws IndexOutOfRangeException and a null
        // first element throws NullReferenceException.
        control.Text = args[0].ToString();
    }

    /// <summary>
    /// 刷新数据库、服务和账户的状态
    /// </summary>
    private void RefreshStatus()
    {
        Settings settings = SettingsHolder.GetSettings();
        ApplyText(label1, new object[] { "类型：" + settings.DbType });
        ApplyText(label2, new object[] { "服务器：" + settings.DbAddress + ":" + settings.DbPort + "    数据库：" + settings.DbName });
        try
        {
            // Each refresh opens a real connection on the UI thread; only DbException becomes a
            // status text, and other exceptions propagate.
            using (DbConnection connection = settings.CreateConnection())
            {
                connection.Open();
            }
            ApplyText(label3, new object[] { "状态：连接正常" });
        }
        catch (DbException ex)
        {
            ApplyText(label3, new object[] { "状态：无法连接（" + ex.Message + "）" });
        }
        ApplyText(label5, new object[] { ServiceHelper.GetStatusText(mySqlServiceName) });
        // An empty or null UIN is shown as not signed in.
        ApplyText(label7, new object[] { "账户：" + (string.IsNullOrEmpty(settings.UIN) ? "未登录" : settings.UIN) });
    }

    #endregion

    #region 公共方法

    /// <summary>
    /// 不允许显示时（无声启动）窗体只留在托盘
    /// </summary>
    protected override void SetVisibleCore(bool value)
    {
        if (!GetAllowVisible())
        {
            // Forcing false keeps a silent start in the tray. CreateHandle still gives the hidden
            // form its window handle, which it would otherwise get only when first shown.
            value = false;
            if (!IsHandleCreated)
            {
                CreateHandle();
            }
        }
        base.SetVisibleCore(value);
    }

    /// <summary>
    /// Read together with allowVisible when the form decides whether to appear or stay hidden in
    /// the tray.
    /// </summary>
    public bool GetAllowVisible()
    {
        return allowVisible;
    }

    public void SetAllowVisible(bool value)
    {
        allowVisible = value;
    }

    #endregion
}
