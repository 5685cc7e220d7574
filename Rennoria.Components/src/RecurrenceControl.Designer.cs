namespace Rennoria.Components
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraScheduler;
    using RecurrenceKind = DevExpress.XtraScheduler.RecurrenceType;
    using DevExpress.XtraScheduler.UI;

    partial class RecurrenceControl
    {
        private void InitializeComponent()
        {
            this.rdRepeatType = new RadioGroup { Name = "rdRepeatType", Location = new Point(8, 22), Size = new Size(80, 110) };
            this.rdRepeatType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(RecurrenceKind.Daily, "按天"), new RadioGroupItem(RecurrenceKind.Weekly, "按周"), new RadioGroupItem(RecurrenceKind.Monthly, "按月"), new RadioGroupItem(RecurrenceKind.Yearly, "按年") });
            this.dailyRecurrenceControl1 = new DailyRecurrenceControl { Name = "dailyRecurrenceControl1", Location = new Point(96, 22), Size = new Size(420, 110) };
            this.weeklyRecurrenceControl1 = new WeeklyRecurrenceControl { Name = "weeklyRecurrenceControl1", Location = new Point(96, 22), Size = new Size(420, 110), Visible = false };
            this.monthlyRecurrenceControl1 = new MonthlyRecurrenceControl { Name = "monthlyRecurrenceControl1", Location = new Point(96, 22), Size = new Size(420, 110), Visible = false };
            this.yearlyRecurrenceControl1 = new YearlyRecurrenceControl { Name = "yearlyRecurrenceControl1", Location = new Point(96, 22), Size = new Size(420, 110), Visible = false };
            this.recurrenceType = new GroupControl { Dock = DockStyle.Top, Height = 140 };
            this.recurrenceType.Controls.AddRange(new Control[] { this.rdRepeatType, this.dailyRecurrenceControl1, this.weeklyRecurrenceControl1, this.monthlyRecurrenceControl1, this.yearlyRecurrenceControl1 });
            this.labelControl1 = new LabelControl { Location = new Point(8, 25) };
            this.dtRangeStart = new DateEdit { Name = "dtRangeStart", Location = new Point(50, 22), Size = new Size(120, 21) };
            this.rdRecurrenceRange = new RadioGroup { Name = "rdRecurrenceRange", Location = new Point(190, 22), Size = new Size(110, 84) };
            this.rdRecurrenceRange.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(RecurrenceRange.NoEndDate, "无结束日期"), new RadioGroupItem(RecurrenceRange.OccurrenceCount, "重复"), new RadioGroupItem(RecurrenceRange.EndByDate, "结束于") });
            this.spinEdit1 = new SpinEdit { Name = "spinEdit1", Location = new Point(304, 50), Size = new Size(60, 21) };
            this.labelControl2 = new LabelControl { Location = new Point(370, 53) };
            this.dtEndDate = new DateEdit { Name = "dtEndDate", Location = new Point(304, 78), Size = new Size(120, 21) };
            this.groupControl1 = new GroupControl { Dock = DockStyle.Top, Height = 112 };
            this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.dtRangeStart, this.rdRecurrenceRange, this.spinEdit1, this.labelControl2, this.dtEndDate });
            this.rdRepeatType.SelectedIndexChanged += new System.EventHandler(this.rdRepeatType_SelectedIndexChanged);
            this.Controls.AddRange(new Control[] { this.groupControl1, this.recurrenceType });
            this.Size = new Size(530, 252);
            this.Load += new System.EventHandler(this.RecurrenceControl_Load);
        }
    }
}
