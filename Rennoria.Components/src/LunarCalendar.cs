namespace Rennoria.Components
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using Rennoria.Common;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class LunarCalendar : XtraUserControl
    {
        private IContainer components;
        private ComboBoxEdit cboYear;
        private ComboBoxEdit cboMonth;
        private ComboBoxEdit cboDay;
        private LabelControl lblYear;
        private LabelControl lblMonth;
        private LabelControl lblDay;

        #region CustomProperty

        /// <summary>
        /// Nullable, so null means no date has been chosen; it is hidden from the designer.
        /// </summary>
        [Browsable(false)]
        public DateTime? _LunarDate
        {
            get { return _date; }
            set
            {
                // Years are filled first because this setter can run before Load. The flag stops
                // each index change from refilling lists or raising DateChanged partway through,
                // and one OnSelectionChanged reports the final result.
                _filling = true;
                FillYears();
                cboYear.SelectedIndex = value == null ? -1 : s_Calendar.GetYear(value.Value) - FirstYear;
                FillMonths();
                cboMonth.SelectedIndex = value == null ? -1 : s_Calendar.GetMonth(value.Value) - 1;
                FillDays();
                cboDay.SelectedIndex = value == null ? -1 : s_Calendar.GetDayOfMonth(value.Value) - 1;
                _filling = false;
                OnSelectionChanged();
            }
        }

        #endregion

        public LunarCalendar()
            : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
        }
        #region AnthenEvent
        /// <summary>
        /// Passes the sender and the new date, which may be null when the selection is cleared.
        /// </summary>
        public event Action<object, DateTime?> DateChanged;

        #endregion

        private static readonly ChineseLunisolarCalendar s_Calendar = new ChineseLunisolarCalendar();
        /// <summary>
        /// Year index 0 is this year, so a year is FirstYear + cboYear.SelectedIndex.
        /// </summary>
        private static readonly int FirstYear = s_Calendar.GetYear(s_Calendar.MinSupportedDateTime);
        /// <summary>
        /// The chosen day as a solar date; the combo boxes show it in the lunar calendar.
        /// </summary>
        private DateTime? _date;
        private bool _filling;

        private void LunarCalendar_Load(object sender, EventArgs e)
        {
            FillYears();
        }

        private void FillYears()
        {
            // The year list never changes, so it is built once, whether Load or the setter runs
            // first.
            if (cboYear.Properties.Items.Count > 0)
            {
                return;
            }
            object[] years = new object[s_Calendar.GetYear(s_Calendar.MaxSupportedDateTime) - FirstYear + 1];
            for (int i = 0; i < years.Length; i++)
            {
                years[i] = FirstYear + i;
            }
            cboYear.Properties.Items.AddRange(years);
        }

        /// <summary>
        /// Lists the months of the chosen year in calendar order, a leap month after the month it
        /// repeats, so an item's index + 1 is the calendar's month number.
        /// </summary>
        private void FillMonths()
        {
            // The old position is kept when the new list still has it, otherwise it is cleared. In
            // a 13-month year the same position can name a different month.
            int keep = cboMonth.SelectedIndex;
            cboMonth.Properties.Items.Clear();
            if (cboYear.SelectedIndex >= 0)
            {
                int year = FirstYear + cboYear.SelectedIndex;
                object[] months = new object[s_Calendar.GetMonthsInYear(year)];
                for (int m = 1; m <= months.Length; m++)
                {
                    ChineseLunisolar lunar = new ChineseLunisolar(s_Calendar.ToDateTime(year, m, 1, 0, 0, 0, 0));
                    months[m - 1] = (lunar.IsLeapMonth ? "闰" : "") + ChineseLunisolar.ChineseMonthName[lunar.iMonth];
                }
                cboMonth.Properties.Items.AddRange(months);
            }
            cboMonth.SelectedIndex = keep < cboMonth.Properties.Items.Count ? keep : -1;
        }

        private void FillDays()
        {
            int keep = cboDay.SelectedIndex;
            cboDay.Properties.Items.Clear();
            if (cboMonth.SelectedIndex >= 0)
            {
                int year = FirstYear + cboYear.SelectedIndex;
                DateTime first = s_Calendar.ToDateTime(year, cboMonth.SelectedIndex + 1, 1, 0, 0, 0, 0);
                object[] days = new object[s_Calendar.GetDaysInMonth(year, cboMonth.SelectedIndex + 1)];
                for (int d = 0; d < days.Length; d++)
                {
                    // Items show only the day name; the item's position + 1 is the day number used
                    // to build the date.
                    days[d] = new ChineseLunisolar(first.AddDays(d)).Day;
                }
                cboDay.Properties.Items.AddRange(days);
            }
            cboDay.SelectedIndex = keep < cboDay.Properties.Items.Count ? keep : -1;
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_filling)
            {
                return;
            }
            // Refilling moves the month and day indices. The flag stops their handlers from
            // recursing, and a single OnSelectionChanged afterwards reports the result.
            _filling = true;
            FillMonths();
            FillDays();
            _filling = false;
            OnSelectionChanged();
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_filling)
            {
                return;
            }
            _filling = true;
            FillDays();
            _filling = false;
            OnSelectionChanged();
        }

        private void cboDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During a fill the code that set the flag raises the event itself afterwards.
            if (!_filling)
            {
                OnSelectionChanged();
            }
        }

        private void OnSelectionChanged()
        {
            DateTime? date = null;
            // Only a chosen day gives a date. Clearing the year or month also clears the day, so
            // the date becomes null.
            if (cboDay.SelectedIndex >= 0)
            {
                date = s_Calendar.ToDateTime(FirstYear + cboYear.SelectedIndex, cboMonth.SelectedIndex + 1, cboDay.SelectedIndex + 1, 0, 0, 0, 0);
            }
            // DateChanged fires only when the date differs, so choosing the same day again raises
            // nothing.
            if (date != _date)
            {
                _date = date;
                if (DateChanged != null)
                {
                    DateChanged(this, date);
                }
            }
        }

    }
}
