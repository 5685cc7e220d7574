using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Rennoria.Components;
using Xunit;

namespace Rennoria.Tests.Components
{
    [Collection("WinForms")]
    public class LunarCalendarTests
    {
        /// <summary>
        /// Reads the year, month and day as shown, by their lunar names.
        /// </summary>
        private static object[] Shown(LunarCalendar calendar)
        {
            return new[] { "cboYear", "cboMonth", "cboDay" }.Select(n => ((ComboBoxEdit)Dialogs.Find(calendar, n)).EditValue).ToArray();
        }

        [Fact]
        public void SolarDate_ShowsTheLunarDate_AndComesBack()
        {
            LunarCalendar calendar = new LunarCalendar();
            List<DateTime?> raised = new List<DateTime?>();
            calendar.DateChanged += (s, d) => raised.Add(d);

            calendar._LunarDate = new DateTime(2024, 2, 10);
            Assert.Equal(new object[] { 2024, "正", "初一" }, Shown(calendar));
            // Reading back gives the solar date that was set.
            Assert.Equal(new DateTime(2024, 2, 10), calendar._LunarDate);

            // 2023 has a leap second month: it is listed after the second month.
            calendar._LunarDate = new DateTime(2023, 3, 22);
            Assert.Equal(new object[] { 2023, "闰二", "初一" }, Shown(calendar));

            calendar._LunarDate = null;
            // Each assignment raises DateChanged once, in order, and null is passed through.
            Assert.Equal(new DateTime?[] { new DateTime(2024, 2, 10), new DateTime(2023, 3, 22), null }, raised);
        }

        [Fact]
        public void PickingYearMonthDay_GivesTheSolarDay()
        {
            LunarCalendar calendar = new LunarCalendar();
            DateTime? picked = null;
            calendar.DateChanged += (s, d) => picked = d;
            calendar._LunarDate = new DateTime(2024, 2, 10);

            // The month list follows the year: 2025 has a leap sixth month, so index 6 is 闰六.
            ((ComboBoxEdit)Dialogs.Find(calendar, "cboYear")).EditValue = 2025;
            ((ComboBoxEdit)Dialogs.Find(calendar, "cboMonth")).SelectedIndex = 6;
            ((ComboBoxEdit)Dialogs.Find(calendar, "cboDay")).SelectedIndex = 14;
            Assert.Equal(new object[] { 2025, "闰六", "十五" }, Shown(calendar));
            Assert.Equal(new DateTime(2025, 8, 8), picked);
            // Picking in the lists also sets the solar date read back.
            Assert.Equal(picked, calendar._LunarDate);
        }
    }
}
