/*
 * Pairs a month number with its display name; ToString returns the name, so a list control such as
 * the month combo box shows it.
 */
using System;

namespace WLKReaderWriter.Objects
{
    public class MonthObject
    {
        private String _monthString;
        private int _monthNum;

        public String MonthString
        {
            get { return _monthString; }
            set { _monthString = value; }
        }

        public int MonthNum
        {
            get { return _monthNum; }
            set { _monthNum = value; }
        }

        public override String ToString()
        {
            return MonthString;
        }
    }
}
