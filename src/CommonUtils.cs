/*
 * Gives a month's day count, taking month before year, the reverse of DateTime.DaysInMonth.
 */
using System;

namespace WLKReaderWriter
{
    public class CommonUtils
    {
        public static int getMonthDays(int month, int year)
        {
            // Throws ArgumentOutOfRangeException for a month outside 1 to 12 or a year outside 1
            // to 9999.
            return DateTime.DaysInMonth(year, month);
        }
    }
}
