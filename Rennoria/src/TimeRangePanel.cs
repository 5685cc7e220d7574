/*
 * Lets the user pick a range of whole days and a range of hours to print. SetInterval and
 * GetInterval convert between the editors' inclusive last day and the exclusive end of a
 * TimeInterval.
 */
using System.ComponentModel;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;


public sealed partial class TimeRangePanel : RecurrenceUserControlBase
{
	public TimeRangePanel()
	{
		this.InitializeComponent();
	}

	private IContainer components;

    private ComboBoxEdit comboBoxEditResource;
    private LabelControl label9;
    protected SchedulerTimeEdit startTimeEdit;
    protected SchedulerTimeEdit endTimeEdit;
    protected LabelControl startTimeLabel;
    protected LabelControl endTimeLabel;
    protected DateEdit startDateEdit;
    protected DateEdit endDateEdit;
    protected LabelControl rangeLabel;

    internal void SetInterval(TimeInterval interval)
    {
        startDateEdit.DateTime = interval.Start.Date;
        // The end editor shows the day before the interval's end; for example, an interval ending
        // at midnight after day 7 shows day 7.
        endDateEdit.DateTime = interval.End.AddDays(-1).Date;
    }

    /// <summary>
    /// The days from the start date through the end date.
    /// </summary>
    internal TimeInterval GetInterval()
    {
        // One day is added to the end date, so the last chosen day is included in full.
        return new TimeInterval(startDateEdit.DateTime.Date, endDateEdit.DateTime.Date.AddDays(1));
    }

    internal TimeOfDayInterval GetVisibleTime()
    {
        // The hours of the day from the two time editors, with their dates dropped.
        return new TimeOfDayInterval(startTimeEdit.Time.TimeOfDay, endTimeEdit.Time.TimeOfDay);
    }
}
