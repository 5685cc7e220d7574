using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class CredentialEntryForm
{
    private void InitializeComponent()
    {
        this.lbSupplierCode = new LabelControl { Text = "供应商编码：", Location = new Point(15, 18) };
        this.txtSupplierCode = new TextEdit { Name = "txtSupplierCode", Location = new Point(100, 15), Size = new Size(200, 22) };
        this.lbCodeRequired = new LabelControl { Text = "*", ForeColor = Color.Red, Location = new Point(305, 18) };
        this.lbSupplierName = new LabelControl { Text = "供应商名称：", Location = new Point(15, 48) };
        this.txtSupplierName = new TextEdit { Name = "txtSupplierName", Location = new Point(100, 45), Size = new Size(200, 22) };
        this.lbNameRequired = new LabelControl { Text = "*", ForeColor = Color.Red, Location = new Point(305, 48) };
        this.btnOK = new SimpleButton { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(145, 85), Size = new Size(75, 25) };
        this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(230, 85), Size = new Size(75, 25) };
        this.Controls.AddRange(new Control[] { this.lbSupplierCode, this.txtSupplierCode, this.lbCodeRequired, this.lbSupplierName, this.txtSupplierName, this.lbNameRequired, this.btnOK, this.btnCancel });
        this.AcceptButton = this.btnOK;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(325, 122);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
    }
}
