using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Reporting;

partial class WeekScheduleReport
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.detail = new DetailBand();
        this.horizontalWeek = new HorizontalWeek();
    }
}
