// Replacement of DevExpress WinForms (XtraReports, XtraPrinting, XtraScheduler.Reporting): the vendor's
// library is not served by any registry. A plain stand-in: the report, print preview and export types
// hold the settings the project gives them; a scheduler report's document is a plain list of the
// appointments in its adapter's interval, which the print control shows as text and the printing system prints
// through System.Drawing.Printing.
using System;
using System.ComponentModel;
using DevExpress.XtraScheduler;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component { }

    public class DetailBand : XRControl { }

    public class XtraReport : Component
    {
        public DevExpress.XtraPrinting.PrintingSystem PrintingSystem { get; } = new DevExpress.XtraPrinting.PrintingSystem();

        public void CreateDocument()
        {
            PrintingSystem.Lines.Clear();
            PrintingSystem.Lines.AddRange(CreateLines());
        }

        /// <summary>
        /// Only the scheduler report gives lines here, so any other report prints an empty
        /// document; a real XtraReport builds its pages from its bands and controls.
        /// </summary>
        internal virtual System.Collections.Generic.IEnumerable<string> CreateLines()
        {
            yield break;
        }
    }
}

namespace DevExpress.XtraScheduler.Reporting
{
    public class XtraSchedulerReport : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraSchedulerReport() { }

        public SchedulerPrintAdapter SchedulerAdapter { get; set; }

        internal override System.Collections.Generic.IEnumerable<string> CreateLines()
        {
            TimeInterval interval = SchedulerAdapter?.TimeInterval;
            if (interval == null) yield break;
            yield return GetType().Name + "  " + interval.Start.ToString("yyyy-MM-dd") + " - " + interval.End.AddDays(-1).ToString("yyyy-MM-dd");
            SchedulerStorage storage = (SchedulerAdapter as SchedulerStoragePrintAdapter)?.SchedulerStorage;
            if (storage == null) yield break;
            foreach (Appointment a in storage.GetAppointments(interval.Start, interval.End))
                yield return a.Start.ToString("yyyy-MM-dd ddd") + "  " + (a.AllDay ? "" : a.Start.ToString("HH:mm") + "-" + a.End.ToString("HH:mm") + "  ") + a.Subject + (string.IsNullOrEmpty(a.Location) ? "" : " (" + a.Location + ")");
        }
    }

    public class SchedulerPrintAdapter : Component
    {
        /// <summary>The days printed.</summary>
        public TimeInterval TimeInterval { get; set; }
    }

    public class SchedulerStoragePrintAdapter : SchedulerPrintAdapter
    {
        public SchedulerStorage SchedulerStorage { get; set; }
    }

    public class ReportDayView : Component
    {
        public SchedulerGroupType GroupType { get; set; }
        public int VisibleResourceCount { get; set; }
        public int VisibleDayCount { get; set; }
    }

    public class ReportWeekView : Component
    {
        public int VisibleResourceCount { get; set; }
        /// <summary>
        /// A fixed 0 with no setter in this stub, unlike DevExpress, where the number of day
        /// columns can be set.
        /// </summary>
        public int VisibleWeekDayColumnCount { get { return 0; } }
    }

    public class ReportMonthView : Component
    {
        public bool ExactlyOneMonth { get; set; }
        public int VisibleResourceCount { get; set; }
        public int VisibleWeekDayColumnCount { get { return 0; } }
    }

    public class ReportTimelineView : Component
    {
        public int VisibleIntervalCount { get; set; }
        public int VisibleResourceCount { get; set; }
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
    }

    public class HorizontalWeek : DevExpress.XtraReports.UI.XRControl
    {
        public bool CompressWeekend { get; set; }
        public WeekDays VisibleWeekDays { get; set; }
    }

    public class DayViewTimeCells : DevExpress.XtraReports.UI.XRControl
    {
        public TimeSpan TimeScale { get; set; }
        public TimeOfDayInterval VisibleTime { get; set; }
    }

    public class TimeIntervalInfo : DevExpress.XtraReports.UI.XRControl { }

    public class FormatTimeIntervalInfo : DevExpress.XtraReports.UI.XRControl { }

    public class CalendarControl : DevExpress.XtraReports.UI.XRControl { }

    public class FullWeek : DevExpress.XtraReports.UI.XRControl { }

    public class VerticalResourceHeaders : DevExpress.XtraReports.UI.XRControl { }

    public class HorizontalResourceHeaders : DevExpress.XtraReports.UI.XRControl { }

    public class HorizontalDateHeaders : DevExpress.XtraReports.UI.XRControl { }

    public class DayOfWeekHeaders : DevExpress.XtraReports.UI.XRControl { }

    public class DayViewTimeRuler : DevExpress.XtraReports.UI.XRControl { }

    public class TimelineScaleHeaders : DevExpress.XtraReports.UI.XRControl { }

    public class TimelineCells : DevExpress.XtraReports.UI.XRControl { }
}

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        /// <summary>The document: one line of text each.</summary>
        internal System.Collections.Generic.List<string> Lines { get; } = new System.Collections.Generic.List<string>();

        /// <summary>Prints the document's lines on the default printer, page after page.</summary>
        public void Print()
        {
            using (System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument())
            using (System.Drawing.Font font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 10))
            {
                int next = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
                    for (; next < Lines.Count && y + height <= e.MarginBounds.Bottom; next++, y += height)
                        e.Graphics.DrawString(Lines[next], font, System.Drawing.Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < Lines.Count;
                };
                document.Print();
            }
        }
    }

    public enum PrintingSystemCommand { None, PrintDirect, ClosePreview }
}

