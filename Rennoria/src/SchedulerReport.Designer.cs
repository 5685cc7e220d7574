using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Reporting;

partial class SchedulerReport
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.detail = new DetailBand();
        this.monthView = new ReportMonthView();
        this.weekView = new HorizontalWeek();
    }
}
