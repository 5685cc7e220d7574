using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class OptionsDialog
{
    private void InitializeComponent()
    {
        this.lblCaption = new LabelControl { Name = "lblCaption", Location = new Point(12, 12) };
        CheckBox[] options = { this.chkOption1 = new CheckBox { Name = "chkOption1" }, this.chkOption2 = new CheckBox { Name = "chkOption2" }, this.chkOption3 = new CheckBox { Name = "chkOption3" }, this.chkOption4 = new CheckBox { Name = "chkOption4" },
            this.chkOption5 = new CheckBox { Name = "chkOption5" }, this.chkOption6 = new CheckBox { Name = "chkOption6" }, this.chkOption7 = new CheckBox { Name = "chkOption7" } };
        for (int i = 0; i < options.Length; i++)
        {
            options[i].Location = new Point(12, 20 + i * 24);
            options[i].AutoSize = true;
        }
        this.grpOptions = new GroupControl { Location = new Point(12, 35), Size = new Size(330, 195) };
        this.grpOptions.Controls.AddRange(options);
        this.txtNotes = new MemoEdit { Name = "txtNotes", Location = new Point(12, 240), Size = new Size(330, 60) };
        this.btnOK = new SimpleButton { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(267, 310), Size = new Size(75, 25) };
        this.Controls.AddRange(new Control[] { this.lblCaption, this.grpOptions, this.txtNotes, this.btnOK });
        this.AcceptButton = this.btnOK;
        this.ClientSize = new Size(355, 347);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterParent;
    }
}
