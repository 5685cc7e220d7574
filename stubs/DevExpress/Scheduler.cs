// Replacement of DevExpress WinForms (XtraScheduler): the vendor's library is not served by any registry.
// Built on System.Windows.Forms: SchedulerStorage holds appointments with their recurrence,
// SchedulerControl draws the appointments (and recurring occurrences) of a day, week or month,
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

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Rennoria.Tests")]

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
        /// <summary>The key of the row the appointment is stored in.</summary>
        public object Id { get; set; }
        public int LabelId { get; set; }
        public int StatusId { get; set; }
        public bool HasReminder { get; set; }
        public Reminder Reminder { get; private set; } = new Reminder();

        /// <summary>A copy with its own recurrence; the storage it sits in is not copied.</summary>
        internal Appointment Copy()
        {
            Appointment copy = (Appointment)MemberwiseClone();
            copy.Reminder = new Reminder();
            copy.CopyFrom(this);
            return copy;
        }

        internal void CopyFrom(Appointment a)
        {
            type = a.type;
            recurrenceInfo = null;
            if (a.type == AppointmentType.Pattern) RecurrenceInfo.FromXml(a.RecurrenceInfo.ToXml());
            Start = a.Start;
            End = a.End;
            Subject = a.Subject;
            Description = a.Description;
            Location = a.Location;
            AllDay = a.AllDay;
            Id = a.Id;
            LabelId = a.LabelId;
            StatusId = a.StatusId;
            HasReminder = a.HasReminder;
            Reminder.TimeBeforeStart = a.Reminder.TimeBeforeStart;
        }
    }

    public class Reminder
    {
        public TimeSpan TimeBeforeStart { get; set; } = TimeSpan.FromMinutes(15);
    }

    public class Holiday
    {
        public Holiday(DateTime date, string displayName)
        {
            Date = date.Date;
            DisplayName = displayName;
        }

        public DateTime Date { get; private set; }
        public string DisplayName { get; private set; }
    }

    public class AppointmentBaseCollection : Collection<Appointment> { }

    /// <summary>Works out the occurrences of a recurring appointment in an interval.</summary>
    public class OccurrenceCalculator
    {
        private OccurrenceCalculator() { }

        /// <summary>
        /// The info argument is ignored in this stub, and CalcOccurrences follows the pattern's own
        /// RecurrenceInfo. In DevExpress the calculator works from the info passed here.
        /// </summary>
        public static OccurrenceCalculator CreateInstance(RecurrenceInfo info)
        {
            return new OccurrenceCalculator();
        }

        public AppointmentBaseCollection CalcOccurrences(TimeInterval interval, Appointment pattern)
        {
            SchedulerStorage storage = new SchedulerStorage();
            storage.Appointments.Add(pattern);
            AppointmentBaseCollection result = new AppointmentBaseCollection();
            foreach (Appointment a in storage.GetAppointments(interval.Start, interval.End)) result.Add(a);
            return result;
        }
    }

    public class AppointmentStorage : AppointmentBaseCollection
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, Appointment item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, Appointment item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Redraws the views after an appointment in the storage has changed.</summary>
        internal void Refresh() { Changed?.Invoke(this, EventArgs.Empty); }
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
                        result.Add(new Appointment(AppointmentType.Occurrence) { pattern = a, Start = s, End = s + length, Subject = a.Subject, Location = a.Location, Description = a.Description, AllDay = a.AllDay, Id = a.Id, LabelId = a.LabelId, StatusId = a.StatusId });
                }
            }
            return result.OrderBy(a => a.Start).ToList();
        }
    }

    public enum SchedulerViewType { Day, WorkWeek, Week, Month, Timeline }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
    }

    /// <summary>
    /// Draws the appointments (and occurrences) of the active day, week or month view; a tool strip
    /// moves through the dates and switches the view. Clicking an appointment selects it, clicking a
    /// day selects that day (SelectedInterval).
    /// </summary>
    public class SchedulerControl : Control
    {
        private readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStripLabel caption = new ToolStripLabel();
        private readonly Panel canvas = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly List<KeyValuePair<Rectangle, Appointment>> boxes = new List<KeyValuePair<Rectangle, Appointment>>();
        private readonly List<KeyValuePair<Rectangle, DateTime>> cells = new List<KeyValuePair<Rectangle, DateTime>>();
        private static readonly Color[] LabelColors = { Color.LightSteelBlue, Color.LightCoral, Color.LightSkyBlue, Color.LightGreen, Color.Khaki, Color.Orange, Color.Plum, Color.PaleTurquoise, Color.Pink, Color.Wheat, Color.LightSalmon };
        private SchedulerStorage storage;
        private DateTime start = DateTime.Today;
        private SchedulerViewType view = SchedulerViewType.Week;
        private static readonly StringFormat NoWrap = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };
        private Appointment selected;
        private DateTime selectedDay = DateTime.Today;

        public SchedulerControl()
        {
            strip.Items.Add(new ToolStripButton("<", null, (s, e) => Step(-1)) { Name = "previous" });
            strip.Items.Add(new ToolStripButton(">", null, (s, e) => Step(1)) { Name = "next" });
            strip.Items.Add(new ToolStripButton("Today", null, (s, e) => GoToToday()) { Name = "today" });
            strip.Items.Add(new ToolStripSeparator());
            foreach (SchedulerViewType v in new[] { SchedulerViewType.Day, SchedulerViewType.Week, SchedulerViewType.Month })
            {
                SchedulerViewType type = v;
                strip.Items.Add(new ToolStripButton(v.ToString(), null, (s, e) => ActiveViewType = type) { Name = v.ToString() });
            }
            strip.Items.Add(new ToolStripSeparator());
            strip.Items.Add(caption);
            typeof(Panel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(canvas, true, null);
            canvas.Paint += (s, e) => Draw(e.Graphics);
            canvas.Resize += (s, e) => canvas.Invalidate();
            canvas.MouseDown += (s, e) => Pick(e.Location);
            canvas.MouseUp += (s, e) => OnMouseUp(e);
            canvas.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(canvas);
            Controls.Add(strip);
            Size = new Size(400, 300);
            Refill();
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
                Refill();
            }
        }

        /// <summary>A day of the shown period; the view shows the day, week or month around it.</summary>
        public DateTime Start
        {
            get { return start; }
            set
            {
                start = selectedDay = value.Date;
                Refill();
                VisibleIntervalChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public SchedulerViewType ActiveViewType
        {
            get { return view; }
            set { view = value; Refill(); }
        }

        /// <summary>The days shown by the active view.</summary>
        public TimeInterval VisibleInterval
        {
            get
            {
                DateTime first;
                switch (view)
                {
                    case SchedulerViewType.Day:
                        return new TimeInterval(start, start.AddDays(1));
                    case SchedulerViewType.Month:
                        first = new DateTime(start.Year, start.Month, 1);
                        return new TimeInterval(first, first.AddMonths(1));
                    default:
                        first = start.AddDays(-(((int)start.DayOfWeek + 6) % 7));
                        return new TimeInterval(first, first.AddDays(view == SchedulerViewType.WorkWeek ? 5 : 7));
                }
            }
        }

        /// <summary>The day last clicked (or the first day shown).</summary>
        public TimeInterval SelectedInterval
        {
            get { return new TimeInterval(selectedDay, selectedDay.AddDays(1)); }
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
                // When an occurrence is selected, this stub returns its pattern. DevExpress
                // returns the selected occurrence itself, and its pattern is reached through the
                // occurrence.
                if (selected != null) result.Add(selected.pattern ?? selected);
                return result;
            }
        }

        public event EventHandler SelectionChanged;

        public event EventHandler VisibleIntervalChanged;

        /// <summary>The appointments and occurrences now drawn, in order.</summary>
        internal IEnumerable<Appointment> VisibleAppointments
        {
            get { return boxes.Select(b => b.Value).Distinct(); }
        }

        private void Step(int step)
        {
            Start = view == SchedulerViewType.Month ? start.AddMonths(step) : start.AddDays(step * (view == SchedulerViewType.Day ? 1 : 7));
        }

        private void StorageChanged(object sender, EventArgs e)
        {
            if (selected != null && !storage.Appointments.Contains(selected.pattern ?? selected)) selected = null;
            Refill();
        }

        private void Refill()
        {
            TimeInterval shown = VisibleInterval;
            caption.Text = shown.Start.ToString("D") + (view == SchedulerViewType.Day ? "" : " - " + shown.End.AddDays(-1).ToString("D"));
            foreach (ToolStripItem item in strip.Items) if (item is ToolStripButton b && b.Name == view.ToString()) b.Checked = true; else if (item is ToolStripButton c) c.Checked = false;
            Arrange(canvas.ClientSize);
            canvas.Invalidate();
        }

        // Lays out the day cells of the view and the appointment boxes in them.
        private void Arrange(Size size)
        {
            boxes.Clear();
            cells.Clear();
            TimeInterval shown = VisibleInterval;
            List<DateTime> days = new List<DateTime>();
            int columns;
            if (view == SchedulerViewType.Month)
            {
                DateTime first = shown.Start.AddDays(-(((int)shown.Start.DayOfWeek + 6) % 7));
                for (DateTime d = first; d < shown.End || days.Count % 7 != 0; d = d.AddDays(1)) days.Add(d);
                columns = 7;
            }
            else
            {
                for (DateTime d = shown.Start; d < shown.End; d = d.AddDays(1)) days.Add(d);
                columns = days.Count;
            }
            int rows = (days.Count + columns - 1) / columns;
            int w = Math.Max(40, size.Width / columns), h = Math.Max(40, size.Height / Math.Max(1, rows));
            List<Appointment> all = storage == null ? new List<Appointment>() : storage.GetAppointments(days[0], days[days.Count - 1].AddDays(1));
            for (int i = 0; i < days.Count; i++)
            {
                Rectangle cell = new Rectangle(i % columns * w, i / columns * h, w - 1, h - 1);
                cells.Add(new KeyValuePair<Rectangle, DateTime>(cell, days[i]));
                int y = cell.Top + 20;
                foreach (Appointment a in all.Where(a => a.Start.Date <= days[i] && (a.End > days[i] || a.Start.Date == days[i])))
                {
                    if (y + 18 > cell.Bottom) break;
                    boxes.Add(new KeyValuePair<Rectangle, Appointment>(new Rectangle(cell.Left + 2, y, cell.Width - 4, 17), a));
                    y += 19;
                }
            }
        }

        private void Draw(Graphics g)
        {
            Arrange(canvas.ClientSize);
            TimeInterval shown = VisibleInterval;
            foreach (KeyValuePair<Rectangle, DateTime> c in cells)
            {
                bool inPeriod = c.Value >= shown.Start && c.Value < shown.End;
                using (Brush back = new SolidBrush(c.Value == selectedDay ? Color.FromArgb(230, 240, 255) : inPeriod ? Color.White : Color.WhiteSmoke))
                    g.FillRectangle(back, c.Key);
                g.DrawRectangle(Pens.Silver, c.Key);
                string head = view == SchedulerViewType.Month ? c.Value.Day.ToString() : c.Value.ToString("MM-dd ddd");
                g.DrawString(head, Font, c.Value == DateTime.Today ? Brushes.Red : Brushes.Black, c.Key.Left + 3, c.Key.Top + 3);
            }
            foreach (KeyValuePair<Rectangle, Appointment> b in boxes)
            {
                Appointment a = b.Value;
                bool isSelected = selected != null && (a.pattern ?? a) == (selected.pattern ?? selected) && a.Start == selected.Start;
                using (Brush back = new SolidBrush(LabelColors[Math.Abs(a.LabelId) % LabelColors.Length]))
                    g.FillRectangle(back, b.Key);
                g.DrawRectangle(isSelected ? Pens.Blue : Pens.Gray, b.Key);
                string text = (a.AllDay ? "" : a.Start.ToString("HH:mm") + " ") + a.Subject + (string.IsNullOrEmpty(a.Location) ? "" : " (" + a.Location + ")");
                g.DrawString(text, Font, Brushes.Black, new RectangleF(b.Key.Left + 2, b.Key.Top + 2, b.Key.Width - 4, b.Key.Height - 2), NoWrap);
            }
        }

        private void Pick(Point p)
        {
            KeyValuePair<Rectangle, DateTime> cell = cells.FirstOrDefault(c => c.Key.Contains(p));
            if (cell.Key != Rectangle.Empty) selectedDay = cell.Value;
            selected = boxes.Where(b => b.Key.Contains(p)).Select(b => b.Value).FirstOrDefault();
            canvas.Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Selects the first shown appointment or occurrence with this subject (what a click on it does).</summary>
        internal bool Select(string subject)
        {
            KeyValuePair<Rectangle, Appointment> box = boxes.FirstOrDefault(b => b.Value.Subject == subject);
            if (box.Value == null) return false;
            Pick(new Point(box.Key.Left + 1, box.Key.Top + 1));
            return true;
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

        private SchedulerControl schedulerControl;

        /// <summary>The scheduler moved to the picked date; its own moves are shown here.</summary>
        public SchedulerControl SchedulerControl
        {
            get { return schedulerControl; }
            set
            {
                if (schedulerControl != null) schedulerControl.VisibleIntervalChanged -= SchedulerMoved;
                schedulerControl = value;
                if (schedulerControl != null) schedulerControl.VisibleIntervalChanged += SchedulerMoved;
            }
        }

        private void SchedulerMoved(object sender, EventArgs e)
        {
            if (SelectionStart != schedulerControl.Start) SetDate(schedulerControl.Start);
        }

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

    public class HolidayBaseCollection : Collection<Holiday> { }

    /// <summary>
    /// This stub holds nothing, unlike DevExpress, where this is a collection of Resource objects.
    /// </summary>
    public class ResourceBaseCollection { }

    public class TimeOfDayInterval
    {
        public TimeOfDayInterval() : this(TimeSpan.Zero, TimeSpan.FromDays(1)) { }

        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        public TimeSpan Start { get; private set; }
        public TimeSpan End { get; private set; }
    }

    public class TimeScaleCollection { }
}

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentFormControllerBase
    {
        internal SchedulerControl control;
        internal Appointment appointment;
    }

    /// <summary>Edits a copy of the appointment; ApplyChanges writes it back and stores a new one.</summary>
    public class AppointmentFormController : AppointmentFormControllerBase
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            this.control = control;
            appointment = apt;
            EditedAppointmentCopy = apt.Copy();
        }

        public Appointment SourceAppointment { get { return appointment; } }

        public Appointment EditedAppointmentCopy { get; private set; }

        public bool IsNewAppointment
        {
            get { return control == null || control.Storage == null || !control.Storage.Appointments.Contains(appointment); }
        }

        public virtual void ApplyChanges()
        {
            bool isNew = IsNewAppointment;
            appointment.CopyFrom(EditedAppointmentCopy);
            if (control != null && control.Storage != null)
            {
                if (isNew) control.Storage.Appointments.Add(appointment);
                else control.Storage.Appointments.Refresh();
            }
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

    /// <summary>The scheduler's labels (zh-CN names); the chosen index is the appointment's LabelId.</summary>
    public class AppointmentLabelEdit : ImageComboBoxEdit
    {
        public AppointmentLabelEdit()
        {
            Properties.Items.AddRange(new object[] { "无", "重要", "商务", "个人", "休假", "必须出席", "需要出差", "需要准备", "生日", "纪念日", "电话" });
            SelectedIndex = 0;
        }
    }

    /// <summary>The scheduler's statuses (zh-CN names); the chosen index is the appointment's StatusId.</summary>
    public class AppointmentStatusEdit : ImageComboBoxEdit
    {
        public AppointmentStatusEdit()
        {
            Properties.Items.AddRange(new object[] { "空闲", "暂定", "忙", "外出" });
            SelectedIndex = 0;
        }
    }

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
            chkDaily = Add(grpRecurrencePattern, new CheckEdit { Name = "chkDaily", Text = "Daily" }, 10, 22, 90);
            chkWeekly = Add(grpRecurrencePattern, new CheckEdit { Name = "chkWeekly", Text = "Weekly" }, 10, 50, 90);
            chkMonthly = Add(grpRecurrencePattern, new CheckEdit { Name = "chkMonthly", Text = "Monthly" }, 10, 78, 90);
            chkYearly = Add(grpRecurrencePattern, new CheckEdit { Name = "chkYearly", Text = "Yearly" }, 10, 106, 90);
            dailyRecurrenceControl1 = Add(grpRecurrencePattern, new DailyRecurrenceControl(), 110, 20, 425);
            weeklyRecurrenceControl1 = Add(grpRecurrencePattern, new WeeklyRecurrenceControl(), 110, 20, 425);
            monthlyRecurrenceControl1 = Add(grpRecurrencePattern, new MonthlyRecurrenceControl(), 110, 20, 425);
            yearlyRecurrenceControl1 = Add(grpRecurrencePattern, new YearlyRecurrenceControl(), 110, 20, 425);

            grpRecurrenceRange = new GroupControl { Text = "Range of recurrence", Bounds = new Rectangle(8, 226, 544, 140) };
            lblRangeStart = Add(grpRecurrenceRange, new LabelControl { Text = "Start:" }, 10, 26, 50);
            Add(grpRecurrenceRange, edtRangeStart, 60, 22, 120);
            chkNoEndDate = Add(grpRecurrenceRange, new CheckEdit { Name = "chkNoEndDate", Text = "No end date" }, 200, 22, 200);
            chkEndAfterNumberOfOccurrences = Add(grpRecurrenceRange, new CheckEdit { Name = "chkEndAfterNumberOfOccurrences", Text = "End after:" }, 200, 50, 100);
            Add(grpRecurrenceRange, edtCount, 305, 50, 60);
            lblRangeOccurrencesCount = Add(grpRecurrenceRange, new LabelControl { Text = "occurrences" }, 370, 54, 100);
            chkEndByDate = Add(grpRecurrenceRange, new CheckEdit { Name = "chkEndByDate", Text = "End by:" }, 200, 78, 100);
            Add(grpRecurrenceRange, edtRangeEnd, 305, 78, 120);
            edtCount.Spin.Minimum = 1;

            btnOk = new SimpleButton { Name = "btnOk", Text = "OK", Bounds = new Rectangle(204, 380, 100, 28) };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(312, 380, 100, 28) };
            btnRemoveRecurrence = new SimpleButton { Name = "btnRemoveRecurrence", Text = "Remove Recurrence", Bounds = new Rectangle(420, 380, 132, 28) };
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
