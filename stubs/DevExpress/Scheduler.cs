// Replacement of DevExpress WinForms (XtraScheduler): the vendor's library is not served by any registry.
// Built on System.Windows.Forms: SchedulerStorage holds appointments with their recurrence,
// SchedulerControl lists the appointments (and recurring occurrences) of the week from Start,
// DateNavigator is a MonthCalendar, and the recurrence controls and dialog edit a RecurrenceInfo.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler
{
    [Flags]
    public enum WeekDays
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        WeekendDays = Sunday | Saturday, WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday, EveryDay = 127
    }

    public enum FirstDayOfWeek { System, Sunday, Monday }

    public enum SchedulerGroupType { None, Date, Resource }

    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }

    public enum RecurrenceType { Daily, Weekly, Monthly, Yearly }

    public enum RecurrenceRange { NoEndDate, OccurrenceCount, EndByDate }

    public enum WeekOfMonth { None, First, Second, Third, Fourth, Last }

    /// <summary>A recurrence rule: every Periodicity days/weeks/months/years, from Start, within Range.</summary>
    public class RecurrenceInfo
    {
        public RecurrenceInfo()
        {
            Start = End = DateTime.Today;
            Periodicity = 1;
            OccurrenceCount = 1;
            DayNumber = 1;
            Month = 1;
            WeekDays = WeekDays.Monday;
        }

        public RecurrenceType Type { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public RecurrenceRange Range { get; set; }
        public int OccurrenceCount { get; set; }
        public int Periodicity { get; set; }
        public WeekDays WeekDays { get; set; }
        public int DayNumber { get; set; }
        public int Month { get; set; }
        public WeekOfMonth WeekOfMonth { get; set; }

        private static readonly string[] Fields = { "Type", "Start", "End", "Range", "OccurrenceCount", "Periodicity", "WeekDays", "DayNumber", "Month", "WeekOfMonth" };

        /// <summary>The rule as one XML element, to be stored as text and read back by FromXml.</summary>
        public string ToXml()
        {
            XElement e = new XElement("RecurrenceInfo");
            foreach (string f in Fields)
            {
                object v = GetType().GetProperty(f).GetValue(this, null);
                e.SetAttributeValue(f, v is DateTime ? ((DateTime)v).ToString("s", CultureInfo.InvariantCulture) : v is Enum ? ((int)v).ToString() : Convert.ToString(v, CultureInfo.InvariantCulture));
            }
            return e.ToString(SaveOptions.DisableFormatting);
        }

        public void FromXml(string xml)
        {
            XElement e = XElement.Parse(xml);
            foreach (string f in Fields)
            {
                XAttribute a = e.Attribute(f);
                if (a == null) continue;
                System.Reflection.PropertyInfo p = GetType().GetProperty(f);
                Type t = p.PropertyType;
                p.SetValue(this, t == typeof(DateTime) ? DateTime.Parse(a.Value, CultureInfo.InvariantCulture)
                    : t.IsEnum ? Enum.ToObject(t, int.Parse(a.Value)) : (object)int.Parse(a.Value, CultureInfo.InvariantCulture), null);
            }
        }

        internal static WeekDays DayOf(DateTime d)
        {
            return (WeekDays)(1 << (int)d.DayOfWeek);
        }

        /// <summary>The days, from Start up to until, on which the rule has an occurrence.</summary>
        internal IEnumerable<DateTime> Days(DateTime until)
        {
            int count = 0;
            for (DateTime day = Start.Date; day <= until; day = day.AddDays(1))
            {
                if (Range == RecurrenceRange.EndByDate && day > End.Date) yield break;
                if (Range == RecurrenceRange.OccurrenceCount && count >= OccurrenceCount) yield break;
                if (!Matches(day)) continue;
                count++;
                yield return day;
            }
        }

        private bool Matches(DateTime day)
        {
            int period = Math.Max(1, Periodicity);
            int months = (day.Year - Start.Year) * 12 + day.Month - Start.Month;
            switch (Type)
            {
                case RecurrenceType.Daily:
                    return WeekDays == WeekDays.WorkDays ? (DayOf(day) & WeekDays.WorkDays) != 0 : (day - Start.Date).Days % period == 0;
                case RecurrenceType.Weekly:
                    int weeks = (day.AddDays(-(int)day.DayOfWeek) - Start.Date.AddDays(-(int)Start.DayOfWeek)).Days / 7;
                    return (DayOf(day) & WeekDays) != 0 && weeks % period == 0;
                case RecurrenceType.Monthly:
                    return months % period == 0 && InMonth(day);
                default:
                    return day.Month == Month && (day.Year - Start.Year) % period == 0 && InMonth(day);
            }
        }

        private bool InMonth(DateTime day)
        {
            int last = DateTime.DaysInMonth(day.Year, day.Month);
            if (WeekOfMonth == WeekOfMonth.None) return day.Day == Math.Min(DayNumber, last);
            List<int> days = Enumerable.Range(1, last).Where(d => (DayOf(new DateTime(day.Year, day.Month, d)) & WeekDays) != 0).ToList();
            int index = WeekOfMonth == WeekOfMonth.Last ? days.Count - 1 : (int)WeekOfMonth - 1;
            return index < days.Count && days[index] == day.Day;
        }
    }

    public class Appointment
    {
        private AppointmentType type;
        private RecurrenceInfo recurrenceInfo;
        internal Appointment pattern;

        public Appointment() : this(AppointmentType.Normal) { }

        public Appointment(AppointmentType type)
        {
            this.type = type;
            Start = DateTime.Today;
            End = Start.AddHours(1);
        }

        public AppointmentType Type
        {
            get { return type; }
            set { type = value; }
        }

        public RecurrenceInfo RecurrenceInfo
        {
            get { return type == AppointmentType.Pattern ? recurrenceInfo ?? (recurrenceInfo = new RecurrenceInfo { Start = Start }) : pattern?.RecurrenceInfo; }
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        public TimeSpan Duration
        {
            get { return End - Start; }
            set { End = Start + value; }
        }

        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public bool AllDay { get; set; }
    }

    public class AppointmentBaseCollection : Collection<Appointment> { }

    public class AppointmentStorage : AppointmentBaseCollection
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, Appointment item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, Appointment item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SchedulerStorage : Component
    {
        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage();
        }

        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }

        public AppointmentStorage Appointments { get; private set; }

        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment(type);
        }

        /// <summary>The appointments, and occurrences of recurring ones, that overlap start..end.</summary>
        internal List<Appointment> GetAppointments(DateTime start, DateTime end)
        {
            List<Appointment> result = new List<Appointment>();
            foreach (Appointment a in Appointments)
            {
                if (a.Type != AppointmentType.Pattern)
                {
                    if (a.Start < end && a.End >= start) result.Add(a);
                    continue;
                }
                TimeSpan length = a.Duration;
                foreach (DateTime day in a.RecurrenceInfo.Days(end.Date))
                {
                    DateTime s = day + a.Start.TimeOfDay;
                    if (s < end && s + length >= start)
                        result.Add(new Appointment(AppointmentType.Occurrence) { pattern = a, Start = s, End = s + length, Subject = a.Subject, Location = a.Location, Description = a.Description, AllDay = a.AllDay });
                }
            }
            return result.OrderBy(a => a.Start).ToList();
        }
    }

    /// <summary>Lists the week's appointments from Start; selected ones are SelectedAppointments.</summary>
    public class SchedulerControl : Control
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        private SchedulerStorage storage;
        private DateTime start = DateTime.Today;

        public SchedulerControl()
        {
            list.Columns.Add("Date", 110);
            list.Columns.Add("Time", 90);
            list.Columns.Add("Subject", 220);
            list.Columns.Add("Location", 120);
            Controls.Add(list);
            Controls.Add(header);
            Size = new Size(400, 300);
            list.DoubleClick += (s, e) => OnDoubleClick(e);
            list.MouseUp += (s, e) => OnMouseUp(e);
            list.SelectedIndexChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            Fill();
        }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage == value) return;
                if (storage != null) storage.Appointments.Changed -= StorageChanged;
                storage = value;
                if (storage != null) storage.Appointments.Changed += StorageChanged;
                Fill();
            }
        }

        /// <summary>The first day shown.</summary>
        public DateTime Start
        {
            get { return start; }
            set { start = value.Date; Fill(); }
        }

        public void GoToToday()
        {
            Start = DateTime.Today;
        }

        public AppointmentBaseCollection SelectedAppointments
        {
            get
            {
                AppointmentBaseCollection result = new AppointmentBaseCollection();
                foreach (ListViewItem i in list.SelectedItems)
                {
                    Appointment a = (Appointment)i.Tag;
                    result.Add(a.pattern ?? a);
                }
                return result;
            }
        }

        public event EventHandler SelectionChanged;

        private void StorageChanged(object sender, EventArgs e)
        {
            Fill();
        }

        private void Fill()
        {
            header.Text = start.ToString("D") + " - " + start.AddDays(6).ToString("D");
            list.BeginUpdate();
            list.Items.Clear();
            if (storage != null)
                foreach (Appointment a in storage.GetAppointments(start, start.AddDays(7)))
                    list.Items.Add(new ListViewItem(new[]
                    {
                        a.Start.ToString("yyyy-MM-dd ddd"), a.AllDay ? "" : a.Start.ToString("HH:mm") + "-" + a.End.ToString("HH:mm"), a.Subject, a.Location
                    }) { Tag = a });
            list.EndUpdate();
        }
    }

    /// <summary>A month calendar; the picked date is DateTime and moves its SchedulerControl there.</summary>
    public class DateNavigator : MonthCalendar
    {
        public DateNavigator()
        {
            MaxSelectionCount = 1;
            // Mono's month calendar lays out no day rows at the default 8.25pt; at 8pt it does.
            Font = new Font(Font.FontFamily, 8f);
        }

        public SchedulerControl SchedulerControl { get; set; }

        public DateTime DateTime
        {
            get { return SelectionStart; }
            set { SetDate(value); }
        }

        public event EventHandler DateTimeChanged;

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            if (SchedulerControl != null) SchedulerControl.Start = SelectionStart;
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class HolidayBaseCollection { }

    public class ResourceBaseCollection { }

    public class TimeOfDayInterval { }

    public class TimeScaleCollection { }
}

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentFormControllerBase
    {
        internal SchedulerControl control;
        internal Appointment appointment;
    }

    public class AppointmentFormController : AppointmentFormControllerBase
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            this.control = control;
            appointment = apt;
        }
    }

    /// <summary>Edits its RecurrenceInfo: inputs show the info's values and write back on change.</summary>
    public class RecurrenceControlBase : XtraUserControl
    {
        private RecurrenceInfo info;
        private bool loading;
        private int x, y = 6;

        public RecurrenceControlBase()
        {
            Size = new Size(420, 70);
        }

        public RecurrenceInfo RecurrenceInfo
        {
            get { return info ?? (info = new RecurrenceInfo()); }
            set
            {
                info = value;
                loading = true;
                Read(RecurrenceInfo);
                loading = false;
            }
        }

        internal virtual void Read(RecurrenceInfo r) { }

        internal virtual void Write(RecurrenceInfo r) { }

        internal void Changed(object sender, EventArgs e)
        {
            if (!loading) Write(RecurrenceInfo);
        }

        internal void NextRow()
        {
            x = 0;
            y += 28;
        }

        internal T Put<T>(T c, string name, string text, int width) where T : Control
        {
            c.Name = name;
            if (text != null) c.Text = text;
            c.Location = new Point(x, y);
            c.Width = width;
            x += width + 4;
            Controls.Add(c);
            if (c is RadioButton radio) radio.CheckedChanged += Changed;
            if (c is BaseEdit edit) edit.EditValueChanged += Changed;
            if (c is ComboBox combo) combo.SelectedIndexChanged += Changed;
            if (c is CheckBox box) box.CheckedChanged += Changed;
            return c;
        }

        internal SpinEdit Spin(string name, int max)
        {
            SpinEdit s = new SpinEdit();
            s.Spin.Minimum = 1;
            s.Spin.Maximum = max;
            return Put(s, name, null, 50);
        }

        internal ComboBox WeekOfMonthBox(string name)
        {
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (WeekOfMonth w in Enum.GetValues(typeof(WeekOfMonth))) if (w != WeekOfMonth.None) c.Items.Add(w);
            c.SelectedIndex = 0;
            return Put(c, name, null, 80);
        }

        internal ComboBox MonthBox(string name)
        {
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            c.Items.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames.Take(12).ToArray());
            c.SelectedIndex = 0;
            return Put(c, name, null, 100);
        }
    }

    public class DailyRecurrenceControl : RecurrenceControlBase
    {
        private readonly RadioButton chkDay, chkEveryWeekDay;
        private readonly SpinEdit days;

        public DailyRecurrenceControl()
        {
            chkDay = Put(new RadioButton { Checked = true }, "chkDay", "Every", 70);
            days = Spin("spinDailyDaysCount", 999);
            Put(new LabelControl(), "lblDailyDaysCount", "day(s)", 60);
            NextRow();
            chkEveryWeekDay = Put(new RadioButton(), "chkEveryWeekDay", "Every weekday", 150);
        }

        internal override void Read(RecurrenceInfo r)
        {
            chkEveryWeekDay.Checked = r.WeekDays == WeekDays.WorkDays;
            chkDay.Checked = !chkEveryWeekDay.Checked;
            days.Value = Math.Max(1, r.Periodicity);
        }

        internal override void Write(RecurrenceInfo r)
        {
            r.Type = RecurrenceType.Daily;
            r.WeekDays = chkEveryWeekDay.Checked ? WeekDays.WorkDays : WeekDays.EveryDay;
            r.Periodicity = chkEveryWeekDay.Checked ? 1 : (int)days.Value;
        }
    }

    public class WeeklyRecurrenceControl : RecurrenceControlBase
    {
        private readonly SpinEdit weeks;
        private readonly List<CheckBox> dayBoxes = new List<CheckBox>();

        public WeeklyRecurrenceControl()
        {
            Put(new LabelControl(), "lblWeeklyRecur", "Recur every", 80);
            weeks = Spin("spinWeeklyWeeksCount", 99);
            Put(new LabelControl(), "lblWeeklyWeeksOn", "week(s) on:", 80);
            NextRow();
            for (int i = 0; i < 7; i++)
                dayBoxes.Add(Put(new CheckBox(), "chk" + (DayOfWeek)i, CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[i], 56));
        }

        internal override void Read(RecurrenceInfo r)
        {
            weeks.Value = Math.Max(1, r.Periodicity);
            for (int i = 0; i < 7; i++) dayBoxes[i].Checked = (r.WeekDays & (WeekDays)(1 << i)) != 0;
        }

        internal override void Write(RecurrenceInfo r)
        {
            r.Type = RecurrenceType.Weekly;
            r.Periodicity = (int)weeks.Value;
            WeekDays days = 0;
            for (int i = 0; i < 7; i++) if (dayBoxes[i].Checked) days |= (WeekDays)(1 << i);
            r.WeekDays = days == 0 ? RecurrenceInfo.DayOf(r.Start) : days;
        }
    }

    public class MonthlyRecurrenceControl : RecurrenceControlBase
    {
        private readonly RadioButton chkDay, chkWeekOfMonth;
        private readonly SpinEdit day, months, months1;
        private readonly ComboBox weekOfMonth;
        private readonly WeekDaysEdit weekDays;

        public MonthlyRecurrenceControl()
        {
            chkDay = Put(new RadioButton { Checked = true }, "chkDay", "Day", 60);
            day = Spin("spinMonthlyDay", 31);
            Put(new LabelControl(), "lblMonthlyOfEvery", "of every", 60);
            months = Spin("spinMonthlyMonthCount", 99);
            Put(new LabelControl(), "lblMonthlyMonthCount", "month(s)", 60);
            NextRow();
            chkWeekOfMonth = Put(new RadioButton(), "chkWeekOfMonth", "The", 60);
            weekOfMonth = WeekOfMonthBox("cbWeekOfMonth");
            weekDays = Put(new WeekDaysEdit(), "cbMonthlyWeekDays", null, 100);
            Put(new LabelControl(), "lblOfEveryWeekOfMonth", "of every", 60);
            months1 = Spin("spinMonthlyMonthCount1", 99);
            Put(new LabelControl(), "lblMonthlyMonthCount1", "month(s)", 60);
        }

        internal override void Read(RecurrenceInfo r)
        {
            chkWeekOfMonth.Checked = r.WeekOfMonth != WeekOfMonth.None;
            chkDay.Checked = !chkWeekOfMonth.Checked;
            day.Value = Math.Max(1, r.DayNumber);
            months.Value = months1.Value = Math.Max(1, r.Periodicity);
            if (chkWeekOfMonth.Checked) weekOfMonth.SelectedItem = r.WeekOfMonth;
            weekDays.WeekDays = r.WeekDays;
        }

        internal override void Write(RecurrenceInfo r)
        {
            r.Type = RecurrenceType.Monthly;
            r.DayNumber = (int)day.Value;
            r.WeekOfMonth = chkWeekOfMonth.Checked ? (WeekOfMonth)weekOfMonth.SelectedItem : WeekOfMonth.None;
            r.Periodicity = (int)(chkWeekOfMonth.Checked ? months1.Value : months.Value);
            if (chkWeekOfMonth.Checked) r.WeekDays = weekDays.WeekDays;
        }
    }

    public class YearlyRecurrenceControl : RecurrenceControlBase
    {
        private readonly RadioButton chkDay, chkWeekOfMonth;
        private readonly ComboBox month, month1, weekOfMonth;
        private readonly SpinEdit day;
        private readonly WeekDaysEdit weekDays;

        public YearlyRecurrenceControl()
        {
            chkDay = Put(new RadioButton { Checked = true }, "chkDay", "Every", 60);
            month = MonthBox("cbYearlyMonth");
            day = Spin("spinYearlyDay", 31);
            NextRow();
            chkWeekOfMonth = Put(new RadioButton(), "chkWeekOfMonth", "The", 60);
            weekOfMonth = WeekOfMonthBox("cbYearlyWeekOfMonth");
            weekDays = Put(new WeekDaysEdit(), "cbYearlyWeekDays", null, 100);
            Put(new LabelControl(), "lblYearlyOf", "of", 30);
            month1 = MonthBox("cbYearlyMonth1");
        }

        internal override void Read(RecurrenceInfo r)
        {
            chkWeekOfMonth.Checked = r.WeekOfMonth != WeekOfMonth.None;
            chkDay.Checked = !chkWeekOfMonth.Checked;
            month.SelectedIndex = month1.SelectedIndex = Math.Max(1, Math.Min(12, r.Month)) - 1;
            day.Value = Math.Max(1, r.DayNumber);
            if (chkWeekOfMonth.Checked) weekOfMonth.SelectedItem = r.WeekOfMonth;
            weekDays.WeekDays = r.WeekDays;
        }

        internal override void Write(RecurrenceInfo r)
        {
            r.Type = RecurrenceType.Yearly;
            r.Periodicity = 1;
            r.WeekOfMonth = chkWeekOfMonth.Checked ? (WeekOfMonth)weekOfMonth.SelectedItem : WeekOfMonth.None;
            r.Month = (chkWeekOfMonth.Checked ? month1.SelectedIndex : month.SelectedIndex) + 1;
            r.DayNumber = (int)day.Value;
            if (chkWeekOfMonth.Checked) r.WeekDays = weekDays.WeekDays;
        }
    }

    /// <summary>Picks a day set: any day, weekday, weekend day, or one day of the week.</summary>
    public class WeekDaysEdit : ImageComboBoxEdit
    {
        public WeekDaysEdit()
        {
            Properties.Items.AddRange(new object[]
            {
                WeekDays.EveryDay, WeekDays.WorkDays, WeekDays.WeekendDays, WeekDays.Sunday, WeekDays.Monday,
                WeekDays.Tuesday, WeekDays.Wednesday, WeekDays.Thursday, WeekDays.Friday, WeekDays.Saturday
            });
            EditValue = WeekDays.Monday;
        }

        public WeekDays WeekDays
        {
            get { return EditValue is WeekDays ? (WeekDays)EditValue : WeekDays.Monday; }
            set { EditValue = value; }
        }
    }

    public class DurationEdit : ComboBoxEdit { }

    public class SchedulerTimeEdit : TimeEdit { }

    public class AppointmentLabelEdit : ImageComboBoxEdit { }

    public class AppointmentStatusEdit : ImageComboBoxEdit { }

    /// <summary>Edits the recurrence of a pattern appointment: its time, pattern and range.</summary>
    public class AppointmentRecurrenceForm : XtraForm
    {
        protected GroupControl grpRecurrenceRange, grpRecurrencePattern, grpAptTime;
        protected LabelControl lblRangeOccurrencesCount, lblRangeStart, lblStart, lblEnd, lblDuration;
        protected SimpleButton btnCancel, btnOk, btnRemoveRecurrence;
        protected CheckEdit chkDaily, chkWeekly, chkMonthly, chkYearly, chkNoEndDate, chkEndAfterNumberOfOccurrences, chkEndByDate;
        protected DailyRecurrenceControl dailyRecurrenceControl1;
        protected WeeklyRecurrenceControl weeklyRecurrenceControl1;
        protected MonthlyRecurrenceControl monthlyRecurrenceControl1;
        protected YearlyRecurrenceControl yearlyRecurrenceControl1;
        private readonly TimeEdit edtStart = new TimeEdit(), edtEnd = new TimeEdit();
        private readonly DateEdit edtRangeStart = new DateEdit(), edtRangeEnd = new DateEdit();
        private readonly SpinEdit edtCount = new SpinEdit();
        private readonly Appointment pattern;

        public AppointmentRecurrenceForm()
        {
            Text = "Appointment Recurrence";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 420);

            grpAptTime = new GroupControl { Text = "Appointment time", Bounds = new Rectangle(8, 8, 544, 56) };
            lblStart = Add(grpAptTime, new LabelControl { Text = "Start:" }, 10, 24, 50);
            Add(grpAptTime, edtStart, 60, 20, 100);
            lblEnd = Add(grpAptTime, new LabelControl { Text = "End:" }, 180, 24, 50);
            Add(grpAptTime, edtEnd, 230, 20, 100);
            lblDuration = Add(grpAptTime, new LabelControl(), 350, 24, 180);

            grpRecurrencePattern = new GroupControl { Text = "Recurrence pattern", Bounds = new Rectangle(8, 70, 544, 150) };
            chkDaily = Add(grpRecurrencePattern, new CheckEdit { Text = "Daily" }, 10, 22, 90);
            chkWeekly = Add(grpRecurrencePattern, new CheckEdit { Text = "Weekly" }, 10, 50, 90);
            chkMonthly = Add(grpRecurrencePattern, new CheckEdit { Text = "Monthly" }, 10, 78, 90);
            chkYearly = Add(grpRecurrencePattern, new CheckEdit { Text = "Yearly" }, 10, 106, 90);
            dailyRecurrenceControl1 = Add(grpRecurrencePattern, new DailyRecurrenceControl(), 110, 20, 425);
            weeklyRecurrenceControl1 = Add(grpRecurrencePattern, new WeeklyRecurrenceControl(), 110, 20, 425);
            monthlyRecurrenceControl1 = Add(grpRecurrencePattern, new MonthlyRecurrenceControl(), 110, 20, 425);
            yearlyRecurrenceControl1 = Add(grpRecurrencePattern, new YearlyRecurrenceControl(), 110, 20, 425);

            grpRecurrenceRange = new GroupControl { Text = "Range of recurrence", Bounds = new Rectangle(8, 226, 544, 140) };
            lblRangeStart = Add(grpRecurrenceRange, new LabelControl { Text = "Start:" }, 10, 26, 50);
            Add(grpRecurrenceRange, edtRangeStart, 60, 22, 120);
            chkNoEndDate = Add(grpRecurrenceRange, new CheckEdit { Text = "No end date" }, 200, 22, 200);
            chkEndAfterNumberOfOccurrences = Add(grpRecurrenceRange, new CheckEdit { Text = "End after:" }, 200, 50, 100);
            Add(grpRecurrenceRange, edtCount, 305, 50, 60);
            lblRangeOccurrencesCount = Add(grpRecurrenceRange, new LabelControl { Text = "occurrences" }, 370, 54, 100);
            chkEndByDate = Add(grpRecurrenceRange, new CheckEdit { Text = "End by:" }, 200, 78, 100);
            Add(grpRecurrenceRange, edtRangeEnd, 305, 78, 120);
            edtCount.Spin.Minimum = 1;

            btnOk = new SimpleButton { Text = "OK", Bounds = new Rectangle(204, 380, 100, 28) };
            btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(312, 380, 100, 28) };
            btnRemoveRecurrence = new SimpleButton { Text = "Remove Recurrence", Bounds = new Rectangle(420, 380, 132, 28) };
            Controls.AddRange(new Control[] { grpAptTime, grpRecurrencePattern, grpRecurrenceRange, btnOk, btnCancel, btnRemoveRecurrence });
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            OneOf(chkDaily, chkWeekly, chkMonthly, chkYearly);
            OneOf(chkNoEndDate, chkEndAfterNumberOfOccurrences, chkEndByDate);
            foreach (CheckEdit c in new[] { chkDaily, chkWeekly, chkMonthly, chkYearly }) c.CheckedChanged += (s, e) => ShowPattern();
            edtStart.EditValueChanged += (s, e) => ShowDuration();
            edtEnd.EditValueChanged += (s, e) => ShowDuration();
            btnOk.Click += (s, e) => Apply();
            btnRemoveRecurrence.Click += (s, e) =>
            {
                if (pattern != null) pattern.Type = AppointmentType.Normal;
                DialogResult = DialogResult.Abort;
            };
            chkDaily.Checked = true;
            chkNoEndDate.Checked = true;
        }

        public AppointmentRecurrenceForm(Appointment pattern, FirstDayOfWeek firstDayOfWeek, AppointmentFormControllerBase controller) : this()
        {
            this.pattern = pattern;
            RecurrenceInfo r = pattern.Type == AppointmentType.Pattern ? pattern.RecurrenceInfo : new RecurrenceInfo { Start = pattern.Start, WeekDays = RecurrenceInfo.DayOf(pattern.Start), DayNumber = pattern.Start.Day, Month = pattern.Start.Month };
            edtStart.Time = pattern.Start;
            edtEnd.Time = pattern.End;
            foreach (RecurrenceControlBase c in PatternControls) c.RecurrenceInfo = r;
            edtRangeStart.EditValue = r.Start;
            edtRangeEnd.EditValue = r.End;
            edtCount.Value = Math.Max(1, r.OccurrenceCount);
            new[] { chkDaily, chkWeekly, chkMonthly, chkYearly }[(int)r.Type].Checked = true;
            new[] { chkNoEndDate, chkEndAfterNumberOfOccurrences, chkEndByDate }[(int)r.Range].Checked = true;
        }

        private RecurrenceControlBase[] PatternControls
        {
            get { return new RecurrenceControlBase[] { dailyRecurrenceControl1, weeklyRecurrenceControl1, monthlyRecurrenceControl1, yearlyRecurrenceControl1 }; }
        }

        private static T Add<T>(Control parent, T c, int x, int y, int width) where T : Control
        {
            c.Location = new Point(x, y);
            c.Width = width;
            parent.Controls.Add(c);
            return c;
        }

        // The check boxes of a group act as radio buttons: checking one clears the others.
        private static void OneOf(params CheckEdit[] boxes)
        {
            foreach (CheckEdit box in boxes)
                box.CheckedChanged += (s, e) =>
                {
                    if (!box.Checked) return;
                    foreach (CheckEdit other in boxes) if (other != box) other.Checked = false;
                };
        }

        private int SelectedType
        {
            get { return Array.FindIndex(new[] { chkDaily, chkWeekly, chkMonthly, chkYearly }, c => c.Checked); }
        }

        private void ShowPattern()
        {
            int type = SelectedType;
            if (type < 0) return;
            for (int i = 0; i < 4; i++) PatternControls[i].Visible = i == type;
        }

        private void ShowDuration()
        {
            TimeSpan d = edtEnd.Time.TimeOfDay - edtStart.Time.TimeOfDay;
            if (d < TimeSpan.Zero) d += TimeSpan.FromDays(1);
            lblDuration.Text = d.ToString(@"hh\:mm");
        }

        private void Apply()
        {
            if (pattern == null)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            int type = Math.Max(0, SelectedType);
            RecurrenceControlBase control = PatternControls[type];
            pattern.Type = AppointmentType.Pattern;
            RecurrenceInfo r = pattern.RecurrenceInfo;
            RecurrenceInfo edited = control.RecurrenceInfo;
            control.Write(edited);
            r.Type = edited.Type;
            r.Periodicity = edited.Periodicity;
            r.WeekDays = edited.WeekDays;
            r.DayNumber = edited.DayNumber;
            r.Month = edited.Month;
            r.WeekOfMonth = edited.WeekOfMonth;
            r.Start = (edtRangeStart.EditValue == null ? pattern.Start : edtRangeStart.DateTime).Date;
            r.Range = chkEndByDate.Checked ? RecurrenceRange.EndByDate : chkEndAfterNumberOfOccurrences.Checked ? RecurrenceRange.OccurrenceCount : RecurrenceRange.NoEndDate;
            r.OccurrenceCount = (int)edtCount.Value;
            if (edtRangeEnd.EditValue != null) r.End = edtRangeEnd.DateTime;
            TimeSpan length = edtEnd.Time.TimeOfDay - edtStart.Time.TimeOfDay;
            if (length < TimeSpan.Zero) length += TimeSpan.FromDays(1);
            pattern.Start = r.Start + edtStart.Time.TimeOfDay;
            pattern.End = pattern.Start + length;
            DialogResult = DialogResult.OK;
        }
    }
}

namespace DevExpress.XtraScheduler.Services { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraScheduler.Services.Implementation { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraScheduler.Native { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraScheduler.Localization { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraScheduler.Drawing { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraScheduler.Commands { internal class NamespacePlaceholder { } }
