using System;
using System.ComponentModel;
using System.Windows.Forms;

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

    #endregion

    #region 公共方法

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
