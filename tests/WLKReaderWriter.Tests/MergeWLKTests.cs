/*
 * Builds two May 2024 .wlk files, opens MergeWLK on them and presses Merge. It then reads the main
 * file back to check that each day gains only the records at times it lacked and keeps its own
 * records at shared times. Once the paths are entered, the month drop and year box must show May
 * 2024, and the month names follow the current culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WLKReaderWriter.Forms;
using Xunit;
using static WLKReaderWriter.Tests.TestSupport;

namespace WLKReaderWriter.Tests
{
    // Merge WLK: the records of another .wlk at the times the main file lacks
    public class MergeWLKTests
    {
        [Fact]
        public void MergesOnlyTheTimesTheMainFileLacks()
        {
            string folder = NewFolder();
            string main = NewWlk(folder, "2024-05.wlk");
            string other = NewWlk(NewFolder(), "2024-05.wlk");
            // Main's records carry temperature 500 and the other file's 600, so the source of each
            // merged record can be told apart.
            foreach (int time in new[] { 600, 660, 690 })
            {
                Write(main, new DateTime(2024, 5, 5), Record(time, 30, 500));
            }
            foreach (int time in new[] { 600, 630, 660, 690, 750 })
            {
                Write(other, new DateTime(2024, 5, 5), Record(time, 30, 600));
            }
            Write(other, new DateTime(2024, 5, 6), Record(480, 30, 610));
            Write(main, new DateTime(2024, 5, 7), Record(480, 30, 500));
            Write(other, new DateTime(2024, 5, 7), Record(480, 30, 620));
            Write(other, new DateTime(2024, 5, 7), Record(510, 30, 630));

            MergeWLK merge = new MergeWLK();
            merge.Show();
            Field<TextBox>(merge, "mainWLKText").Text = main;
            Field<TextBox>(merge, "mergeWLKText").Text = other;
            Assert.Equal(4, Field<ComboBox>(merge, "monthDrop").SelectedIndex);
            Assert.Equal("2024", Field<TextBox>(merge, "yearText").Text);

            Answer(Field<Button>(merge, "mergeButton").PerformClick, Click("OK"));

            // 630 and 750 come from the other file, while 600, 660 and 690 keep main's 500.
            Assert.Equal(new[] { 600, 630, 660, 690, 750 }, Times(main, 5));
            Assert.Equal(new[] { 500, 600, 500, 500, 600 }, Array.ConvertAll(ReadWriteBinaryStructures.getRecordsForDay(main, 5).ToArray(), wr => (int)wr.outsideTemp));
            // Day 6 exists only in the other file and is added whole; day 7 keeps main's 480
            // record and gains 510.
            Assert.Equal(new[] { 480 }, Times(main, 6));
            Assert.Equal(new[] { 480, 510 }, Times(main, 7));
            Assert.Equal(500, ReadWriteBinaryStructures.getRecordsForDay(main, 7)[0].outsideTemp);
            // Each day counts its records plus two summary records: 5 + 2 for day 5, 1 + 2 for day
            // 6 and 2 + 2 for day 7, 14 in all.
            Assert.Equal(5 + 2 + 1 + 2 + 2 + 2, ReadWriteBinaryStructures.getMonthTotalRecords(main));

            // Paths typed with spaces around them
            Write(other, new DateTime(2024, 5, 8), Record(480, 30, 640));
            Field<TextBox>(merge, "mainWLKText").Text = " " + main + " ";
            Field<TextBox>(merge, "mergeWLKText").Text = " " + other + " ";
            Answer(Field<Button>(merge, "mergeButton").PerformClick, Click("OK"));
            Assert.Equal(new[] { 480 }, Times(main, 8));
            merge.Close();
        }

        [Fact]
        public void TheMonthsAreNamedUnderADayFirstCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // es-ES writes dates day first, and its month names come back in lower case.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                MergeWLK merge = new MergeWLK();
                Assert.Equal(new[] { "enero", "febrero", "diciembre" }, new[] { 0, 1, 11 }.Select(i => Field<ComboBox>(merge, "monthDrop").Items[i].ToString()).ToArray());
                merge.Close();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
