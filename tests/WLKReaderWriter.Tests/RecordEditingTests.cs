/*
 * Works on .wlk files both through ReadWriteBinaryStructures and through MainForm's handlers,
 * checking the daily index, record times, summaries and file size after each insert, delete and
 * edit. A day's two summary records come before its weather records and are counted in
 * recordsInDay, and a new day gets both summaries together with its first record. Edits made
 * through the grid must reach the record shown in the row even when the grid is sorted. A file not
 * named by year and month must refuse new days, and a missing or short file must be refused
 * without being kept open.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WLKReaderWriter.Tests.TestSupport;

namespace WLKReaderWriter.Tests
{
    // The main window's job: view a day's records, insert, delete and edit them
    public class RecordEditingTests
    {
        [Fact]
        public void ViewInsertDeleteAndEditADaysRecords()
        {
            string folder = NewFolder();
            string file = NewWlk(folder, "2024-05.wlk");
            // InsertDailySummaryRecords takes only a date, so the current directory is set to the
            // folder holding 2024-05.wlk for it to write there.
            Directory.SetCurrentDirectory(folder);

            // A day with no records gets its summaries and the record; any other day the record where its time sorts
            Assert.True(ReadWriteBinaryStructures.InsertDailySummaryRecords(new DateTime(2024, 5, 7), 600, 30));
            // Day 3 starts with 720; 780 is then inserted at position 1 and 690 at position 0, so
            // the times read back in order.
            Assert.True(ReadWriteBinaryStructures.InsertDailySummaryRecords(new DateTime(2024, 5, 3), 720, 30));
            ReadWriteBinaryStructures.InsertRecord(file, 1, 3, 780, 30);
            ReadWriteBinaryStructures.InsertRecord(file, 0, 3, 690, 30);

            DailyIndex[] index = ReadWriteBinaryStructures.FillDailyIndex(file);
            // recordsInDay counts the two summaries too: 3 + 2 on day 3 and 1 + 2 on day 7, 8 in
            // the month.
            Assert.Equal(5, index[3].recordsInDay);
            Assert.Equal(3, index[7].recordsInDay);
            Assert.Equal(8, ReadWriteBinaryStructures.getMonthTotalRecords(file));
            Assert.Equal(new[] { 690, 720, 780 }, Times(file, 3));
            Assert.Equal(new[] { 600 }, Times(file, 7));

            // A new day's summaries hold blank times, 4095 minutes each
            DateTime blank = new DateTime(2024, 5, 7).AddMinutes(4095);
            Assert.All(typeof(timeValues).GetFields().Select(f => f.GetValue(Conversions.FillTimeStruct(Summary1(file, 7), new DateTime(2024, 5, 7)))), time => Assert.Equal(blank, time));
            Assert.All(typeof(timeValues2).GetFields().Select(f => f.GetValue(Conversions.FillTimeStruct2(Summary2(file, 7), new DateTime(2024, 5, 7)))), time => Assert.Equal(blank, time));

            // Index 1 of day 3 is the 720 record.
            Assert.True(ReadWriteBinaryStructures.DeleteRecord(file, 1, 3));
            Assert.Equal(new[] { 690, 780 }, Times(file, 3));
            Assert.Equal(new[] { 600 }, Times(file, 7));

            // An edited value is written over the record of the same time
            WeatherRecord edited = ReadWriteBinaryStructures.getRecordsForDay(file, 3)[1];
            // Writing the edited record keeps the times and the count, 8 - 1 = 7 after the delete,
            // but the day's summary average follows the new 705.
            edited.outsideTemp = 705;
            Write(file, new DateTime(2024, 5, 3), edited);
            Assert.Equal(new[] { 690, 780 }, Times(file, 3));
            Assert.Equal(705, ReadWriteBinaryStructures.getRecordsForDay(file, 3)[1].outsideTemp);
            Assert.Equal(705, Summary1(file, 3).avgOutTemp);
            Assert.Equal(7, ReadWriteBinaryStructures.getMonthTotalRecords(file));
        }

        [Fact]
        public void TheMainWindowDeletesAndEditsTheSelectedRecordOfASortedGrid()
        {
            string file = NewWlk(NewFolder(), "2024-05.wlk");
            Write(file, new DateTime(2024, 5, 5), Record(600, 30, 700));
            Write(file, new DateTime(2024, 5, 5), Record(630, 30, 650));
            Write(file, new DateTime(2024, 5, 5), Record(660, 30, 750));
            MainForm main = new MainForm();
            main.Show();
            Call(main, "OpenFile", file);
            Field<ComboBox>(main, "dayDrop").SelectedIndex = 4;
            DataGridView grid = Field<DataGridView>(main, "recordsGrid");

            // Sorted by outside temperature the first row is 10:30
            grid.Sort(grid.Columns["colOutsideTemp"], ListSortDirection.Ascending);
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Call(main, "deleteRecordButton_Click", main, EventArgs.Empty);
            Assert.Equal(new[] { 600, 660 }, Times(file, 5));

            // Sorted the other way the first row is 11:00
            grid.Sort(grid.Columns["colOutsideTemp"], ListSortDirection.Descending);
            // Sorted descending, row 0 is the 660 record at 750; entering 80 stores 800 in that
            // record, not in the file's first record.
            Answer(() => Call(main, "recordsGrid_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["colOutsideTemp"].Index, 0)),
                form => { ((InputboxDialog)form).ReturnValue = "80"; form.Close(); });
            Assert.Equal(new[] { 700, 800 }, ReadWriteBinaryStructures.getRecordsForDay(file, 5).Select(wr => (int)wr.outsideTemp).ToArray());
            main.Close();
        }

        [Fact]
        public void AFileNotNamedByYearAndMonthIsEditedAndRefusesANewDay()
        {
            string file = NewWlk(NewFolder(), "station.wlk");
            Write(file, new DateTime(2024, 5, 5), Record(600, 30, 700));
            MainForm main = new MainForm();
            main.Show();
            Call(main, "OpenFile", file);

            // A new day is made only in a file named by its year and month
            Answer(() => Call(main, "insertRecordButton_Click", main, EventArgs.Empty), picker =>
            {
                Field<TextBox>(picker, "hourBox").Text = "10";
                Field<TextBox>(picker, "minuteBox").Text = "00";
                Field<ComboBox>(picker, "AMPMBox").SelectedIndex = 0;
                Call(picker, "hourBox_Leave", picker, EventArgs.Empty);
                Call(picker, "okButton_Click", picker, EventArgs.Empty);
            }, Click("OK"));
            // Nothing is written for day 1 after the refusal.
            Assert.Empty(Times(file, 1));

            Field<ComboBox>(main, "dayDrop").SelectedIndex = 4;
            DataGridView grid = Field<DataGridView>(main, "recordsGrid");
            // Editing a value still works in such a file: 75 becomes 750.
            Answer(() => Call(main, "recordsGrid_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["colOutsideTemp"].Index, 0)),
                form => { ((InputboxDialog)form).ReturnValue = "75"; form.Close(); });
            Assert.Equal(750, ReadWriteBinaryStructures.getRecordsForDay(file, 5)[0].outsideTemp);
            main.Close();
        }

        [Fact]
        public void DeletingADaysOnlyRecordRemovesTheDayAndKeepsTheDaysAfter()
        {
            string file = NewWlk(NewFolder(), "2024-06.wlk");
            Write(file, new DateTime(2024, 6, 2), Record(100, 10, 500));
            Write(file, new DateTime(2024, 6, 3), Record(600, 30, 600));
            Write(file, new DateTime(2024, 6, 3), Record(630, 30, 610));
            Write(file, new DateTime(2024, 6, 4), Record(60, 60, 620));

            // Day 3's 600 record goes first; then day 2's only record goes, and day 2 leaves the
            // index.
            Assert.True(ReadWriteBinaryStructures.DeleteRecord(file, 0, 3));
            Assert.True(ReadWriteBinaryStructures.DeleteRecord(file, 0, 2));

            DailyIndex[] index = ReadWriteBinaryStructures.FillDailyIndex(file);
            Assert.Equal(0, index[2].recordsInDay);
            Assert.Equal(3, index[3].recordsInDay);
            // Day 3 moves to position 0 with its two summaries and the 630 record, and day 4
            // starts right after, at 3.
            Assert.Equal(0, index[3].startingPos);
            Assert.Equal(3, index[4].startingPos);
            Assert.Equal(new[] { 630 }, Times(file, 3));
            Assert.Equal(new[] { 60 }, Times(file, 4));
            Assert.Equal(2, Summary1(file, 3).dataType);
            Assert.Equal(6, ReadWriteBinaryStructures.getMonthTotalRecords(file));
            // With 6 records left, the file is 212 bytes before the records plus 6 records of 88
            // bytes each.
            Assert.Equal(212 + 6 * 88, new FileInfo(file).Length);
        }

        [Fact]
        public void InsertingAndDeletingLeaveTheFirstDaysSummaryAlone()
        {
            string file = NewWlk(NewFolder(), "2024-06.wlk");
            Write(file, new DateTime(2024, 6, 1), Record(600, 30, 500));
            Write(file, new DateTime(2024, 6, 9), Record(600, 30, 600));
            // Bytes 212 to 387 are day 1's two 88-byte summary records.
            byte[] firstSummary = File.ReadAllBytes(file).Skip(212).Take(176).ToArray();

            ReadWriteBinaryStructures.InsertRecord(file, 0, 9, 570, 30);
            // Inserting and deleting on day 9 must leave day 1's summaries byte for byte as they
            // were.
            Assert.Equal(firstSummary, File.ReadAllBytes(file).Skip(212).Take(176).ToArray());
            ReadWriteBinaryStructures.DeleteRecord(file, 1, 9);
            Assert.Equal(firstSummary, File.ReadAllBytes(file).Skip(212).Take(176).ToArray());
            Assert.Equal(new[] { 570 }, Times(file, 9));
        }

        [Fact]
        public void AMissingFileReadsAsNoRecords()
        {
            string missing = Path.Combine(NewFolder(), "2024-01.wlk");
            // A missing file gives -1 as its record count and an empty day.
            Assert.Equal(-1, ReadWriteBinaryStructures.getMonthTotalRecords(missing));
            Assert.Empty(ReadWriteBinaryStructures.getRecordsForDay(missing, 1));

            // A file too short for its index is refused, and left free for the next open
            string folder = NewFolder();
            Directory.SetCurrentDirectory(folder);
            string shortFile = Path.Combine(folder, "2024-02.wlk");
            // Thirty bytes cannot hold the daily index, so each call below must stop with a
            // message.
            File.WriteAllBytes(shortFile, new byte[30]);
            Answer(() => ReadWriteBinaryStructures.InsertRecord(shortFile, 0, 3, 600, 30), Click("OK"));
            Answer(() => ReadWriteBinaryStructures.DeleteRecord(shortFile, 0, 3), Click("OK"));
            Answer(() => ReadWriteBinaryStructures.InsertDailySummaryRecords(new DateTime(2024, 2, 3), 600, 30), Click("OK"));
            // Opening for read and write would throw if any refused call had left the file open.
            new FileStream(shortFile, FileMode.Open, FileAccess.ReadWrite).Close();
        }
    }
}
