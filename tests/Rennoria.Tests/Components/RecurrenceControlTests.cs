using System;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using Rennoria.Components;
using Xunit;

namespace Rennoria.Tests.Components
{
    [Collection("WinForms")]
    public class RecurrenceControlTests
    {
        [Fact]
        public void WeeklyInputs_GiveThatRecurrence_AndItsDates()
        {
            RecurrenceControl control = new RecurrenceControl();
            control.rdRepeatType.EditValue = RecurrenceType.Weekly;
            control.weeklyRecurrenceControl1.RecurrenceInfo.WeekDays = WeekDays.Monday | WeekDays.Friday;
            // 1 May 2024 is a Wednesday. The first four Mondays and Fridays from then are 3, 6, 10
            // and 13 May.
            control.dtRangeStart.DateTime = new DateTime(2024, 5, 1);
            control.rdRecurrenceRange.EditValue = RecurrenceRange.OccurrenceCount;
            ((SpinEdit)Dialogs.Find(control, "spinEdit1")).Value = 4;

            Assert.Equal(new[] { new DateTime(2024, 5, 3), new DateTime(2024, 5, 6), new DateTime(2024, 5, 10), new DateTime(2024, 5, 13) }, control.RemindDate);
            RecurrenceInfo info = new RecurrenceInfo();
            // RecurrenceInfo is returned as XML and read back through FromXml.
            info.FromXml(control.RecurrenceInfo);
            Assert.Equal(RecurrenceType.Weekly, info.Type);
            Assert.Equal(WeekDays.Monday | WeekDays.Friday, info.WeekDays);
            Assert.Equal(RecurrenceRange.OccurrenceCount, info.Range);
            Assert.Equal(4, info.OccurrenceCount);
            Assert.Equal(new DateTime(2024, 5, 1), info.Start);
        }

        [Fact]
        public void BoundRecurrence_IsShown_AndRunsToItsEndDate()
        {
            // Day 31 of every month: months with fewer days use their last day.
            RecurrenceInfo monthly = new RecurrenceInfo { Type = RecurrenceType.Monthly, Start = new DateTime(2024, 1, 15), DayNumber = 31, Periodicity = 1, Range = RecurrenceRange.EndByDate, End = new DateTime(2024, 4, 10) };
            RecurrenceControl control = new RecurrenceControl { BindRecurrenceInfo = RecurrenceControl.GetAppointmentRecurrenceInfo(monthly) };

            // Monthly is reported as 2, and only the monthly panel is shown.
            Assert.Equal(2, control.RecurrenceType);
            Assert.True(control.monthlyRecurrenceControl1.Visible);
            Assert.False(control.dailyRecurrenceControl1.Visible);
            // 2024 is a leap year, so February gives the 29th. April's date would fall after the
            // 10 April end.
            Assert.Equal(new[] { new DateTime(2024, 1, 31), new DateTime(2024, 2, 29), new DateTime(2024, 3, 31) }, control.RemindDate);

            // The last Friday of every second month, with no end: one year of dates.
            control.monthlyRecurrenceControl1.RecurrenceInfo.WeekOfMonth = WeekOfMonth.Last;
            control.monthlyRecurrenceControl1.RecurrenceInfo.WeekDays = WeekDays.Friday;
            control.monthlyRecurrenceControl1.RecurrenceInfo.Periodicity = 2;
            // Changing the range recomputes the dates from the edited monthly rule, which now
            // replaces the day-31 rule.
            control.rdRecurrenceRange.EditValue = RecurrenceRange.NoEndDate;
            Assert.Equal(new[] { new DateTime(2024, 1, 26), new DateTime(2024, 3, 29), new DateTime(2024, 5, 31), new DateTime(2024, 7, 26), new DateTime(2024, 9, 27), new DateTime(2024, 11, 29) }, control.RemindDate);
        }
    }
}
