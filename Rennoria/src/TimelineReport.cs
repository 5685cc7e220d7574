/*
 * A scheduler report built on a timeline view. Its getters and setters pass the visible interval
 * and resource counts straight to reportTimelineView and hand out the view's time scales, and two
 * caption getters return fixed strings.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;

#region TimelineReport
public sealed partial class TimelineReport : XtraSchedulerReport
{
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private System.ComponentModel.Container components = null;
    private TimelineScaleHeaders timelineScaleHeaders;
    private TimelineCells timelineCells;
    private CalendarControl calendarControl1;
    private VerticalResourceHeaders verticalResourceHeaders1;
    private ReportTimelineView reportTimelineView;
    private FormatTimeIntervalInfo formatTimeIntervalInfo;

    /// <summary>
    /// GetYearCaption returns m_Day_Format, which is "Year", and GetMonthCaption returns
    /// m_Month_Format, which is "Month"; this class only reads both fields.
    /// </summary>
    private string m_Day_Format = "Year";
    private string m_Month_Format = "Month";

    public TimelineReport()
    {
        InitializeComponent();
    }

    public int GetVisibleIntervalCount()
    {
        return this.reportTimelineView.VisibleIntervalCount;
    }
    public void SetVisibleIntervalCount(int c)
    {
        this.reportTimelineView.VisibleIntervalCount = c;
    }

    public int GetVisibleResourceCount()
    {
        return this.reportTimelineView.VisibleResourceCount;
    }
    public void SetVisibleResourceCount(int c)
    {
        this.reportTimelineView.VisibleResourceCount = c;
    }

    /// <summary>
    /// Returns the view's Scales collection object as the view holds it; this method makes no copy.
    /// </summary>
    public TimeScaleCollection GetScales()
    {
        return this.reportTimelineView.Scales;
    }

    public string GetYearCaption()
    {
        return m_Day_Format;
    }
    public string GetMonthCaption()
    {
        return m_Month_Format;
    }
}
#endregion
