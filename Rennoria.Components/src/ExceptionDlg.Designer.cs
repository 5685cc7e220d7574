namespace Rennoria.Components
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class ExceptionDlg
    {
        private void InitializeComponent()
        {
            this.picIcon = new PictureBox { Location = new Point(12, 20), Size = new Size(32, 32) };
            this.lblErrorTitle = new Label { Text = "程序运行时发生错误", Location = new Point(56, 20), AutoSize = true };
            this.lblErrorMsg = new Label { Text = "错误信息：", Location = new Point(56, 42), AutoSize = true };
            this.memoErrorMsg = new MemoEdit { Name = "memoErrorMsg", Location = new Point(56, 60), Size = new Size(330, 60) };
            this.memoErrorMsg.Properties.ReadOnly = true;
            this.grpError = new GroupBox { Location = new Point(8, 4), Size = new Size(400, 130) };
            this.grpError.Controls.AddRange(new Control[] { this.picIcon, this.lblErrorTitle, this.lblErrorMsg, this.memoErrorMsg });
            this.btnDetail = new SimpleButton { Name = "btnDetail", Text = "详细信息>>", Location = new Point(8, 142), Size = new Size(90, 25) };
            this.btnCopy = new SimpleButton { Text = "复制", Location = new Point(238, 142), Size = new Size(80, 25) };
            this.btnClose = new SimpleButton { Name = "btnClose", Text = "关闭", Location = new Point(328, 142), Size = new Size(80, 25), DialogResult = DialogResult.OK };
            this.lblDetail = new Label { Text = "详细信息：", Location = new Point(8, 18), AutoSize = true };
            this.memoDetail = new MemoEdit { Name = "memoDetail", Location = new Point(8, 36), Size = new Size(384, 150) };
            this.memoDetail.Properties.ReadOnly = true;
            this.grpDetail = new GroupBox { Name = "grpDetail", Location = new Point(8, 176), Size = new Size(400, 194), Visible = false };
            this.grpDetail.Controls.AddRange(new Control[] { this.lblDetail, this.memoDetail });
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.Controls.AddRange(new Control[] { this.grpError, this.btnDetail, this.btnCopy, this.btnClose, this.grpDetail });
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(416, 176);
            this.Text = "错误";
            this.FormClosed += new FormClosedEventHandler(this.ExceptionDlg_FormClosed);
        }
    }
}
