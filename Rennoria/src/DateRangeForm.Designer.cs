using System.Drawing;
using DevExpress.XtraEditors;

partial class DateRangeForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Text = "年:", Location = new Point(8, 11) };
        this.comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Bounds = new Rectangle(40, 8, 80, 22) };
        this.labelControl3 = new LabelControl { Text = "月:", Location = new Point(130, 11) };
        this.comboBoxEdit2 = new ComboBoxEdit { Name = "comboBoxEdit2", Bounds = new Rectangle(160, 8, 60, 22) };
        this.labelControl2 = new LabelControl { Text = "日:", Location = new Point(230, 11) };
        this.spinEdit1 = new SpinEdit { Name = "spinEdit1", Bounds = new Rectangle(260, 8, 50, 22) };
        this.rangeLabel = new LabelControl { Text = "范围", Location = new Point(8, 42) };
        this.dateRangeLabel = new LabelControl { Text = "至", Location = new Point(160, 42) };
        this.startDateEdit = new DateEdit { Name = "startDateEdit", Bounds = new Rectangle(40, 39, 110, 22) };
        this.endDateEdit = new DateEdit { Name = "endDateEdit", Bounds = new Rectangle(185, 39, 110, 22) };
        this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.comboBoxEdit1, this.labelControl3, this.comboBoxEdit2, this.labelControl2, this.spinEdit1, this.rangeLabel, this.startDateEdit, this.dateRangeLabel, this.endDateEdit });
        this.Size = new Size(320, 70);
    }
}
