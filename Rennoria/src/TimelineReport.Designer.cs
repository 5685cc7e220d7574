using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Reporting;

partial class TimelineReport
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Detail = new DetailBand();
        this.reportTimelineView = new ReportTimelineView();
    }
}
