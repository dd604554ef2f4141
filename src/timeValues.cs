/*
 * Two groups of DateTime fields, 18 in timeValues and 9 in timeValues2, each naming the moment a
 * daily high or low occurred. They are DateTime values rather than raw bytes, and are separate
 * from the byte arrays called timeValues inside the summary structs.
 */
using System;

namespace WLKReaderWriter
{
    public struct timeValues
    {
        /// <summary>
        /// An unassigned field holds default(DateTime), equal to DateTime.MinValue, so an unset
        /// time reads as that value.
        /// </summary>
        public DateTime highTempOutTime;
        public DateTime lowTempOutTime;
        public DateTime highTempInTime;
        public DateTime lowTempInTime;

        public DateTime highWindChillTime;
        public DateTime lowWindChillTime;
        public DateTime highDewPointTime;
        public DateTime lowDewPointTime;

        public DateTime highHumidityOutTime;
        public DateTime lowHumidityOutTime;
        public DateTime highHumidityInTime;
        public DateTime lowHumidityInTime;

        public DateTime highBarometerTime;
        public DateTime lowBarometerTime;

        public DateTime highWindSpeedTime;
        public DateTime highWindSpeedAvgTime;

        public DateTime highRainRateTime;
        public DateTime highUVTime;
    }

    public struct timeValues2
    {
        public DateTime highSolarRadiationTime;
        public DateTime highHeatIndexTime;
        public DateTime lowHeatIndexTime;
        public DateTime highTHSWIndexTime;
        public DateTime lowTHSWIndexTime;
        public DateTime highTHWIndexTime;
        public DateTime lowTHWIndexTime;
        public DateTime highWetBulbTime;
        public DateTime lowWetBulbTime;
    }
}
