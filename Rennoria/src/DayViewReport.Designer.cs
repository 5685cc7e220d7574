using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Reporting;

partial class DayViewReport
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.TopLevelBand = new DetailBand();
        this.dayView = new ReportDayView();
        this.dayViewTimeCells1 = new DayViewTimeCells();
    }
}
