using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class TextInputForm
{
    private void InitializeComponent()
    {
        this.lbTitle = new LabelControl { Name = "lbTitle", Font = new Font(Control.DefaultFont.FontFamily, 11F, FontStyle.Bold), Location = new Point(20, 15) };
        this.lbLine1 = new LabelControl { Name = "lbLine1", Location = new Point(20, 45) };
        this.lbLine2 = new LabelControl { Name = "lbLine2", Location = new Point(20, 65) };
        this.lbLine3 = new LabelControl { Name = "lbLine3", Location = new Point(20, 85) };
        this.lbLine4 = new LabelControl { Name = "lbLine4", Location = new Point(20, 105) };
        this.txtInput = new TextEdit { Name = "txtInput", Location = new Point(20, 130), Size = new Size(340, 22) };
        this.lbInfo = new LabelControl { Name = "lbInfo", ForeColor = Color.Red, Location = new Point(20, 160) };
        this.btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(200, 185), Size = new Size(75, 25) };
        this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "退出", DialogResult = DialogResult.Cancel, Location = new Point(285, 185), Size = new Size(75, 25) };
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        this.Controls.AddRange(new Control[] { this.lbTitle, this.lbLine1, this.lbLine2, this.lbLine3, this.lbLine4, this.txtInput, this.lbInfo, this.btnOK, this.btnCancel });
        this.AcceptButton = this.btnOK;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(380, 222);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.ControlBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Rennoria";
    }
}
