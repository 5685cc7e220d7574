using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class DualFieldForm
{
    private void InitializeComponent()
    {
        this.lbRightGroupID = new LabelControl { Text = "编号：", Location = new Point(15, 18) };
        this.txtRightGroupID = new TextEdit { Name = "txtRightGroupID", Location = new Point(90, 15), Size = new Size(220, 22) };
        this.lbRightGroupName = new LabelControl { Text = "名称：", Location = new Point(15, 48) };
        this.txtRightGroupName = new TextEdit { Name = "txtRightGroupName", Location = new Point(90, 45), Size = new Size(220, 22) };
        this.lbNameRequired = new LabelControl { Text = "*", ForeColor = Color.Red, Location = new Point(315, 48) };
        this.lbRightGroupCaption = new LabelControl { Text = "显示名称：", Location = new Point(15, 78) };
        this.txtRightGroupCaption = new TextEdit { Name = "txtRightGroupCaption", Location = new Point(90, 75), Size = new Size(220, 22) };
        this.lbCaptionRequired = new LabelControl { Text = "*", ForeColor = Color.Red, Location = new Point(315, 78) };
        this.lbRightGroupDescription = new LabelControl { Text = "描述：", Location = new Point(15, 108) };
        this.txtRightGroupDescription = new TextEdit { Name = "txtRightGroupDescription", Location = new Point(90, 105), Size = new Size(220, 22) };
        this.btnOK = new SimpleButton { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(155, 145), Size = new Size(75, 25) };
        this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(235, 145), Size = new Size(75, 25) };
        this.Controls.AddRange(new Control[] { this.lbRightGroupID, this.txtRightGroupID, this.lbRightGroupName, this.txtRightGroupName, this.lbNameRequired, this.lbRightGroupCaption, this.txtRightGroupCaption, this.lbCaptionRequired,
            this.lbRightGroupDescription, this.txtRightGroupDescription, this.btnOK, this.btnCancel });
        this.AcceptButton = this.btnOK;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(335, 182);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
    }
}
