/*
 * Reads and edits monthly weather archive files in place. Each file is a 212-byte header (seven
 * signature characters, seven zero bytes, two bytes, an Int32 slot total at offset 16, and 32
 * six-byte day index entries from offset 20), followed by 88-byte slots. Each day with data owns a
 * contiguous block: two summary slots, then its weather records, located by the day's index entry.
 * Inserts and deletes move the file tail and then patch the total and the later days' starting
 * slots. Failures are logged and shown as a localized message box, and the method then returns a
 * failure value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using WLKReaderWriter.Objects;
using WLKReaderWriter.Forms;
using WLKReaderWriter.utils;

namespace WLKReaderWriter
{
    /// <summary>
    /// Almost every member is static and works on either a path or a reader and writer supplied by
    /// the caller. The one instance member, GetWLKFileStream, uses the askFileName flag as state
    /// carried between calls.
    /// </summary>
    public class ReadWriteBinaryStructures
    {
        /// <summary>
        /// Decides whether GetWLKFileStream shows a dialog before creating a missing month file. It
        /// starts true and afterwards takes the dialog's DoForAll value.
        /// </summary>
        private bool askFileName;

        public ReadWriteBinaryStructures()
        {
            askFileName = true;
        }

        /// <summary>
        /// Marshals the first Marshal.SizeOf(structType) bytes of ba into a new instance and
        /// ignores any extra bytes. Callers pass the 88 bytes of one slot read with ReadBytes.
        /// </summary>
        public static object RawDeserialize(byte[] ba, Type structType)
        {
            // Returns an intialized structType based on byte array ba

            int objsize = Marshal.SizeOf(structType);

            // An array shorter than the structure gives null instead of copying past its end. This
            // happens when ReadBytes stops early at the end of the file.
            if (objsize > ba.Length)
            {
                return null;
            }

            // PtrToStructure reads only from a pointer, so the bytes are staged in unmanaged
            // memory. That memory is released once the object has been built.
            IntPtr buff = Marshal.AllocHGlobal(objsize);

            Marshal.Copy(ba, 0, buff, objsize);

            object oOut = Marshal.PtrToStructure(buff, structType);

            Marshal.FreeHGlobal(buff);

            return oOut;
        }

        /// <summary>
        /// Inverse of RawDeserialize: the returned array is exactly Marshal.SizeOf(structure) bytes
        /// long. Callers write the whole array as one slot, so the 88-byte stride of the file
        /// depends on that size.
        /// </summary>
        public static Byte[] RawSerialize(object structure)
        {
            int objsize = Marshal.SizeOf(structure);

            IntPtr buff = Marshal.AllocHGlobal(objsize);

            // fDeleteOld is false because the buffer was just allocated and holds no earlier
            // structure whose references would need releasing.
            Marshal.StructureToPtr(structure, buff, false);

            byte[] ba = new byte[objsize];

            Marshal.Copy(buff, ba, 0, objsize);

            Marshal.FreeHGlobal(buff);

            return ba;
        }

        /// <summary>
        /// Returns the label table used for every error message in this class. It uses the Language
        /// setting and falls back to English when the setting is empty.
        /// </summary>
        private static Hashtable getLabelText()
        {
            String lang = Properties.Settings.Default.Language;
            if (lang == "")
            {
                lang = "English";
            }
            Translate tsl = new Translate(lang);
            return tsl.MainLabelValues;
        }

        /// <summary>
        /// Element i of the result is the index entry for day i, so element 0 is the entry stored
        /// before day 1. Entries that are never read keep their default zero values.
        /// </summary>
        public static DailyIndex[] FillDailyIndex(string fileName)
        {
            // Populate the array of 32 DailyIndex structures from file, fileName

            DailyIndex[] dailyIndex = new DailyIndex[32];
            FileStream fs = null;

            try
            {
                // FileShare.ReadWrite lets the index be read while another stream already has the
                // same file open for writing.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);
                // Offset 20 is where the 16 header bytes and the Int32 slot total end.
                br.BaseStream.Seek(20, SeekOrigin.Begin);
                for (int i = 0; i <= 31; i++)
                {
                    // Each 6-byte entry is an Int16 slot count followed by an Int32 starting slot,
                    // counted in 88-byte units from offset 212.
                    dailyIndex[i].recordsInDay = br.ReadInt16();
                    dailyIndex[i].startingPos = br.ReadInt32();
                }

                br.Close();
                fs.Close();
                br = null;
                fs = null;
            }
            catch (Exception e)
            {
                if (fs != null)
                    fs.Close();
                Hashtable tsl = getLabelText();
                if (WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace))
                {
                    MessageBox.Show(tsl["fillingIndexesError"] + "\n" + tsl["errorLogged"]);
                }
                else
                {
                    MessageBox.Show((string)tsl["fillingIndexesError"]);
                }
                // Application.Exit only starts shutdown and returns. Execution still reaches the
                // return below with a partly filled array.
                Application.Exit();
            }

            return dailyIndex;
        }

        /// <summary>
        /// Writes 7 + 7 + 1 + 1 + 4 + 32 × 6 = 212 bytes: a header and index with no slots yet. The
        /// passed stream is closed on success and on failure, so the caller must reopen the file to
        /// use it. Returns false after showing the error.
        /// </summary>
        public static bool CreateNewWLKFile(FileStream fs)
        {
            // Creates a new fs with all of blank records and appropriate headers

            try
            {
                BinaryWriter bw = new BinaryWriter(fs);

                // BinaryWriter writes char arrays as UTF-8 by default. These characters take one
                // byte each, which keeps the later offsets at 14, 16 and 20.
                char[] header = new char[7] { 'W', 'D', 'A', 'T', '5', '.', '3' };
                bw.Write(header);

                Byte blanks = 0;
                for (int i = 0; i < 7; i++) { bw.Write(blanks); }

                blanks = 5;         // starting month
                bw.Write(blanks);
                blanks = 3;         // starting year
                bw.Write(blanks);

                Int32 totRecs = 0;  // total records in file
                bw.Write(totRecs);

                // Entry 0 is written with starting slot 0. Entries 1 to 31 get 65535 below.
                DailyIndex dailyIndex = new DailyIndex();

                dailyIndex.recordsInDay = 0;
                dailyIndex.startingPos = 0;

                bw.Write(dailyIndex.recordsInDay);
                bw.Write(dailyIndex.startingPos);

                // 65535 marks a day with no block yet. The index-shifting loops in InsertRecord
                // skip entries holding it, and DeleteRecord restores it when a day empties.
                dailyIndex.startingPos = 65535;

                for (int i = 0; i < 31; i++)
                {
                    bw.Write(dailyIndex.recordsInDay);
                    bw.Write(dailyIndex.startingPos);
                }

                bw.Close();
                fs.Close();
            }
            catch (Exception e)
            {
                fs.Close();
                Hashtable tsl = getLabelText();
                if (WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace))
                {
                    MessageBox.Show(tsl["createWLKError"] + "\n" + tsl["errorLogged"]);
                }
                else
                {
                    MessageBox.Show((string)tsl["createWLKError"]);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the Int32 at offset 16, the number of 88-byte slots in the file including
        /// summary slots. Any failure gives -1. The stream is opened with the default
        /// FileShare.Read, so opening fails, and -1 is returned, while another stream holds the
        /// file for writing.
        /// </summary>
        public static int getMonthTotalRecords(string fileName)
        {
            int monthTotals = -1;
            FileStream fs = null;
            BinaryReader br = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);

                br.BaseStream.Seek(16, SeekOrigin.Begin);
                monthTotals = br.ReadInt32();
            }
            catch
            {
                monthTotals = -1;
            }
            finally
            {
                if (br != null)
                    br.Close();
                if (fs != null)
                    fs.Close();
            }
            return monthTotals;
        }

        /// <summary>
        /// Same read through the caller's reader, which stays open and is left at offset 20 on
        /// success. A stream shorter than 20 bytes makes ReadInt32 throw, giving -1.
        /// </summary>
        public static int getMonthTotalRecords(ref BinaryReader br)
        {
            int monthTotals = -1;
            try
            {
                br.BaseStream.Seek(16, SeekOrigin.Begin);
                monthTotals = br.ReadInt32();
            }
            catch
            {
                monthTotals = -1;
            }
            return monthTotals;
        }

        /// <summary>
        /// Adds or replaces one weather record in an open file. The caller's reader and writer must
        /// reach the same file, and the reader's stream must also be writable because the day's
        /// summaries are rewritten through it. Records within a day stay ordered by packedTime, and
        /// a record with an existing time overwrites that slot. A day's first record creates its
        /// block of two summaries. Returns 0, or -1 after an error message. Nothing is closed here.
        /// </summary>
        public static long InsertRecord(
            BinaryWriter bw, BinaryReader br, 
            DateTime recDate, WeatherRecord wr, 
            StationPosition statPos)
        {
            // Adds a weather record to a WeatherLink file

            var recDay = recDate.Day;
            // A packedTime of 1440 minutes is the end-of-day record, so it is filed under the
            // previous day. On day 1 it stays on day 1, so entry 0 is never targeted.
            if (wr.packedTime == 1440)
            {
                recDay -= 1;
                if (recDay == 0)
                {
                    recDay = 1;
                }
            }

            try
            {
                DailyIndex dailyIndex = new DailyIndex();
                DailyIndex dI = new DailyIndex();
                // The record is serialized before anything is written, so a marshaling failure
                // leaves the file untouched.
                Byte[] tmpBA = RawSerialize(wr);
                Byte[] remFile;
                Byte foundRecordWritten = 0;
                Int16 dsPackedTime = 0;
                Int32 fPos = 0, tRecords = 0, dayRecords = 0, startingPos = 0, monthRecords = 0;
                List<DailyIndex> dailyIndexes = new List<DailyIndex>();

                br.BaseStream.Seek(16, SeekOrigin.Begin);
                tRecords = br.ReadInt32();  // get total records
                br.BaseStream.Seek(20, SeekOrigin.Begin);
                // Blocks are stored contiguously in day order, so the slots used by the entries
                // before recDay give the slot where a new block for recDay begins. Example: days 1
                // and 2 hold 50 and 30 slots, so monthRecords is 80 and day 3's block would start
                // at byte 212 + 80 × 88 = 7252.
                for (int c = 0; c < recDay; c++)
                {
                    dI.recordsInDay = br.ReadInt16();
                    dI.startingPos = br.ReadInt32();
                    monthRecords += dI.recordsInDay;
                }

                fPos = 20 + recDay * 6;
                br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                dailyIndex.recordsInDay = br.ReadInt16();
                dailyIndex.startingPos = br.ReadInt32();
                dayRecords = dailyIndex.recordsInDay;
                // DailyIndex is a value type, so dI gets a copy. Later reads into dI leave
                // dailyIndex intact. List element 0 is the target day and elements 1 onward are
                // the later days.
                dI = dailyIndex;
                dailyIndexes.Add(dailyIndex);

                // Reads the entries of days recDay + 1 to 31; when recDay is 31 the loop reads
                // none.
                for (int c = 0; c < 31 - recDay; c++)
                {
                    dI.recordsInDay = br.ReadInt16();
                    dI.startingPos = br.ReadInt32();
                    dailyIndexes.Add(dI);

                    if (dI.recordsInDay > 0 && startingPos == 0)
                    {
                        startingPos = c;
                    }
                }
                // A zero count means the day has no block yet.
                if (dailyIndex.recordsInDay == 0)
                {
                    // It is the first record for the day, so create the daily summary records
                    fPos = 212 + monthRecords * 88;
                    br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                    // The whole tail is held in memory before it is rewritten further on. Moving
                    // it forward in place would overwrite bytes not yet read.
                    remFile = br.ReadBytes((Int32)br.BaseStream.Length - fPos);
                    // 264 bytes is three slots: two summaries plus the record. Example on a fresh
                    // file for day 5: the tail is empty, the summaries land at 212 and 300, and
                    // the record lands at 388.
                    bw.BaseStream.Seek(fPos + 264, SeekOrigin.Begin);
                    bw.Write(remFile);
                    bw.Seek(fPos, SeekOrigin.Begin);
                    // These placeholder summaries get their real values from UpdateSummaryRecords
                    // at the end of this method.
                    bw.Write(RawSerialize(Conversions.FillBlankDailySummary1()));
                    bw.Write(RawSerialize(Conversions.FillBlankDailySummary2()));
                    bw.Write(tmpBA);
                    // foundRecordWritten is reused as the number of slots added. Later days'
                    // starting slots are shifted by that amount.
                    foundRecordWritten = 3;

                    tRecords += foundRecordWritten;
                    dayRecords = foundRecordWritten;
                    dailyIndex.recordsInDay = foundRecordWritten;
                    dailyIndex.startingPos = monthRecords;
                }
                else
                {
                    // Start after the daily headers

                    fPos = 388 + dailyIndex.startingPos * 88;
                    br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                    // Reads byte 0 and the Int16 at byte 4 of the slot. The code uses them as the
                    // record type (1 for weather records, as FillBlankRecord sets it) and the
                    // packed time.
                    foundRecordWritten = br.ReadByte();
                    br.BaseStream.Seek(3, SeekOrigin.Current);
                    dsPackedTime = br.ReadInt16();
                    // Scans forward while the new record is later than the slot and the slot's
                    // first byte is 1. Example: the day holds times 60, 120 and 180 and the new
                    // record is 150; the scan stops on the 180 slot and the new record is inserted
                    // in front of it.
                    while (wr.packedTime > dsPackedTime && foundRecordWritten == 1)
                    {
                        fPos += 88;
                        // Reaching the end of the file leaves fPos equal to the length, so the
                        // record is appended and the tail copied below is empty.
                        if (fPos >= br.BaseStream.Length)
                        {
                            break;
                        }
                        br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                        foundRecordWritten = br.ReadByte();
                        br.BaseStream.Seek(3, SeekOrigin.Current);
                        dsPackedTime = br.ReadInt16();
                        // An equal time stops the scan on that slot so it is overwritten rather
                        // than duplicated.
                        if (dsPackedTime == wr.packedTime)
                        {
                            break;
                        }
                    }

                    if (dsPackedTime != wr.packedTime)
                    {
                        // Add a new record
                        bw.BaseStream.Seek((br.BaseStream.Length - fPos) * -1, SeekOrigin.End);
                        remFile = br.ReadBytes((Int32)br.BaseStream.Length - fPos);
                        bw.BaseStream.Seek(fPos + 88, SeekOrigin.Begin);
                        bw.Write(remFile);
                        foundRecordWritten = 1;
                    }
                    else
                    {
                        // Zero slots were added in the overwrite case, so the totals and later
                        // starting slots come out unchanged.
                        foundRecordWritten = 0;
                    }

                    bw.Seek(fPos, SeekOrigin.Begin);
                    bw.Write(tmpBA);
                    tRecords += foundRecordWritten;
                    dayRecords += foundRecordWritten;
                    // recordsInDay counts the two summaries too, so a day with n weather records
                    // stores n + 2.
                    dailyIndex.recordsInDay = (Int16)dayRecords;
                }

                //
                // Update the Monthly Header
                // 
                bw.Seek(16, SeekOrigin.Begin);
                bw.Write(tRecords);

                //
                // Update DailyIndex
                // 
                fPos = 20 + recDay * 6;
                // In the existing-day case the starting slot is written back unchanged.
                bw.Seek(fPos, SeekOrigin.Begin);
                bw.Write(dailyIndex.recordsInDay);
                bw.Write(dailyIndex.startingPos);

                // Each later day that has a block is moved by the slot count added: 0, 1 or 3.
                // When nothing was added, the same values are simply rewritten.
                for (int c = 1; c < dailyIndexes.Count; c++)
                {
                    fPos += 6;
                    dI = dailyIndexes[c];
                    Int32 nextStart = dI.startingPos;
                    if (nextStart != 65535)
                    {
                        dI.startingPos = dI.startingPos + foundRecordWritten;
                        bw.Seek(fPos, SeekOrigin.Begin);
                        bw.Write(dI.recordsInDay);
                        bw.Write(dI.startingPos);
                    }
                }

                // UpdateSummaryRecords catches and reports its own errors, so a summary failure
                // still lets this method return 0.
                UpdateSummaryRecords(br, dailyIndex, recDate, statPos);
                
            }
            catch (Exception e)
            {
                Hashtable tsl = getLabelText();
                if (WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace))
                {
                    MessageBox.Show(tsl["createWLKError"] + "\n" + tsl["errorLogged"]);
                }
                else
                {
                    MessageBox.Show((string)tsl["createWLKError"]);
                }

                // Nothing is rolled back, so writes made before the exception stay in the file.
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Opens the month file for recDate in wlkDir read-write, creating and initializing it
        /// first if it does not exist and the user accepts. Returns null when creation is declined
        /// or fails. The caller owns the stream.
        /// </summary>
        public FileStream GetWLKFileStream(DateTime recDate, string wlkDir)
        {
            FileStream fS;
            String month = recDate.ToString("MM");

            // An empty wlkDir is left empty, so the name resolves against the current directory.
            if (!wlkDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && wlkDir != "")
            {
                wlkDir += Path.DirectorySeparatorChar;
            }

            // Month 7 of year Y gives "Y-07.wlk".
            String fileName = recDate.Year + "-" + month + ".wlk";

            DialogResult dRes = DialogResult.OK;
            if (!File.Exists(wlkDir + fileName))
            {
                Hashtable tsl = getLabelText();
                if (askFileName)
                {
                    CreateNewFilesDialog dialog = new CreateNewFilesDialog();
                    dialog.Line1Text = tsl["theFileMessage"] + wlkDir + fileName + tsl["createWLKFileMessage"];
                    dRes = dialog.ShowDialog();
                    // DoForAll decides whether the next missing file shows the dialog again or is
                    // created straight away.
                    askFileName = dialog.DoForAll;
                }
                else
                {
                    dRes = DialogResult.OK;
                }

                if (dRes == DialogResult.OK)
                {
                    // File.Create opens the file with no sharing. CreateNewWLKFile closes that
                    // stream, which is what allows the reopen at the end of this method.
                    fS = File.Create(wlkDir + fileName);
                    if (!CreateNewWLKFile(fS))
                    {
                        return null;
                    }
                }
                else
                {
                    // Do not create a new file
                    return null;
                }
            }

            return new FileStream(wlkDir + fileName, FileMode.Open, FileAccess.ReadWrite);
        }

        /// <summary>
        /// Inserts a blank record into day sDay at weather-record position selectedIndex. Records
        /// from that position on move down one slot. The day must already have a block, because the
        /// offset is built from its starting slot. Summaries are not recomputed. Returns the number
        /// of tail bytes moved, or -1 after an error message.
        /// </summary>
        public static Int64 InsertRecord(string fileName, int selectedIndex, 
            int sDay, Int16 packTime, byte archiveInterval)
        {
            // Inserts another record between selectedIndex and selected index+1.
            FileStream fs = null;
            BinaryWriter bw;
            BinaryReader br;
            DailyIndex dI = new DailyIndex();
            DailyIndex nI = new DailyIndex();
            byte[] tmpBA = new byte[88];
            Int32 fPos = 0, monthRecords = 0;
            List<DailyIndex> dailyIndexes = new List<DailyIndex>();

            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
                bw = new BinaryWriter(fs);
                br = new BinaryReader(fs);

                br.BaseStream.Seek(16, SeekOrigin.Begin);
                monthRecords = br.ReadInt32();

                // Entry sDay is read first, and the reader then moves on through the later days'
                // entries.
                fPos = 20 + sDay * 6;
                br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                dI.recordsInDay = br.ReadInt16();
                dI.startingPos = br.ReadInt32();
                nI = dI;
                dailyIndexes.Add(dI);

                for (int c = 0; c < 31 - sDay; c++)
                {
                    nI.recordsInDay = br.ReadInt16();
                    nI.startingPos = br.ReadInt32();
                    dailyIndexes.Add(nI);
                }

                //
                // Write the new WeatherRecord at the file position
                //
                tmpBA = FillBlankRecord(packTime, archiveInterval);

                // Example: starting slot 10 and selectedIndex 2 give 388 + 880 + 176 = 1444, the
                // day's third weather slot. The blank record goes there and the old third record
                // moves to 1532.
                fPos = 388 + dI.startingPos * 88 + selectedIndex * 88;

                //
                //  Get rest of file to end
                //
                br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                // Reading the tail before writing avoids overwriting bytes not yet copied when it
                // is moved forward by one slot.
                Byte[] remFile = br.ReadBytes((Int32)br.BaseStream.Length - fPos);
                //
                // Write the rest of the file to the next record
                //
                bw.BaseStream.Seek(fPos + 88, SeekOrigin.Begin);
                bw.Write(remFile);
                bw.Seek(fPos, SeekOrigin.Begin);
                bw.Write(tmpBA);

                monthRecords += 1;
                //
                // Update the Monthly Header
                // 
                bw.Seek(16, SeekOrigin.Begin);
                bw.Write(monthRecords);

                //
                // Update DailyIndex
                // 
                fPos = 20 + sDay * 6;
                bw.Seek(fPos, SeekOrigin.Begin);
                dI = dailyIndexes[0];
                // Adds one to the day's count. The starting slot stays the same because the insert
                // is inside the block.
                dI.recordsInDay = (Int16)(dI.recordsInDay + 1);
                bw.Write(dI.recordsInDay);
                bw.Write(dI.startingPos);

                // Later days that have a block start one slot later. Entries holding 65535 are
                // skipped.
                for (int c = 1; c < dailyIndexes.Count; c++)
                {
                    fPos += 6;
                    dI = dailyIndexes[c];
                    if (dI.startingPos != 65535)
                    {
                        dI.startingPos = dI.startingPos + 1;
                        bw.Seek(fPos, SeekOrigin.Begin);
                        bw.Write(dI.recordsInDay);
                        bw.Write(dI.startingPos);
                    }
                }

                br.Close();
                bw.Close();
                fs.Close();

                // Returns 0 when the insert point was at the end of the file.
                return remFile.Length;
            }
            catch (Exception e)
            {
                if (fs != null)
                    fs.Close();
                Hashtable tsl = getLabelText();
                if (WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace))
                {
                    MessageBox.Show(tsl["recordInsertError"] + "\n" + tsl["errorLogged"]);
                }
                else
                {
                    MessageBox.Show((string)tsl["recordInsertError"]);
                }
                return -1;
            }
        }

        /// <summary>
        /// Removes the weather record at zero-based selectedIndex within day sDay and shrinks the
        /// file. When it is the day's only record, the two summaries go too and the entry returns
        /// to the empty 65535 state. Returns false after an error message.
        /// </summary>
        public static Boolean DeleteRecord(string fileName, int selectedIndex, int sDay)
        {
            // Deletes the record at selectedIndex from fileName.

            FileStream fs = null;
            BinaryWriter bw;
            BinaryReader br;
            DailyIndex dI = new DailyIndex(), nI = new DailyIndex();
            int fPos = 0, monthRecords = 0, skipBytes;
            List<DailyIndex> dailyIndexes = new List<DailyIndex>();

            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
                bw = new BinaryWriter(fs);
                br = new BinaryReader(fs);

                br.BaseStream.Seek(16, SeekOrigin.Begin);
                monthRecords = br.ReadInt32();

                fPos = 20 + sDay * 6;
                br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                dI.recordsInDay = br.ReadInt16();
                dI.startingPos = br.ReadInt32();
                nI = dI;
                dailyIndexes.Add(dI);

                for (int c = 0; c < 31 - sDay; c++)
                {
                    nI.recordsInDay = br.ReadInt16();
                    nI.startingPos = br.ReadInt32();
                    dailyIndexes.Add(nI);
                }

                // A count of 3 means two summaries plus this one record, so the whole 264-byte
                // block is removed.
                if (dI.recordsInDay == 3)
                {
                    // Only 3 records in the day, so there is Daily Summaries to skip over.
                    skipBytes = 176;
                }
                else
                {
                    skipBytes = 0;
                }

                // Record to delete is at selectedIndex
                fPos = 388 + dI.startingPos * 88 + (selectedIndex + 1) * 88;
                br.BaseStream.Seek(fPos, SeekOrigin.Begin);

                // Read in the rest of the file
                if (fPos > br.BaseStream.Length)
                {
                    fPos = (Int32)br.BaseStream.Length;
                }
                Byte[] remFile = br.ReadBytes((Int32)br.BaseStream.Length - fPos);

                // Write it to file starting at the deleted record index
                fPos -= 88 + skipBytes;
                bw.Seek(fPos, SeekOrigin.Begin);
                bw.Write(remFile);

                // Update the Monthly Header
                dI = dailyIndexes[0];
                dI.recordsInDay = (Int16)(dI.recordsInDay - 1);
                // A count of 2 means only the summaries remain. This happens exactly when
                // skipBytes is 176, so the total drops by 3 and the entry is reset to 0 slots at
                // 65535.
                if (dI.recordsInDay == 2)
                {
                    monthRecords -= 3;
                    dI.recordsInDay = 0;
                    dI.startingPos = 65535;
                }
                else
                {
                    monthRecords--;
                }
                bw.Seek(16, SeekOrigin.Begin);
                bw.Write(monthRecords);

                //
                // Update DailyIndex
                // 
                fPos = 20 + sDay * 6;
                bw.Seek(fPos, SeekOrigin.Begin);
                bw.Write(dI.recordsInDay);
                bw.Write(dI.startingPos);

                // The writer continues right after the target entry, so each pass writes the next
                // 6-byte entry without a seek. Days with slots move back by 3 or 1. Empty days are
                // rewritten unchanged.
                for (int c = 1; c < dailyIndexes.Count; c++)
                {
                    dI = dailyIndexes[c];
                    if (dI.recordsInDay > 0)
                    {
                        if (skipBytes == 176)
                        {
                            dI.startingPos = dI.startingPos - 3;
                        }
                        else
                        {
                            dI.startingPos = dI.startingPos - 1;
                        }
                    }
                    bw.Write(dI.recordsInDay);
                    bw.Write(dI.startingPos);
                }

                // Moving the tail back leaves its last 88 or 264 bytes duplicated at the end.
                // Truncating drops them.
                fs.SetLength(fs.Length - 88 - skipBytes);

                br.Close();
                bw.Close();
                fs.Close();

                fs = null;
                br = null;
                bw = null;

                return true;
            }
            catch (Exception e)
            {
                if (fs != null)
                    fs.Close();
                Hashtable tsl = getLabelText();
                if (WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace))
                {
                    MessageBox.Show(tsl["recordDeleteError1"] + "  " + tsl["errorLogged"] + "\n" + tsl["recordDeleteError2"]);
                }
                else
                {
                    MessageBox.Show(tsl["recordDeleteError1"] + "\n" + tsl["recordDeleteError2"]);
                }

                fs = null;
                br = null;
                bw = null;

                return false;
            }
        }

        /// <summary>
        /// Builds one 88-slot weather record with a given time and interval and every reading
        /// marked missing. It uses -32768 for 16-bit values and 255 for byte values, the same
        /// values UpdateSummaryRecords tests for.
        /// </summary>
        public static byte[] FillBlankRecord(Int16 packTime, byte archiveInterval)
        {
            // Creates a blank record for packTime which can then be added to a wlk

            WeatherRecord BlankRecord = new WeatherRecord();

            // Always one for normal records
            BlankRecord.dataType = 1;
            BlankRecord.archiveInterval = archiveInterval;
            BlankRecord.iconFlags  = 0;
            BlankRecord.moreFlags = 0;
            BlankRecord.packedTime = packTime;
            BlankRecord.outsideTemp = -32768;
            BlankRecord.hiOutsideTemp = -32768;
            // The low starts at the highest Int16 so any real reading wins the minimum comparison.
            // UpdateSummaryRecords maps a -32768 low to 32767 for the same reason.
            BlankRecord.lowOutsideTemp = 32767;
            BlankRecord.insideTemp = -32768; 
            BlankRecord.barometer = -32768;
            BlankRecord.outsideHum = -32768;
            BlankRecord.insideHum = -32768; 
            // 4096 puts the rain code in the top four bits with zero clicks below.
            // UpdateSummaryRecords therefore adds zero rainfall under its 0.01 factor.
            BlankRecord.rain = 4096;
            BlankRecord.hiRainRate = -32768; 
            BlankRecord.windSpeed = -32768; 
            BlankRecord.windDirection = 255;
            BlankRecord.hiWindSpeed = -32768; 
            BlankRecord.hiWindDirection = 255;
            BlankRecord.numWindSamples = 0;
            BlankRecord.solarRad = -32768; 
            BlankRecord.hisolarRad = -32768; 
            BlankRecord.UV = 255;
            BlankRecord.hiUV = 255;
            BlankRecord.leafTemp = new Byte[4];
            BlankRecord.leafWetness = new Byte[4];
            BlankRecord.soilTemp = new Byte[6];
            BlankRecord.soilMoisture = new Byte[6];
            BlankRecord.extraTemp = new Byte[7];
            BlankRecord.extraHum = new Byte[7];
            BlankRecord.newSensors = new Int16[6];

            // Seven passes cover the longest arrays. The guards stop the 4- and 6-element arrays
            // from being indexed past their ends.
            for (int c = 0; c < 7; c++)
            {
                if (c < 4)
                {
                    BlankRecord.leafTemp[c] = 255;
                    BlankRecord.leafWetness[c] = 255;
                }
                if (c < 6)
                {
                    BlankRecord.soilTemp[c] = 255;
                    BlankRecord.soilMoisture[c] = 255;
                    BlankRecord.newSensors[c] = -32768;
                }
                // Extra temp/humidity from 1-Wire THB sensors, a value of 255 in temperature indicates no sensor installed
                // A value of 255 in humidity shows no sensors installed or a THB1 sensor installed
                BlankRecord.extraTemp[c] = 255;
                BlankRecord.extraHum[c] = 255;
            }

            BlankRecord.extraRad = -32768; 
            BlankRecord.forecast = 255;
            BlankRecord.ET = 255;

            return RawSerialize(BlankRecord);
        }

        /// <summary>
        /// Opens the month file for curDate by name only, so relative to the current directory. It
        /// creates a block for curDate's day: index entry, two blank summaries and one blank
        /// record. Returns false after an error message.
        /// </summary>
        public static bool InsertDailySummaryRecords(DateTime curDate, 
            Int16 packTime, byte archiveInterval)
        {
            string month = curDate.Month.ToString("D2");
            string fileName = curDate.Year.ToString() + "-" + month + ".wlk";

            byte[] tmpBA = new byte[88];
            Int32 monthTRecords = 0, monthRecords = 0;
            DailyIndex dailyIndex = new DailyIndex(), nextIndex = new DailyIndex();
            FileStream fs = null;

            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite);
                BinaryWriter bw = new BinaryWriter(fs);
                BinaryReader br = new BinaryReader(fs);

                br.BaseStream.Seek(16, SeekOrigin.Begin);
                monthTRecords = br.ReadInt32();

                // Look for day records < than curDate.Day until one is found
                for (int c = curDate.Day - 1; c > 0; c--)
                {
                    // monthRecords first counts days stepped back to the nearest earlier day with
                    // slots. Example: Day 10 with days 9 and 8 empty and day 7 filled gives 3, so
                    // entry 7 is used.
                    monthRecords++;
                    br.BaseStream.Seek(20 + 6 * (curDate.Day - monthRecords), SeekOrigin.Begin);
                    if (br.ReadInt16() > 0)
                    {
                        break;
                    }
                    // No earlier day has slots, so the new block starts at slot 0. Entry 0 is
                    // never examined because the lookup only reaches day 1.
                    if (c == 1)
                    {
                        monthRecords = 0;
                    }
                }

                if (monthRecords > 0)
                {
                    br.BaseStream.Seek(20 + 6 * (curDate.Day - monthRecords), SeekOrigin.Begin);
                    dailyIndex.recordsInDay = br.ReadInt16();
                    dailyIndex.startingPos = br.ReadInt32();
                }
                else
                {
                    dailyIndex.recordsInDay = 0;
                    dailyIndex.startingPos = 0;
                }

                nextIndex.recordsInDay = 3;
                // The new block begins where the previous block ends. Example: day 7 starting at
                // slot 40 with 25 slots puts this day at slot 65.
                nextIndex.startingPos = dailyIndex.startingPos + dailyIndex.recordsInDay;
                // The day's entry is written without being read first, so any value it held is
                // replaced by 3 slots at the new start.
                bw.Seek(20 + 6 * curDate.Day, SeekOrigin.Begin);
                bw.Write(nextIndex.recordsInDay);
                bw.Write(nextIndex.startingPos);

                for (int c = curDate.Day + 1; c < 32; c++)
                {
                    // monthRecords is reused here as the byte offset of each later entry. Days
                    // with slots are moved by the three new slots.
                    monthRecords = 20 + 6 * c;
                    br.BaseStream.Seek(monthRecords, SeekOrigin.Begin);
                    dailyIndex.recordsInDay = br.ReadInt16();
                    dailyIndex.startingPos = br.ReadInt32();
                    if (dailyIndex.recordsInDay > 0)
                    {
                        bw.Seek(monthRecords, SeekOrigin.Begin);
                        bw.Write(dailyIndex.recordsInDay);
                        bw.Write(dailyIndex.startingPos + nextIndex.recordsInDay);
                    }
                }

                // Reused again as the byte offset where the new block goes.
                monthRecords = 212 + nextIndex.startingPos * 88;
                br.BaseStream.Seek(monthRecords, SeekOrigin.Begin);
                // Clamping keeps the tail length from going negative when the block's offset lies
                // past the end of the file.
                if (monthRecords > br.BaseStream.Length)
                {
                    monthRecords = (Int32)br.BaseStream.Length;
                }
                byte[] remFile = br.ReadBytes((Int32)br.BaseStream.Length - monthRecords);
                // The tail is moved three slots forward before the gap is filled with the two
                // summaries and the record.
                bw.BaseStream.Seek(monthRecords + 264, SeekOrigin.Begin);
                bw.Write(remFile);
                bw.Seek(monthRecords, SeekOrigin.Begin);

                tmpBA = RawSerialize(Conversions.FillBlankDailySummary1());
                bw.Write(tmpBA);
                tmpBA = RawSerialize(Conversions.FillBlankDailySummary2());
                bw.Write(tmpBA);

                tmpBA = FillBlankRecord(packTime, archiveInterval);
                bw.Write(tmpBA);

                monthTRecords += 3;

                bw.Seek(16, SeekOrigin.Begin);
                bw.Write(monthTRecords);

                br.Close();
                bw.Close();
                fs.Close();
                return true;
            }
            catch (Exception e)
            {
                if (fs != null)
                    fs.Close();
                Hashtable tsl = getLabelText();
                if (WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace))
                {
                    MessageBox.Show(tsl["createNewDayError"] + "\n" + tsl["errorLogged"]);
                }
                else
                {
                    MessageBox.Show((string)tsl["createNewDayError"]);
                }
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the two summary slots of the block described by di from its recordsInDay − 2
        /// weather records. Each timestamp is recDate plus the record's packed minutes. Results are
        /// written through br.BaseStream, so that stream must be writable. Errors are logged and
        /// shown here and are not rethrown.
        /// </summary>
        public static void UpdateSummaryRecords(BinaryReader br, DailyIndex di, DateTime recDate, StationPosition statPos)
        {
            byte[] tmpBA = new byte[88];
            // Copied unchanged into the second summary's reserved field.
            byte[] rsvd = new byte[] { 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00 };
            short dataSpan = 0;
            short rainFall = 0;
            short rainCode = 0;
            short hiRainRate = 0;
            short uvDose = 0;
            // -32768 means no solar reading was seen. The first valid reading resets it to 0, and
            // if none arrives the daily solar energy stays -32768.
            short integratedRad = -32768;
            short integratedRadI = -32768;
            short outHum = 0;
            short thw = 0;
            short thsw = 0;
            Int16[] dirBins = new Int16[16];

            Int64 TOutSum = 0, TInSum = 0, BarSum = 0, THumSum = 0, DewSum = 0, WindSum = 0, HeatSum = 0, WindChillSum = 0;
            Int32 outTempCount = 0, windCount = 0, inTempCount = 0, dewCount = 0, outHumCount = 0, windChillCount = 0, barCount = 0;

            // Byte offset of the block's first slot, relative to offset 212.
            Int64 fpos = di.startingPos * 88;
            float rainAmount = 0;
            double dewpoint = 0, heatIndex = 0, TOut = 0, windSpd = 0, windChill = 0, heatDD = 0, coolDD = 0, qg = 0;
            DailySummary1 ds1 = Conversions.FillBlankDailySummary1();
            DailySummary2 ds2 = Conversions.FillBlankDailySummary2();
            timeValues ds1TimeValues = new timeValues();
            timeValues2 ds2TimeValues = new timeValues2();
            WeatherRecord wr = new WeatherRecord();

            DateTime rD, dsDate;
            dsDate = recDate.Date;
            rD = recDate.Date;

            try
            {
                br.BaseStream.Seek(388 + fpos, SeekOrigin.Begin);
                // The first two slots of the block are the summaries, so only recordsInDay − 2
                // slots are read.
                for (int c = 0; c < di.recordsInDay - 2; c++)
                {
                    tmpBA = br.ReadBytes(88);
                    wr = (WeatherRecord)RawDeserialize(tmpBA, wr.GetType());

                    dsDate = recDate.AddMinutes(wr.packedTime);
                    // Example: 48 records at a 30-minute interval give a data span of 1440.
                    if (wr.archiveInterval > 0)
                    {
                        dataSpan += wr.archiveInterval;
                    }

                    if (wr.hiOutsideTemp > ds1.hiOutTemp)
                    {
                        ds1.hiOutTemp = wr.hiOutsideTemp;
                        ds1TimeValues.highTempOutTime = dsDate;
                    }

                    // A missing low is mapped to the Int16 maximum so it cannot become the day's
                    // minimum.
                    if (wr.lowOutsideTemp == -32768)
                    {
                        wr.lowOutsideTemp = 32767;
                    }

                    if (wr.lowOutsideTemp < ds1.lowOutTemp)
                    {
                        ds1.lowOutTemp = wr.lowOutsideTemp;
                        ds1TimeValues.lowTempOutTime = dsDate;
                    }
                    if (wr.outsideTemp != -32768)
                    {
                        TOutSum += wr.outsideTemp;
                        outTempCount++;

                        if (wr.outsideTemp > ds2.hiWetBulb)
                        {
                            ds2.hiWetBulb = wr.outsideTemp;
                            ds2TimeValues.highWetBulbTime = dsDate;
                        }
                        if (wr.outsideTemp < ds2.lowWetBulb)
                        {
                            ds2.lowWetBulb = wr.outsideTemp;
                            ds2TimeValues.lowWetBulbTime = dsDate;
                        }

                        if (ds2.integratedHeatDD65 == -32768)
                        {
                            ds2.integratedHeatDD65 = 0;
                        }
                        if (ds2.integratedCoolDD65 == -32768)
                        {
                            ds2.integratedCoolDD65 = 0;
                        }
                        // Degree-days are accumulated in tenths per minute of the day. Example:
                        // 550 over a 30-minute interval adds 100 / 1440 × 30 ≈ 2.08; 48 such
                        // records sum to 100, or 10.0 degree-days.
                        if (wr.outsideTemp < 650)
                        {
                            // Less than 65 degress F, 650 tenths
                            heatDD += (650 - wr.outsideTemp) / 1440d * wr.archiveInterval;
                        }
                        else
                        {
                            coolDD += (wr.outsideTemp - 650) / 1440d * wr.archiveInterval;
                        }
                    }
                    if (wr.insideTemp != -32768)
                    {
                        TInSum += wr.insideTemp;
                        inTempCount++;

                        if (wr.insideTemp > ds1.hiInTemp)
                        {
                            ds1.hiInTemp = wr.insideTemp;
                            ds1TimeValues.highTempInTime = dsDate;
                        }
                        if (wr.insideTemp < ds1.lowInTemp)
                        {
                            ds1.lowInTemp = wr.insideTemp;
                            ds1TimeValues.lowTempInTime = dsDate;
                        }
                    }

                    if (wr.outsideHum != -32768)
                    {
                        THumSum += wr.outsideHum;
                        outHumCount++;

                        if (wr.outsideHum > ds1.hiOutHum)
                        {
                            ds1.hiOutHum = wr.outsideHum;
                            ds1TimeValues.highHumidityOutTime = dsDate;
                        }
                        if (wr.outsideHum < ds1.lowOutHum)
                        {
                            ds1.lowOutHum = wr.outsideHum;
                            ds1TimeValues.lowHumidityOutTime = dsDate;
                        }
                    }

                    if (wr.outsideTemp != -32768 && wr.outsideHum != -32768)
                    {
                        // Temperature and humidity are divided by 10 before the call, and the
                        // result is multiplied by 10 back into tenths. Convert.ToInt16 rounds and
                        // throws on values outside the Int16 range.
                        dewpoint = Conversions.HumidityToDewpoint(wr.outsideTemp / 10.0, wr.outsideHum / 10.0);
                        DewSum += Convert.ToInt64(dewpoint * 10);
                        dewCount++;

                        if (dewpoint * 10 > ds1.hiDew)
                        {
                            ds1.hiDew = Convert.ToInt16(dewpoint * 10);
                            ds1TimeValues.highDewPointTime = dsDate;
                        }
                        if (dewpoint * 10 < ds1.lowDew)
                        {
                            ds1.lowDew = Convert.ToInt16(dewpoint * 10);
                            ds1TimeValues.lowDewPointTime = dsDate;
                        }

                        // Heat index uses the same inputs as the dew point, which is why it shares
                        // the dew point's count for averaging.
                        heatIndex = Conversions.CalcHeatIndex(wr.outsideTemp / 10.0, wr.outsideHum / 10.0);
                        HeatSum += Convert.ToInt64(heatIndex * 10);
                        if (heatIndex * 10 > ds2.hiHeat)
                        {
                            ds2.hiHeat = Convert.ToInt16(heatIndex * 10);
                            ds2TimeValues.highHeatIndexTime = dsDate;
                        }
                        if (heatIndex * 10 < ds2.lowHeat)
                        {
                            ds2.lowHeat = Convert.ToInt16(heatIndex * 10);
                            ds2TimeValues.lowHeatIndexTime = dsDate;
                        }
                    }

                    if (wr.outsideTemp != -32768 && wr.windSpeed != -32768)
                    {
                        windChill = Conversions.CalcWindChill(wr.outsideTemp / 10.0, wr.windSpeed / 10.0);

                        WindChillSum += Convert.ToInt64(windChill * 10);
                        windChillCount++;

                        if (windChill * 10 > ds1.hiChill)
                        {
                            ds1.hiChill = Convert.ToInt16(windChill * 10);
                            ds1TimeValues.highWindChillTime = dsDate;
                        }
                        if (windChill * 10 < ds1.lowChill)
                        {
                            ds1.lowChill = Convert.ToInt16(windChill * 10);
                            ds1TimeValues.lowWindChillTime = dsDate;
                        }
                    }

                    if (wr.insideHum != -32768)
                    {
                        if (wr.insideHum > ds1.hiInHum)
                        {
                            ds1.hiInHum = wr.insideHum;
                            ds1TimeValues.highHumidityInTime = dsDate;
                        }
                        if (wr.insideHum < ds1.lowInHum)
                        {
                            ds1.lowInHum = wr.insideHum;
                            ds1TimeValues.lowHumidityInTime = dsDate;
                        }
                    }

                    // The top four bits (mask 61440) choose the per-click factor and the low 12
                    // bits (mask 4095) are the click count. Example: rain 4121 gives code 4096 and
                    // 25 clicks, so 0.25, which adds 250 to rainFall below.
                    rainCode = (Int16)(wr.rain & 61440);
                    if (wr.hiRainRate > -32768 && hiRainRate == -32768)
                    {
                        hiRainRate = 0;
                    }
                    if (rainCode == 0)
                    {
                        rainAmount = 0.1f * (wr.rain & 4095);

                        if (wr.hiRainRate != -32768)
                        {
                            hiRainRate = Convert.ToInt16(0.1f * wr.hiRainRate * 100f);
                        }
                    }
                    else if (rainCode == 4096)
                    {
                        rainAmount = 0.01f * (wr.rain & 4095);

                        if (wr.hiRainRate != -32768)
                        {
                            hiRainRate = Convert.ToInt16(0.01f * wr.hiRainRate * 100f);
                        }
                    }
                    else if (rainCode == 8192)
                    {
                        rainAmount = 0.007874f * (wr.rain & 4095);
                        if (wr.hiRainRate != -32768)
                        {
                            hiRainRate = Convert.ToInt16(0.007874f * wr.hiRainRate * 100f);
                        }
                    }
                    else if (rainCode == 12288)
                    {
                        rainAmount = 0.03937f * (wr.rain & 4095);
                        if (wr.hiRainRate != -32768)
                        {
                            hiRainRate = Convert.ToInt16(0.03937f * wr.hiRainRate * 100f);
                        }
                    }
                    else if (rainCode == 24576)
                    {
                        rainAmount = 0.003937f * (wr.rain & 4095);
                        if (wr.hiRainRate != -32768)
                        {
                            hiRainRate = Convert.ToInt16(0.003937f * wr.hiRainRate * 100f);
                        }
                    }

                    // hiRainRate keeps its value from earlier records when the current record's
                    // rate is missing, so it only matters as a running maximum.
                    if (hiRainRate > ds1.hiRainRate)
                    {
                        ds1.hiRainRate = hiRainRate;
                        ds1TimeValues.highRainRateTime = dsDate;
                    }

                    // The daily rain total is kept in thousandths of the converted amount.
                    rainFall += Convert.ToInt16(rainAmount * 1000f);

                    if (wr.hiWindSpeed > ds1.hiSpeed)
                    {
                        ds1.hiSpeed = wr.hiWindSpeed;
                        ds1.dirHiSpeed = wr.hiWindDirection;
                        ds1TimeValues.highWindSpeedTime = dsDate;
                    }

                    if (wr.windSpeed != -32768)
                    {
                        if (wr.windDirection != 255)
                        {
                            // Each of the 16 direction bins accumulates minutes of wind from that
                            // direction. 255 means no direction and is skipped.
                            dirBins[wr.windDirection] += wr.archiveInterval;
                        }
                        WindSum += wr.windSpeed;
                        windCount++;

                        if(ds1.dailyWindRunTotal == -32768)
                        {
                            ds1.dailyWindRunTotal = 0;
                        }
                        // Wind run adds speed times hours. Example: speed 100 over 30 minutes adds
                        // 50.
                        ds1.dailyWindRunTotal += Convert.ToInt16(wr.windSpeed / 60d * wr.archiveInterval);

                    }
                    if (wr.hisolarRad > ds2.hiSolar)
                    {
                        ds2.hiSolar = wr.hisolarRad;
                        ds2TimeValues.highSolarRadiationTime = dsDate;
                    }

                    if (wr.UV != 255)
                    {
                        // Example: UV 70 for 60 minutes adds 3/7 × 70 = 30.
                        uvDose += Convert.ToInt16(3.0 / 7 * wr.UV / 60d * wr.archiveInterval);

                        // Checking for 255 lets the first valid reading replace a 255 value, which
                        // would otherwise always compare higher.
                        if ((wr.hiUV > ds1.hiUV) || (ds1.hiUV == 255))
                        {
                            ds1.hiUV = wr.hiUV;
                            ds1TimeValues.highUVTime = dsDate;
                        }
                    }

                    if (wr.barometer != -32768)
                    {
                        BarSum += wr.barometer;
                        barCount++;

                        if (wr.barometer > ds1.hiBar)
                        {
                            ds1.hiBar = wr.barometer;
                            ds1TimeValues.highBarometerTime = dsDate;
                        }
                        if (wr.barometer < ds1.lowBar)
                        {
                            ds1.lowBar = wr.barometer;
                            ds1TimeValues.lowBarometerTime = dsDate;
                        }
                    }

                    ds2.numWindPackets += (UInt16)wr.numWindSamples;

                    if (wr.hisolarRad != -32768)
                    {
                        if (wr.hisolarRad > ds2.hiSolar)
                        {
                            ds2.hiSolar = wr.hisolarRad;
                            ds2TimeValues.highSolarRadiationTime = dsDate;
                        }
                        if(integratedRad == -32768)
                        {
                            integratedRad = 0;
                        }
                        // Example: solarRad 600 over 30 minutes adds 300.
                        integratedRad += Convert.ToInt16(wr.solarRad / 60d * wr.archiveInterval);

                        if(integratedRadI == -32768)
                        {
                            integratedRadI = 0;
                        }

                        if (wr.solarRad > 150)
                        {
                            integratedRadI += wr.archiveInterval;
                        }
                    }
                    if (wr.ET != 255)
                    {
                        if (ds2.dailyETTotal == -32768)
                        {
                            ds2.dailyETTotal = 0;
                        }
                        // ET bytes are summed raw, without scaling; 255 marks a missing value.
                        ds2.dailyETTotal = (Int16)(ds2.dailyETTotal + wr.ET);
                    }

                    // Temperature, humidity and wind speed must all be present for THW; humidity
                    // is truncated to a whole number after dividing by 10.
                    if (wr.outsideTemp != -32768 && wr.outsideHum != -32768 && wr.windSpeed != -32768)
                    {
                        TOut = (double)wr.outsideTemp / 10;
                        outHum = (Int16)(wr.outsideHum / 10);
                        windSpd = (double)wr.windSpeed / 10;

                        thw = Convert.ToInt16(WeatherCalculations.CalcTHWIndex(TOut, outHum, windSpd) * 10);
                        if (thw > ds2.hiTHW)
                        {
                            ds2.hiTHW = thw;
                            ds2TimeValues.highTHWIndexTime = dsDate;
                        }
                        if (thw < ds2.lowTHW)
                        {
                            ds2.lowTHW = thw;
                            ds2TimeValues.lowTHWIndexTime = dsDate;
                        }

                        // THSW also needs a solar reading and a station position whose coordinates
                        // and altitude are not the -200 and -9999 placeholder values.
                        if (wr.solarRad != -32768 && 
                            statPos.Longitude != -200.0 && statPos.Latitude != -200.0
                            && statPos.Altitude != -9999.0)
                        {
                            qg = WeatherCalculations.CalcQg(statPos.Altitude, 
                                rD.AddMinutes(wr.packedTime), statPos.TimeZone, 
                                statPos.Longitude, statPos.Latitude,
                                wr.solarRad, wr.extraRad,
                                wr.outsideTemp / 10d, Convert.ToInt16(wr.outsideHum / 10), wr.windSpeed / 10d);

                            thsw = Convert.ToInt16(WeatherCalculations.CalcTHSWIndex(TOut, outHum, windSpd, qg) * 10);
                            if (thsw > ds2.hiTHSW)
                            {
                                ds2.hiTHSW = thsw;
                                ds2TimeValues.highTHSWIndexTime = dsDate;
                            }
                            if (thsw < ds2.lowTHSW)
                            {
                                ds2.lowTHSW = thsw;
                                ds2TimeValues.lowTHSWIndexTime = dsDate;
                            }
                        }
                    }
                }
                ds1.dataSpan = dataSpan;
                // Averages use Int64 integer division, which truncates. Example: sum 1234 over 3
                // records gives 411. Any count of zero stores -32768.
                if (outTempCount > 0)
                {
                    ds1.avgOutTemp = Convert.ToInt16(TOutSum / outTempCount);
                }
                else
                {
                    ds1.avgOutTemp = -32768;
                }
                if (inTempCount > 0)
                {
                    ds1.avgInTemp = Convert.ToInt16(TInSum / inTempCount);
                }
                else
                {
                    ds1.avgInTemp = -32768;
                }
                if (windChillCount > 0)
                {
                    ds1.avgChill = Convert.ToInt16(WindChillSum / windChillCount);
                }
                else
                {
                    ds1.avgChill = -32768;
                }
                // Dew point and heat index are computed in the same branch, so dewCount also
                // counts the heat index samples.
                if (dewCount > 0)
                {
                    ds1.avgDew = Convert.ToInt16(DewSum / dewCount);
                    ds2.avgHeat = Convert.ToInt16(HeatSum / dewCount);
                }
                else
                {
                    ds1.avgDew = -32768;
                    ds2.avgHeat = -32768;
                }

                if (outHumCount > 0)
                {
                    ds1.avgOutHum = Convert.ToInt16(THumSum / outHumCount);
                }
                else
                {
                    ds1.avgOutHum = -32768;
                }
                if (barCount > 0)
                {
                    ds1.avgBar = Convert.ToInt16(BarSum / barCount);
                }
                else
                {
                    ds1.avgBar = -32768;
                }
                if (windCount > 0)
                {
                    ds1.avgSpeed = Convert.ToInt16(WindSum / windCount);
                }
                else
                {
                    ds1.avgSpeed = -32768;
                }

                ds1.dailyRainTotal = rainFall;
                ds1.dailyUVDose = uvDose;

                // The collected time values are packed into the summary's time array by the
                // Conversions helpers.
                ds1.timeValues = Conversions.TimeValues1ToArray(ds1TimeValues, ds1.timeValues);
                ds1.hi10MinSpeed = -32768;
                ds1.hi10MinDir = 255;
                if (integratedRad != -32768)
                {
                    ds2.dailySolarEnergy = Convert.ToInt16(integratedRad / 11.622 * 10);
                }
                else
                {
                    ds2.dailySolarEnergy = -32768;
                }

                ds2.minSunlight = -32768;

                // The accumulated degree-days are rounded to the nearest tenth-unit by
                // Convert.ToInt16.
                ds2.integratedHeatDD65 = Convert.ToInt16(heatDD);
                ds2.integratedCoolDD65 = Convert.ToInt16(coolDD);

                // The wet-bulb highs and lows above were taken from outside temperature, and the
                // average follows the same source.
                ds2.avgWetBulb = ds1.avgOutTemp;

                ds2.dirBins = Conversions.WindDirectionsToArray(dirBins, ds2.dirBins);
                ds2.timeValues = Conversions.TimeValues2ToArray(ds2TimeValues, ds2.timeValues);

                ds2.reserved2 = rsvd;

                // The summaries occupy the first two slots of the block. Write with count 88
                // throws if a serialized summary is shorter than 88 bytes.
                fpos = (212 + di.startingPos * 88);
                br.BaseStream.Seek(fpos, SeekOrigin.Begin);
                tmpBA = RawSerialize(ds1);
                br.BaseStream.Write(tmpBA, 0, 88);
                tmpBA = RawSerialize(ds2);
                br.BaseStream.Write(tmpBA, 0, 88);
            }
            catch (Exception e)
            {
                Hashtable tsl = getLabelText();
                if (WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace))
                {
                    MessageBox.Show(tsl["updateSummaryRecError"] + "\n" + tsl["errorLogged"]);
                }
                else
                {
                    MessageBox.Show((string)tsl["updateSummaryRecError"]);
                }
            }
        }


        /// <summary>
        /// Returns 31 entries for days 1 to 31, skipping entry 0, so list element d − 1 is day d.
        /// The first seek is superseded by the second.
        /// </summary>
        private static List<DailyIndex> getDailyIndexes(BinaryReader br)
        {
            List<DailyIndex> dailyIndexes = new List<DailyIndex>();

            br.BaseStream.Seek(20, SeekOrigin.Begin);
            Int32 startingIndex = 1;
            Int32 fPos = 20 + startingIndex * 6;

            br.BaseStream.Seek(fPos, SeekOrigin.Begin);
            for (int c = 0; c <= 31 - startingIndex; c++)
            {
                DailyIndex dI;
                dI.recordsInDay = br.ReadInt16();
                dI.startingPos = br.ReadInt32();
                dailyIndexes.Add(dI);
            }

            return dailyIndexes;
        }

        /// <summary>
        /// Returns the weather records of day (1 to 31) from the file at wlkPath, without the two
        /// summaries. A day outside that range throws inside the try and yields an empty list.
        /// </summary>
        public static List<WeatherRecord> getRecordsForDay(String wlkPath, int day)
        {
            List<WeatherRecord> toReturn = new List<WeatherRecord>();
            FileStream fs = null;
            BinaryReader br = null;

            try
            {
                fs = new FileStream(wlkPath, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);

                List<DailyIndex> dIndex = getDailyIndexes(br);
                Int32 fPos = 388 + dIndex[day - 1].startingPos * 88;
                br.BaseStream.Seek(fPos, SeekOrigin.Begin);
                // A day without a block has a count of 0, so the loop bound is −2 and nothing is
                // read.
                for (int c = 0; c < dIndex[day - 1].recordsInDay - 2; c++)
                {
                    WeatherRecord wr = (WeatherRecord)RawDeserialize(br.ReadBytes(88), typeof(WeatherRecord));
                    toReturn.Add(wr);
                }
            }
            catch
            {
                // Return the records read so far
            }
            finally
            {
                if (br != null)
                    br.Close();
                if (fs != null)
                    fs.Close();
            }

            return toReturn;
        }
    }
}
