using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class StatusForm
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
        components = new Container();
        toolStripMenuItem1 = new ToolStripMenuItem { Text = "显示主窗口" };
        toolStripMenuItem2 = new ToolStripMenuItem { Text = "退出" };
        contextMenuStrip1 = new ContextMenuStrip(components);
        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2 });
        notifyIcon1 = new NotifyIcon(components) { Icon = SystemIcons.Application, Text = "Rennoria 服务器管理", ContextMenuStrip = contextMenuStrip1, Visible = true };

        label1 = new Label { Name = "label1", Location = new Point(15, 22), AutoSize = true };
        label2 = new Label { Name = "label2", Location = new Point(15, 45), AutoSize = true };
        label3 = new Label { Name = "label3", Location = new Point(15, 68), Size = new Size(370, 20) };
        groupBox1 = new GroupBox { Text = "数据库", Location = new Point(10, 10), Size = new Size(400, 95) };
        groupBox1.Controls.AddRange(new Control[] { label1, label2, label3 });

        label5 = new Label { Name = "label5", Location = new Point(15, 22), AutoSize = true };
        linkLabel1 = new LinkLabel { Name = "linkLabel1", Text = "启动服务", Location = new Point(15, 47), AutoSize = true };
        linkLabel2 = new LinkLabel { Name = "linkLabel2", Text = "停止服务", Location = new Point(100, 47), AutoSize = true };
        linkLabel3 = new LinkLabel { Name = "linkLabel3", Text = "刷新状态", Location = new Point(185, 47), AutoSize = true };
        groupBox2 = new GroupBox { Text = "数据库服务", Location = new Point(10, 110), Size = new Size(400, 75) };
        groupBox2.Controls.AddRange(new Control[] { label5, linkLabel1, linkLabel2, linkLabel3 });

        checkBox1 = new CheckBox { Name = "checkBox1", Text = "开机自动启动", Location = new Point(15, 20), AutoSize = true };
        checkBox2 = new CheckBox { Name = "checkBox2", Text = "无声启动（启动时只在托盘显示）", Location = new Point(15, 45), AutoSize = true };
        linkLabel4 = new LinkLabel { Name = "linkLabel4", Text = "重新运行设置向导", Location = new Point(260, 22), AutoSize = true };
        groupBox3 = new GroupBox { Text = "设置", Location = new Point(10, 190), Size = new Size(400, 75) };
        groupBox3.Controls.AddRange(new Control[] { checkBox1, checkBox2, linkLabel4 });

        label7 = new Label { Name = "label7", Location = new Point(15, 22), AutoSize = true };
        linkLabel5 = new LinkLabel { Name = "linkLabel5", Text = "登录账户", Location = new Point(260, 22), AutoSize = true };
        groupBox4 = new GroupBox { Text = "账户", Location = new Point(10, 270), Size = new Size(400, 50) };
        groupBox4.Controls.AddRange(new Control[] { label7, linkLabel5 });

        button1 = new Button { Name = "button1", Text = "隐藏", Location = new Point(330, 330), Size = new Size(80, 26) };
        panel1 = new Panel { Dock = DockStyle.Fill };
        panel1.Controls.AddRange(new Control[] { groupBox1, groupBox2, groupBox3, groupBox4, button1 });

        toolStripMenuItem1.Click += ShowMainWindow;
        toolStripMenuItem2.Click += ExitMenuItem_Click;
        notifyIcon1.MouseDoubleClick += notifyIcon1_MouseDoubleClick;
        checkBox1.CheckedChanged += checkBox1_CheckedChanged;
        checkBox2.CheckedChanged += checkBox2_CheckedChanged;
        linkLabel1.LinkClicked += linkLabel1_LinkClicked;
        linkLabel2.LinkClicked += linkLabel2_LinkClicked;
        linkLabel3.LinkClicked += linkLabel3_LinkClicked;
        linkLabel4.LinkClicked += linkLabel4_LinkClicked;
        linkLabel5.LinkClicked += linkLabel5_LinkClicked;
        button1.Click += button1_Click;

        Text = "Rennoria 服务器管理";
        ClientSize = new Size(420, 366);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Controls.Add(panel1);
        Load += StatusForm_Load;
        FormClosing += StatusForm_FormClosing;
    }
}
