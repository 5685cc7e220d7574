using System;
using System.ComponentModel;
using System.Windows.Forms;
using Rennoria.Common;
using Rennoria.Components;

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

    /// <summary>
    /// Forwards to SaveAccount, giving the message and dll text unchanged.
    /// </summary>
    private void OnSave(string msg, string dll)
    {
        SaveAccount(msg, dll);
    }

    private void LinkAcoount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Opens the enterprise account registration page through the shell.
        FileHelper.OpenFile("http://www.register.example/Register.aspx?type=enterprise");
    }

    /// <summary>
    /// 焦点回到用户名输入框
    /// </summary>
    private void cboUsername_Leave(object sender, EventArgs e)
    {
        // Sends focus back on every Leave, so the username box keeps the focus until another
        // handler moves it.
        cboUsername.Focus();
    }

    private void txtUsername_KeyPress(object sender, KeyPressEventArgs e)
    {
    }
    #endregion

    #region 公共方法

    /// <summary>
    /// 登录是否成功
    /// </summary>
    public bool GetLoginSucceeded()
    {
        // The caller checks this after the dialog closes to decide whether to continue starting
        // the program.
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
