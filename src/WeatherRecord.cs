/*
 * Fixed-layout archive record, marshalled field by field in declared order. Every 16-bit field
 * lands on an even offset, so the 88-byte block has no padding; single bytes and inline byte
 * arrays fill the odd slots. All seven inline arrays stay null in a struct made with new until
 * they are assigned or marshalled in.
 */
using System.Runtime.InteropServices;


namespace WLKReaderWriter
{
    public struct WeatherRecord
    {
        public byte dataType;
        public byte archiveInterval;
        public byte iconFlags;
        public byte moreFlags;
        public short packedTime;
        public short outsideTemp;
        public short hiOutsideTemp;
        public short lowOutsideTemp;
        public short insideTemp;
        public short barometer;
        public short outsideHum;
        public short insideHum;
        /// <summary>
        /// Unsigned, unlike the neighbouring 16-bit readings, giving a 0 to 65535 range.
        /// </summary>
        public ushort rain;
        public short hiRainRate;
        public short windSpeed;
        public short hiWindSpeed;
        public byte windDirection;
        public byte hiWindDirection;
        public short numWindSamples;
        public short solarRad;
        public short hisolarRad;
        public byte UV;
        public byte hiUV;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] leafTemp;

        public short extraRad;

        /// <summary>
        /// SizeConst counts elements, so these six shorts take 12 bytes, offsets 44 to 55.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public short[] newSensors;

        public byte forecast;
        public byte ET;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] soilTemp;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] soilMoisture;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] leafWetness;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] extraTemp;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] extraHum;
    }
}
