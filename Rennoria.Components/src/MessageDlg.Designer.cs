namespace Rennoria.Components
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class MessageDlg
    {
        private void InitializeComponent()
        {
            this.pboxInfor = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
            this.pboxQuestion = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
            this.pboxExclamation = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
            this.pboxError = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
            this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Location = new Point(56, 12), Size = new Size(300, 90) };
            this.memoEdit1.Properties.ReadOnly = true;
            this.btnOk = new SimpleButton { Name = "btnOk", Text = "确定", Location = new Point(120, 112), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            this.btnNo = new SimpleButton { Name = "btnNo", Text = "否", Location = new Point(200, 112), Size = new Size(75, 25), DialogResult = DialogResult.No };
            this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(280, 112), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { this.pboxInfor, this.pboxQuestion, this.pboxExclamation, this.pboxError, this.memoEdit1, this.btnOk, this.btnNo, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(368, 149);
            this.Text = "提示";
        }
    }
}
