using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Rennoria.Common;

/// <summary>
/// 设置向导
/// </summary>
public sealed partial class SetupWizardForm : Form
{
    #region 构造方法
    /// <summary>
    /// 构造方法
    /// </summary>
    public SetupWizardForm()
    {
        InitializeComponent();
    }
    #endregion

    #region 私有成员

    private IContainer components;
    private WizardControl.WizardPage wizardPage1;
    private WizardControl.WizardPage wizardPage2;
    private WizardControl.WizardPage wizardPage3;
    private WizardControl.WizardPage wizardPage4;
    private ProgressBar pbInitialize;
    private Label label1;
    private Label label2;
    private GroupBox groupBox1;
    private RadioButton radioButton1;
    private GroupBox groupBox2;
    private RadioButton radioButton2;
    private Label label3;
    private Label label4;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private TextBox textBox1;
    private Label label5;
    private TextBox textBox2;
    private CheckBox checkBox1;
    private Label label6;
    private TextBox textBox3;
    private Label label7;
    private TextBox textBox4;
    private Label label8;
    private Label label9;
    private TextBox textBox5;
    private LinkLabel linkLabel1;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Label label14;
    private ProgressBar progressBar2;
    private Label label15;
    private CheckBox checkBox2;
    private LinkLabel linkLabel2;
    private ToolTip toolTip1;

    /// <summary>
    /// Keeps the most recent message so the wizard can show it again when the same step is
    /// revisited.
    /// </summary>
    private string lastMessage;

    private int stepIndex;

    /// <summary>
    /// Keyed first by wizard step index, then by an action name; each action receives the arguments
    /// for that step.
    /// </summary>
    private Dictionary<int, Dictionary<string, Action<object[]>>> actions = new Dictionary<int, Dictionary<string, Action<object[]>>>();

    /// <summary>
    /// MySql数据库服务项名称
    /// </summary>
    private string MySqlServiceName = "RennoriaService";

    /// <summary>
    /// MySql数据库服务项名称
    /// </summary>
    private string mySql = "MySQL";
    /// <summary>
    /// SQLServer安装版数据库服务项名称
    /// </summary>
    private string msSqlServer = "MsSqlServer";
    /// <summary>
    /// SQLServerExpress版数据库服务项名称
    /// </summary>
    private string msSqlServerExpress = "MSSQL$SQLEXPRESS";

    /// <summary>
    /// 随机数生成器
    /// </summary>
    private Random random = new Random((int)DateTime.Now.Ticks);

    #endregion

    #region  事件成员

    /// <summary>
    /// 设置向导窗体关闭
    /// </summary>
    private void wizardControl1_WizardFinishButtonClicked(object sender, WizardControl.WizardPageValidateEventArgs e)
    {
    }

    #endregion

    #region 控件设置

    /// <summary>
    /// Each setter casts the control to the type it expects; passing the wrong control throws
    /// InvalidCastException.
    /// </summary>
    private static void SelectAutoSetting(Control control, object[] args)
    {
        ((RadioButton)control).Checked = true;
    }

    private static void SelectDeployMode(Control control, object[] args)
    {
        ((RadioButton)control).Checked = true;
    }

    private static void ApplyText(Control control, object[] args)
    {
        control.Text = args[0].ToString();
    }

    private static void SelectNetworkMode(Control control, object[] args)
    {
        ((RadioButton)control).Checked = true;
    }

    /// <summary>
    /// Default for a MySQL server on the same machine.
    /// </summary>
    private static void SetMySqlHost(Control control, object[] args)
    {
        control.Text = "localhost";
    }

    private static void SetMySqlPort(Control control, object[] args)
    {
        // Default MySQL port; the user can change it.
        control.Text = "3306";
    }

    private static void SetMySqlUser(Control control, object[] args)
    {
        // Default MySQL administrator account.
        control.Text = "root";
    }

    private static void CheckMySqlOption(Control control, object[] args)
    {
        ((CheckBox)control).Checked = true;
    }

    private static void SelectSqlServer(Control control, object[] args)
    {
        ((RadioButton)control).Checked = true;
    }

    private static void SetSqlServerHost(Control control, object[] args)
    {
        // "(local)" is the SQL Server name for the default instance on this machine.
        control.Text = "(local)";
    }

    private static void SetSqlServerPort(Control control, object[] args)
    {
        // Default SQL Server TCP port.
        control.Text = "1433";
    }

    private static void SetSqlServerUser(Control control, object[] args)
    {
        // Default SQL Server administrator login.
        control.Text = "sa";
    }

    private static void CheckSqlServerOption(Control control, object[] args)
    {
        ((CheckBox)control).Checked = true;
    }

    private static void SelectCaptchaMode(Control control, object[] args)
    {
        ((RadioButton)control).Checked = true;
    }

    private void StartMySqlService(object[] args)
    {
        // Starts the service stored in MySqlServiceName, not the one named by the mySql field.
        ServiceHelper.StartService(MySqlServiceName);
    }

    private static void EnableFirstGroup(Control control, object[] args)
    {
        // args[0] must be a boxed bool; any other type throws InvalidCastException and null throws
        // NullReferenceException.
        control.Enabled = (bool)args[0];
    }

    private static void EnableSecondGroup(Control control, object[] args)
    {
        control.Enabled = (bool)args[0];
    }

    private static void EnableThirdGroup(Control control, object[] args)
    {
        control.Enabled = (bool)args[0];
    }

    private static void EnableFourthGroup(Control control, object[] args)
    {
        control.Enabled = (bool)args[0];
    }

    #endregion
}
