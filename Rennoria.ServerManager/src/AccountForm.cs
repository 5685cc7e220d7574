/*
 * A login dialog that checks that an account and password were typed and signs in on a background
 * thread through WaitForm while the dialog keeps handling messages. On success it writes the
 * credentials into the shared settings, saves them, records the success and closes with OK. A
 * failed sign-in shows the returned message and leaves the dialog open for another try. After the
 * dialog ends, callers read GetLoginSucceeded to learn the outcome.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OnlineServices;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.ServerManager;

/// <summary>
/// 聊天服务管理工具登陆窗体
/// </summary>
public sealed partial class AccountForm : Form
{
    #region 构造方法
    /// <summary>
    /// 初始化登录窗体
    /// </summary>
    public AccountForm()
    {
        InitializeComponent();
    }

    #endregion

    #region 私有成员

    private WaitForm waitForm;
    private bool isClosing;
    private IContainer components;
    private Panel panel1;
    private PictureBox pictureBox1;
    private LinkLabel linkLabel1;
    private Panel panel2;
    private LinkLabel linkLabel2;
    private LinkLabel linkLabel3;
    private Label label1;
    private Label label2;
    private ComboBox cboUsername;
    private TextBox txtPassword;
    private RennoriaButton btnLogin;

    private bool loginSucceeded;

    #endregion

    #region 事件成员

    private void OnSave(string msg, string dll)
    {
        SaveAccount(msg, dll);
    }

    private void LinkAcoount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        FileHelper.OpenFile("http://www.register.example/Register.aspx?type=enterprise");
    }

    /// <summary>
    /// 焦点回到用户名输入框
    /// </summary>
    private void cboUsername_Leave(object sender, EventArgs e)
    {
        cboUsername.Focus();
    }

    private void txtUsername_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    /// <summary>
    /// 检查账户和密码，由账户服务登录，成功则保存账户
    /// </summary>
    private void btnLogin_Click(object sender, EventArgs e)
    {
        // The username is trimmed before the empty check but the password is not, so a username of
        // only spaces is rejected while a password of spaces is accepted.
        if (cboUsername.Text.Trim().Length == 0 || txtPassword.Text.Length == 0)
        {
            MessageBox.Show(this, "请输入账户和密码。", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        string userName = cboUsername.Text.Trim(), password = txtPassword.Text, msg = null, dll = null;
        // A wait form that has been closed through its Cancel button is disposed, so a new one is
        // made instead of reusing it.
        if (waitForm == null || waitForm.IsDisposed)
        {
            waitForm = new WaitForm();
        }
        // The boxed bool returned by the lambda comes back through ShowAndWait; if the wait is
        // cancelled the result is default(bool), which is false. msg and dll are captured, so
        // values the sign-in writes to them can be read here.
        if (waitForm.ShowAndWait<bool>("正在登录……", () => AccountSignIn.SignIn(userName, password, out msg, out dll)))
        {
            OnSave(msg, dll);
        }
        else if (msg != null)
        {
            // A failure that left msg null, such as a cancelled wait, shows no message.
            MessageBox.Show(this, msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// 保存登录成功的账户并关闭窗体
    /// </summary>
    private void SaveAccount(string msg, string dll)
    {
        Settings settings = SettingsHolder.GetSettings();
        settings.UIN = cboUsername.Text.Trim();
        settings.Password = txtPassword.Text;
        SettingsHolder.Save();
        // The flag is set before DialogResult so that it is already true when the dialog closes.
        SetLoginSucceeded(true);
        // Setting DialogResult closes a form shown with ShowDialog.
        DialogResult = DialogResult.OK;
    }
    #endregion

    #region 公共方法

    /// <summary>
    /// 登录是否成功
    /// </summary>
    public bool GetLoginSucceeded()
    {
        return loginSucceeded;
    }
    /// <summary>
    /// 登录是否成功
    /// </summary>
    public void SetLoginSucceeded(bool value)
    {
        loginSucceeded = value;
    }
    #endregion
}
