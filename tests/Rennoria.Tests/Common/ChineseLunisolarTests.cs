/*
 * Checks ChineseLunisolar against known dates: each row gives a Gregorian date and the expected
 * lunar year, month number, month name, leap flag, day name and the number of days in that lunar
 * month.
 */
using System;
using Rennoria.Common;
using Xunit;

namespace Rennoria.Tests.Common
{
    public class ChineseLunisolarTests
    {
        [Theory]
        [InlineData("2020-01-24", 2019, 12, "腊", false, "三十", 30)] // New Year's Eve
        [InlineData("2020-01-25", 2020, 1, "正", false, "初一", 29)]  // Chinese New Year
        [InlineData("2020-02-13", 2020, 1, "正", false, "二十", 29)]
        [InlineData("2020-02-15", 2020, 1, "正", false, "廿二", 29)]
        [InlineData("2020-05-23", 2020, 4, "四", true, "初一", 29)]   // leap fourth month
        [InlineData("2020-06-25", 2020, 5, "五", false, "初五", 30)]  // Dragon Boat Festival, after the leap month
        [InlineData("2020-10-01", 2020, 8, "八", false, "十五", 30)]  // Mid-Autumn Festival
        [InlineData("2017-07-23", 2017, 6, "六", true, "初一", 30)]   // leap sixth month
        public void GivesTheLunarDate(string date, int year, int month, string monthName, bool leap, string day, int days)
        {
            var lunar = new ChineseLunisolar(DateTime.Parse(date));

            // The year is the lunar one, so 2020-01-24 gives 2019; comparing a single array
            // reports every field of a failing row together.
            Assert.Equal(new object[] { year, month, monthName, leap, day, days }, new object[] { lunar.Year, lunar.iMonth, lunar.Month, lunar.IsLeapMonth, lunar.Day, lunar.Days });
        }
    }
}
