using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Reporting;

partial class WeekReport
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Detail = new DetailBand();
        this.reportWeekView = new ReportWeekView();
    }
}
