// Replacement of DevExpress WinForms (XtraReports, XtraPrinting, XtraScheduler.Reporting): the vendor's
// library is not served by any registry. A plain stand-in: the report, print preview and export types
// hold the settings the project gives them and render nothing.
using System;
using System.ComponentModel;
using DevExpress.XtraScheduler;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component { }

    public class DetailBand : XRControl { }

    public class XtraReport : Component { }
}

namespace DevExpress.XtraScheduler.Reporting
{
    public class XtraSchedulerReport : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraSchedulerReport() { }
    }

    public class SchedulerPrintAdapter : Component { }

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
    public class PrintingSystem : Component { }
}

namespace DevExpress.XtraPrinting.Control
{
    // Inside DevExpress.XtraPrinting.*, a bare "Control" means this namespace.
    public class PrintControl : System.Windows.Forms.Control { }
}

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintBarManager : DevExpress.XtraBars.BarManager { }

    public class PreviewBar : DevExpress.XtraBars.Bar { }

    public class PrintPreviewBarItem : DevExpress.XtraBars.BarButtonItem { }

    public class PrintPreviewBarCheckItem : DevExpress.XtraBars.BarCheckItem { }

    public class PrintPreviewSubItem : DevExpress.XtraBars.BarSubItem { }

    public class PrintPreviewStaticItem : DevExpress.XtraBars.BarStaticItem { }

    public class ZoomBarEditItem : DevExpress.XtraBars.BarEditItem { }

    public class ProgressBarEditItem : DevExpress.XtraBars.BarEditItem { }

    public class PrintPreviewRepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
}
