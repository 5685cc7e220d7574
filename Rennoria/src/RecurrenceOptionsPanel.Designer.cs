using System.Drawing;
using DevExpress.XtraEditors;

partial class RecurrenceOptionsPanel
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.weeklyCheck = new CheckEdit { Name = "weeklyCheck", Text = "每周", Bounds = new Rectangle(8, 8, 70, 22) };
        this.monthlyCheck = new CheckEdit { Name = "monthlyCheck", Text = "每月", Bounds = new Rectangle(80, 8, 70, 22) };
        this.yearlyCheck = new CheckEdit { Name = "yearlyCheck", Text = "每年", Bounds = new Rectangle(152, 8, 70, 22) };
        this.label17 = new LabelControl { Text = "资源:", Location = new Point(8, 39) };
        this.comboBoxEditResource = new ComboBoxEdit { Name = "comboBoxEditResource", Bounds = new Rectangle(50, 36, 172, 22) };
        this.Controls.AddRange(new System.Windows.Forms.Control[] { this.weeklyCheck, this.monthlyCheck, this.yearlyCheck, this.label17, this.comboBoxEditResource });
        this.Size = new Size(230, 66);
    }
}
