/*
 * A scheduler report laying out a week horizontally; the visible week days are read and written
 * straight through its HorizontalWeek control.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;

public sealed partial class WeekScheduleReport : XtraSchedulerReport
{
    private DetailBand detail;
    private Container components;
    private DayOfWeekHeaders dayOfWeekHeaders;
    private HorizontalWeek horizontalWeek;
    private ReportWeekView reportWeekView;
    private DevExpress.XtraScheduler.Reporting.CalendarControl calendarControl;
    private TimeIntervalInfo timeIntervalInfo;

    public WeekScheduleReport()
    {
        InitializeComponent();
    }

    public WeekDays GetVisibleWeekDays()
    {
        return horizontalWeek.VisibleWeekDays;
    }

    public void SetVisibleWeekDays(WeekDays weekDays)
    {
        horizontalWeek.VisibleWeekDays = weekDays;
    }
}
