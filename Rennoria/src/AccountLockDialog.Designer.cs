using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class AccountLockDialog
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pictureBox1 = new PictureBox { Location = new Point(12, 12), Size = new Size(48, 48) };
        this.checkEdit1 = new CheckEdit { Name = "checkEdit1", Text = "启用自动锁定：空闲", Location = new Point(70, 14), Size = new Size(150, 22) };
        this.spinEdit1 = new SpinEdit { Name = "spinEdit1", Location = new Point(225, 14), Size = new Size(60, 22) };
        this.comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Location = new Point(290, 14), Size = new Size(70, 22) };
        this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "分钟", "小时" });
        this.labelControl1 = new LabelControl { Text = "后锁定主窗口，需输入当前帐号的密码才能解锁。", Location = new Point(70, 44) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "立即锁定", Location = new Point(12, 8), Size = new Size(80, 25) };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "确定", Location = new Point(200, 8), Size = new Size(75, 25) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "取消", Location = new Point(285, 8), Size = new Size(75, 25) };
        this.panelControl1.Controls.AddRange(new Control[] { this.simpleButton3, this.simpleButton1, this.simpleButton2 });
        this.simpleButton1.Click += new System.EventHandler(this.btnOK_Click);
        this.simpleButton2.Click += new System.EventHandler(this.btnCancel_Click);
        this.simpleButton3.Click += new System.EventHandler(this.btnLockNow_Click);
        this.Load += new System.EventHandler(this.AccountLockDialog_Load);
        this.Controls.AddRange(new Control[] { this.pictureBox1, this.checkEdit1, this.spinEdit1, this.comboBoxEdit1, this.labelControl1, this.panelControl1 });
        this.AcceptButton = this.simpleButton1;
        this.CancelButton = this.simpleButton2;
        this.ClientSize = new Size(372, 115);
        this.Text = "帐户锁定设置";
    }
}
