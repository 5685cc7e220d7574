namespace Rennoria.Common
{
    public partial class ChineseLunisolar
    {
        static readonly string[] ChineseDigit = { "", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// 农历日的写法: 初一…初十, 十一…十九, 二十, 廿一…廿九, 三十
        /// </summary>
        public static string FormatLunarDay(int day)
        {
            switch (day)
            {
                case 10:
                    return "初十";
                case 20:
                    return "二十";
                case 30:
                    return "三十";
            }
            // The tens digit picks the prefix: days 1–9 take 初, 11–19 take 十 and 21–29 take 廿, so
            // 23 becomes 廿三.
            return "初十廿"[day / 10] + ChineseDigit[day % 10];
        }
    }
}