namespace DevExpress.XtraPrinting.Control
{
    // Inside DevExpress.XtraPrinting.*, a bare "Control" means this namespace.
    /// <summary>Shows its printing system's document as text.</summary>
    public class PrintControl : System.Windows.Forms.Control
    {
        private readonly System.Windows.Forms.TextBox page = new System.Windows.Forms.TextBox { Multiline = true, ReadOnly = true, ScrollBars = System.Windows.Forms.ScrollBars.Both, Dock = System.Windows.Forms.DockStyle.Fill, BackColor = System.Drawing.Color.White };
        private PrintingSystem printingSystem;

        public PrintControl()
        {
            Controls.Add(page);
            // Mono gives a new text box handle the height last set on the box itself, not the docked one: lay out again.
            page.HandleCreated += (s, e) => BeginInvoke((System.Action)PerformLayout);
        }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                printingSystem = value;
                page.Text = value == null ? "" : string.Join(System.Environment.NewLine, value.Lines);
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager : DevExpress.XtraBars.BarManager
    {
        /// <summary>The preview whose printing system the bar's commands act on.</summary>
        public DevExpress.XtraPrinting.Control.PrintControl PrintControl { get; set; }
    }

    public class PreviewBar : DevExpress.XtraBars.Bar { }

    public class PrintPreviewBarItem : DevExpress.XtraBars.BarButtonItem
    {
        public PrintingSystemCommand Command { get; set; }

        internal override void OnClick()
        {
            base.OnClick();
            DevExpress.XtraPrinting.Control.PrintControl control = (Manager as PrintBarManager)?.PrintControl;
            if (control == null) return;
            if (Command == PrintingSystemCommand.ClosePreview) control.FindForm()?.Close();
            else if (Command == PrintingSystemCommand.PrintDirect)
                // No printer, or one that fails, is told in a message; the preview stays.
                try { control.PrintingSystem?.Print(); }
                catch (Exception e) { System.Windows.Forms.MessageBox.Show(control.FindForm(), e.Message, Caption); }
        }
    }

    public class PrintPreviewBarCheckItem : DevExpress.XtraBars.BarCheckItem { }

    public class PrintPreviewSubItem : DevExpress.XtraBars.BarSubItem { }

    public class PrintPreviewStaticItem : DevExpress.XtraBars.BarStaticItem { }

    public class ZoomBarEditItem : DevExpress.XtraBars.BarEditItem { }

    public class ProgressBarEditItem : DevExpress.XtraBars.BarEditItem { }

    public class PrintPreviewRepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
}
