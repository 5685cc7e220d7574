/*
 * A scheduler report laid out by a week view with horizontal resource headers; its methods read
 * and set the view's visible resource count and read its visible weekday column count, which has
 * no setter here.
 */
using DevExpress.XtraScheduler.Reporting;

#region WeekReport
public sealed partial class WeekReport : XtraSchedulerReport
{
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private System.ComponentModel.Container components = null;
    private ReportWeekView reportWeekView;
    private HorizontalResourceHeaders horizontalResourceHeaders1;
    private CalendarControl calendarControl1;
    private TimeIntervalInfo timeIntervalInfo;
    private FullWeek fullWeek1;

    public WeekReport()
    {
        InitializeComponent();
    }

    public int GetVisibleResourceCount()
    {
        return this.reportWeekView.VisibleResourceCount;
    }
    public void SetVisibleResourceCount(int c)
    {
        this.reportWeekView.VisibleResourceCount = c;
    }
    public int GetVisibleWeekDayColumnCount()
    {
        return this.reportWeekView.VisibleWeekDayColumnCount;
    }
}
#endregion
