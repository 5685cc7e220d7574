using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

partial class OptionsForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Text = "选项设置", Font = new Font(Control.DefaultFont.FontFamily, 11F, FontStyle.Bold), Location = new Point(12, 12) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Top, Height = 42 };
        this.panelControl1.Controls.Add(this.labelControl1);
        this.checkEdit1 = new CheckEdit { Name = "checkEdit1", Text = "开机时自动运行", Location = new Point(20, 20), Size = new Size(300, 22) };
        this.checkEdit2 = new CheckEdit { Name = "checkEdit2", Text = "登录后打开提醒窗口", Location = new Point(20, 50), Size = new Size(300, 22) };
        this.labelControl2 = new LabelControl { Name = "labelControl2", Text = "自动锁定设置...", ForeColor = Color.Blue, Cursor = Cursors.Hand, Location = new Point(20, 90) };
        this.labelControl3 = new LabelControl { Name = "labelControl3", Text = "文件导入...", ForeColor = Color.Blue, Cursor = Cursors.Hand, Location = new Point(20, 115) };
        this.xtraTabPage1 = new XtraTabPage { Text = "常规" };
        this.xtraTabPage1.Controls.AddRange(new Control[] { this.checkEdit1, this.checkEdit2, this.labelControl2, this.labelControl3 });
        XtraTabControl tabs = new XtraTabControl { Dock = DockStyle.Fill };
        tabs.TabPages.Add(this.xtraTabPage1);
        this.saveButton = new SimpleButton { Name = "saveButton", Text = "确定", Location = new Point(12, 8), Size = new Size(75, 25) };
        this.cancelButton = new SimpleButton { Name = "cancelButton", Text = "取消", Location = new Point(97, 8), Size = new Size(75, 25) };
        this.applyButton = new SimpleButton { Name = "applyButton", Text = "应用", Location = new Point(182, 8), Size = new Size(75, 25) };
        this.panelControl2 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
        this.panelControl2.Controls.AddRange(new Control[] { this.saveButton, this.cancelButton, this.applyButton });
        this.labelControl2.Click += new System.EventHandler(this.btnNotnow_Click);
        this.labelControl3.Click += new System.EventHandler(this.btnUpdateNow_Click);
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
        this.Load += new System.EventHandler(this.OptionsForm_Load);
        this.Controls.Add(tabs);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panelControl2);
        this.ClientSize = new Size(500, 360);
        this.Text = "选项设置";
    }
}
