using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class ChoiceDialog2
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.toolTipController1 = new DevExpress.Utils.ToolTipController();
        this.components.Add(this.toolTipController1);
        this.messageLabel = new LabelControl { Name = "messageLabel", Location = new Point(15, 15) };
        this.pictureBox1 = new System.Windows.Forms.PictureBox { Location = new Point(15, 45), Size = new Size(120, 90) };
        this.pictureBox2 = new System.Windows.Forms.PictureBox { Location = new Point(165, 45), Size = new Size(120, 90) };
        this.radioButton1 = new System.Windows.Forms.RadioButton { Name = "radioButton1", Location = new Point(15, 140), AutoSize = true };
        this.radioButton2 = new System.Windows.Forms.RadioButton { Name = "radioButton2", Location = new Point(165, 140), AutoSize = true };
        this.labelControl2 = new LabelControl { Location = new Point(15, 170) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Fill };
        this.panelControl1.Controls.AddRange(new Control[] { this.messageLabel, this.pictureBox1, this.pictureBox2, this.radioButton1, this.radioButton2, this.labelControl2 });
        this.okButton = new SimpleButton { Name = "okButton", Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.okButton);
        this.AcceptButton = this.okButton;
        this.ClientSize = new Size(300, 230);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterParent;
    }
}
