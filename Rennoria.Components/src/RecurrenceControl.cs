namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraScheduler;
    // The int property RecurrenceType hides the scheduler's enum of that name inside the class.
    using RecurrenceKind = DevExpress.XtraScheduler.RecurrenceType;
    using Rennoria.Lib.SystemLib;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class RecurrenceControl : UserControl
    {

        #region Varible

        private IContainer components;

        private GroupControl groupControl1;

        private LabelControl labelControl2;

        public GroupControl recurrenceType;

        public DateEdit dtEndDate;

        public RadioGroup rdRecurrenceRange;

        public DateEdit dtRangeStart;

        public DevExpress.XtraScheduler.UI.DailyRecurrenceControl dailyRecurrenceControl1;

        public RadioGroup rdRepeatType;

        public DevExpress.XtraScheduler.UI.YearlyRecurrenceControl yearlyRecurrenceControl1;

        public DevExpress.XtraScheduler.UI.MonthlyRecurrenceControl monthlyRecurrenceControl1;

        public DevExpress.XtraScheduler.UI.WeeklyRecurrenceControl weeklyRecurrenceControl1;

        private SpinEdit spinEdit1;

        private LabelControl labelControl1;

        private string _FiexRecurrenceInfo;
        /// <summary>
        /// The Browsable attribute has no effect on a private field.
        /// </summary>
        [Browsable(false)]
        private List<DateTime> ListRemindDate;
        private bool _IsBinding;
        private string _BindRecurrenceInfo;
        private DateTime _StartDate;

        #endregion

        public RecurrenceControl()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
            // Must run after InitializeComponent, because it relabels controls that are created
            // there.
            LocalizationCHS();
        }


        #region CustomProperty
        /// <summary>
        /// 绑定重复字段信息
        /// </summary>
        [Browsable(false), Description("绑定重复字段信息。")]
        public string BindRecurrenceInfo
        {
            get { return _BindRecurrenceInfo; }
            set { _BindRecurrenceInfo = value; InitializePatternControls(); }
        }

        /// <summary>
        /// 得到重复字段信息
        /// </summary>
        [Browsable(false), Description("得到重复字段信息。")]
        public string RecurrenceInfo
        {
            get { return GetAppointmentRecurrenceInfo(ReadRecurrenceInfo()); }
        }

        [Description("开始重复日期。")]
        [Browsable(false)]
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// Worked out again on every read, so each access returns a newly built list.
        /// </summary>
        public List<DateTime> RemindDate
        {
            get { return StateRemindDateList(); }
        }

        [Description("重复类型。"), Browsable(false)]
        public int RecurrenceType
        {
            // Returns the selected index of the repeat-type radio group, or -1 when nothing is
            // selected.
            get { return rdRepeatType.SelectedIndex; }
        }

        #endregion

        /// <summary>
        /// Combo boxes are filled on Load rather than in the constructor, when the child controls
        /// already exist.
        /// </summary>
        private void RecurrenceControl_Load(object sender, EventArgs e)
        {
            InitializePatternControls();
        }

        public static string GetAppointmentRecurrenceInfo(RecurrenceInfo info)
        {
            return info == null ? null : info.ToXml();
        }

        private static readonly RecurrenceKind[] s_Types = { RecurrenceKind.Daily, RecurrenceKind.Weekly, RecurrenceKind.Monthly, RecurrenceKind.Yearly };

        private DevExpress.XtraScheduler.UI.RecurrenceControlBase[] PatternControls
        {
            get { return new DevExpress.XtraScheduler.UI.RecurrenceControlBase[] { dailyRecurrenceControl1, weeklyRecurrenceControl1, monthlyRecurrenceControl1, yearlyRecurrenceControl1 }; }
        }

        private void LocalizationCHS()
        {
            recurrenceType.Text = "重复模式";
            groupControl1.Text = "重复范围";
            labelControl1.Text = "开始:";
            labelControl2.Text = "次后结束";
        }

        /// <summary>
        /// Each pattern control edits its own RecurrenceInfo: the bound one for its type, a new one
        /// from StartDate for the others.
        /// </summary>
        private void InitializePatternControls()
        {
            DateTime start = _StartDate == DateTime.MinValue ? DateTime.Today : _StartDate;
            RecurrenceInfo bound = null;
            if (!string.IsNullOrEmpty(_BindRecurrenceInfo))
            {
                bound = new RecurrenceInfo();
                bound.FromXml(_BindRecurrenceInfo);
            }
            _IsBinding = bound != null;
            for (int i = 0; i < s_Types.Length; i++)
            {
                RecurrenceInfo info = bound;
                if (bound == null || bound.Type != s_Types[i])
                {
                    info = new RecurrenceInfo { Type = s_Types[i], Start = start, End = start.AddMonths(1), Periodicity = 1, OccurrenceCount = 10, Range = RecurrenceRange.NoEndDate, WeekDays = WeekDays.EveryDay, DayNumber = start.Day, Month = start.Month };
                    if (s_Types[i] == RecurrenceKind.Weekly)
                    {
                        info.WeekDays = (WeekDays)(1 << (int)start.DayOfWeek);
                    }
                }
                PatternControls[i].RecurrenceInfo = info;
            }
            RecurrenceInfo shown = bound ?? dailyRecurrenceControl1.RecurrenceInfo;
            rdRepeatType.EditValue = shown.Type;
            dtRangeStart.DateTime = shown.Start;
            rdRecurrenceRange.EditValue = shown.Range;
            spinEdit1.Value = shown.OccurrenceCount;
            dtEndDate.DateTime = shown.End;
        }

        private void rdRepeatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < s_Types.Length; i++)
            {
                PatternControls[i].Visible = i == rdRepeatType.SelectedIndex;
            }
        }

        /// <summary>
        /// The selected pattern's RecurrenceInfo, with the range the range editors show.
        /// </summary>
        private RecurrenceInfo ReadRecurrenceInfo()
        {
            if (dailyRecurrenceControl1.RecurrenceInfo == null)
            {
                InitializePatternControls();
            }
            RecurrenceInfo info = PatternControls[Math.Max(0, rdRepeatType.SelectedIndex)].RecurrenceInfo;
            info.Type = s_Types[Math.Max(0, rdRepeatType.SelectedIndex)];
            info.Start = dtRangeStart.DateTime;
            info.Range = rdRecurrenceRange.SelectedIndex < 0 ? RecurrenceRange.NoEndDate : (RecurrenceRange)rdRecurrenceRange.EditValue;
            info.OccurrenceCount = (int)spinEdit1.Value;
            info.End = dtEndDate.DateTime;
            return info;
        }

        /// <summary>
        /// The days the recurrence falls on, from its start: up to its end date or occurrence
        /// count, or for one year when it has no end.
        /// </summary>
        private List<DateTime> StateRemindDateList()
        {
            RecurrenceInfo info = ReadRecurrenceInfo();
            DateTime start = info.Start.Date;
            DateTime last = info.Range == RecurrenceRange.EndByDate ? info.End.Date : start.AddYears(info.Range == RecurrenceRange.NoEndDate ? 1 : 100);
            ListRemindDate = new List<DateTime>();
            for (DateTime day = start; day <= last; day = day.AddDays(1))
            {
                if (info.Range == RecurrenceRange.OccurrenceCount && ListRemindDate.Count >= info.OccurrenceCount)
                {
                    break;
                }
                if (Occurs(info, start, day))
                {
                    ListRemindDate.Add(day);
                }
            }
            return ListRemindDate;
        }

        private static bool Occurs(RecurrenceInfo info, DateTime start, DateTime day)
        {
            int n = Math.Max(1, info.Periodicity);
            switch (info.Type)
            {
                case RecurrenceKind.Daily:
                    return (day - start).Days % n == 0 && IsWeekDay(info.WeekDays, day);
                case RecurrenceKind.Weekly:
                    return ((day - start).Days + (int)start.DayOfWeek) / 7 % n == 0 && IsWeekDay(info.WeekDays, day);
                case RecurrenceKind.Monthly:
                    return ((day.Year - start.Year) * 12 + day.Month - start.Month) % n == 0 && IsMonthDay(info, day);
                case RecurrenceKind.Yearly:
                    return day.Month == info.Month && (day.Year - start.Year) % n == 0 && IsMonthDay(info, day);
            }
            return false;
        }

        private static bool IsWeekDay(WeekDays days, DateTime day)
        {
            return (days & (WeekDays)(1 << (int)day.DayOfWeek)) != 0;
        }

        /// <summary>
        /// Day DayNumber of the month (the last day when the month is shorter), or the WeekOfMonth-th
        /// day of the month that is one of WeekDays.
        /// </summary>
        private static bool IsMonthDay(RecurrenceInfo info, DateTime day)
        {
            if (info.WeekOfMonth == WeekOfMonth.None)
            {
                return day.Day == Math.Min(info.DayNumber, DateTime.DaysInMonth(day.Year, day.Month));
            }
            if (!IsWeekDay(info.WeekDays, day))
            {
                return false;
            }
            int index = 0, count = 0;
            for (DateTime d = day.AddDays(1 - day.Day); d.Month == day.Month; d = d.AddDays(1))
            {
                if (IsWeekDay(info.WeekDays, d))
                {
                    count++;
                    if (d == day)
                    {
                        index = count;
                    }
                }
            }
            return info.WeekOfMonth == WeekOfMonth.Last ? index == count : index == (int)info.WeekOfMonth;
        }
    }
}
