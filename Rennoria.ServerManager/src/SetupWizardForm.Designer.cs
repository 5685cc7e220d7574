using System.Drawing;
using System.Windows.Forms;

public sealed partial class SetupWizardForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private WizardControl wizardControl1;

    private void InitializeComponent()
    {
        Font heading = new Font(Font.FontFamily, 12F, FontStyle.Bold);
        wizardControl1 = new WizardControl { Name = "wizardControl1", Dock = DockStyle.Fill };

        label1 = new Label { Text = "欢迎使用服务器设置向导", Font = heading, Location = new Point(20, 20), AutoSize = true };
        label2 = new Label { Text = "本向导为服务器创建并初始化数据库。请选择数据库类型，然后点击“下一步”。", Location = new Point(20, 60), Size = new Size(460, 40) };
        radioButton1 = new RadioButton { Name = "radioButton1", Text = "MySQL（推荐）", Location = new Point(20, 25), AutoSize = true };
        radioButton2 = new RadioButton { Name = "radioButton2", Text = "SQL Server", Location = new Point(20, 55), AutoSize = true };
        groupBox1 = new GroupBox { Text = "数据库类型", Location = new Point(20, 110), Size = new Size(460, 90) };
        groupBox1.Controls.AddRange(new Control[] { radioButton1, radioButton2 });
        wizardPage1 = new WizardControl.WizardPage { Name = "wizardPage1", Dock = DockStyle.Fill };
        wizardPage1.Controls.AddRange(new Control[] { label1, label2, groupBox1 });

        label3 = new Label { Text = "数据库服务器", Font = heading, Location = new Point(20, 20), AutoSize = true };
        radioButton3 = new RadioButton { Name = "radioButton3", Text = "本机的数据库服务器", Location = new Point(15, 22), AutoSize = true };
        radioButton4 = new RadioButton { Name = "radioButton4", Text = "网络中的数据库服务器", Location = new Point(220, 22), AutoSize = true };
        label5 = new Label { Text = "服务器：", Location = new Point(15, 57), AutoSize = true };
        textBox1 = new TextBox { Name = "textBox1", Location = new Point(110, 54), Width = 200 };
        label6 = new Label { Text = "端口：", Location = new Point(15, 87), AutoSize = true };
        textBox2 = new TextBox { Name = "textBox2", Location = new Point(110, 84), Width = 80 };
        label7 = new Label { Text = "用户名：", Location = new Point(15, 117), AutoSize = true };
        textBox3 = new TextBox { Name = "textBox3", Location = new Point(110, 114), Width = 200 };
        label8 = new Label { Text = "密码：", Location = new Point(15, 147), AutoSize = true };
        textBox4 = new TextBox { Name = "textBox4", Location = new Point(110, 144), Width = 200, UseSystemPasswordChar = true };
        label9 = new Label { Text = "数据库名：", Location = new Point(15, 177), AutoSize = true };
        textBox5 = new TextBox { Name = "textBox5", Location = new Point(110, 174), Width = 200 };
        checkBox1 = new CheckBox { Name = "checkBox1", Text = "启动本机的数据库服务", Location = new Point(15, 204), AutoSize = true };
        linkLabel1 = new LinkLabel { Name = "linkLabel1", Text = "测试连接", Location = new Point(330, 57), AutoSize = true };
        groupBox2 = new GroupBox { Text = "连接设置", Location = new Point(20, 50), Size = new Size(460, 235) };
        groupBox2.Controls.AddRange(new Control[] { radioButton3, radioButton4, label5, textBox1, label6, textBox2, label7, textBox3, label8, textBox4, label9, textBox5, checkBox1, linkLabel1 });
        label4 = new Label { Name = "label4", Location = new Point(20, 290), Size = new Size(460, 50) };
        wizardPage2 = new WizardControl.WizardPage { Name = "wizardPage2", Dock = DockStyle.Fill };
        wizardPage2.Controls.AddRange(new Control[] { label3, groupBox2, label4 });

        label10 = new Label { Text = "初始化数据库", Font = heading, Location = new Point(20, 20), AutoSize = true };
        label12 = new Label { Text = "点击“下一步”创建数据库，并执行建表和初始数据脚本。", Location = new Point(20, 60), Size = new Size(460, 30) };
        pbInitialize = new ProgressBar { Name = "pbInitialize", Location = new Point(20, 100), Size = new Size(460, 23) };
        label11 = new Label { Name = "label11", Location = new Point(20, 135), Size = new Size(460, 60) };
        wizardPage3 = new WizardControl.WizardPage { Name = "wizardPage3", Dock = DockStyle.Fill };
        wizardPage3.Controls.AddRange(new Control[] { label10, label12, pbInitialize, label11 });

        label13 = new Label { Text = "设置完成", Font = heading, Location = new Point(20, 20), AutoSize = true };
        label14 = new Label { Name = "label14", Location = new Point(20, 60), Size = new Size(460, 120) };
        wizardPage4 = new WizardControl.WizardPage { Name = "wizardPage4", Dock = DockStyle.Fill };
        wizardPage4.Controls.AddRange(new Control[] { label13, label14 });

        wizardControl1.Pages.AddRange(new Control[] { wizardPage1, wizardPage2, wizardPage3, wizardPage4 });
        wizardControl1.WizardNextButtonClicked += wizardControl1_WizardNextButtonClicked;
        wizardControl1.WizardFinishButtonClicked += wizardControl1_WizardFinishButtonClicked;
        radioButton1.CheckedChanged += radioButton1_CheckedChanged;
        radioButton3.CheckedChanged += radioButton3_CheckedChanged;
        linkLabel1.LinkClicked += linkLabel1_LinkClicked;

        Text = "设置向导";
        ClientSize = new Size(500, 400);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Controls.Add(wizardControl1);
    }
}
