/*
 * Converts a Gregorian DateTime into a Chinese lunisolar year, month and day using
 * ChineseLunisolarCalendar, computing every value once in the constructor. In a leap year the
 * calendar numbers months 1 to 13, so the constructor folds the leap month back onto the month it
 * repeats and records the leap flag separately. The properties then expose the stored values.
 */
using System;
using System.Globalization;

namespace Rennoria.Common
{
    public partial class ChineseLunisolar
    {
        /// <summary>
        /// Index 0 is a placeholder so that lunar month numbers 1 to 12 index the array directly.
        /// </summary>
        public static readonly string[] ChineseMonthName = new string[]
        {
		    "",
		    "\u6b63", //正
		    "\u4e8c", //二
		    "\u4e09", //三
		    "\u56db", //四
		    "\u4e94", //五
		    "\u516d", //六
		    "\u4e03", //七
		    "\u516b", //八
		    "\u4e5d", //九
		    "\u5341", //十
		    "\u51AC", //冬
		    "\u814A" //腊
	    };

        int _year;

        string _month;

        int _imonth;

        string _day;

        int _days;

        //农历是否闰月
        bool _isleapmonth = false;

        /// <summary>
        /// 获取给定农历日期
        /// </summary>
        public ChineseLunisolar(DateTime dt)
        {
            ChineseLunisolarCalendar cc = new ChineseLunisolarCalendar();
            _year = cc.GetYear(dt);

            _imonth = cc.GetMonth(dt);
            //判断所给月份是否闰月，获取给定年份的闰月月份
            int leapMonth = cc.GetLeapMonth(_year);

            //处理闰月
            if (leapMonth == _imonth)
            {
                // Example: if GetLeapMonth returns 5 and the date falls in calendar month 5, that
                // month is the leap repeat of month 4, so the flag is set and _imonth becomes 4. A
                // date in calendar month 7 of that year takes the branch below instead and becomes
                // month 6.
                _isleapmonth = true;
                _imonth--;
            }
            else if (leapMonth > 0 && leapMonth < _imonth)
            {
                //cc.getmonth返回的月份大于实际的农历月份
                _imonth--;
            }

            _month = ChineseMonthName[_imonth];
            _day = ChineseLunisolar.FormatLunarDay(cc.GetDayOfMonth(dt));
            // Uses the unadjusted calendar month, because GetDaysInMonth counts months in the
            // calendar's own 13-month numbering; passing the folded _imonth would select the
            // previous month in a leap year.
            _days = cc.GetDaysInMonth(_year, cc.GetMonth(dt));
        }

        /// <summary>
        /// 获取给定农历日期年份
        /// </summary> 
        public int Year
        {
            get
            {
                return _year;
            }
            set
            {
                this._year = value;
            }
        }

        /// <summary>
        /// 获取给定农历日期闰月表示
        /// </summary>    
        public bool IsLeapMonth
        {
            get { return _isleapmonth; }
        }

        /// <summary>
        /// 获取给定农历日期月份
        /// </summary>    
        public string Month
        {
            get { return _month; }
        }
        

        /// <summary>
        /// 获取给定农历日期月份(数字表示)
        /// </summary>
        public int iMonth
        {
            get
            {
                return _imonth;
            }
            // Setting iMonth only replaces the number; Month and IsLeapMonth keep the values
            // computed by the constructor.
            set
            {
                this._imonth = value;
            }
        }

        /// <summary>
        /// 获取给定农历日期天
        /// </summary>    
        public string Day
        {
            get
            {
                return _day;
            }
            set
            {
                this._day = value;
            }
        }

        /// <summary>
        /// 获取给定农历日期每月天数
        /// </summary>    
        public int Days
        {
            get
            {
                return _days;
            }
            set
            {
                this._days = value;
            }
        }



    }
}
