/*
 * Static helpers that format dates with fixed patterns, parse text back into DateTime, and move a
 * date to a chosen weekday, day, month or year. toDate and toTime try the same two patterns in
 * opposite orders and return DateTime.MinValue when neither matches. tryParseDateTime walks the
 * read-only timeFormatList in order and throws instead. Parsing and formatting pass no explicit
 * culture, so the current culture applies. No mutable state is shared between calls.
 */
using System;
using System.Globalization;

namespace AlvoVo.Utils
{
    public class TimeTools
    {
        /// <summary>
        /// 标准日期格式
        /// </summary>
        public const String FORMAT_DATE = "yyyy-MM-dd";

        /// <summary>
        /// 标准时间格式
        /// </summary>
        public const String FORMAT_DATETIME = "yyyy-MM-dd HH:mm:ss";

        public const String FORMAT_DATETIME_SHORT = "yyyy-MM-dd HH:mm";

        /// <summary>
        /// 标准时间格式
        /// </summary>
        public const String FORMAT_TIME = "HH:mm:ss";

        public const String FORMAT_TIMESTAMP = "HH:mm:ss.fff";

        /// <summary>
        /// Equals the 100-nanosecond tick count in one second, the same value as
        /// TimeSpan.TicksPerSecond.
        /// </summary>
        public const int TICKS_PER_SECONDS = 10000000;

        /// <summary>
        /// 取得一个日期的年月日部分
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DateTime getDayOnly(DateTime day)
        {
            // Subtracting the time of day leaves midnight of the same day, so 14:30 becomes 00:00
            // while the date and Kind stay the same.
            TimeSpan time = day.TimeOfDay;
            return day.Subtract(time);
        }

        public static string format(DateTime dt, string format)
        {
            return dt.ToString(format);
        }

        public static DateTime toDate(Object text)
        {
            // Null yields DateTime.MinValue rather than an exception, and a DateTime argument is
            // returned unchanged.
            if (text == null) return DateTime.MinValue;
            if (text is DateTime) return ((DateTime)text);

            string s_text = text.ToString();
            try
            {
                // The date-only pattern is tried first, and its failure is swallowed so the full
                // date-time pattern gets a chance. Only when both fail is MinValue returned.
                return DateTime.ParseExact(s_text, FORMAT_DATE, null);
            }
            catch (Exception)
            {

            }
            try
            {
                return DateTime.ParseExact(s_text, FORMAT_DATETIME, null);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        public static DateTime toTime(Object text)
        {
            if (text == null) return DateTime.MinValue;
            if (text is DateTime) return ((DateTime)text);

            string s_text = text.ToString();
            try
            {
                // This is the reverse of toDate's order: the full date-time pattern comes first
                // and the date-only pattern is the fallback.
                return DateTime.ParseExact(s_text, FORMAT_DATETIME, null);
            }
            catch (Exception)
            {

            }
            try
            {
                return DateTime.ParseExact(s_text, FORMAT_DATE, null);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// 日期转为字符串
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static String dateToString(DateTime date) => date.ToString(FORMAT_DATE);

        /// <summary>
        /// 时间转为字符串
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static String timeToString(DateTime date) => date.ToString(FORMAT_DATETIME);


        /// <summary>
        /// 取得指定月份的名称
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public static String getMonthName(int month) => DateTimeFormatInfo.InvariantInfo.MonthNames[month - 1];

        /// <summary>
        /// 取得两个日期之间相差天数
        /// </summary>
        /// <param name="cal1"></param>
        /// <param name="cal2"></param>
        /// <returns></returns>
        public static int getDaysBetween(DateTime cal1, DateTime cal2)
        {
            // TimeSpan.Days truncates toward zero, so 1 day 23 hours gives 1. The result is
            // negative when cal2 is earlier than cal1.
            TimeSpan span = cal2.Subtract(cal1);
            return span.Days;
        }

        /// <summary>
        /// 设定为本周的规定日
        /// </summary>
        /// <param name="today"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DateTime setDayOfWeek(DateTime today, DayOfWeek day)
        {
            // DayOfWeek numbers Sunday as 0, so the week runs Sunday to Saturday. From Wednesday
            // (3) to Monday (1), du is -2, which goes two days back. The time of day is kept.
            int du = (int)day - (int)today.DayOfWeek;
            if (du == 0) return today;
            return today.AddDays(du);
        }

        /// <summary>
        /// 设定为本月的规定日
        /// </summary>
        /// <param name="today"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DateTime setDayOfMonth(DateTime today, int day)
        {
            // This is a plain day offset, so asking for day 31 in a 30-day month rolls into the
            // 1st of the next month.
            int du = day - today.Day;
            if (du == 0) return today;
            return today.AddDays(du);
        }

        /// <summary>
        /// 设定为本年的规定月
        /// </summary>
        /// <param name="today"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static DateTime setMonth(DateTime today, int month)
        {
            int du = month - today.Month;
            if (du == 0) return today;
            // AddMonths clamps to the target month's length, so moving the 31st to month 2 gives
            // February's last day.
            return today.AddMonths(du);
        }

        public static DateTime setYear(DateTime today, int year)
        {
            int du =  year - today.Year;
            if (du == 0) return today;
            // AddYears moves February 29 to February 28 when the target year is not a leap year.
            return today.AddYears(du);
        }



        /// <summary>
        /// The patterns are tried in this order by tryParseDateTime, and the first one that parses
        /// wins.
        /// </summary>
        private static readonly string[] timeFormatList =
        {
            FORMAT_DATETIME,
            "yyyy-MM-dd'T'HH:mm:ss",
            FORMAT_DATETIME_SHORT,
            "yyyy-MM-dd'T'HH:mm",
            FORMAT_DATE,
        };

        /// <summary>
        /// 将字符串尝试解析为时间(多个格式尝试)
        /// <para>自动识别以下格式:
        ///  "yyyy-MM-dd HH:mm:ss",
        ///  "yyyy-MM-dd'T'HH:mm:ss",
        ///  "yyyy-MM-dd HH:mm",
        ///  "yyyy-MM-dd'T'HH:mm",
        ///  "yyyy-MM-dd",
        ///</para>
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DateTime tryParseDateTime(string str)
        {
            int i;
            for (i = 0; i < timeFormatList.Length; i++)
            {
                try
                {
                    // Each failed pattern's exception is caught, and the next pattern is tried. A
                    // null input fails every pattern the same way.
                    return DateTime.ParseExact(str, timeFormatList[i], null);
                }
                catch (Exception)
                {
                    continue;
                }
            }
            // Unlike toDate and toTime, an unparseable input throws here, with the input quoted in
            // the message.
            throw new Exception("parse[" + str + "]intoDateTime failed.");
        }
    }
}
