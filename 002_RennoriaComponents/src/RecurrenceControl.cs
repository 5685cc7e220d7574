namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraScheduler;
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
            set { _BindRecurrenceInfo = value; }
        }

        /// <summary>
        /// 得到重复字段信息
        /// </summary>
        [Browsable(false), Description("得到重复字段信息。")]
        public string RecurrenceInfo
        {
            get;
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
            CboInitiative();
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public static string GetAppointmentRecurrenceInfo(RecurrenceInfo info)
        {
            return null;
        }
    }
}
