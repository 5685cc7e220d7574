/*
 * A scheduler print report with a month view and a horizontal week view. Each accessor pair passes
 * straight through to a view setting, so reading one returns whatever the view currently holds.
 * The week day column count, ExactlyOneMonth and the visible resource count are month view
 * settings. Weekend compression belongs to the week view.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Reporting;

public sealed partial class SchedulerReport : XtraSchedulerReport {
    private DetailBand detail;
    private System.ComponentModel.Container components;
    private ReportMonthView monthView;
    private HorizontalWeek weekView;
    private CalendarControl calendarControl;
    private TimeIntervalInfo timeIntervalInfo;
    private VerticalResourceHeaders resourceHeaders;
    private DayOfWeekHeaders dayOfWeekHeaders;

    public SchedulerReport()
        : base() {
        InitializeComponent();
    }

    #region SchedulerReport Specific
    public bool GetExactlyOneMonth() {
        return monthView.ExactlyOneMonth;
    }

    public void SetExactlyOneMonth(bool value) {
        monthView.ExactlyOneMonth = value;
    }

    public int GetVisibleResourceCount() {
        return monthView.VisibleResourceCount;
    }

    public void SetVisibleResourceCount(int value) {
        monthView.VisibleResourceCount = value;
    }

    public bool GetCompressWeekend() {
        return weekView.CompressWeekend;
    }

    public void SetCompressWeekend(bool value) {
        weekView.CompressWeekend = value;
    }

    /// <summary>
    /// Read-only: only a getter is exposed for the month view's week day column count.
    /// </summary>
    public int GetVisibleWeekDayColumnCount() {
        return monthView.VisibleWeekDayColumnCount;
    }
    #endregion
}
