using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class SimpleInputForm
{
    private void InitializeComponent()
    {
        this.lbRightCodeCaption = new LabelControl { Text = "税率编码：", Location = new Point(15, 18) };
        this.txtTaxationRateCode = new TextEdit { Name = "txtTaxationRateCode", Location = new Point(90, 15), Size = new Size(200, 22) };
        this.lbRightNameCaption = new LabelControl { Text = "税率名称：", Location = new Point(15, 48) };
        this.txtTaxationRateName = new TextEdit { Name = "txtTaxationRateName", Location = new Point(90, 45), Size = new Size(200, 22) };
        this.lbRightCode = new LabelControl { Name = "lbRightCode", ForeColor = Color.Gray, Location = new Point(15, 78) };
        this.btnOK = new SimpleButton { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(215, 100), Size = new Size(75, 25) };
        this.Controls.AddRange(new Control[] { this.lbRightCodeCaption, this.txtTaxationRateCode, this.lbRightNameCaption, this.txtTaxationRateName, this.lbRightCode, this.btnOK });
        this.AcceptButton = this.btnOK;
        this.ClientSize = new Size(305, 137);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
    }
}
