using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

partial class ChoiceDialog
{
    private void InitializeComponent()
    {
        this.lbQuestion = new LabelControl { Name = "lbQuestion", Location = new Point(15, 15) };
        this.rgChoice = new RadioGroup { Name = "rgChoice", Location = new Point(15, 40), Size = new Size(300, 30) };
        this.rgChoice.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "是"), new RadioGroupItem(false, "否") });
        this.lbHint = new LabelControl { Name = "lbHint", ForeColor = Color.Gray, Location = new Point(15, 80) };
        this.btnOK = new SimpleButton { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(160, 110), Size = new Size(75, 25) };
        this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(245, 110), Size = new Size(75, 25) };
        this.Controls.AddRange(new Control[] { this.lbQuestion, this.rgChoice, this.lbHint, this.btnOK, this.btnCancel });
        this.AcceptButton = this.btnOK;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(335, 147);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
    }
}
