/*
 * Turns the scheduler's recurrence dialog into a Chinese-captioned version. The constructor first
 * lets the base form build its controls, then overwrites their captions directly and walks the
 * child controls of the daily, weekly, monthly and yearly panels, matching them by Name. It also
 * hides the no-end-date choice and trims the first three entries from the monthly and yearly
 * week-day lists.
 */
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.UI;

internal sealed class ChineseRecurrenceForm : AppointmentRecurrenceForm
{
	internal ChineseRecurrenceForm(Appointment appointment, FirstDayOfWeek firstDayOfWeek, AppointmentFormControllerBase controller)
      : base(appointment, firstDayOfWeek, controller)
    {
      this.grpRecurrenceRange.Text = "重复范围";
      this.grpRecurrencePattern.Text = "重复方式";
      this.grpAptTime.Text = "事件时间";
      this.lblRangeOccurrencesCount.Text = "次";
      this.lblRangeStart.Text = "开始日";
      this.lblStart.Text = "开始";
      this.lblEnd.Text = "结束";
      this.lblDuration.Text = "间隔";
      this.Text = "重复周期";
      this.btnCancel.Text = "取消";
      this.btnOk.Text = "确定";
      this.btnRemoveRecurrence.Text = "移除周期";
      this.chkDaily.Text = "每天";
      this.chkEndAfterNumberOfOccurrences.Text = "重复";
      this.chkEndByDate.Text = "截止日";
      this.chkMonthly.Text = "每月";
      this.chkNoEndDate.Text = "无截止日";
      // These two settings run after the base constructor, so they override whatever range choice
      // was selected there and leave the occurrence count checked.
      this.chkNoEndDate.Visible = false;
      this.chkEndAfterNumberOfOccurrences.Checked = true;
      this.chkWeekly.Text = "每周";
      this.chkYearly.Text = "每年";
      this.weeklyRecurrenceControl1.Width = 435;

		// Children are matched by their Name string, so a name that isn't found changes nothing
		// and raises no error; continue inside the switch just moves on to the next control.
		foreach (Control c in this.dailyRecurrenceControl1.Controls)
		{
			switch (c.Name)
			{
				case "lblDailyDaysCount":
				  c.Text = "天";
				  continue;
				case "chkDay":
				  c.Text = "每";
				  continue;
				case "chkEveryWeekDay":
				  c.Text = "每个工作日";
				  continue;
				default:
				  continue;
			}
		}

		foreach (Control c in this.weeklyRecurrenceControl1.Controls)
		{
			switch (c.Name)
			{
				case "lblWeeklyRecur":
					c.Text = "每";
					continue;
				case "lblWeeklyWeeksOn":
					c.Text = "周:";
					continue;
				default:
					continue;
			}
		}

      foreach (Control c in this.monthlyRecurrenceControl1.Controls)
      {
			switch (c.Name)
			{
				// This name also appears in the daily panel, but each loop only sees its own
				// panel's children, so the two chkDay controls get different captions.
				case "chkDay":
				  c.Text = "天";
				  continue;
				case "lblMonthlyOfEvery":
				  c.Text = "号";
				  continue;
				case "lblMonthlyMonthCount":
				  c.Text = "个月";
				  continue;
				case "lblOfEveryWeekOfMonth":
				  c.Text = "每";
				  continue;
				case "lblMonthlyMonthCount1":
				  c.Text = "个月";
				  continue;
				case "chkWeekOfMonth":
				  c.Text = "在";
				  continue;
				// Each RemoveAt(0) shifts the remaining items up, so three calls drop what were
				// indexes 0, 1 and 2; the list must hold at least three items.
				case "cbMonthlyWeekDays":
					  ((WeekDaysEdit)c).Properties.Items.RemoveAt(0);
					  ((WeekDaysEdit)c).Properties.Items.RemoveAt(0);
					  ((WeekDaysEdit)c).Properties.Items.RemoveAt(0);
					  continue;
				default:
				  continue;
			}
	}

      foreach (Control c in this.yearlyRecurrenceControl1.Controls)
      {
        switch (c.Name)
        {
          case "chkDay":
            c.Text = "天";
            continue;
          case "chkWeekOfMonth":
            c.Text = "在";
            continue;
          case "lblYearlyOf":
            c.Text = "每";
            continue;
          case "cbYearlyWeekDays":
			  ((WeekDaysEdit)c).Properties.Items.RemoveAt(0);
			  ((WeekDaysEdit)c).Properties.Items.RemoveAt(0);
			  ((WeekDaysEdit)c).Properties.Items.RemoveAt(0);
            continue;
          default:
            continue;
        }
      }
    }

	/// <summary>
	/// Runs only the base parameterless constructor, so none of the captions or list trimming above
	/// is applied.
	/// </summary>
	internal ChineseRecurrenceForm()
	{
	}
}
