using System.Drawing;
using System.Windows.Forms;
using Rennoria.Components;

public sealed partial class AccountForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        pictureBox1 = new PictureBox { Location = new Point(12, 8), Size = new Size(48, 48) };
        linkLabel1 = new LinkLabel { Name = "linkLabel1", Text = "注册企业账户", Location = new Point(250, 25), AutoSize = true };
        panel1 = new Panel { Dock = DockStyle.Top, Height = 64 };
        panel1.Controls.AddRange(new Control[] { pictureBox1, linkLabel1 });

        label1 = new Label { Text = "账户：", Location = new Point(30, 23), AutoSize = true };
        cboUsername = new ComboBox { Name = "cboUsername", Location = new Point(100, 20), Width = 200 };
        label2 = new Label { Text = "密码：", Location = new Point(30, 58), AutoSize = true };
        txtPassword = new TextBox { Name = "txtPassword", Location = new Point(100, 55), Width = 200, UseSystemPasswordChar = true };
        btnLogin = new RennoriaButton { Name = "btnLogin", Text = "登录", Location = new Point(100, 95), Size = new Size(100, 30) };
        panel2 = new Panel { Dock = DockStyle.Fill };
        panel2.Controls.AddRange(new Control[] { label1, cboUsername, label2, txtPassword, btnLogin });

        linkLabel1.LinkClicked += LinkAcoount_LinkClicked;
        cboUsername.KeyPress += txtUsername_KeyPress;
        cboUsername.Leave += cboUsername_Leave;
        btnLogin.Click += btnLogin_Click;

        Text = "账户登录";
        ClientSize = new Size(360, 210);
        AcceptButton = btnLogin;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Controls.Add(panel2);
        Controls.Add(panel1);
    }
}
