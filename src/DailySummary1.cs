/*
 * Fixed-layout daily summary whose byte and signed 16-bit fields marshal in declared order. No
 * field needs more than 2-byte alignment and every short lands on an even offset, so there is no
 * padding and the block totals 88 bytes.
 */
using System.Runtime.InteropServices;

namespace WLKReaderWriter
{
    public struct DailySummary1
    {
        public byte dataType;
        public byte reserved;
        public short dataSpan;
        public short hiOutTemp;
        public short lowOutTemp;
        public short hiInTemp;
        public short lowInTemp;
        public short avgOutTemp;
        public short avgInTemp;

        public short hiChill;
        public short lowChill;
        public short hiDew;
        public short lowDew;
        public short avgChill;
        public short avgDew;

        public short hiOutHum;
        public short lowOutHum;
        public short hiInHum;
        public short lowInHum;
        public short avgOutHum;

        public short hiBar;
        public short lowBar;
        public short avgBar;

        public short hiSpeed;
        public short avgSpeed;

        public short dailyWindRunTotal;

        public short hi10MinSpeed;
        public byte dirHiSpeed;
        public byte hi10MinDir;
        public short dailyRainTotal;
        public short hiRainRate;
        public short dailyUVDose;
        public byte hiUV;

        /// <summary>
        /// Starts at byte 61, right after hiUV at 60. The marshaller copies these 27 bytes in
        /// place, while a struct made with new leaves this array null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst=27)]
        public byte[] timeValues;
    }
}
