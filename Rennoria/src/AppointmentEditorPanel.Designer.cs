using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.UI;

partial class AppointmentEditorPanel
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.DateCaption = new LabelControl { Text = "日期", Location = new Point(8, 8) };
        this.StartTimeCaption = new LabelControl { Text = "开始:", Location = new Point(8, 35) };
        this.StartDateEditor = new DateEdit { Name = "StartDateEditor", Bounds = new Rectangle(70, 32, 110, 22) };
        this.StartTimeEditor = new SchedulerTimeEdit { Name = "StartTimeEditor", Bounds = new Rectangle(185, 32, 90, 22) };
        this.EndTimeCaption = new LabelControl { Text = "结束:", Location = new Point(8, 61) };
        this.EndDateEditor = new DateEdit { Name = "EndDateEditor", Bounds = new Rectangle(70, 58, 110, 22) };
        this.EndTimeEditor = new SchedulerTimeEdit { Name = "EndTimeEditor", Bounds = new Rectangle(185, 58, 90, 22) };
        this.AllDayCheck = new CheckEdit { Name = "AllDayCheck", Text = "全天", Bounds = new Rectangle(185, 6, 90, 22) };
        this.lblDuration = new LabelControl { Text = "持续时间:", Location = new Point(8, 87) };
        this.DurationEditor = new DurationEdit { Name = "DurationEditor", Bounds = new Rectangle(70, 84, 110, 22) };
        this.lblCount = new LabelControl { Text = "次数:", Location = new Point(8, 113) };
        this.sedtCount = new SpinEdit { Name = "sedtCount", Bounds = new Rectangle(70, 110, 60, 22) };
        this.lblReminder = new LabelControl { Text = "提前提醒(分钟):", Location = new Point(140, 113) };
        this.sedtReminderValue = new SpinEdit { Name = "sedtReminderValue", Bounds = new Rectangle(225, 110, 50, 22) };
        this.Controls.AddRange(new System.Windows.Forms.Control[] { this.DateCaption, this.AllDayCheck, this.StartTimeCaption, this.StartDateEditor, this.StartTimeEditor, this.EndTimeCaption, this.EndDateEditor, this.EndTimeEditor, this.lblDuration, this.DurationEditor, this.lblCount, this.sedtCount, this.lblReminder, this.sedtReminderValue });
        this.Size = new Size(285, 140);
    }
}
