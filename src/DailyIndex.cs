/*
 * Holds a day's record count as a 16-bit value beside a 32-bit start position.
 */
namespace WLKReaderWriter
{
    public struct DailyIndex
    {
        public short recordsInDay;
        public int startingPos;
    }
}
