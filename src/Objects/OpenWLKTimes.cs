/*
 * Declares a class holding two private integer time values, with an empty constructor.
 */
namespace WLKReaderWriter.Objects
{
    public class OpenWLKTimes
    {
        private int _packTime;
        private int _minutesBefore;

        public OpenWLKTimes()
        {
        }
    }
}
