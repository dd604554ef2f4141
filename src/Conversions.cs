/*
 * Packs and unpacks the 12-bit time and wind-direction values that daily summary records store two
 * to every three bytes. It also checks and rounds numbers typed by the user, computes dew point,
 * humidity, heat index and wind chill, and builds blank daily summary records. Reading goes
 * through bitShift, which joins a low byte with one nibble of a shared third byte. Writing goes
 * through ConvertBytes, which splits a value into a low byte and a rebuilt shared byte while
 * keeping the partner's nibble. Each Fill/ToArray pair walks slots in the same order, so a record
 * read and written back keeps its layout. Every member is static and no state is shared.
 */
namespace WLKReaderWriter {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using WLKReaderWriter.utils;
    
    
    
    /// <summary>
    ///Conversions  for the FlashWLK program.  
    /// </summary>
    public class Conversions
    {
        //Conversions for Daily Summary pages...
        //Blank values found in the documentation.  Cannot use the blank values to calculate the data,
        //therefore, there are 2 methods to calculate values which have a blank.
         
 
        /// <summary>
        /// Fill timeValues structure with time information from a dailySummary1 record.  
        /// </summary>
        /// <param name="ds1">DailySummarys structure holding the daily summary data.</param>
        /// <param name="curDate">Date stamp on record</param>
        /// <returns>timeValues structure.</returns>
        public static timeValues FillTimeStruct(DailySummary1 ds1, System.DateTime curDate) {
            // The 27 bytes of ds1.timeValues hold 18 twelve-bit minute counts, two to each
            // three-byte group. The group's first byte is the low 8 bits of the even slot, its
            // second byte the low 8 bits of the odd slot, and its third byte holds the even slot's
            // upper 4 bits in its low nibble and the odd slot's in its high nibble. Each block
            // below decodes slot j and then advances j, in the same field order that
            // TimeValues1ToArray writes back.
            timeValues tv1 = new timeValues();
            
            // bitShift returns a double and DateTime.AddMinutes takes a double, so the decoded
            // count passes straight through without a cast.
            double mins = 0;
            int i = 0;
            // j is the slot number, 0 to 17. i is the offset of the three-byte group that holds
            // slot j.
            int j = 0;
            
            # region Deinterleve the bits...
            // Integer division pairs the slots: j = 0 or 1 gives i = 0, j = 2 or 3 gives i = 3,
            // and j = 16 or 17 gives i = 24.
            i = j / 2 * 3;
            // Even slots read the group's first byte plus the low nibble of its third byte. For
            // example, bytes 159 and 0x75 give 159 + 5 × 256 = 1439.
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            // The slot value is taken as minutes after curDate, so a value of 0 to 1439 stays on
            // the same day. The blank value 4095 lands 2 days, 20 hours and 15 minutes after
            // curDate.
            tv1.highTempOutTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            // Odd slots read the group's second byte plus the high nibble of the same third byte
            // used just above. For example, bytes 159 and 0x5A give 159 + 0x50 × 16 = 1439.
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.lowTempOutTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highTempInTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.lowTempInTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highWindChillTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.lowWindChillTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highDewPointTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.lowDewPointTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highHumidityOutTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.lowHumidityOutTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highHumidityInTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.lowHumidityInTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highBarometerTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.lowBarometerTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highWindSpeedTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            tv1.highWindSpeedAvgTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i], ds1.timeValues[i + 2]);
            tv1.highRainRateTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds1.timeValues[i + 1], ds1.timeValues[i + 2]);
            // The last slot, j = 17, has i = 24 and reads bytes 25 and 26, so ds1.timeValues must
            // be at least 27 bytes long. j is not advanced after this slot.
            tv1.highUVTime = curDate.AddMinutes(mins);

