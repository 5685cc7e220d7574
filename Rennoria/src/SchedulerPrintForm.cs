/*
 * Print preview window for a scheduler. It shares the scheduler control's storage through a print
 * adapter, uses a time-range panel as its options control, and builds a report that matches the
 * control's active view. BuildReport reads the panel's days and hours, picks and sets up a report
 * for the view, attaches the adapter and shows the document in the print control. The preview
 * button rebuilds the report with the current range, and loading the form sets the range and
 * builds once.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;
using System;

public sealed partial class SchedulerPrintForm : XtraForm
{
	/// <summary>
	/// The scheduler control's own storage; the same object is given to the print adapter.
	/// </summary>
	private SchedulerStorage storage;
	private SchedulerControl schedulerControl;
	/// <summary>
	/// The report built last; each BuildReport call replaces it.
	/// </summary>
	private XtraSchedulerReport report;
	/// <summary>
	/// Declared with the recurrence control base type, but cast to TimeRangePanel wherever it is
	/// used.
	/// </summary>
	private RecurrenceUserControlBase optionsControl;
	private IContainer components;
	private PanelControl panelControl1;
	private PrintBarManager printBarManager1;
	private PreviewBar previewBar1;
	private PrintPreviewBarItem printPreviewBarItem1;
	private PrintPreviewBarItem printPreviewBarItem2;
	private PrintPreviewBarItem printPreviewBarItem3;
	private PrintPreviewBarItem printPreviewBarItem4;
	private PrintPreviewBarItem printPreviewBarItem5;
	private PrintPreviewBarItem printPreviewBarItem6;
	private PrintPreviewBarItem printPreviewBarItem7;
	private PrintPreviewBarItem printPreviewBarItem8;
	private PrintPreviewBarItem printPreviewBarItem9;
	private PrintPreviewBarItem printPreviewBarItem10;
	private PrintPreviewBarItem printPreviewBarItem11;
	private PrintPreviewBarItem printPreviewBarItem12;
	private PrintPreviewBarItem printPreviewBarItem13;
	private PrintPreviewBarItem printPreviewBarItem14;
	private ZoomBarEditItem zoomBarEditItem1;
	private PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
	private PrintPreviewBarItem printPreviewBarItem15;
	private PrintPreviewBarItem printPreviewBarItem16;
	private PrintPreviewBarItem printPreviewBarItem17;
	private PrintPreviewBarItem printPreviewBarItem18;
	private PrintPreviewBarItem printPreviewBarItem19;
	private PrintPreviewBarItem printPreviewBarItem20;
	private PrintPreviewBarItem printPreviewBarItem21;
	private PrintPreviewBarItem printPreviewBarItem22;
	private PrintPreviewBarItem printPreviewBarItem23;
	private PrintPreviewBarItem printPreviewBarItem24;
	private PrintPreviewBarItem printPreviewBarItem25;
	private PreviewBar previewBar2;
	private PrintPreviewStaticItem printPreviewStaticItem1;
	private BarStaticItem barStaticItem1;
	private ProgressBarEditItem progressBarEditItem1;
	private RepositoryItemProgressBar repositoryItemProgressBar1;
	private PrintPreviewBarItem printPreviewBarItem26;
	private BarButtonItem barButtonItem1;
	private PrintPreviewStaticItem printPreviewStaticItem2;
	private PreviewBar previewBar3;
	private PrintPreviewSubItem printPreviewSubItem1;
	private PrintPreviewSubItem printPreviewSubItem2;
	private PrintPreviewSubItem printPreviewSubItem3;
	private PrintPreviewBarItem printPreviewBarItem27;
	private PrintPreviewBarItem printPreviewBarItem28;
	private BarToolbarsListItem barToolbarsListItem1;
	private PrintPreviewSubItem printPreviewSubItem4;
	private BarDockControl barDockControlTop;
	private BarDockControl barDockControlBottom;
	private BarDockControl barDockControlLeft;
	private BarDockControl barDockControlRight;
	private DevExpress.XtraPrinting.Control.PrintControl printControl1;
	private PrintingSystem printingSystem1;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem1;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem2;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem3;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem4;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem5;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem6;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem7;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem8;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem9;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem10;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem11;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem12;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem13;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem14;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem15;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem16;
	private PrintPreviewBarCheckItem printPreviewBarCheckItem17;
	/// <summary>
	/// Feeds the storage and the chosen time interval to whichever report is built.
	/// </summary>
	protected SchedulerStoragePrintAdapter printAdapter;

	public SchedulerPrintForm(SchedulerControl schedulerControl)
	{
		this.InitializeComponent();
		this.schedulerControl = schedulerControl;
		// The assignment expression stores the storage in the field and in the adapter in one
		// step.
		this.printAdapter.SchedulerStorage = (this.storage = schedulerControl.Storage);
	}

	public SchedulerStoragePrintAdapter GetPrintAdapter()
	{
		return this.printAdapter;
	}

	public SchedulerStorage GetStorage()
	{
		return this.storage;
	}

	public SchedulerControl GetSchedulerControl()
	{
		return this.schedulerControl;
	}

	public XtraSchedulerReport GetReport()
	{
		return this.report;
	}

	public ResourceBaseCollection GetResources()
	{
		return this.resources;
	}

	/// <summary>
	/// Resource list returned by GetResources; it starts empty.
	/// </summary>
	private ResourceBaseCollection resources = new ResourceBaseCollection();

	private void previewButton_Click(object sender, EventArgs e)
	{
		// Rebuilds the report with whatever range the panel holds now.
		this.BuildReport();
	}

	/// <summary>
	/// The print range starts as the scheduler's shown days, and the preview shows at once.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		((TimeRangePanel)this.optionsControl).SetInterval(this.schedulerControl.VisibleInterval);
		this.BuildReport();
	}

	/// <summary>
	/// The report of the scheduler's view, over the days and hours of the range panel.
	/// </summary>
	private void BuildReport()
	{
		TimeRangePanel range = (TimeRangePanel)this.optionsControl;
		// The interval's end is the day after the last chosen day.
		TimeInterval interval = range.GetInterval();
		switch (this.schedulerControl.ActiveViewType)
		{
			case SchedulerViewType.Day:
				DayViewReport day = new DayViewReport();
				// For example, days 3 through 5 give an interval from day 3 to day 6, which is 3
				// days. A range whose difference is under one whole day prints 1 day.
				day.SetVisibleDayCount(Math.Max(1, (interval.End - interval.Start).Days));
				// Each printed cell covers 30 minutes.
				day.SetTimeScale(TimeSpan.FromMinutes(30));
				// The printed hours come from the panel's time editors.
				day.SetVisibleTime(range.GetVisibleTime());
				this.report = day;
				break;
			case SchedulerViewType.WorkWeek:
				WeekScheduleReport workWeek = new WeekScheduleReport();
				// The work-week report shows only the work days.
				workWeek.SetVisibleWeekDays(WeekDays.WorkDays);
				this.report = workWeek;
				break;
			case SchedulerViewType.Month:
				SchedulerReport month = new SchedulerReport();
				// The month report is set to cover exactly one month.
				month.SetExactlyOneMonth(true);
				this.report = month;
				break;
			case SchedulerViewType.Timeline:
				this.report = new TimelineReport();
				break;
			default:
				// Any other view type prints with the week report.
				this.report = new WeekReport();
				break;
		}
		// The adapter carries the chosen interval, so the report covers the panel's days.
		this.printAdapter.TimeInterval = interval;
		this.report.SchedulerAdapter = this.printAdapter;
		// The document is built first, and then the print control shows the report's printing
		// system.
		this.report.CreateDocument();
		this.printControl1.PrintingSystem = this.report.PrintingSystem;
	}
}
