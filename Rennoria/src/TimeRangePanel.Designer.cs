using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.UI;

partial class TimeRangePanel
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.rangeLabel = new LabelControl { Text = "打印范围", Location = new Point(8, 8) };
        this.startTimeLabel = new LabelControl { Text = "开始:", Location = new Point(8, 35) };
        this.startDateEdit = new DateEdit { Name = "startDateEdit", Bounds = new Rectangle(50, 32, 110, 22) };
        this.startTimeEdit = new SchedulerTimeEdit { Name = "startTimeEdit", Bounds = new Rectangle(50, 58, 110, 22), Time = System.DateTime.Today.AddHours(8) };
        this.endTimeLabel = new LabelControl { Text = "结束:", Location = new Point(8, 89) };
        this.endDateEdit = new DateEdit { Name = "endDateEdit", Bounds = new Rectangle(50, 86, 110, 22) };
        this.endTimeEdit = new SchedulerTimeEdit { Name = "endTimeEdit", Bounds = new Rectangle(50, 112, 110, 22), Time = System.DateTime.Today.AddHours(18) };
        this.Controls.AddRange(new System.Windows.Forms.Control[] { this.rangeLabel, this.startTimeLabel, this.startDateEdit, this.startTimeEdit, this.endTimeLabel, this.endDateEdit, this.endTimeEdit });
        this.Size = new Size(170, 145);
    }
}
