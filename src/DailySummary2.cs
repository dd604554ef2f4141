/*
 * Second daily summary layout, marshalled in declared order, starting with the same dataType and
 * reserved bytes as DailySummary1 and holding three fixed-length byte arrays inline.
 */
using System.Runtime.InteropServices;

namespace WLKReaderWriter
{
    public struct DailySummary2
    {
        public byte dataType;
        public byte reserved;

        /// <summary>
        /// Unsigned, unlike the other 16-bit fields, so these two range from 0 to 65535.
        /// </summary>
        public ushort todaysWeather;
        public ushort numWindPackets;

        public short hiSolar;
        public short dailySolarEnergy;
        public short minSunlight;

        public short dailyETTotal;

        public short hiHeat;
        public short lowHeat;
        public short avgHeat;

        public short hiTHSW;
        public short lowTHSW;
        public short hiTHW;
        public short lowTHW;

        public short integratedHeatDD65;

        public short hiWetBulb;
        public short lowWetBulb;
        public short avgWetBulb;

        /// <summary>
        /// Like timeValues and reserved2 below, this inline array stays null in a struct created
        /// with new.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
        public byte[] dirBins;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public byte[] timeValues;

        public short integratedCoolDD65;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] reserved2;
    }
}
