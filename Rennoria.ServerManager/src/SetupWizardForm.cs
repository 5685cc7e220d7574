/*
 * Runs a database setup wizard in which the user picks MySQL or SQL Server and the form fills in
 * that type's default host, port, user and database name. On page 1 the Next button tests the
 * connection; on page 2 it creates the database and runs the bundled scripts. Per-type behaviour
 * is looked up by string key in the actions table, so RegisterActions must fill it before any
 * handler runs. The entered values stay only in the controls until InitializeDatabase succeeds,
 * which copies them into the shared settings and saves them. A failed step cancels the page change
 * and shows its reason in a label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Rennoria.Common;
using Rennoria.ServerManager;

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
        RegisterActions();
        // Needs the table RegisterActions just filled; the MySQL action checks radioButton1 as the
        // starting choice and ignores its null args.
        actions[0][DbType.MYSQL.ToString()](null);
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
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// 下一步前校验当前页：连接页检查连接，初始化页创建并初始化数据库
    /// </summary>
    private void wizardControl1_WizardNextButtonClicked(object sender, WizardControl.WizardPageValidateEventArgs e)
    {
        if (e.PageIndex == 1)
        {
            // Cancelling keeps the wizard on the connection page, and the message in label4 says
            // why.
            e.Cancel = !CheckConnection();
            // The initializing page opens with the connection step's message, the service's state among it.
            ApplyText(label11, new object[] { lastMessage });
        }
        else if (e.PageIndex == 2)
        {
            // A failed initialization also keeps the wizard on its page, with the reason in
            // label11, and nothing is saved.
            e.Cancel = !InitializeDatabase();
        }
    }

    /// <summary>
    /// 换数据库类型时填入该类型的默认连接设置
    /// </summary>
    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
        // Looks up the defaults by the type's enum name, e.g. "MSSQL" when radioButton2 is
        // checked; with no saved DbName the database box gets "rennoria".
        actions[1][GetDbType().ToString()](new object[] { SettingsHolder.GetSettings().DbName ?? "rennoria" });
    }

    /// <summary>
    /// 本机服务器可启动其服务，网络中的服务器可改地址
    /// </summary>
    private void radioButton3_CheckedChanged(object sender, EventArgs e)
    {
        // textBox1 is editable only with radioButton4 checked, and checkBox1 only with
        // radioButton3 checked. CheckConnection starts a service only when checkBox1 is both
        // enabled and checked.
        EnableFirstGroup(textBox1, new object[] { radioButton4.Checked });
        EnableSecondGroup(checkBox1, new object[] { radioButton3.Checked });
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Tests the connection without leaving the page; the result goes only to label4 and
        // lastMessage.
        CheckConnection();
    }

    #endregion

    #region 数据库设置

    /// <summary>
    /// 登记各步的操作：第一步按数据库类型选择，第二步按类型填入默认值、启动服务
    /// </summary>
    private void RegisterActions()
    {
        // Keys are the DbType enum names, so a new database type needs an entry here under its
        // ToString name, or the lookups throw KeyNotFoundException.
        actions[0] = new Dictionary<string, Action<object[]>>
        {
            { DbType.MYSQL.ToString(), args => SelectAutoSetting(radioButton1, args) },
            { DbType.MSSQL.ToString(), args => SelectSqlServer(radioButton2, args) },
        };
        // Besides the per-type defaults, step 1 holds "<type>.Service" entries. CheckConnection
        // builds that key from settings.DbType, e.g. "MYSQL.Service", and both service actions
        // ignore their args.
        actions[1] = new Dictionary<string, Action<object[]>>
        {
            { DbType.MYSQL.ToString(), args => { SetMySqlHost(textBox1, args); SetMySqlPort(textBox2, args); SetMySqlUser(textBox3, args); CheckMySqlOption(checkBox1, args); ApplyText(textBox5, args); SelectDeployMode(radioButton3, args); } },
            { DbType.MSSQL.ToString(), args => { SetSqlServerHost(textBox1, args); SetSqlServerPort(textBox2, args); SetSqlServerUser(textBox3, args); CheckSqlServerOption(checkBox1, args); ApplyText(textBox5, args); SelectDeployMode(radioButton3, args); } },
            { DbType.MYSQL + ".Service", StartMySqlService },
            { DbType.MSSQL + ".Service", args => ServiceHelper.StartService(GetServiceName(DbType.MSSQL)) },
        };
    }

    private DbType GetDbType()
    {
        // Any state other than radioButton2 checked counts as MySQL.
        return radioButton2.Checked ? DbType.MSSQL : DbType.MYSQL;
    }

    /// <summary>
    /// For SQL Server, MsSqlServer is used when GetStatus returns a status for it; otherwise
    /// MSSQL$SQLEXPRESS is used.
    /// </summary>
    private string GetServiceName(DbType dbType)
    {
        if (dbType == DbType.MYSQL)
        {
            return MySqlServiceName;
        }
        // SQL Server Express is installed under a service name of its own.
        return ServiceHelper.GetStatus(msSqlServer) != null ? msSqlServer : msSqlServerExpress;
    }

    private void ShowMessage(Label label, string message)
    {
        // lastMessage lets the Next handler copy the connection result onto the initialization
        // page.
        lastMessage = message;
        ApplyText(label, new object[] { message });
        // Update repaints at once, because callers go on to block the UI thread with connection or
        // script work.
        label.Update();
    }

    /// <summary>
    /// 向导中填写的数据库设置；端口或数据库名不合格时提示并返回 null
    /// </summary>
    private Settings ReadSettings()
    {
        int port;
        // Surrounding spaces are trimmed first, so " 3306 " gives 3306 while "33o6" is refused.
        if (!int.TryParse(textBox2.Text.Trim(), out port))
        {
            ShowMessage(label4, "端口必须是数字。");
            return null;
        }
        // CREATE DATABASE takes no parameter for its name, so only plain identifiers are let through.
        if (!Regex.IsMatch(textBox5.Text.Trim(), "^[A-Za-z0-9_]+$"))
        {
            // For example, "rennoria_2" passes, while "my-db" or an empty box stops here.
            ShowMessage(label4, "数据库名只能由字母、数字和下划线组成。");
            return null;
        }
        // Every text field is trimmed except the password, which is taken as typed.
        return new Settings { DbType = GetDbType(), DbAddress = textBox1.Text.Trim(), DbPort = port, DbUsername = textBox3.Text.Trim(), DbPassword = textBox4.Text, DbName = textBox5.Text.Trim() };
    }

    /// <summary>
    /// 需要时启动本机数据库服务，再检查服务器、端口、用户名和密码
    /// </summary>
    private bool CheckConnection()
    {
        Settings settings = ReadSettings();
        if (settings == null)
        {
            return false;
        }
        // Stays empty when no service is started, so the message then has no status prefix.
        string service = "";
        if (checkBox1.Enabled && checkBox1.Checked)
        {
            actions[1][settings.DbType + ".Service"](null);
            // The service's status text is read after the start attempt and prefixed to the
            // connection message.
            service = ServiceHelper.GetStatusText(GetServiceName(settings.DbType)) + "。";
        }
        // The database name is dropped for the test, as in InitializeDatabase, since that database
        // may not exist before the wizard creates it.
        settings.DbName = null;
        try
        {
            // Only DbException is turned into a message; any other failure from building or
            // opening the connection propagates to the caller.
            using (DbConnection connection = settings.CreateConnection())
            {
                connection.Open();
            }
        }
        catch (DbException ex)
        {
            ShowMessage(label4, service + "无法连接数据库服务器：" + ex.Message);
            return false;
        }
        ShowMessage(label4, service + "连接成功。");
        return true;
    }

    /// <summary>
    /// 创建数据库（已有则沿用），执行随程序发布的建表和初始数据脚本，然后保存设置
    /// </summary>
    private bool InitializeDatabase()
    {
        Settings settings = ReadSettings();
        if (settings == null)
        {
            return false;
        }
        // Kept aside because settings.DbName is cleared for the server-level step and restored
        // afterwards.
        string name = settings.DbName;
        // Selects the script pair in the Data folder next to the program, e.g. Rennoria.MySql.sql
        // then Rennoria.MySql.Seed.sql for MySQL, so tables come before seed data.
        string script = settings.DbType == DbType.MYSQL ? "Rennoria.MySql" : "Rennoria.SqlServer";
        try
        {
            // The scripts end each statement with ";" at the end of a line.
            string[] statements = new[] { script + ".sql", script + ".Seed.sql" }
                .SelectMany(file => Regex.Split(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", file)), @";\s*$", RegexOptions.Multiline))
                .Where(statement => Regex.Replace(statement, "--.*", "").Trim().Length > 0)
                .ToArray();
            // Example: a script with "CREATE TABLE a (id INT);" and "INSERT INTO a VALUES (1);" on
            // two lines splits at each line-ending semicolon into two statements and an empty
            // tail. The tail, and any piece that holds only "--" comments, is dropped, so Maximum
            // becomes 2 and each executed statement advances the bar by one.
            pbInitialize.Maximum = statements.Length;
            pbInitialize.Value = 0;
            ShowMessage(label11, "正在创建数据库 " + name + "……");
            // Connects with no database selected, so the CREATE DATABASE step can run before the
            // database exists.
            settings.DbName = null;
            using (DbConnection connection = settings.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.Open();
                if (settings.DbType == DbType.MYSQL)
                {
                    // IF NOT EXISTS lets a rerun keep an existing database instead of failing.
                    command.CommandText = "CREATE DATABASE IF NOT EXISTS `" + name + "` CHARACTER SET utf8mb4";
                }
                else
                {
                    // DB_ID gets the name as a parameter, while CREATE DATABASE gets it in
                    // brackets; both see the name that ReadSettings has checked.
                    command.CommandText = "IF DB_ID(@name) IS NULL CREATE DATABASE [" + name + "]";
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@name";
                    parameter.Value = name;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
            ShowMessage(label11, "正在初始化数据库 " + name + "……");
            // Restoring the name makes the second connection open inside the new database, where
            // the scripts run.
            settings.DbName = name;
            using (DbConnection connection = settings.CreateConnection())
            {
                connection.Open();
                // Statements run one at a time on one connection. When one fails, the ones before
                // it are not undone here, and the catch below reports the failure.
                foreach (string statement in statements)
                {
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = statement;
                        command.ExecuteNonQuery();
                    }
                    pbInitialize.Increment(1);
                    // Repaints the bar after each statement, since the loop keeps the UI thread
                    // busy.
                    pbInitialize.Update();
                }
            }
        }
        catch (Exception ex) when (ex is DbException || ex is IOException)
        {
            // Only database and file errors are reported here, for example a missing script file;
            // other exceptions leave this method.
            ShowMessage(label11, "初始化数据库失败：" + ex.Message);
            return false;
        }
        // The shared settings change only after every statement has run, so a failed run leaves
        // the saved configuration as it was.
        Settings current = SettingsHolder.GetSettings();
        current.DbType = settings.DbType;
        current.DbAddress = settings.DbAddress;
        current.DbPort = settings.DbPort;
        current.DbUsername = settings.DbUsername;
        current.DbPassword = settings.DbPassword;
        current.DbName = name;
        // Stored so StatusForm can start, stop and show the same service later.
        current.MySqlServiceName = MySqlServiceName;
        current.DbConfigurated = true;
        current.FirstRun = false;
        SettingsHolder.Save();
        ShowMessage(label11, "数据库初始化完成。");
        // Shown on the last page, with the connection string built by Settings from the saved
        // values.
        label14.Text = "服务器 " + current.DbAddress + ":" + current.DbPort + " 上的数据库 " + name + " 已创建并初始化，设置已保存。\r\n\r\n客户端连接此数据库所用的连接字符串：\r\n" + current.ConnectionString;
        return true;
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
        // Uses args[0] only; the callers here pass one-element arrays, such as the database name
        // or a message.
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
