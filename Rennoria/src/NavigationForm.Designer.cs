using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

partial class NavigationForm
{
    private void InitializeComponent()
    {
        this.pictureBox1 = new PictureBox { Location = new Point(12, 12), Size = new Size(48, 48) };
        this.labelControl1 = new LabelControl { Text = "导航项显示选择", Font = new Font(Control.DefaultFont, FontStyle.Bold), Location = new Point(70, 12) };
        this.labelControl2 = new LabelControl { Text = "请选择适合您的导航方案，导航栏将只显示方案中的分组：", Location = new Point(70, 36) };
        this.radioGroup1 = new RadioGroup { Name = "radioGroup1", Location = new Point(70, 60), Size = new Size(160, 90) };
        this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "全部功能"), new RadioGroupItem(1, "个人人脉管理"), new RadioGroupItem(2, "企业销售管理") });
        this.labelControl3 = new LabelControl { Text = "显示全部分组", ForeColor = Color.Gray, Location = new Point(240, 64) };
        this.labelControl4 = new LabelControl { Text = "日常工作、人脉管理、工具箱", ForeColor = Color.Gray, Location = new Point(240, 90) };
        this.labelControl5 = new LabelControl { Text = "日常工作、销售管理、工具箱", ForeColor = Color.Gray, Location = new Point(240, 116) };
        this.labelControl6 = new LabelControl { Text = "业务和参数设置分组在每个方案中都显示。", Location = new Point(70, 160) };
        this.labelControl7 = new LabelControl { Text = "之后可在导航设置中逐项调整。", Location = new Point(70, 182) };
        this.cbeShowSchedule = new SimpleButton { Name = "cbeShowSchedule", Text = "确定", Location = new Point(300, 8), Size = new Size(75, 25) };
        SimpleButton cancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(385, 8), Size = new Size(75, 25) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
        this.panelControl1.Controls.AddRange(new Control[] { this.cbeShowSchedule, cancel });
        this.radioGroup1.EditValueChanged += new System.EventHandler(this.radioGroup1_EditValueChanged);
        this.cbeShowSchedule.Click += new System.EventHandler(this.cbeShowSchedule_Click);
        this.Controls.AddRange(new Control[] { this.pictureBox1, this.labelControl1, this.labelControl2, this.radioGroup1, this.labelControl3, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7, this.panelControl1 });
        this.CancelButton = cancel;
        this.ClientSize = new Size(470, 250);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "导航项显示选择";
    }
}