# endregion

            return tv1;
        }

        /// <summary>
        /// Fill timeValues2 structure with time information from a dailySummary2 record.  
        /// </summary>
        /// <param name="ds2">DailySummary2 structure holding the daily summary data.</param>
        /// <param name="curDate">Date stamp on record</param>
        /// <returns>timeValues2 structure.</returns>
        public static timeValues2 FillTimeStruct2(DailySummary2 ds2, System.DateTime curDate)
        {
            // The 15 bytes of ds2.timeValues use the same three-byte layout for nine slots, j = 0
            // to 8. The field order here matches the order in which TimeValues2ToArray writes
            // them.
            timeValues2 tv2 = new timeValues2();

            double mins = 0;
            int i = 0;
            int j = 0;

            #region De-interleve the bits...
            // Slot 0 takes byte 0 and the low nibble of byte 2.
            i = j / 2 * 3;
            mins = bitShift(j, ds2.timeValues[i], ds2.timeValues[i + 2]);
            tv2.highSolarRadiationTime = curDate.AddMinutes(mins);
            j += 1;
         
            i = j / 2 * 3;
            // Slot 1 takes byte 1 and the high nibble of byte 2, the same shared byte as slot 0.
            mins = bitShift(j, ds2.timeValues[i + 1], ds2.timeValues[i + 2]);
            tv2.highHeatIndexTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds2.timeValues[i], ds2.timeValues[i + 2]);
            tv2.lowHeatIndexTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds2.timeValues[i + 1], ds2.timeValues[i + 2]);
            tv2.highTHSWIndexTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds2.timeValues[i], ds2.timeValues[i + 2]);
            tv2.lowTHSWIndexTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds2.timeValues[i + 1], ds2.timeValues[i + 2]);
            tv2.highTHWIndexTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds2.timeValues[i], ds2.timeValues[i + 2]);
            tv2.lowTHWIndexTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            mins = bitShift(j, ds2.timeValues[i + 1], ds2.timeValues[i + 2]);
            tv2.highWetBulbTime = curDate.AddMinutes(mins);
            j += 1;

            i = j / 2 * 3;
            // Slot 8 is even, so i = 12 and it reads bytes 12 and 14. Byte 13, the odd half of the
            // last group, is not read.
            mins = bitShift(j, ds2.timeValues[i], ds2.timeValues[i + 2]);
            tv2.lowWetBulbTime = curDate.AddMinutes(mins);

            #endregion

           return tv2;
        }

        /// <summary>
        /// Take timeValues and write the new values back to the time bytes of the Daily Summary 1 file.
        /// </summary>
        /// <param name="tv1">TimeValues structure to write from.</param>
        /// <param name="ds1Times">Time bytes of DailySummary1 to be written.</param>
        /// <returns>Converted bytes.</returns>
        public static byte[] TimeValues1ToArray(timeValues tv1, byte[] ds1Times) {
            // Writes the 18 times back into ds1Times in place, using the slot layout that
            // FillTimeStruct decodes. The array passed in is both changed and returned, so the
            // caller's buffer holds the new bytes even if the return value is ignored.
            int newMins = 0;

            // This first array is only a placeholder. Each ConvertBytes call replaces tempVal with
            // a new two-byte result.
            byte[] tempVal = new byte[2];
                
            # region Interleve the bits....
                
            // Only the time of day is kept, as minutes since midnight. The date and the seconds
            // are dropped, so 14:35 becomes 875, and the largest value, 1439, fits in 12 bits.
            newMins = tv1.highTempOutTime.Hour * 60 + tv1.highTempOutTime.Minute;
            // For an even slot, the current shared byte 2 is passed in so that the odd partner's
            // high nibble is carried into the rebuilt byte.
            tempVal = ConvertBytes(true, newMins, ds1Times[2]);
            // Element 0 of the result is the low 8 bits, which go into the slot's own byte.
            ds1Times[0] = tempVal[0];
            // Element 1 of the result is the rebuilt shared byte, which replaces byte 2.
            ds1Times[2] = tempVal[1];
  
            newMins = tv1.lowTempOutTime.Hour * 60 + tv1.lowTempOutTime.Minute;
            // The odd partner reads byte 2 after the even slot has rewritten it, so the nibble
            // just stored is kept. Passing an older copy of byte 2 would overwrite that nibble.
            tempVal = ConvertBytes(false, newMins, ds1Times[2]);
            ds1Times[1] = tempVal[0];
            ds1Times[2] = tempVal[1];

            newMins = tv1.highTempInTime.Hour * 60 + tv1.highTempInTime.Minute;
            // The second group starts at byte 3 and shares byte 5. Each later pair follows the
            // same pattern: its own bytes are 3k and 3k + 1, and it shares byte 3k + 2.
            tempVal = ConvertBytes(true, newMins, ds1Times[5]);
            ds1Times[3] = tempVal[0];
            ds1Times[5] = tempVal[1];

            newMins = tv1.lowTempInTime.Hour * 60 + tv1.lowTempInTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds1Times[5]);
            ds1Times[4] = tempVal[0];
            ds1Times[5] = tempVal[1];

            newMins = tv1.highWindChillTime.Hour * 60 + tv1.highWindChillTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds1Times[8]);
            ds1Times[6] = tempVal[0];
            ds1Times[8] = tempVal[1];

            newMins = tv1.lowWindChillTime.Hour * 60 + tv1.lowWindChillTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds1Times[8]);
            ds1Times[7] = tempVal[0];
            ds1Times[8] = tempVal[1];

            newMins = tv1.highDewPointTime.Hour * 60 + tv1.highDewPointTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds1Times[11]);
            ds1Times[9] = tempVal[0];
            ds1Times[11] = tempVal[1];

            newMins = tv1.lowDewPointTime.Hour * 60 + tv1.lowDewPointTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds1Times[11]);
            ds1Times[10] = tempVal[0];
            ds1Times[11] = tempVal[1];

            newMins = tv1.highHumidityOutTime.Hour * 60 + tv1.highHumidityOutTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds1Times[14]);
            ds1Times[12] = tempVal[0];
            ds1Times[14] = tempVal[1];

            newMins = tv1.lowHumidityOutTime.Hour * 60 + tv1.lowHumidityOutTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds1Times[14]);
            ds1Times[13] = tempVal[0];
            ds1Times[14] = tempVal[1];

            newMins = tv1.highHumidityInTime.Hour * 60 + tv1.highHumidityInTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds1Times[17]);
            ds1Times[15] = tempVal[0];
            ds1Times[17] = tempVal[1];

            newMins = tv1.lowHumidityInTime.Hour * 60 + tv1.lowHumidityInTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds1Times[17]);
            ds1Times[16] = tempVal[0];
            ds1Times[17] = tempVal[1];

            newMins = tv1.highBarometerTime.Hour * 60 + tv1.highBarometerTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds1Times[20]);
            ds1Times[18] = tempVal[0];
            ds1Times[20] = tempVal[1];

            newMins = tv1.lowBarometerTime.Hour * 60 + tv1.lowBarometerTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds1Times[20]);
            ds1Times[19] = tempVal[0];
            ds1Times[20] = tempVal[1];

            newMins = tv1.highWindSpeedTime.Hour * 60 + tv1.highWindSpeedTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds1Times[23]);
            ds1Times[21] = tempVal[0];
            ds1Times[23] = tempVal[1];

            newMins = tv1.highWindSpeedAvgTime.Hour * 60 + tv1.highWindSpeedAvgTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds1Times[23]);
            ds1Times[22] = tempVal[0];
            ds1Times[23] = tempVal[1];

            newMins = tv1.highRainRateTime.Hour * 60 + tv1.highRainRateTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds1Times[26]);
            ds1Times[24] = tempVal[0];
            ds1Times[26] = tempVal[1];

            newMins = tv1.highUVTime.Hour * 60 + tv1.highUVTime.Minute;
            // The last odd slot, highUVTime, fills byte 25 and the high nibble of byte 26,
            // completing all 27 bytes.
            tempVal = ConvertBytes(false, newMins, ds1Times[26]);
            ds1Times[25] = tempVal[0];
            ds1Times[26] = tempVal[1];

            #endregion
            
            // This is the same instance that was passed in, not a copy.
            return ds1Times;
        }

        /// <summary>
        /// Take timeValues 2 and write the new values back to the time bytes of the Daily Summary 2 file.
        /// </summary>
        /// <param name="tv2">TimeValues structure to write from.</param>
        /// <param name="ds2Times">Time bytes of DailySummary2 to be written.</param>
        /// <returns>Converted bytes.</returns>
        public static byte[] TimeValues2ToArray(timeValues2 tv2, byte[] ds2Times)
        {
            // Writes the nine times into ds2Times in place, in the slot order that FillTimeStruct2
            // reads. As with TimeValues1ToArray, times become minutes since midnight and each
            // shared byte is read fresh before it is rebuilt.
            int newMins = 0;

            byte[] tempVal = new byte[2];

            #region Interleve the bits...

            // Slot 0 writes byte 0 and the low nibble of byte 2, keeping whatever high nibble byte
            // 2 already has.
            newMins = tv2.highSolarRadiationTime.Hour * 60 + tv2.highSolarRadiationTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds2Times[2]);
            ds2Times[0] = tempVal[0];
            ds2Times[2] = tempVal[1];
        
            newMins = tv2.highHeatIndexTime.Hour * 60 + tv2.highHeatIndexTime.Minute;
            // Slot 1 rebuilds byte 2 from its value after slot 0's write, so slot 0's nibble is
            // kept.
            tempVal = ConvertBytes(false, newMins, ds2Times[2]);
            ds2Times[1] = tempVal[0];
            ds2Times[2] = tempVal[1];
            
            newMins = tv2.lowHeatIndexTime.Hour * 60 + tv2.lowHeatIndexTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds2Times[5]);
            ds2Times[3] = tempVal[0];
            ds2Times[5] = tempVal[1];

            newMins = tv2.highTHSWIndexTime.Hour * 60 + tv2.highTHSWIndexTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds2Times[5]);
            ds2Times[4] = tempVal[0];
            ds2Times[5] = tempVal[1];
 
            newMins = tv2.lowTHSWIndexTime.Hour * 60 + tv2.lowTHSWIndexTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds2Times[8]);
            ds2Times[6] = tempVal[0];
            ds2Times[8] = tempVal[1];

            newMins = tv2.highTHWIndexTime.Hour * 60 + tv2.highTHWIndexTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds2Times[8]);
            ds2Times[7] = tempVal[0];
            ds2Times[8] = tempVal[1];

            newMins = tv2.lowTHWIndexTime.Hour * 60 + tv2.lowTHWIndexTime.Minute;
            tempVal = ConvertBytes(true, newMins, ds2Times[11]);
            ds2Times[9] = tempVal[0];
            ds2Times[11] = tempVal[1];

            newMins = tv2.highWetBulbTime.Hour * 60 + tv2.highWetBulbTime.Minute;
            tempVal = ConvertBytes(false, newMins, ds2Times[11]);
            ds2Times[10] = tempVal[0];
            ds2Times[11] = tempVal[1];

            newMins = tv2.lowWetBulbTime.Hour * 60 + tv2.lowWetBulbTime.Minute;
            // The ninth value is an even slot, so it writes bytes 12 and 14. Byte 13 and the high
            // nibble of byte 14 keep their earlier contents.
            tempVal = ConvertBytes(true, newMins, ds2Times[14]);
            ds2Times[12] = tempVal[0];
            ds2Times[14] = tempVal[1];

            #endregion  

            // The caller's array is returned after being changed in place.
            return ds2Times;
        }

        /// <summary>
        /// Convert 16 wind directions to byte array.
        /// </summary>
        /// <param name="windDirections">short[16] wind directions.</param>
        /// <param name="dirBin">dirBins in DailySummary2 to write the new directions in.</param>
        /// <returns>Converted 16 wind directions.</returns>
        public static byte[] WindDirectionsToArray(short[] windDirections, byte[] dirBin)
        {
            // Packs 16 direction counts into the 24-byte dirBin, eight groups of two. Index order
            // 0 = N through 15 = NNW matches WindDirectionToIndex and FillWindDirections. Each
            // short is widened to int for ConvertBytes and must lie within 0 to 4095 to fit its 12
            // bits. dirBin is changed in place.
            byte[] tempVal = new byte[2];

            #region Interleve the bits...

            // Directions 0 and 1 share dirBin[2]. The even write keeps that byte's high nibble for
            // direction 1.
            tempVal = ConvertBytes(true, windDirections[0], dirBin[2]);
            dirBin[0] = tempVal[0];
            dirBin[2] = tempVal[1];
           
            // Direction 1 reads dirBin[2] as just rebuilt, so direction 0's nibble survives.
            tempVal = ConvertBytes(false, windDirections[1], dirBin[2]);
            dirBin[1] = tempVal[0];
            dirBin[2] = tempVal[1];

            // Directions 2 and 3 form the second group, in bytes 3 and 4, and share dirBin[5].
            tempVal = ConvertBytes(true, windDirections[2], dirBin[5]);
            dirBin[3] = tempVal[0];
            dirBin[5] = tempVal[1];

            tempVal = ConvertBytes(false, windDirections[3], dirBin[5]);
            dirBin[4] = tempVal[0];
            dirBin[5] = tempVal[1];

            tempVal = ConvertBytes(true, windDirections[4], dirBin[8]);
            dirBin[6] = tempVal[0];
            dirBin[8] = tempVal[1];

            tempVal = ConvertBytes(false, windDirections[5], dirBin[8]);
            dirBin[7] = tempVal[0];
            dirBin[8] = tempVal[1];

            tempVal = ConvertBytes(true, windDirections[6], dirBin[11]);
            dirBin[9] = tempVal[0];
            dirBin[11] = tempVal[1];

            tempVal = ConvertBytes(false, windDirections[7], dirBin[11]);
            dirBin[10] = tempVal[0];
            dirBin[11] = tempVal[1];

            tempVal = ConvertBytes(true, windDirections[8], dirBin[14]);
            dirBin[12] = tempVal[0];
            dirBin[14] = tempVal[1];

            tempVal = ConvertBytes(false, windDirections[9], dirBin[14]);
            dirBin[13] = tempVal[0];
            dirBin[14] = tempVal[1];

            tempVal = ConvertBytes(true, windDirections[10], dirBin[17]);
            dirBin[15] = tempVal[0];
            dirBin[17] = tempVal[1];

            tempVal = ConvertBytes(false, windDirections[11], dirBin[17]);
            dirBin[16] = tempVal[0];
            dirBin[17] = tempVal[1];

            tempVal = ConvertBytes(true, windDirections[12], dirBin[20]);
            dirBin[18] = tempVal[0];
            dirBin[20] = tempVal[1];

            tempVal = ConvertBytes(false, windDirections[13], dirBin[20]);
            dirBin[19] = tempVal[0];
            dirBin[20] = tempVal[1];

            tempVal = ConvertBytes(true, windDirections[14], dirBin[23]);
            dirBin[21] = tempVal[0];
            dirBin[23] = tempVal[1];

            // Direction 15 is the odd slot of the last group. It writes byte 22 and the high
            // nibble of byte 23.
            tempVal = ConvertBytes(false, windDirections[15], dirBin[23]);
            dirBin[22] = tempVal[0];
            dirBin[23] = tempVal[1];

            #endregion

            // The caller's dirBin is returned after being changed in place.
            return dirBin;
        }
       
        /// <summary>
        /// Fill a byte array of specified length with 4095 = blank values.
        /// </summary>
        /// <param name="arrayLength">Lenth of array to fill.</param>
        /// <returns>Byte array filled with 4095.</returns>
        public static byte[] FillBlankTimeArray(byte arrayLength) {
            // 4095 sets all 12 bits of a slot, so every low byte and every shared byte comes out
            // as 255. For a length of 27, all 27 bytes are 255.
            return FillBlankArray(arrayLength, 4095);
        }
        /// <summary>
        /// Fill a byte array of specified length with 2047 = blank values.
        /// </summary>
        /// <param name="arrayLength">Lenth of array to fill.</param>
        /// <returns>Byte array filled with 2047.</returns>
        public static byte[] FillBlankWindDirectionArray(byte arrayLength) {
            // 2047 has low byte 255 and upper nibble 7. Each group therefore becomes 255, 255 and
            // then 0x77 (119) in the shared byte.
            return FillBlankArray(arrayLength, 2047);
        }

        /// <summary>
        /// Fill a byte array of specified length with the blank value, two 12 bit values to each 3 bytes.
        /// </summary>
        /// <param name="arrayLength">Lenth of array to fill.</param>
        /// <param name="blank">Blank value to fill with.</param>
        /// <returns>Byte array filled with blank.</returns>
        private static byte[] FillBlankArray(byte arrayLength, int blank) {
            // A new byte array starts all zero, so the first write to each group sees a shared
            // byte of 0.
            byte[] b = new byte[arrayLength];
            // This is a placeholder; ConvertBytes replaces it on every loop pass.
            byte[] values = new byte[2];
            
            // Each 3 bytes hold two values; the third byte is the one they share
            for (int ia = 0; ia < arrayLength / 3 * 2; ia++) {
                // Integer division maps slot ia to its group offset. For example, ia = 5 gives i =
                // 6.
                int i = ia / 2 * 3;
                // Even slots use the group's first byte, and odd slots use its second. Both
                // rebuild the third byte.
                if (ia % 2 == 0) {
                    // The even write keeps the high nibble of b[i + 2], which is still 0 at this
                    // point.
                    values = ConvertBytes(true, blank, b[i + 2]);
                    
                    b[i] = values[0];
                    b[i+2] = values[1];
                }
                else {
                    // The odd write reads b[i + 2] after the even write, so the even slot's low
                    // nibble is kept.
                    values = ConvertBytes(false, blank, b[i + 2]);
                    
                    b[i+1] = values[0];
                    b[i+2] = values[1];
                }
            }
            // The loop fills arrayLength / 3 × 2 slots: 27 gives 18, 15 gives 10 and 24 gives 16.
            // If the length is not a multiple of 3, the leftover bytes stay 0; for example, 26
            // fills 16 slots and leaves bytes 24 and 25 at 0.
            return b;
        }
        
        /// <summary>
        /// Convert an int value of minutes (0 - 1439) back to 2 bytes.
        /// </summary>
        /// <param name="isEven">Is the index we are on even.</param>
        /// <param name="numMins">Integer value of minutes to convert back.</param>
        /// <param name="lastByte">Last of the 3 bytes to re-insert on.</param>
        /// <returns>Converted byte array.</returns>
        private static byte[] ConvertBytes(bool isEven, int numMins, byte lastByte) 
        {
            // Reverses bitShift for one slot. It returns the slot's low byte in element 0 and the
            // rebuilt shared byte in element 1, and only the nibble belonging to this slot
            // changes. numMins should lie within 0 to 4095 so each part fits its byte or nibble.
            byte[] retValues = new byte[2];

            byte sByte = 0;
            byte fByte = 0;
            byte tByte = 0;
            byte byteOne = 0;
            byte byteTwo = 0;
            // tMod is the part above the low 8 bits: 1439 gives 5 and 4095 gives 15.
            int  tMod = numMins / 256;

            // Subtracting tMod × 256 leaves the low 8 bits, so 1439 − 1280 = 159. For a negative
            // numMins the difference is negative, and Convert.ToByte throws OverflowException.
            fByte = Convert.ToByte(numMins - (tMod * 256));
            // tByte is the shared byte as the caller currently holds it, including the partner
            // slot's nibble.
            tByte = lastByte;

            // Even slots own the low nibble of the shared byte, and odd slots own the high nibble.
            if (isEven) {
                // Shifting right by 8 gives the upper bits, which go in the low nibble. For
                // example, 1439 gives 5.
                sByte = (byte)(numMins >> 8);
                // Masking with 240 (0xF0) keeps the odd partner's high nibble and clears the low
                // one.
                byteTwo = (byte)(tByte & 240); //clear nibble
            }
            else {
                // (tMod × 256) >> 4 equals tMod × 16, which moves tMod into the high nibble. For
                // example, 5 becomes 80 (0x50).
                byteTwo = (byte)((tMod * 256) >> 4);
                // Masking with 15 keeps the even partner's low nibble and clears the high one.
                sByte = (byte)(tByte & 15); //clear nibble
            }
            // The two nibbles do not overlap, so adding them is the same as combining their bits.
            // For example, shared byte 0x3A and odd value 1439 give 0x50 + 0x0A = 0x5A. Values
            // above 4095 can push the sum past 255, and Convert.ToByte then throws.
            byteOne = Convert.ToByte(byteTwo + sByte);

            // The caller stores element 0 in the slot's own byte and element 1 back into the
            // group's third byte.
            retValues[0] = fByte;
            retValues[1] = byteOne;

            return retValues;
        }

        /// <summary>
        /// Convert the dirBin array into WindDirections structure.
        /// </summary>
        /// <param name="ds2">DailySummary2 file holding the wind directions.</param>
        /// <returns>Converted WindDirections structure.</returns>
        public static WindDirections FillWindDirections(DailySummary2 ds2)
        {
            // Decodes the 24 bytes of ds2.dirBins into 16 direction counts, N through NNW. The
            // slot order is the index order of WindDirectionToIndex and matches what
            // WindDirectionsToArray writes.
            WindDirections wd = new WindDirections();
            // l is the slot number, 0 to 15, and i is the offset of that slot's three-byte group.
            int l = 0;
            int i = 0;

            #region De-interleve the bits...
            i = l / 2 * 3;
            // The decoded value is at most 4095, so the cast to short never loses bits. N is slot
            // 0 and reads bytes 0 and 2.
            wd.N = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            // NNE is odd slot 1. It reads byte 1 and the high nibble of byte 2.
            wd.NNE = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.NE = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.ENE = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.E = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.ESE = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.SE = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.SSE = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.S = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.SSW = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.SW = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.WSW = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.W = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.WNW = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            wd.NW = (short)Conversions.bitShift(l, ds2.dirBins[i], ds2.dirBins[i + 2]);
            l += 1;

            i = l / 2 * 3;
            // NNW is slot 15: i = 21, so it reads byte 22 and the high nibble of byte 23, the last
            // of the 24 bytes.
            wd.NNW = (short)Conversions.bitShift(l, ds2.dirBins[i + 1], ds2.dirBins[i + 2]);

            #endregion

            return wd;
        }

        /// <summary>
        /// Convert String of Direction to its appropriate array index.
        /// </summary>
        /// <param name="dir">Wind Direction String.</param>
        /// <returns>Where dir falls in a byte array of dirBins.</returns>
        public static byte WindDirectionToIndex(String dir) {
            // Only the sixteen exact, case-sensitive compass names match. "n", " N" and null match
            // no case and reach the final return.
            switch (dir) {
                case "N":
                    return 0;
                
                case "NNE":
                    return 1;
                
                case "NE":
                    return 2;
                
                case "ENE":
                    return 3;
         
                case "E":
                    return 4;
        
                case "ESE":
                    return 5;
              
                case "SE":
                    return 6;
            
                case "SSE":
                    return 7;
            
                case "S":
                    return 8;
            
                case "SSW":
                    return 9;
            
                case "SW":
                     return 10;
             
                case "WSW":
                    return 11;
              
                case "W":
                    return 12;
     
                case "WNW":
                    return 13;
         
                case "NW":
                    return 14;
           
                case "NNW":
                    return 15;
           

            }
            // Any other string gives 255. That is the value FillBlankDailySummary1 stores in its
            // direction fields, and GetWindDirection shows it as "---".
            return 255;
        }
        /// <summary>
        /// Convert dirBins index into its string representation.
        /// </summary>
        /// <param name="direction">Wind Direction byte (direction index).</param>
        /// <returns>String representation of direction.</returns>
        public static String GetWindDirection(byte direction) {
            // Reverses WindDirectionToIndex for 0 to 15. For example,
            // GetWindDirection(WindDirectionToIndex("SW")) returns "SW".
            switch (direction) {
                case 0:
                    return "N";

                case 1:
                    return "NNE";

                case 2:
                    return "NE";

                case 3:
                    return "ENE";

                case 4:
                    return "E";

                case 5:
                    return "ESE";

                case 6:
                    return "SE";

                case 7:
                    return "SSE";

                case 8:
                    return "S";

                case 9:
                    return "SSW";

                case 10:
                    return "SW";

                case 11:
                    return "WSW";

                case 12:
                    return "W";

                case 13:
                    return "WNW";

                case 14:
                    return "NW";

                case 15:
                    return "NNW";

                default:
                    // Bytes 16 to 255, including the blank value 255, all show as "---".
                    return "---";
            }
        }

        /// <summary>
        /// Convert 2 byte wind direction and return its dirBins array index.
        /// </summary>
        /// <param name="degrees">2 byte wind direction (degrees).</param>
        /// <returns>Where dir falls in a byte array of dirBins.</returns>
        public static byte WindDirDegreesToIndex(short degrees) {

            // Splits the circle into sixteen sectors of about 22.5 degrees with whole-degree
            // bounds, with N centred on 0. Because this test uses OR, any value of 11 or less
            // (negatives included) and any value of 350 or more (values over 360 included) returns
            // 0.
            if ((degrees >= 350) || (degrees <= 11)) {
                return 0;
            }
            else if ((degrees >= 12) && (degrees <= 34)) {
                // NNE covers 12 to 34 degrees. Each later branch starts one degree above the
                // previous upper bound, so the ranges do not overlap.
                return 1;
            }
            else if ((degrees >= 35) && (degrees <= 56)) {
                return 2;
            }
            else if ((degrees >= 57) && (degrees <= 79)) {
                return 3;
            }
            else if ((degrees >= 80) && (degrees <= 101)) {
                return 4;
            }
            else if ((degrees >= 102) && (degrees <= 124)) {
                return 5;
            }
            else if ((degrees >= 125) && (degrees <= 146)) {
                return 6;
            }
            else if ((degrees >= 147) && (degrees <= 169)) {
                return 7;
            }
            else if ((degrees >= 170) && (degrees <= 191)) {
                // S covers 170 to 191, so 180 returns 8. A reading of 200 falls to the next branch
                // and returns 9 (SSW).
                return 8;
            }
            else if ((degrees >= 192) && (degrees <= 214)) {
                return 9;
            }
            else if ((degrees >= 215) && (degrees <= 236)) {
                return 10;
            }
            else if ((degrees >= 237) && (degrees <= 259)) {
                return 11;
            }
            else if ((degrees >= 260) && (degrees <= 281)) {
                return 12;
            }
            else if ((degrees >= 282) && (degrees <= 304)) {
                return 13;
            }
            else if ((degrees >= 305) && (degrees <= 326)) {
                return 14;
            }
            else if ((degrees >= 327) && (degrees <= 349)) {
                // NNW covers 327 to 349. The N test at the top catches 350 and above.
                return 15;
            }
            return 255;
        }

        /// <summary>
        /// Translate a bit shifted byte into its related 2 byte value.
        /// </summary>
        /// <param name="index">Index the bytes are at in the byte array.</param>
        /// <param name="indexVal1">Byte dealing with the lower 8 bits.</param>
        /// <param name="indexVal2">Byte that holds the upper 4 bits and the lower 4 bits of the short.</param>
        /// <returns>double de-bit shifted value.</returns>
        private static double bitShift(int index, byte indexVal1, byte indexVal2) {   
            // Even slots take the low nibble of the shared byte as bits 8 to 11. Odd slots take
            // its high nibble, moved up by 4 places. Either way the result ranges from 0 to 4095
            // and is returned as a double.
            if (index % 2 == 0)
                return indexVal1 + ((indexVal2 & 15) << 8);
            else
                return indexVal1 + ((indexVal2 & 240) << 4);
        }

        /// <summary>
        /// Take string input and attempt to format it based on its respective double format.
        /// </summary>
        /// <param name="inText">String to attempt to convert.</param>
        /// <param name="valueType">TYPE of string value. (Used to determine format)</param>
        /// <returns>String of correctly formatted double value.</returns>
        public static String ConvertDouble(String inText, ConvertTypes valueType) {
            // Returns a formatted number string, the blank marker "---", or "Invalid" after a
            // message box has been shown. Callers must compare the result with those two strings.
            // Message texts come from a Translate object for the saved language setting.
            string tlanguage = Properties.Settings.Default.Language;
            // An empty language setting falls back to "English" before the Translate object is
            // built.
            if (tlanguage == "") tlanguage = "English";
            // A new Translate object is built on every call. Only its MainLabelValues table is
            // used below.
            Translate tr = new Translate(tlanguage);

            // Trim removes surrounding whitespace first, so "  12.5 " is checked as "12.5".
            String tText = inText.Trim();
            // trOut is filled by TryParse and then rounded or re-parsed depending on valueType.
            double trOut = 0;
            // validText starts true and is cleared by each pattern check that rejects the text.
            Boolean validText = true;
            // ht maps keys such as "invalidNumberError" to the message strings shown in the
            // dialogs below.
            Hashtable ht = tr.MainLabelValues;

            // Empty or all-whitespace input skips every check and returns "---", the same marker
            // typed entries use for blank.
            if ((tText != null) && (tText != "")) {
                // Two dots anywhere, as in "1..5", mark the text invalid.
                if (tText.IndexOf("..") >= 0)
                    validText = false;
                // Four dashes reject the text. Otherwise, a dash after the first character rejects
                // it (for example "5-3" or "1e-5"), unless the whole text is "---", which is
                // returned unchanged. A leading minus such as "-12.5" passes.
                if (tText.IndexOf("----") >= 0) {
                    if (validText != false) {
                        validText = false;
                    }
                }
                else if ((tText.IndexOf("-", 1) > 0) && tText != "---")
                    validText = false;
                else if (tText == "---")
                    return tText;

                // Double.TryParse follows the current culture's number format. Text that fails to
                // parse ends at the "invalidNumberError" message.
                if (validText)
                    validText = Double.TryParse(tText, out trOut);

                // From here trOut holds the parsed number. Each type is rounded, range-checked and
                // returned as a string.
                if (validText) {
                    //Conversion Logic..

                    //Temperatures - do not translate temps here, that is done in the read routines..
                    //               Here we are simply checking for reasonable limits.
                    if (valueType == ConvertTypes.Temp) {
                        // Temperatures keep three decimals, so -12.34567 becomes -12.346.
                        trOut = Math.Round(trOut, 3);
                    }
                    else if (valueType == ConvertTypes.EvapoTrans) {

                    }
                    else {
                        // Every type except Temp and EvapoTrans is rounded to one decimal here.
                        // For example, 12.36 becomes 12.4.
                        try {
                            trOut = Math.Round(trOut, 1);
                        }
                        catch {
                            // The message and the "Invalid" result match the handling of text that
                            // fails to parse.
                            MessageBox.Show((String)ht["invalidNumberError"]);
                            return "Invalid";
                        }
                    }

                    //High/Low value..
                    if ((trOut > 3276.7) || (trOut < -3276.8)) {
                        // The limits ±3276.8 equal the signed 16-bit range divided by ten: 32767 /
                        // 10 and -32768 / 10. This check runs for every type before the
                        // type-specific checks, so 4000 is rejected whatever the type.
                        MessageBox.Show((String)ht["invalidShortNumberError"], (String)ht["invalidValueError"], MessageBoxButtons.OK);
                        return "Invalid";
                    }

                    //Temperature High/Low
                    if (valueType == ConvertTypes.Temp) {
                        // A temperature below -180 or above 140 is not refused outright. The user
                        // is asked to confirm, and Yes returns the value.
                        if ((trOut < -180) || (trOut > 140)) {
                            // The prompt puts the typed text between two translated fragments, so
                            // the user sees exactly what was entered.
                            DialogResult res1 = MessageBox.Show((String)ht["invalidAreYouSureError"] + tText + (String)ht["invalidAreYouSureTempError"], (String)ht["confirmTempError"], MessageBoxButtons.YesNo);
                            // No returns "Invalid". Yes returns the three-decimal value.
                            if (res1 == DialogResult.No)
                                return "Invalid";
                            else
                                return (trOut.ToString());
                        }
                        // Temperatures within -180 to 140 are returned with no prompt.
                        return (trOut.ToString());
                    }
                    //Humidity
                    else if (valueType == ConvertTypes.Humidity) {
                        // Humidity must lie within 0 to 100 inclusive after rounding to one
                        // decimal, so 100.04 passes and 100.5 is rejected.
                        if ((trOut < 0) || (trOut > 100)) {
                            MessageBox.Show((String)ht["invalid10To100Error"]);
                            return "Invalid";
                        }
                        return (trOut.ToString());
                    }
                    else if (valueType == ConvertTypes.Rain) {
                        // Rain is parsed again from the trimmed text, which undoes the one-decimal
                        // rounding. For example, "0.125" comes back as 0.125.
                        trOut = Convert.ToDouble(tText);
                        return (trOut.ToString());
                    }

                    //Wind
                    else if (valueType == ConvertTypes.Wind) {
                        // Negative wind speeds are refused outright, with no prompt.
                        if (trOut < 0) {
                            MessageBox.Show((String)ht["invalidPositiveError"]);
                            return "Invalid";
                        }

                        // Speeds above 110 need the user's confirmation. Speeds from 0 to 110 are
                        // returned directly.
                        if (trOut > 110) {
                            // The prompt builds its message the same way as the temperature
                            // prompt, around the typed text.
                            DialogResult res2 = MessageBox.Show((String)ht["invalidAreYouSureError"] + tText + (String)ht["invalidAreYouSureWindError"], (String)ht["confirmWindSpeedError"], MessageBoxButtons.YesNo);
                            if (res2 == DialogResult.No)
                                return "Invalid";
                            else
                                return (trOut.ToString());
                        }
                        else
                            return (trOut.ToString());
                    }

                    //Wind Samples, Solar Radiation
                    else if (valueType == ConvertTypes.WindSamples || valueType == ConvertTypes.SolarRadiation) {
                        // Wind samples and solar radiation share one rule: they cannot be negative
                        // and are stored as whole numbers.
                        if (trOut < 0) {
                            MessageBox.Show((String)ht["invalidPositiveError"]);
                            return "Invalid";
                        }
                        // Math.Round uses round-half-to-even by default, so 12.5 gives 12 and 13.5
                        // gives 14. The earlier one-decimal rounding has already been applied.
                        trOut = Math.Round(trOut, 0);
                        return (trOut.ToString());
                    }
                    else if (valueType == ConvertTypes.EvapoTrans) {

                        // EvapoTrans skipped the earlier rounding. It is parsed again from the
                        // text and rounded to three decimals, so 0.2554 becomes 0.255.
                        trOut = Math.Round(Convert.ToDouble(tText), 3);

                        // The accepted range is 0 to 0.255 after rounding. For example, 0.2556
                        // rounds to 0.256 and is rejected.
                        if ((trOut < 0) || (trOut > 0.255)) {
                            MessageBox.Show((String)ht["invalidETError"]);
                            return "Invalid";
                        }
                        else
                            return (trOut.ToString());
                    }
                    else if (valueType == ConvertTypes.UVIndex) {

                        // The UV index must lie within 0 to 25.4 after one-decimal rounding, so
                        // 25.44 passes and 25.46 is rejected.
                        if ((trOut < 0) || (trOut > 25.4)) {
                            MessageBox.Show((String)ht["invalidUVError"]);
                            return "Invalid";
                        }
                        else
                            return (trOut.ToString());
                    }
                    else
                        return (trOut.ToString());
                }
                else {
                    // This is reached when a pattern check rejected the text or TryParse failed.
                    MessageBox.Show((String)ht["invalidNumberError"]);
                    return "Invalid";
                }
            }
            else
                return "---";
        }

        /// <summary>
        /// Calculate the dewpoint (degF) from the specified temp (degF) and humidity (%).
        /// </summary>
        /// <param name="temp">Temp in degF.</param>
        /// <param name="humidity">Humidity in %.</param>
        /// <returns>Calculated Dewpoint (degF).</returns>
        public static double HumidityToDewpoint(double temp, double humidity)
        {
            // A humidity of zero would make Math.Log below return negative infinity, so -999 is
            // returned instead.
            if (humidity == 0)
                return -999;

            // The temperature is converted from Fahrenheit to Celsius. For example, 68 °F becomes
            // 20 °C.
            double ctemp = ((temp - 32) * 5 / 9);
            // ph is the actual vapour pressure: the Magnus saturation pressure at ctemp, scaled by
            // humidity / 100. For 20 °C and 50 %, this is about 23.33 × 0.5 = 11.66.
            double ph = humidity * 0.01 * 6.112 * Math.Exp(17.62 * ctemp / (ctemp + 243.12));
            // 440.1 is about 243.12 × ln 6.112, so this numerator and the denominator below solve
            // the Magnus expression for the dew point.
            double n = 243.12 * Math.Log(ph) - 440.1;
            // 19.43 is about 17.62 + ln 6.112. With ph = 11.66 (ln ≈ 2.456), the denominator is
            // about 16.97 and the numerator about 157.1.
            double d = 19.43 - Math.Log(ph);
            // The dew point in Celsius. The example gives about 9.26 °C.
            double dp = n / d;
            // Converts back to Fahrenheit and rounds to one decimal, so 68 °F at 50 % gives about
            // 48.7 °F.
            return Math.Round(dp * 1.8 + 32, 1);
        }

        /// <summary>
        /// Calculate the humidity (%) from the specified temp (degF) and dewpoint.
        /// </summary>
        /// <param name="temp">Temp in degF.</param>
        /// <param name="dewpoint">Dewpoint in degF.</param>
        /// <returns>Humidity (%).</returns>
        public static double DewpointToHumidity(double temp, double dewpoint)
        {
            //http://www.answerology.net/indoor-temperature-and-humidity-and-dew-point-calculator.htm
            double ctemp = (temp - 32) * 5 / 9;
            // The dew point is converted to Celsius in the same way: 48.7 °F becomes about 9.28
            // °C.
            double cDewTmp = (dewpoint - 32) * 5 / 9;

            // e is the saturation vapour pressure at the air temperature, using the same Magnus
            // constants as HumidityToDewpoint.
            double e = 6.112 * Math.Exp(17.62 * ctemp / (243.12 + ctemp));
            // e1 is the saturation pressure at the dew point, which equals the actual vapour
            // pressure.
            double e1 = 6.112 * Math.Exp(17.62 * cDewTmp / (243.12 + cDewTmp));
            // The ratio as a whole percent. Equal temperature and dew point give 100, 68 °F with a
            // 48.7 °F dew point gives about 50, and a dew point above the temperature gives more
            // than 100, with no upper limit.
            return Math.Round((e1 / e) * 100, 0);
        }

        /// <summary>
        /// Calculate Heat Index from the specified temp (degF) and humidity (%).
        /// </summary>
        /// <param name="temp">Temp in degF.</param>
        /// <param name="humidity">Humidity in %.</param>
        /// <returns>Calculated Heat Index (degF).</returns>
        public static double CalcHeatIndex(double temp, double humidity)
        {
            // hiVals is built again on every call. Row r is the temperature r − 57 °F (−57 to
            // 250). Column c is relative humidity 5 × c % (0 to 100). Each entry is the heat index
            // in tenths of a degree, and −9999 marks cells with no usable value.
            int[][] hiVals = new int[308][];

            // tempLR and tempHR are the two table rows around temp, and humLR and humHR are the
            // two humidity columns around humidity. The -1 starting values are always overwritten
            // before use.
            int tempLR = -1;
            int tempHR = -1;
            int humLR = -1;
            int humHR = -1;
            // k is humidity rounded to the nearest multiple of 5 by RoundTo.
            int k = -1;

            // These are the four corner values, from the cooler and warmer rows at the lower and
            // upper humidity columns. The -9999 starting values are overwritten before use.
            double LRTVV1 = -9999;
            double LRTVV2 = -9999;
            double HRTVV1 = -9999;
            double HRTVV2 = -9999;
            double Tempi1 = -9999;
            double Tempi2 = -9999;
            double tempHI = -9999;
            // rema is the fractional part of temp, used to weight the warmer row.
            double rema = -1;

            // Below -57 °F there is no row, so the air temperature is returned unchanged as the
            // heat index.
            if (temp < -57)
            {
                tempHI = temp;
                return tempHI;
            }
            else if (temp >= 250)
            {
                // At 250 °F and above, the result is -999.9, the same marker produced when an
                // interpolation corner is -9999.
                tempHI = -999.9;
                return tempHI;
            }


            //HiVals init values...
            hiVals[0] = new int[] { -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570, -570 };
            // In the coldest rows each entry is within a tenth of the row's temperature times ten.
            // For example, row 0 is all -570, so there the heat index is essentially the air
            // temperature.
            hiVals[1] = new int[] { -561, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560, -560 };
            hiVals[2] = new int[] { -551, -551, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550, -550 };
            hiVals[3] = new int[] { -541, -541, -541, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540, -540 };
            hiVals[4] = new int[] { -531, -531, -531, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530, -530 };
            hiVals[5] = new int[] { -521, -521, -521, -521, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520, -520 };
            hiVals[6] = new int[] { -511, -511, -511, -511, -511, -510, -510, -510, -510, -510, -510, -510, -510, -510, -510, -510, -510, -510, -510, -510, -510 };
            hiVals[7] = new int[] { -501, -501, -501, -501, -501, -500, -500, -500, -500, -500, -500, -500, -500, -500, -500, -500, -500, -500, -500, -500, -500 };
            hiVals[8] = new int[] { -491, -491, -491, -491, -491, -491, -490, -490, -490, -490, -490, -490, -490, -490, -490, -490, -490, -490, -490, -490, -490 };
            hiVals[9] = new int[] { -481, -481, -481, -481, -481, -481, -480, -480, -480, -480, -480, -480, -480, -480, -480, -480, -480, -480, -480, -480, -480 };
            hiVals[10] = new int[] { -471, -471, -471, -471, -471, -471, -471, -470, -470, -470, -470, -470, -470, -470, -470, -470, -470, -470, -470, -470, -470 };
            hiVals[11] = new int[] { -461, -461, -461, -461, -461, -461, -461, -461, -460, -460, -460, -460, -460, -460, -460, -460, -460, -460, -460, -460, -460 };
            hiVals[12] = new int[] { -451, -451, -451, -451, -451, -451, -451, -451, -450, -450, -450, -450, -450, -450, -450, -450, -450, -450, -450, -450, -450 };
            hiVals[13] = new int[] { -441, -441, -441, -441, -441, -441, -441, -441, -441, -440, -440, -440, -440, -440, -440, -440, -440, -440, -440, -440, -440 };
            hiVals[14] = new int[] { -431, -431, -431, -431, -431, -431, -431, -431, -431, -430, -430, -430, -430, -430, -430, -430, -430, -430, -430, -430, -430 };
            hiVals[15] = new int[] { -421, -421, -421, -421, -421, -421, -421, -421, -421, -420, -420, -420, -420, -420, -420, -420, -420, -420, -420, -420, -420 };
            hiVals[16] = new int[] { -411, -411, -411, -411, -411, -411, -411, -411, -411, -411, -410, -410, -410, -410, -410, -410, -410, -410, -410, -410, -410 };
            hiVals[17] = new int[] { -401, -401, -401, -401, -401, -401, -401, -401, -401, -401, -400, -400, -400, -400, -400, -400, -400, -400, -400, -400, -400 };
            hiVals[18] = new int[] { -391, -391, -391, -391, -391, -391, -391, -391, -391, -391, -391, -390, -390, -390, -390, -390, -390, -390, -390, -390, -390 };
            hiVals[19] = new int[] { -381, -381, -381, -381, -381, -381, -381, -381, -381, -381, -381, -380, -380, -380, -380, -380, -380, -380, -380, -380, -380 };
            hiVals[20] = new int[] { -371, -371, -371, -371, -371, -371, -371, -371, -371, -371, -371, -370, -370, -370, -370, -370, -370, -370, -370, -370, -370 };
            hiVals[21] = new int[] { -361, -361, -361, -361, -361, -361, -361, -361, -361, -361, -361, -361, -360, -360, -360, -360, -360, -360, -360, -360, -360 };
            hiVals[22] = new int[] { -351, -351, -351, -351, -351, -351, -351, -351, -351, -351, -351, -351, -350, -350, -350, -350, -350, -350, -350, -350, -350 };
            hiVals[23] = new int[] { -341, -341, -341, -341, -341, -341, -341, -341, -341, -341, -341, -341, -341, -340, -340, -340, -340, -340, -340, -340, -340 };
            hiVals[24] = new int[] { -331, -331, -331, -331, -331, -331, -331, -331, -331, -331, -331, -331, -331, -330, -330, -330, -330, -330, -330, -330, -330 };
            hiVals[25] = new int[] { -321, -321, -321, -321, -321, -321, -321, -321, -321, -321, -321, -321, -321, -320, -320, -320, -320, -320, -320, -320, -320 };
            hiVals[26] = new int[] { -311, -311, -311, -311, -311, -311, -311, -311, -311, -311, -311, -311, -311, -310, -310, -310, -310, -310, -310, -310, -310 };
            hiVals[27] = new int[] { -301, -301, -301, -301, -301, -301, -301, -301, -301, -301, -301, -301, -301, -301, -300, -300, -300, -300, -300, -300, -300 };
            hiVals[28] = new int[] { -292, -291, -291, -291, -291, -291, -291, -291, -291, -291, -291, -291, -291, -291, -290, -290, -290, -290, -290, -290, -290 };
            hiVals[29] = new int[] { -282, -282, -281, -281, -281, -281, -281, -281, -281, -281, -281, -281, -281, -281, -280, -280, -280, -280, -280, -280, -280 };
            hiVals[30] = new int[] { -272, -272, -271, -271, -271, -271, -271, -271, -271, -271, -271, -271, -271, -271, -270, -270, -270, -270, -270, -270, -270 };
            hiVals[31] = new int[] { -262, -262, -262, -261, -261, -261, -261, -261, -261, -261, -261, -261, -261, -261, -261, -260, -260, -260, -260, -260, -260 };
            hiVals[32] = new int[] { -252, -252, -252, -252, -251, -251, -251, -251, -251, -251, -251, -251, -251, -251, -251, -250, -250, -250, -250, -250, -250 };
            hiVals[33] = new int[] { -242, -242, -242, -242, -242, -241, -241, -241, -241, -241, -241, -241, -241, -241, -241, -240, -240, -240, -240, -240, -240 };
            hiVals[34] = new int[] { -232, -232, -232, -232, -232, -231, -231, -231, -231, -231, -231, -231, -231, -231, -231, -230, -230, -230, -230, -230, -230 };
            hiVals[35] = new int[] { -222, -222, -222, -222, -222, -222, -221, -221, -221, -221, -221, -221, -221, -221, -221, -221, -220, -220, -220, -220, -220 };
            hiVals[36] = new int[] { -212, -212, -212, -212, -212, -212, -211, -211, -211, -211, -211, -211, -211, -211, -211, -211, -210, -210, -210, -210, -210 };
            hiVals[37] = new int[] { -202, -202, -202, -202, -202, -202, -202, -201, -201, -201, -201, -201, -201, -201, -201, -201, -200, -200, -200, -200, -200 };
            hiVals[38] = new int[] { -192, -192, -192, -192, -192, -192, -192, -191, -191, -191, -191, -191, -191, -191, -191, -191, -190, -190, -190, -190, -190 };
            hiVals[39] = new int[] { -182, -182, -182, -182, -182, -182, -182, -182, -181, -181, -181, -181, -181, -181, -181, -181, -180, -180, -180, -180, -180 };
            hiVals[40] = new int[] { -172, -172, -172, -172, -172, -172, -172, -172, -171, -171, -171, -171, -171, -171, -171, -171, -170, -170, -170, -170, -170 };
            hiVals[41] = new int[] { -163, -162, -162, -162, -162, -162, -162, -162, -162, -161, -161, -161, -161, -161, -161, -161, -161, -160, -160, -160, -160 };
            hiVals[42] = new int[] { -153, -153, -152, -152, -152, -152, -152, -152, -152, -151, -151, -151, -151, -151, -151, -151, -151, -150, -150, -150, -150 };
            hiVals[43] = new int[] { -143, -143, -143, -142, -142, -142, -142, -142, -142, -142, -141, -141, -141, -141, -141, -141, -141, -140, -140, -140, -140 };
            hiVals[44] = new int[] { -133, -133, -133, -132, -132, -132, -132, -132, -132, -132, -131, -131, -131, -131, -131, -131, -131, -130, -130, -130, -130 };
            hiVals[45] = new int[] { -123, -123, -123, -123, -122, -122, -122, -122, -122, -122, -122, -121, -121, -121, -121, -121, -121, -120, -120, -120, -120 };
            hiVals[46] = new int[] { -113, -113, -113, -113, -113, -112, -112, -112, -112, -112, -112, -111, -111, -111, -111, -111, -111, -110, -110, -110, -110 };
            hiVals[47] = new int[] { -103, -103, -103, -103, -103, -102, -102, -102, -102, -102, -102, -101, -101, -101, -101, -101, -101, -100, -100, -100, -100 };
            hiVals[48] = new int[] { -93, -93, -93, -93, -93, -93, -92, -92, -92, -92, -92, -92, -91, -91, -91, -91, -91, -91, -90, -90, -90 };
            hiVals[49] = new int[] { -84, -83, -83, -83, -83, -83, -83, -82, -82, -82, -82, -82, -81, -81, -81, -81, -81, -81, -80, -80, -80 };
            hiVals[50] = new int[] { -74, -74, -73, -73, -73, -73, -73, -72, -72, -72, -72, -72, -71, -71, -71, -71, -71, -71, -70, -70, -70 };
            hiVals[51] = new int[] { -64, -64, -64, -63, -63, -63, -63, -63, -62, -62, -62, -62, -62, -61, -61, -61, -61, -61, -60, -60, -60 };
            hiVals[52] = new int[] { -54, -54, -54, -53, -53, -53, -53, -53, -52, -52, -52, -52, -52, -51, -51, -51, -51, -51, -50, -50, -50 };
            hiVals[53] = new int[] { -44, -44, -44, -44, -43, -43, -43, -43, -43, -42, -42, -42, -42, -41, -41, -41, -41, -41, -40, -40, -40 };
            hiVals[54] = new int[] { -34, -34, -34, -34, -34, -33, -33, -33, -33, -32, -32, -32, -32, -32, -31, -31, -31, -31, -30, -30, -30 };
            hiVals[55] = new int[] { -25, -24, -24, -24, -24, -23, -23, -23, -23, -23, -22, -22, -22, -22, -21, -21, -21, -21, -20, -20, -20 };
            hiVals[56] = new int[] { -15, -15, -14, -14, -14, -14, -13, -13, -13, -13, -12, -12, -12, -12, -11, -11, -11, -11, -10, -10, -10 };
            hiVals[57] = new int[] { -5, -5, -4, -4, -4, -4, -3, -3, -3, -3, -2, -2, -2, -2, -1, -1, -1, -1, 0, 0, 0 };
            hiVals[58] = new int[] { 5, 5, 5, 6, 6, 6, 6, 7, 7, 7, 7, 8, 8, 8, 8, 9, 9, 9, 9, 10, 10 };
            hiVals[59] = new int[] { 15, 15, 15, 15, 16, 16, 16, 17, 17, 17, 17, 18, 18, 18, 18, 19, 19, 19, 19, 20, 20 };
            hiVals[60] = new int[] { 24, 25, 25, 25, 26, 26, 26, 26, 27, 27, 27, 27, 28, 28, 28, 29, 29, 29, 29, 30, 30 };
            hiVals[61] = new int[] { 34, 34, 35, 35, 35, 36, 36, 36, 37, 37, 37, 37, 38, 38, 38, 39, 39, 39, 39, 40, 40 };
            hiVals[62] = new int[] { 44, 44, 45, 45, 45, 45, 46, 46, 46, 47, 47, 47, 48, 48, 48, 48, 49, 49, 49, 50, 50 };
            hiVals[63] = new int[] { 54, 54, 54, 55, 55, 55, 56, 56, 56, 57, 57, 57, 57, 58, 58, 58, 59, 59, 59, 60, 60 };
            hiVals[64] = new int[] { 63, 64, 64, 64, 65, 65, 65, 66, 66, 66, 67, 67, 67, 68, 68, 68, 69, 69, 69, 70, 70 };
            hiVals[65] = new int[] { 73, 73, 74, 74, 75, 75, 75, 76, 76, 76, 77, 77, 77, 78, 78, 78, 79, 79, 79, 80, 80 };
            hiVals[66] = new int[] { 83, 83, 84, 84, 84, 85, 85, 85, 86, 86, 86, 87, 87, 88, 88, 88, 89, 89, 89, 90, 90 };
            hiVals[67] = new int[] { 93, 93, 93, 94, 94, 94, 95, 95, 96, 96, 96, 97, 97, 97, 98, 98, 99, 99, 99, 100, 100 };
            hiVals[68] = new int[] { 102, 103, 103, 103, 104, 104, 105, 105, 105, 106, 106, 107, 107, 107, 108, 108, 108, 109, 109, 110, 110 };
            hiVals[69] = new int[] { 112, 112, 113, 113, 114, 114, 114, 115, 115, 116, 116, 116, 117, 117, 118, 118, 118, 119, 119, 120, 120 };
            hiVals[70] = new int[] { 122, 122, 122, 123, 123, 124, 124, 125, 125, 125, 126, 126, 127, 127, 127, 128, 128, 129, 129, 130, 130 };
            hiVals[71] = new int[] { 131, 132, 132, 133, 133, 133, 134, 134, 135, 135, 136, 136, 137, 137, 137, 138, 138, 139, 139, 140, 140 };
            hiVals[72] = new int[] { 141, 141, 142, 142, 143, 143, 144, 144, 145, 145, 145, 146, 146, 147, 147, 148, 148, 149, 149, 150, 150 };
            hiVals[73] = new int[] { 151, 151, 151, 152, 152, 153, 153, 154, 154, 155, 155, 156, 156, 157, 157, 158, 158, 159, 159, 160, 160 };
            hiVals[74] = new int[] { 160, 161, 161, 162, 162, 163, 163, 164, 164, 165, 165, 166, 166, 167, 167, 168, 168, 169, 169, 170, 170 };
            hiVals[75] = new int[] { 170, 170, 171, 171, 172, 172, 173, 173, 174, 174, 175, 175, 176, 176, 177, 177, 178, 178, 179, 179, 180 };
            hiVals[76] = new int[] { 179, 180, 180, 181, 181, 182, 183, 183, 184, 184, 185, 185, 186, 186, 187, 187, 188, 188, 189, 189, 190 };
            hiVals[77] = new int[] { 189, 189, 190, 191, 191, 192, 192, 193, 193, 194, 194, 195, 196, 196, 197, 197, 198, 198, 199, 199, 200 };
            hiVals[78] = new int[] { 198, 199, 200, 200, 201, 201, 202, 202, 203, 204, 204, 205, 205, 206, 207, 207, 208, 208, 209, 209, 210 };
            hiVals[79] = new int[] { 208, 209, 209, 210, 210, 211, 212, 212, 213, 213, 214, 215, 215, 216, 216, 217, 218, 218, 219, 219, 220 };
            hiVals[80] = new int[] { 217, 218, 219, 219, 220, 221, 221, 222, 222, 223, 224, 224, 225, 226, 226, 227, 227, 228, 229, 229, 230 };
            hiVals[81] = new int[] { 227, 228, 228, 229, 230, 230, 231, 231, 232, 233, 233, 234, 235, 235, 236, 237, 237, 238, 239, 239, 240 };
            hiVals[82] = new int[] { 236, 237, 238, 238, 239, 240, 240, 241, 242, 243, 243, 244, 245, 245, 246, 247, 247, 248, 249, 249, 250 };
            hiVals[83] = new int[] { 246, 247, 247, 248, 249, 249, 250, 251, 251, 252, 253, 254, 254, 255, 256, 256, 257, 258, 259, 259, 260 };
            hiVals[84] = new int[] { 255, 256, 257, 257, 258, 259, 260, 260, 261, 262, 263, 263, 264, 265, 266, 266, 267, 268, 269, 269, 270 };
            hiVals[85] = new int[] { 265, 265, 266, 267, 268, 268, 269, 270, 271, 272, 272, 273, 274, 275, 275, 276, 277, 278, 278, 279, 280 };
            hiVals[86] = new int[] { 274, 275, 276, 276, 277, 278, 279, 280, 280, 281, 282, 283, 284, 284, 285, 286, 287, 288, 288, 289, 290 };
            hiVals[87] = new int[] { 283, 284, 285, 286, 287, 288, 288, 289, 290, 291, 292, 293, 293, 294, 295, 296, 297, 298, 298, 299, 300 };
            hiVals[88] = new int[] { 293, 294, 295, 295, 296, 297, 298, 299, 300, 301, 301, 302, 303, 304, 305, 306, 307, 308, 308, 309, 310 };
            hiVals[89] = new int[] { 302, 303, 304, 305, 306, 307, 308, 309, 310, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 319, 320 };
            hiVals[90] = new int[] { 312, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 328, 329, 330 };
            hiVals[91] = new int[] { 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 335, 336, 337, 338, 339, 340 };
            hiVals[92] = new int[] { 330, 331, 332, 333, 334, 335, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351 };
            hiVals[93] = new int[] { 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 356, 357, 358, 359, 360, 361 };
            hiVals[94] = new int[] { 349, 350, 351, 352, 353, 354, 356, 357, 358, 359, 360, 361, 362, 363, 364, 366, 367, 368, 369, 370, 371 };
            hiVals[95] = new int[] { 358, 359, 361, 362, 363, 364, 365, 366, 368, 369, 370, 371, 372, 373, 374, 376, 377, 378, 379, 380, 381 };
            hiVals[96] = new int[] { 368, 369, 370, 371, 372, 374, 375, 376, 377, 378, 380, 381, 382, 383, 384, 386, 387, 388, 389, 390, 392 };
            hiVals[97] = new int[] { 377, 378, 379, 380, 382, 383, 384, 385, 387, 388, 389, 390, 392, 393, 394, 395, 397, 398, 399, 401, 402 };
            hiVals[98] = new int[] { 386, 387, 389, 390, 391, 393, 394, 395, 396, 398, 399, 400, 402, 403, 404, 406, 407, 408, 409, 411, 412 };
            hiVals[99] = new int[] { 395, 397, 398, 399, 401, 402, 403, 405, 406, 408, 409, 410, 412, 413, 414, 416, 417, 418, 420, 421, 422 };
            hiVals[100] = new int[] { 405, 406, 407, 409, 410, 412, 413, 414, 416, 417, 419, 420, 422, 423, 424, 426, 427, 429, 430, 431, 433 };
            hiVals[101] = new int[] { 414, 416, 417, 419, 420, 421, 423, 424, 426, 427, 429, 430, 432, 433, 435, 436, 438, 439, 441, 442, 444 };
            hiVals[102] = new int[] { 423, 425, 426, 428, 429, 431, 433, 434, 436, 437, 439, 440, 442, 443, 445, 446, 448, 449, 451, 452, 454 };
            hiVals[103] = new int[] { 433, 434, 436, 437, 439, 441, 442, 444, 445, 447, 449, 450, 452, 453, 455, 456, 458, 460, 461, 463, 464 };
            hiVals[104] = new int[] { 442, 443, 445, 447, 448, 450, 452, 453, 455, 457, 458, 460, 462, 463, 465, 467, 468, 470, 472, 473, 475 };
            hiVals[105] = new int[] { 451, 453, 454, 456, 458, 460, 461, 463, 465, 467, 468, 470, 472, 473, 475, 477, 479, 480, 482, 484, 486 };
            hiVals[106] = new int[] { 460, 462, 464, 466, 468, 469, 471, 473, 475, 477, 478, 480, 482, 484, 486, 487, 489, 491, 493, 495, 496 };
            hiVals[107] = new int[] { 470, 472, 473, 475, 477, 479, 481, 483, 485, 487, 488, 490, 492, 494, 496, 498, 500, 501, 503, 505, 507 };
            hiVals[108] = new int[] { 476, 478, 480, 482, 484, 486, 489, 491, 493, 495, 497, 499, 501, 503, 505, 507, 509, 510, 512, 514, 516 };
            hiVals[109] = new int[] { 483, 485, 487, 489, 491, 493, 496, 499, 501, 503, 505, 508, 510, 512, 514, 516, 518, 520, 522, 523, 525 };
            hiVals[110] = new int[] { 490, 492, 494, 496, 499, 501, 504, 507, 509, 512, 514, 516, 519, 521, 523, 525, 527, 529, 531, 533, 534 };
            hiVals[111] = new int[] { 497, 499, 501, 504, 506, 509, 512, 515, 518, 520, 523, 526, 528, 530, 533, 535, 537, 539, 541, 542, 544 };
            hiVals[112] = new int[] { 504, 506, 509, 511, 514, 516, 521, 524, 527, 529, 532, 535, 537, 540, 542, 545, 547, 549, 551, 552, 554 };
            hiVals[113] = new int[] { 512, 513, 516, 519, 522, 524, 529, 532, 535, 538, 541, 544, 547, 550, 552, 554, 557, 559, 561, 562, 564 };
            hiVals[114] = new int[] { 519, 521, 524, 527, 530, 532, 538, 541, 545, 548, 551, 554, 557, 560, 562, 565, 567, 569, 571, 572, 574 };
            hiVals[115] = new int[] { 527, 529, 532, 535, 538, 541, 547, 550, 554, 557, 560, 564, 567, 570, 572, 575, 578, 579, 581, 583, 584 };
            hiVals[116] = new int[] { 534, 536, 540, 543, 546, 549, 556, 559, 563, 567, 570, 574, 577, 580, 583, 585, 588, 590, 592, 594, 595 };
            hiVals[117] = new int[] { 542, 544, 548, 551, 555, 558, 565, 569, 573, 577, 580, 584, 587, 591, 594, 596, 599, 601, 603, 604, 606 };
            hiVals[118] = new int[] { 551, 553, 557, 560, 563, 567, 574, 578, 583, 587, 590, 594, 598, 602, 604, 607, 610, 612, 614, 615, 617 };
            hiVals[119] = new int[] { 559, 561, 565, 569, 572, 576, 584, 588, 593, 597, 601, 605, 608, 613, 615, 618, 622, 623, 625, 627, 628 };
            hiVals[120] = new int[] { 567, 569, 574, 577, 581, 585, 593, 598, 603, 607, 611, 616, 619, 624, 627, 629, 633, 635, 637, 638, 640 };
            hiVals[121] = new int[] { 576, 578, 583, 586, 590, 594, 603, 608, 613, 618, 622, 627, 631, 635, 638, 641, 645, 646, 648, 650, 651 };
            hiVals[122] = new int[] { 585, 587, 592, 596, 600, 604, 613, 618, 624, 628, 633, 638, 642, 647, 650, 653, 657, 658, 660, 662, 663 };
            hiVals[123] = new int[] { 594, 596, 601, 605, 609, 613, 624, 629, 634, 639, 644, 649, 653, 658, 662, 665, 669, 670, 673, 674, 675 };
            hiVals[124] = new int[] { 603, 605, 611, 615, 619, 623, 634, 639, 645, 651, 656, 661, 665, 670, 674, 677, 681, 683, 685, 686, 688 };
            hiVals[125] = new int[] { 612, 615, 620, 626, 631, 638, 644, 650, 656, 662, 667, 672, 677, 682, 686, 689, 693, 695, 697, 699, 700 };
            hiVals[126] = new int[] { 624, 629, 633, 638, 643, 648, 654, 660, 666, 671, 676, 680, 684, 689, 694, 700, 705, 708, 710, 713, 719 };
            hiVals[127] = new int[] { 640, 641, 645, 650, 655, 659, 664, 669, 673, 678, 683, 687, 692, 697, 701, 706, 711, 715, 720, 725, 735 };
            hiVals[128] = new int[] { 654, 655, 659, 664, 668, 673, 677, 682, 686, 691, 696, 700, 705, 709, 714, 718, 723, 728, 732, 737, 747 };
            hiVals[129] = new int[] { 667, 668, 672, 676, 681, 686, 691, 696, 701, 706, 711, 715, 719, 723, 727, 730, 734, 738, 742, 748, 756 };
            hiVals[130] = new int[] { 680, 681, 686, 692, 697, 702, 707, 712, 717, 721, 725, 730, 734, 737, 741, 745, 748, 751, 755, 758, 766 };
            hiVals[131] = new int[] { 692, 695, 698, 703, 710, 717, 723, 727, 731, 734, 737, 742, 747, 752, 756, 759, 760, 762, 764, 770, 776 };
            hiVals[132] = new int[] { 704, 712, 717, 721, 725, 729, 733, 738, 742, 747, 751, 755, 759, 763, 767, 771, 775, 780, 784, 787, 788 };
            hiVals[133] = new int[] { 715, 725, 731, 736, 741, 743, 745, 748, 751, 756, 760, 763, 767, 772, 778, 784, 789, 792, 795, 800, 803 };
            hiVals[134] = new int[] { 726, 737, 746, 752, 755, 757, 758, 760, 762, 765, 768, 773, 778, 783, 789, 795, 800, 806, 810, 815, 822 };
            hiVals[135] = new int[] { 736, 738, 746, 754, 759, 762, 764, 767, 771, 776, 780, 785, 789, 794, 800, 806, 814, 821, 828, 834, 844 };
            hiVals[136] = new int[] { 746, 747, 751, 756, 761, 767, 772, 778, 782, 787, 792, 796, 801, 807, 813, 820, 828, 837, 847, 858, 868 };
            hiVals[137] = new int[] { 756, 757, 761, 765, 770, 775, 780, 785, 790, 796, 801, 807, 813, 820, 827, 836, 845, 856, 868, 881, 896 };
            hiVals[138] = new int[] { 765, 766, 770, 775, 779, 784, 790, 795, 800, 806, 812, 819, 827, 835, 844, 854, 865, 878, 892, 907, 925 };
            hiVals[139] = new int[] { 774, 775, 779, 784, 789, 795, 801, 807, 813, 819, 826, 834, 842, 852, 863, 875, 889, 904, 921, 939, 957 };
            hiVals[140] = new int[] { 783, 785, 791, 796, 800, 804, 810, 818, 827, 835, 842, 849, 857, 869, 884, 901, 917, 931, 948, 973, 992 };
            hiVals[141] = new int[] { 791, 799, 806, 808, 810, 815, 823, 833, 843, 851, 858, 866, 877, 892, 909, 927, 945, 961, 980, 1005, 1031 };
            hiVals[142] = new int[] { 800, 809, 816, 817, 818, 824, 832, 842, 851, 860, 868, 879, 894, 911, 929, 946, 964, 984, 1009, 1041, 1076 };
            hiVals[143] = new int[] { 808, 818, 825, 826, 828, 834, 843, 853, 862, 871, 882, 897, 915, 934, 953, 970, 988, 1012, 1045, 1086, 1132 };
            hiVals[144] = new int[] { 816, 826, 833, 835, 837, 843, 852, 862, 874, 886, 901, 918, 936, 956, 975, 996, 1021, 1054, 1098, 1149, 1205 };
            hiVals[145] = new int[] { 824, 833, 837, 840, 844, 849, 857, 868, 881, 897, 914, 931, 949, 968, 990, 1014, 1044, 1085, 1142, 1219, 1304 };
            hiVals[146] = new int[] { 831, 836, 837, 844, 852, 860, 870, 883, 900, 919, 937, 954, 973, 996, 1023, 1055, 1092, 1138, 1209, 1320, 1442 };
            // Row 147 is 90 °F. Its columns 9 and 10 (45 % and 50 %) hold 933 and 951, which the
            // interpolation below reads as 93.3 and 95.1.
            hiVals[147] = new int[] { 839, 842, 855, 862, 866, 874, 890, 899, 912, 933, 951, 974, 998, 1028, 1058, 1094, 1133, 1203, 1271, 1429, 1634 };
            // Row 148 is 91 °F. Columns 9 and 10 hold 951 and 971, which the worked example below
            // uses as the warmer row.
            hiVals[148] = new int[] { 847, 851, 864, 872, 876, 886, 902, 912, 929, 951, 971, 997, 1023, 1056, 1090, 1134, 1182, 1265, 1351, 1566, 1902 };
            hiVals[149] = new int[] { 854, 860, 873, 882, 886, 898, 914, 926, 945, 969, 991, 1021, 1049, 1086, 1123, 1178, 1236, 1337, 1443, 1732, 2273 };
            hiVals[150] = new int[] { 862, 869, 882, 892, 897, 910, 927, 940, 963, 988, 1012, 1046, 1077, 1117, 1157, 1227, 1297, 1417, 1551, 1933, 2777 };
            hiVals[151] = new int[] { 869, 877, 891, 902, 907, 923, 940, 954, 981, 1008, 1034, 1072, 1107, 1149, 1194, 1280, 1366, 1508, 1676, 2174, 3455 };
            hiVals[152] = new int[] { 876, 886, 900, 913, 918, 936, 953, 970, 1000, 1029, 1057, 1100, 1138, 1184, 1234, 1340, 1444, 1611, 1822, 2460, 4354 };
            hiVals[153] = new int[] { 884, 895, 909, 923, 930, 950, 966, 986, 1020, 1051, 1081, 1129, 1171, 1221, 1275, 1405, 1531, 1727, 1990, 2799, 5529 };
            hiVals[154] = new int[] { 891, 904, 918, 933, 941, 963, 980, 1003, 1040, 1073, 1106, 1160, 1206, 1259, 1319, 1477, 1628, 1856, 2185, 3196, 7048 };
            hiVals[155] = new int[] { 898, 912, 927, 944, 953, 978, 995, 1021, 1061, 1096, 1132, 1192, 1243, 1300, 1366, 1556, 1737, 2000, 2410, 3658, 8986 };
            // From this row on, the highest humidity columns hold −9999. Any interpolation that
            // touches one of those cells returns −999.9.
            hiVals[156] = new int[] { 906, 921, 937, 955, 965, 992, 1010, 1039, 1083, 1120, 1159, 1226, 1282, 1343, 1416, 1643, 1859, 2160, 2669, 4192, -9999 };
            hiVals[157] = new int[] { 913, 930, 946, 966, 978, 1007, 1026, 1059, 1106, 1146, 1188, 1262, 1323, 1389, 1468, 1738, 1993, 2338, 2965, 4806, -9999 };
            hiVals[158] = new int[] { 921, 939, 955, 976, 991, 1022, 1042, 1080, 1130, 1172, 1217, 1300, 1366, 1437, 1524, 1842, 2142, 2533, 3305, 5507, -9999 };
            hiVals[159] = new int[] { 928, 948, 964, 988, 1004, 1037, 1059, 1102, 1155, 1199, 1248, 1340, 1412, 1488, 1583, 1956, 2307, 2748, 3691, 6303, -9999 };
            hiVals[160] = new int[] { 935, 956, 974, 999, 1018, 1053, 1077, 1126, 1180, 1227, 1281, 1381, 1461, 1542, 1646, 2080, 2488, 2984, 4131, 7202, -9999 };
            hiVals[161] = new int[] { 943, 965, 983, 1010, 1032, 1070, 1095, 1150, 1207, 1257, 1314, 1425, 1512, 1599, 1713, 2215, 2686, 3241, 4629, 8213, -9999 };
            hiVals[162] = new int[] { 950, 974, 993, 1022, 1046, 1086, 1114, 1176, 1235, 1287, 1349, 1471, 1566, 1659, 1784, 2361, 2902, 3522, 5192, 9344, -9999 };
            hiVals[163] = new int[] { 958, 983, 1003, 1034, 1060, 1103, 1134, 1203, 1264, 1319, 1386, 1520, 1623, 1723, 1860, 2519, 3138, 3826, 5826, -9999, -9999 };
            hiVals[164] = new int[] { 965, 992, 1013, 1046, 1075, 1121, 1156, 1231, 1294, 1352, 1424, 1571, 1684, 1791, 1940, 2691, 3394, 4155, 6538, -9999, -9999 };
            hiVals[165] = new int[] { 973, 1001, 1023, 1058, 1090, 1139, 1178, 1261, 1325, 1387, 1464, 1625, 1748, 1863, 2026, 2875, 3672, 4511, 7336, -9999, -9999 };
            hiVals[166] = new int[] { 981, 1011, 1033, 1070, 1106, 1158, 1201, 1293, 1357, 1423, 1506, 1682, 1816, 1939, 2117, 3075, 3971, 4894, 8227, -9999, -9999 };
            hiVals[167] = new int[] { 988, 1020, 1043, 1083, 1122, 1177, 1225, 1326, 1391, 1460, 1550, 1743, 1888, 2020, 2214, 3289, 4294, 5305, 9220, -9999, -9999 };
            hiVals[168] = new int[] { 996, 1029, 1054, 1096, 1138, 1197, 1250, 1361, 1426, 1499, 1595, 1806, 1964, 2105, 2318, 3518, 4641, 5745, -9999, -9999, -9999 };
            hiVals[169] = new int[] { 1004, 1038, 1065, 1109, 1154, 1217, 1277, 1397, 1463, 1540, 1643, 1873, 2044, 2196, 2428, 3764, 5013, 6216, -9999, -9999, -9999 };
            hiVals[170] = new int[] { 1012, 1048, 1076, 1122, 1171, 1238, 1305, 1436, 1501, 1582, 1693, 1943, 2130, 2293, 2546, 4027, 5411, 6718, -9999, -9999, -9999 };
            hiVals[171] = new int[] { 1020, 1057, 1087, 1136, 1188, 1259, 1334, 1476, 1540, 1626, 1745, 2018, 2221, 2395, 2671, 4308, 5836, 7252, -9999, -9999, -9999 };
            hiVals[172] = new int[] { 1028, 1067, 1099, 1150, 1206, 1281, 1365, 1517, 1582, 1672, 1799, 2097, 2317, 2504, 2806, 4608, 6288, 7820, -9999, -9999, -9999 };
            hiVals[173] = new int[] { 1036, 1076, 1110, 1164, 1224, 1304, 1397, 1561, 1625, 1720, 1856, 2180, 2419, 2620, 2949, 4926, 6769, 8422, -9999, -9999, -9999 };
            hiVals[174] = new int[] { 1044, 1086, 1122, 1179, 1242, 1327, 1430, 1607, 1669, 1769, 1916, 2267, 2528, 2744, 3103, 5265, 7279, 9058, -9999, -9999, -9999 };
            hiVals[175] = new int[] { 1053, 1096, 1135, 1194, 1260, 1351, 1466, 1655, 1716, 1821, 1978, 2360, 2643, 2875, 3267, 5624, 7819, 9731, -9999, -9999, -9999 };
            hiVals[176] = new int[] { 1061, 1106, 1147, 1209, 1279, 1376, 1503, 1705, 1764, 1876, 2043, 2459, 2766, 3015, 3443, 6005, 8391, -9999, -9999, -9999, -9999 };
            hiVals[177] = new int[] { 1069, 1116, 1160, 1224, 1299, 1401, 1542, 1757, 1815, 1932, 2111, 2563, 2897, 3164, 3631, 6408, 8994, -9999, -9999, -9999, -9999 };
            hiVals[178] = new int[] { 1078, 1126, 1173, 1240, 1319, 1428, 1582, 1811, 1868, 1991, 2183, 2673, 3036, 3322, 3832, 6833, 9629, -9999, -9999, -9999, -9999 };
            hiVals[179] = new int[] { 1086, 1136, 1187, 1256, 1339, 1455, 1625, 1867, 1922, 2053, 2258, 2789, 3184, 3492, 4049, 7283, -9999, -9999, -9999, -9999, -9999 };
            hiVals[180] = new int[] { 1095, 1146, 1200, 1273, 1360, 1483, 1670, 1926, 1980, 2117, 2337, 2913, 3341, 3672, 4281, 7756, -9999, -9999, -9999, -9999, -9999 };
            hiVals[181] = new int[] { 1104, 1156, 1214, 1290, 1381, 1512, 1716, 1987, 2039, 2184, 2419, 3043, 3509, 3865, 4530, 8255, -9999, -9999, -9999, -9999, -9999 };
            hiVals[182] = new int[] { 1113, 1166, 1229, 1307, 1403, 1542, 1765, 2051, 2102, 2254, 2505, 3182, 3688, 4071, 4798, 8779, -9999, -9999, -9999, -9999, -9999 };
            hiVals[183] = new int[] { 1121, 1177, 1244, 1325, 1426, 1573, 1816, 2117, 2167, 2327, 2596, 3329, 3879, 4291, 5085, 9329, -9999, -9999, -9999, -9999, -9999 };
            hiVals[184] = new int[] { 1130, 1188, 1259, 1343, 1449, 1605, 1870, 2186, 2234, 2404, 2691, 3485, 4083, 4527, 5395, 9907, -9999, -9999, -9999, -9999, -9999 };
            hiVals[185] = new int[] { 1139, 1198, 1275, 1361, 1473, 1639, 1926, 2257, 2305, 2484, 2791, 3651, 4301, 4778, 5728, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[186] = new int[] { 1148, 1209, 1291, 1380, 1498, 1673, 1985, 2331, 2379, 2567, 2895, 3827, 4533, 5048, 6087, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[187] = new int[] { 1158, 1220, 1307, 1399, 1523, 1709, 2046, 2408, 2456, 2654, 3005, 4014, 4782, 5337, 6474, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[188] = new int[] { 1167, 1231, 1324, 1419, 1550, 1746, 2110, 2487, 2537, 2746, 3121, 4213, 5048, 5646, 6891, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[189] = new int[] { 1176, 1242, 1341, 1439, 1577, 1784, 2177, 2570, 2621, 2841, 3242, 4425, 5333, 5978, 7341, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[190] = new int[] { 1185, 1253, 1359, 1460, 1605, 1824, 2246, 2655, 2709, 2941, 3370, 4650, 5638, 6334, 7827, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[191] = new int[] { 1195, 1265, 1377, 1481, 1635, 1866, 2319, 2743, 2801, 3046, 3504, 4889, 5964, 6717, 8352, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[192] = new int[] { 1204, 1276, 1396, 1503, 1666, 1909, 2395, 2834, 2897, 3155, 3645, 5144, 6315, 7127, 8920, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[193] = new int[] { 1214, 1288, 1415, 1525, 1698, 1954, 2474, 2928, 2997, 3270, 3793, 5416, 6690, 7569, 9534, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[194] = new int[] { 1224, 1299, 1435, 1547, 1731, 2000, 2556, 3025, 3102, 3390, 3949, 5706, 7094, 8043, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[195] = new int[] { 1233, 1311, 1455, 1570, 1766, 2049, 2642, 3126, 3212, 3516, 4113, 6016, 7527, 8554, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[196] = new int[] { 1243, 1323, 1475, 1594, 1802, 2100, 2731, 3230, 3328, 3647, 4286, 6346, 7992, 9104, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[197] = new int[] { 1253, 1335, 1497, 1618, 1841, 2153, 2824, 3337, 3448, 3786, 4468, 6698, 8492, 9696, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[198] = new int[] { 1263, 1347, 1518, 1643, 1881, 2209, 2920, 3447, 3574, 3930, 4660, 7075, 9030, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[199] = new int[] { 1273, 1359, 1541, 1668, 1923, 2266, 3021, 3561, 3706, 4082, 4862, 7477, 9609, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[200] = new int[] { 1283, 1372, 1563, 1694, 1967, 2327, 3125, 3678, 3845, 4242, 5076, 7907, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[201] = new int[] { 1293, 1384, 1587, 1720, 2013, 2391, 3234, 3799, 3990, 4409, 5300, 8367, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[202] = new int[] { 1303, 1397, 1611, 1747, 2062, 2457, 3346, 3923, 4142, 4585, 5538, 8860, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[203] = new int[] { 1314, 1410, 1635, 1774, 2114, 2528, 3463, 4051, 4301, 4769, 5788, 9387, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[204] = new int[] { 1324, 1423, 1661, 1802, 2168, 2601, 3585, 4182, 4469, 4963, 6053, 9952, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[205] = new int[] { 1334, 1436, 1686, 1831, 2226, 2679, 3711, 4318, 4644, 5166, 6332, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[206] = new int[] { 1344, 1449, 1713, 1860, 2286, 2760, 3842, 4457, 4828, 5380, 6627, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[207] = new int[] { 1355, 1463, 1740, 1890, 2350, 2847, 3977, 4600, 5021, 5605, 6939, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[208] = new int[] { 1366, 1476, 1768, 1921, 2418, 2938, 4118, 4747, 5224, 5841, 7268, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[209] = new int[] { 1376, 1490, 1796, 1952, 2489, 3034, 4263, 4898, 5437, 6090, 7617, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[210] = new int[] { 1387, 1504, 1825, 1984, 2564, 3137, 4414, 5053, 5661, 6351, 7986, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[211] = new int[] { 1398, 1518, 1855, 2016, 2644, 3245, 4570, 5212, 5896, 6626, 8376, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[212] = new int[] { 1409, 1532, 1886, 2050, 2728, 3361, 4731, 5375, 6143, 6916, 8789, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[213] = new int[] { 1420, 1546, 1917, 2084, 2817, 3484, 4898, 5542, 6403, 7221, 9227, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[214] = new int[] { 1430, 1561, 1949, 2118, 2911, 3615, 5071, 5714, 6677, 7543, 9691, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[215] = new int[] { 1442, 1575, 1982, 2153, 3010, 3756, 5249, 5890, 6964, 7881, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[216] = new int[] { 1452, 1590, 2015, 2189, 3115, 3907, 5434, 6070, 7267, 8238, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[217] = new int[] { 1464, 1605, 2049, 2226, 3226, 4069, 5624, 6255, 7585, 8615, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[218] = new int[] { 1475, 1620, 2085, 2264, 3343, 4244, 5821, 6444, 7921, 9012, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[219] = new int[] { 1486, 1635, 2120, 2302, 3467, 4434, 6024, 6637, 8274, 9430, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[220] = new int[] { 1497, 1650, 2157, 2341, 3598, 4639, 6234, 6836, 8646, 9872, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[221] = new int[] { 1508, 1666, 2194, 2380, 3736, 4862, 6451, 7039, 9039, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[222] = new int[] { 1518, 1682, 2226, 2421, 3780, 4941, 6674, 7323, 9452, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[223] = new int[] { 1529, 1697, 2258, 2462, 3824, 5022, 6904, 7621, 9888, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[224] = new int[] { 1539, 1713, 2291, 2504, 3869, 5105, 7142, 7933, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[225] = new int[] { 1550, 1730, 2324, 2547, 3915, 5191, 7387, 8261, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[226] = new int[] { 1560, 1746, 2357, 2591, 3962, 5279, 7639, 8605, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[227] = new int[] { 1571, 1763, 2391, 2635, 4010, 5370, 7899, 8966, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[228] = new int[] { 1581, 1779, 2426, 2681, 4059, 5463, 8167, 9345, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[229] = new int[] { 1592, 1796, 2461, 2727, 4109, 5559, 8442, 9743, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[230] = new int[] { 1603, 1813, 2496, 2774, 4159, 5658, 8726, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[231] = new int[] { 1613, 1830, 2532, 2822, 4211, 5760, 9018, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[232] = new int[] { 1624, 1848, 2568, 2870, 4264, 5865, 9318, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[233] = new int[] { 1634, 1865, 2605, 2920, 4318, 5973, 9627, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[234] = new int[] { 1645, 1883, 2643, 2971, 4374, 6084, 9944, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[235] = new int[] { 1656, 1901, 2681, 3022, 4430, 6199, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[236] = new int[] { 1666, 1919, 2719, 3074, 4488, 6316, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[237] = new int[] { 1677, 1937, 2758, 3128, 4546, 6438, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[238] = new int[] { 1687, 1956, 2797, 3182, 4606, 6563, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[239] = new int[] { 1698, 1975, 2837, 3237, 4667, 6692, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[240] = new int[] { 1709, 1994, 2878, 3293, 4730, 6825, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[241] = new int[] { 1719, 2013, 2918, 3350, 4794, 6962, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[242] = new int[] { 1730, 2032, 2960, 3408, 4859, 7103, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[243] = new int[] { 1741, 2051, 3002, 3467, 4925, 7249, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[244] = new int[] { 1751, 2071, 3044, 3527, 4993, 7399, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[245] = new int[] { 1762, 2091, 3087, 3588, 5063, 7554, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[246] = new int[] { 1772, 2111, 3130, 3650, 5133, 7713, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[247] = new int[] { 1783, 2131, 3174, 3713, 5206, 7878, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[248] = new int[] { 1794, 2151, 3218, 3777, 5280, 8047, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[249] = new int[] { 1804, 2172, 3263, 3843, 5355, 8222, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[250] = new int[] { 1815, 2193, 3308, 3909, 5432, 8403, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[251] = new int[] { 1825, 2214, 3354, 3976, 5511, 8589, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[252] = new int[] { 1836, 2235, 3400, 4044, 5591, 8781, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[253] = new int[] { 1846, 2256, 3446, 4114, 5673, 8979, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[254] = new int[] { 1857, 2278, 3493, 4184, 5757, 9184, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[255] = new int[] { 1867, 2300, 3541, 4256, 5843, 9395, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[256] = new int[] { 1878, 2322, 3589, 4328, 5930, 9612, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[257] = new int[] { 1888, 2344, 3638, 4402, 6020, 9837, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[258] = new int[] { 1899, 2367, 3687, 4477, 6111, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[259] = new int[] { 1909, 2389, 3736, 4553, 6204, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[260] = new int[] { 1919, 2412, 3786, 4630, 6300, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[261] = new int[] { 1930, 2435, 3836, 4709, 6397, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[262] = new int[] { 1940, 2459, 3887, 4788, 6497, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[263] = new int[] { 1950, 2482, 3938, 4869, 6599, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[264] = new int[] { 1961, 2506, 3990, 4951, 6703, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[265] = new int[] { 1971, 2530, 4042, 5034, 6809, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[266] = new int[] { 1981, 2554, 4095, 5118, 6918, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[267] = new int[] { 1991, 2578, 4148, 5204, 7029, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[268] = new int[] { 2002, 2603, 4202, 5290, 7143, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[269] = new int[] { 2012, 2628, 4256, 5378, 7259, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[270] = new int[] { 2022, 2653, 4310, 5468, 7377, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[271] = new int[] { 2032, 2678, 4365, 5558, 7499, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[272] = new int[] { 2042, 2704, 4420, 5650, 7623, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[273] = new int[] { 2052, 2730, 4476, 5743, 7750, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[274] = new int[] { 2062, 2756, 4532, 5837, 7879, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[275] = new int[] { 2072, 2782, 4589, 5933, 8012, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[276] = new int[] { 2082, 2808, 4646, 6030, 8148, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[277] = new int[] { 2092, 2835, 4704, 6128, 8286, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[278] = new int[] { 2099, 2862, 4762, 6228, 8428, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[279] = new int[] { 2112, 2889, 4820, 6329, 8573, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[280] = new int[] { 2122, 2916, 4879, 6431, 8722, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[281] = new int[] { 2132, 2944, 4938, 6535, 8874, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[282] = new int[] { 2142, 2972, 4998, 6640, 9029, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[283] = new int[] { 2151, 3000, 5058, 6746, 9188, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[284] = new int[] { 2161, 3028, 5118, 6854, 9350, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[285] = new int[] { 2171, 3057, 5179, 6963, 9516, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[286] = new int[] { 2180, 3086, 5241, 7074, 9686, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[287] = new int[] { 2190, 3115, 5302, 7186, 9860, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[288] = new int[] { 2200, 3144, 5365, 7299, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[289] = new int[] { 2209, 3174, 5427, 7414, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[290] = new int[] { 2219, 3203, 5490, 7530, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[291] = new int[] { 2228, 3234, 5554, 7648, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[292] = new int[] { 2238, 3264, 5617, 7767, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[293] = new int[] { 2247, 3294, 5681, 7888, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[294] = new int[] { 2256, 3325, 5746, 8010, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[295] = new int[] { 2266, 3356, 5811, 8134, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[296] = new int[] { 2275, 3388, 5876, 8259, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[297] = new int[] { 2284, 3419, 5942, 8385, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[298] = new int[] { 2293, 3451, 6008, 8514, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[299] = new int[] { 2302, 3483, 6075, 8643, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[300] = new int[] { 2312, 3515, 6142, 8775, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[301] = new int[] { 2321, 3548, 6209, 8908, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[302] = new int[] { 2330, 3581, 6277, 9042, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[303] = new int[] { 2339, 3614, 6345, 9178, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[304] = new int[] { 2348, 3648, 6413, 9316, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[305] = new int[] { 2356, 3681, 6482, 9455, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[306] = new int[] { 2365, 3715, 6551, 9596, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };
            hiVals[307] = new int[] { 2374, 3749, 6621, 9738, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999, -9999 };


            //Temp and humidity calc...
            tempLR = (int)temp + 57;
            // The unnumbered line above sets tempLR = (int)temp + 57, truncating toward zero, so
            // 90.5 °F uses row 147 and rema = 0.5. For -10.5 °F, the row is 47 and rema is −0.5,
            // so the blend below extrapolates from the −10 °F row along the slope toward the −9 °F
            // row.
            rema = temp - (int)temp;
            if (temp == tempLR) {
                tempHR = tempLR;
            }
            else {
                // tempHR is the next warmer row. For whole-degree temperatures rema is 0, so this
                // row's values do not change the result.
                tempHR = tempLR + 1;
            }

            // For example, 47 % gives k = 45 and 48 % gives k = 50. See RoundTo for how halves are
            // handled.
            k = RoundTo(humidity, 5);
            if (k > humidity) {
                // When k rounded up past humidity, the band is the column below k up to k. For
                // example, 48 % with k = 50 uses columns 9 and 10.
                humLR = (k - 5) / 5;
                humHR = k / 5;
            }
            else if (k < humidity) {
                // When k rounded down, the band runs from k to the next column. For example, 47 %
                // with k = 45 uses columns 9 and 10.
                humLR = k / 5;
                humHR = (k + 5) / 5;
            }
            else {
                // An exact multiple of 5 uses one column twice, and the humidity weight below
                // comes out 0.
                humLR = k / 5;
                humHR = humLR;
            }
            // This is how far humidity lies through its 5 % band: 47 % gives 0.2 × (47 − 45) =
            // 0.4. Humidity must lie within 0 to 100; above 100, humHR becomes 21, a column that
            // does not exist, and the lookup throws IndexOutOfRangeException.
            double humWeight = 0.2 * (humidity - humLR * 5);

            // Dividing by 10d turns the stored tenths into degrees: 933 becomes 93.3.
            LRTVV1 = hiVals[tempLR][humLR] / 10d;
            LRTVV2 = hiVals[tempLR][humHR] / 10d;
            HRTVV1 = hiVals[tempHR][humLR] / 10d;
            HRTVV2 = hiVals[tempHR][humHR] / 10d;

            // If any of the four corners is a −9999 cell, the whole result becomes −999.9 instead
            // of a value mixed from a marker.
            if (LRTVV1 == -999.9 || LRTVV2 == -999.9 || HRTVV1 == -999.9 || HRTVV2 == -999.9) {
                //Not accturate
                tempHI = -999.9;
            }
            else {
                // Interpolates across humidity in the cooler row. For 90 °F and 47 %: (95.1 −
                // 93.3) × 0.4 + 93.3 = 94.02.
                Tempi1 = (LRTVV2 - LRTVV1) * humWeight + LRTVV1;
                // Does the same in the warmer row. For 91 °F: (97.1 − 95.1) × 0.4 + 95.1 = 95.9.
                Tempi2 = (HRTVV2 - HRTVV1) * humWeight + HRTVV1;
                // Blends the two rows by rema and rounds to one decimal. 90 °F at 47 % gives 94.0,
                // and 90.5 °F gives 94.02 + 0.5 × 1.88 = 94.96, which rounds to 95.0.
                tempHI = Math.Round((rema * (Tempi2 - Tempi1)) + Tempi1, 1);
            }
            // The result is either an interpolated heat index, the unchanged temperature below
            // −57, or −999.9.
            return tempHI;
        }

        /// <summary>
        /// Calculate Wind Chill from temp (degF) and wind (mph).
        /// </summary>
        /// <param name="tempF">Temp in degF.</param>
        /// <param name="wind">Wind in mph.</param>
        /// <returns>Calculated Wind Chill in degF.</returns>
        public static double CalcWindChill(double tempF, double wind) {
            // The standard wind chill formula in °F and mph. For 30 °F at 10 mph, 10^0.16 ≈ 1.445
            // and the result is about 21.2. A negative wind makes Math.Pow return NaN, which then
            // passes through unchanged.
            double tval = 35.74 + 0.6215 * tempF - 35.75 * Math.Pow(wind, 0.16) + 0.4275 * tempF * Math.Pow(wind, 0.16);
            // Wind chill is never reported above the air temperature. For example, 30 °F with no
            // wind gives 54.4 from the formula, so 30 is returned instead.
            if (tval > tempF)
                return tempF;
            // The result is not rounded, unlike the dew point and heat index results.
            return tval;
        }

        //
        // Filling DailySummary Structures with blanks...
        //
        /// <summary>
        /// Fill blank DailySummary1 structure with blank equivalents according to specs.
        /// </summary>
        /// <returns>DailySummary1 structure filled with blanks.</returns>
        public static DailySummary1 FillBlankDailySummary1()
        {
            // Fields not set below keep the defaults given by DailySummary1's own declaration.
            DailySummary1 blank = new DailySummary1();
            
            // The record type is 2 for this summary. FillBlankDailySummary2 uses 3.
            blank.dataType = 2;
            blank.reserved = 0;
            blank.dataSpan = 0;
            // Every high starts at −32768, the smallest signed 16-bit value, and every low starts
            // at 32767, the largest.
            blank.hiOutTemp = -32768;
            blank.lowOutTemp = 32767;
            blank.hiInTemp = -32768;
            blank.lowInTemp = 32767;
            // Averages use the same −32768 marker as the highs.
            blank.avgOutTemp = -32768;
            blank.avgInTemp = -32768;
            blank.hiChill = -32768;
            blank.lowChill = 32767;
            blank.hiDew = -32768;
            blank.lowDew = 32767;
            blank.avgChill = -32768;
            blank.avgDew = -32768;
            blank.hiOutHum = -32768;
            blank.lowOutHum = 32767;
            blank.hiInHum = -32768;
            blank.lowInHum = 32767;
            blank.avgOutHum = -32768;
            blank.hiBar = -32768;
            blank.lowBar = 32767;
            blank.avgBar = -32768;
            blank.hiSpeed = -32768;
            blank.avgSpeed = -32768;
            blank.dailyWindRunTotal = -32768;
            blank.hi10MinSpeed = -32768;
            // Direction bytes use 255, which GetWindDirection shows as "---" and
            // WindDirectionToIndex returns for unknown names.
            blank.hi10MinDir = 255;
            blank.dirHiSpeed = 255;
            // The daily rain total starts at 0 rather than at a marker value.
            blank.dailyRainTotal = 0;
            blank.hiRainRate = -32768;
            blank.dailyUVDose = -32768;
            // The UV high is a single byte here, so its blank value is 255 rather than −32768.
            blank.hiUV = 255;

            // 27 bytes hold 18 slots, each set to 4095. FillTimeStruct would turn these into times
            // 2 days, 20 hours and 15 minutes after the record date.
            blank.timeValues = FillBlankTimeArray(27);
            // The built record is returned; no other code keeps a reference to it.
            return blank;
        }

        /// <summary>
        /// Fill blank dailySummary2 structure with blank equivalents according to specs.
        /// </summary>
        /// <returns>DailySummary2 structure filled with blanks.</returns>
        public static DailySummary2 FillBlankDailySummary2()
        {
            // Builds the second daily summary record with the same high/low marker scheme as
            // FillBlankDailySummary1.
            DailySummary2 blank = new DailySummary2();
            
            // The record type is 3. reserved is set to 255 here, whereas FillBlankDailySummary1
            // sets its reserved field to 0.
            blank.dataType = 3;
            blank.reserved = 255;
            blank.todaysWeather = 0;
            blank.numWindPackets = 0;
            // Solar, energy, sunlight and evapotranspiration totals all start at −32768.
            blank.hiSolar = -32768;
            blank.dailySolarEnergy = -32768;
            blank.minSunlight = -32768;
            blank.dailyETTotal = -32768;
            blank.hiHeat = -32768;
            // Lows start at 32767 and highs at −32768, the same as in the first record.
            blank.lowHeat = 32767;
            blank.avgHeat = -32768;
            blank.hiTHSW = -32768;
            blank.lowTHSW = 32767;
            blank.hiTHW = -32768;
            blank.lowTHW = 32767;
            // Both integrated degree-day fields start at 0.
            blank.integratedHeatDD65 = 0;
            blank.hiWetBulb = -32768;
            blank.lowWetBulb = 32767;
            blank.avgWetBulb = -32768;
            // dirBins is 24 zero bytes, not the 2047 fill from FillBlankWindDirectionArray, so
            // FillWindDirections reads all 16 directions as 0.
            blank.dirBins = new byte[24];

            // 15 bytes give 10 slots of 4095, one more than the nine that FillTimeStruct2 reads,
            // so the unread byte 13 is 255 as well.
            blank.timeValues = FillBlankTimeArray(15);

            blank.integratedCoolDD65 = 0;
            // The nine trailing reserved bytes are all zero.
            blank.reserved2 = new byte[9];

            return blank;
        }

        //
        // Rounding Methods
        //
        /// <summary>
        /// Return an Int32 rounded to the specified multiple.
        /// </summary>
        /// <param name="num">Value to round.</param>
        /// <param name="numToRoundTo">Multiple to round to.</param>
        /// <returns>Rounded value.</returns>
        public static int RoundTo(double num, int numToRoundTo)
        {
            // Rounds num to the nearest whole number before finding the multiple. Math.Round uses
            // round-half-to-even by default, so 2.5 becomes 2 and 47.5 becomes 48.
            int integer = (int)Math.Round(num, 0);
            // C#'s % keeps the sign of the dividend, so −7 % 5 is −2. A numToRoundTo of 0 throws
            // DivideByZeroException here.
            int remainder = integer % numToRoundTo;
            // A remainder of at least half the multiple rounds up. For 5 the threshold is 2.5, so
            // remainder 3 goes up and remainder 2 goes down.
            if (remainder >= (numToRoundTo/2.0))
                integer += numToRoundTo;
            // For example, 48 gives 48 + 5 − 3 = 50 and 47 gives 45. Negative remainders never
            // reach the threshold, so −7 gives −7 − (−2) = −5.
            return integer - remainder;
        }

        /// <summary>
        /// Round up and return an Int32 to the specified multiple.
        /// </summary>
        /// <param name="num">Value to round up.</param>
        /// <param name="numToRoundTo">Multiple to round to.</param>
        /// <returns>Rounded value.</returns>
        public static int RoundUpTo(double num, int numToRoundTo)
        {
            // A multiple of 0 returns 0 directly instead of reaching a division by zero.
            if (numToRoundTo == 0)
                return 0;
            
            // num is rounded to the nearest whole number first, so 40.4 becomes 40, which is
            // already a multiple of 5 and is returned unchanged.
            int integer = (int)Math.Round(num, 0);
            int remainder = integer % numToRoundTo;
            
            // Any nonzero remainder moves up one multiple. For example, 41 with 5 gives 41 + 5 − 1
            // = 45.
            if (remainder != 0) 
                integer += numToRoundTo;
            // Subtracting the remainder lands on the multiple. An exact multiple, such as 45,
            // comes back unchanged.
            return integer - remainder;
        }
    }
}
