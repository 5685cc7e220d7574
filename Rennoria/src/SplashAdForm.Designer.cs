using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class SplashAdForm
{
    private void InitializeComponent()
    {
        this.wbAd = new WebBrowser { Dock = DockStyle.Fill, ScrollBarsEnabled = false };
        this.panelControl_Ad = new PanelControl { Dock = DockStyle.Top, Height = 120 };
        this.panelControl_Ad.Controls.Add(this.wbAd);
        this.lblUserName = new Label { Text = "用户名：", Location = new Point(40, 23), AutoSize = true };
        this.txtUserID = new TextEdit { Name = "txtUserID", Location = new Point(130, 20), Size = new Size(200, 22) };
        this.lblPassword = new Label { Text = "密码：", Location = new Point(40, 55), AutoSize = true };
        this.txtLoginPassword = new TextEdit { Name = "txtLoginPassword", Location = new Point(130, 52), Size = new Size(200, 22) };
        this.txtLoginPassword.Properties.PasswordChar = '*';
        this.lblLoginName = new Label { Text = "登录方式：", Location = new Point(40, 87), AutoSize = true };
        this.cbOnLine = new ComboBoxEdit { Location = new Point(130, 84), Size = new Size(200, 22) };
        this.cbOnLine.Properties.ReadOnly = true;
        this.lblAutoLogin = new Label { Text = "数据库：", Location = new Point(40, 119), AutoSize = true };
        this.cbDataBase = new ComboBoxEdit { Location = new Point(130, 116), Size = new Size(200, 22) };
        this.cbDataBase.Properties.ReadOnly = true;
        this.cbAutoLogin = new CheckEdit { Name = "cbAutoLogin", Text = "自动登录", Location = new Point(130, 148), Size = new Size(100, 20) };
        this.chkAutoStartWindows = new CheckEdit { Name = "chkAutoStartWindows", Text = "开机自动启动", Location = new Point(232, 148), Size = new Size(120, 20) };
        this.pnlClient = new Panel { Dock = DockStyle.Fill };
        this.pnlClient.Controls.AddRange(new Control[] { this.lblUserName, this.txtUserID, this.lblPassword, this.txtLoginPassword, this.lblLoginName, this.cbOnLine, this.lblAutoLogin, this.cbDataBase, this.cbAutoLogin, this.chkAutoStartWindows });
        this.cmdOK = new SimpleButton { Name = "cmdOK", Text = "登录", Location = new Point(168, 8), Size = new Size(80, 26) };
        this.cmdClose = new SimpleButton { Name = "cmdClose", Text = "关闭", Location = new Point(256, 8), Size = new Size(80, 26) };
        this.panelControl_Buttom = new PanelControl { Dock = DockStyle.Bottom, Height = 42 };
        this.panelControl_Buttom.Controls.AddRange(new Control[] { this.cmdOK, this.cmdClose });
        this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
        this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
        this.Shown += new System.EventHandler(this.SplashAdForm_Shown);
        this.Controls.Add(this.pnlClient);
        this.Controls.Add(this.panelControl_Buttom);
        this.Controls.Add(this.panelControl_Ad);
        this.AcceptButton = this.cmdOK;
        this.ClientSize = new Size(360, 350);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Rennoria 登录";
    }
}
