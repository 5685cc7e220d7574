/*
 * Wraps a scheduler report for the day view and exposes its settings as get and set pairs that
 * pass straight to the report's day view and its time-cell control. The print form sets the day
 * count, time scale and visible hours on a new instance before building its document.
 */
using System;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;

#region SchedulerReport
public sealed partial class DayViewReport : XtraSchedulerReport {
	private DetailBand TopLevelBand;
	private System.ComponentModel.Container components;
	private HorizontalDateHeaders horizontalDateHeaders1;
	private ReportDayView dayView;
	private HorizontalResourceHeaders horizontalResourceHeaders1;
	private DayViewTimeCells dayViewTimeCells1;
	private DayViewTimeRuler dayViewTimeRuler1;
	private DevExpress.XtraScheduler.Reporting.CalendarControl calendarControl1;
	private TimeIntervalInfo timeIntervalInfo1;

	public DayViewReport() {
		this.InitializeComponent();
	}

	#region DayView
	public SchedulerGroupType GetGroupType() {
		return this.dayView.GroupType;
	}

	public void SetGroupType(SchedulerGroupType value) {
		this.dayView.GroupType = value;
	}

	public int GetVisibleResourceCount() {
		return this.dayView.VisibleResourceCount;
	}

	public void SetVisibleResourceCount(int value) {
		this.dayView.VisibleResourceCount = value;
	}
	#endregion
	#region TimeCells
	/// <summary>
	/// The span of time each printed time cell covers; the print form uses 30 minutes.
	/// </summary>
	public TimeSpan GetTimeScale() {
		return this.dayViewTimeCells1.TimeScale;
	}

	public void SetTimeScale(TimeSpan value) {
		this.dayViewTimeCells1.TimeScale = value;
	}

	/// <summary>
	/// The hours of the day the printed cells cover.
	/// </summary>
	public TimeOfDayInterval GetVisibleTime() {
		return this.dayViewTimeCells1.VisibleTime;
	}

	public void SetVisibleTime(TimeOfDayInterval value) {
		this.dayViewTimeCells1.VisibleTime = value;
	}
	#endregion
	/// <summary>
	/// Number of days printed side by side; the print form always passes at least 1.
	/// </summary>
	public int GetVisibleDayCount() {
		return this.dayView.VisibleDayCount;
	}

	public void SetVisibleDayCount(int value) {
		this.dayView.VisibleDayCount = value;
	}
}
#endregion
