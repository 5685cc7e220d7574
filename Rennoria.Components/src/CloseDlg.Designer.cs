namespace Rennoria.Components
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    partial class CloseDlg
    {
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
            this.lblMessage = new Label { Text = "您点击了关闭按钮，您想：", Location = new Point(56, 12), AutoSize = true };
            this.rdgCloseDo = new RadioGroup { Name = "rdgCloseDo", Location = new Point(56, 34), Size = new Size(260, 56) };
            this.rdgCloseDo.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("Minimize", "最小化到系统托盘，不退出程序"), new RadioGroupItem("Exit", "退出程序") });
            this.chkNotAsk = new CheckEdit { Name = "chkNotAsk", Text = "不再提示", Location = new Point(56, 96), Size = new Size(120, 20) };
            this.panelControl1 = new PanelControl { Dock = DockStyle.Top, Height = 124 };
            this.panelControl1.Controls.AddRange(new Control[] { this.pictureBox1, this.lblMessage, this.rdgCloseDo, this.chkNotAsk });
            this.btnOk = new SimpleButton { Name = "btnOk", Text = "确定", Location = new Point(160, 132), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(244, 132), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { this.panelControl1, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 166);
        }
    }
}
