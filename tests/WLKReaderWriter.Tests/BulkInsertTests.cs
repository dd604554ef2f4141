/*
 * Drives the Bulk Insert wizard from code. Each scenario writes a semicolon-separated file with
 * one header row and fills step 1 and the column drops of steps 2 and 3 through the Field and Call
 * helpers. It then runs StartImport, or WRCreateMatch for a single row, and reads the monthly .wlk
 * files back through ReadWriteBinaryStructures. Dialogs raised along the way are answered by the
 * handlers passed to Answer. Other scenarios cover the column mapping saved under application
 * data, header naming in BulkInsertUtils.CreateHeaders and the range checks for values stored as
 * Int16, UInt16 or byte.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WLKReaderWriter.Objects;
using WLKReaderWriter.utils;
using Xunit;
using static WLKReaderWriter.Tests.TestSupport;

namespace WLKReaderWriter.Tests
{
    // The Bulk Insert wizard: a delimited file into monthly .wlk files
    public class BulkInsertTests
    {
        /// <summary>
        /// The order Date, Time, Interval, Temp, Hum, Wind, Rain, Bar fixes the drop indexes that
        /// ChooseColumns picks, so rows passed to ImportFile must keep it.
        /// </summary>
        private const string Header = "Date;Time;Interval;Temp;Hum;Wind;Rain;Bar";

        /// <summary>
        /// Sets one header line, ';' as separator and the unit choice, then moves to step 2. A form
        /// built with constructor arguments can be passed in and is used instead of a new one.
        /// </summary>
        private static BulkInsertForm StepThrough(string importFile, string wlkFolder, bool metric, BulkInsertForm form = null)
        {
            form = form ?? new BulkInsertForm();
            form.Show();
            BulkInsertStep1 step1 = Field<BulkInsertStep1>(form, "bulkInsertStep1");
            step1.ImportFile.Text = importFile;
            step1.WLKDirctoryPath.Text = wlkFolder;
            step1.FirstLineHeaders.Checked = true;
            step1.NumHeaderLines.Text = "1";
            step1.SemiColon.Checked = true;
            Field<RadioButton>(form, "MetricUnits").Checked = metric;
            form.GoToStep2();
            return form;
        }

        /// <summary>
        /// Drop index n is the n-th column of Header, so Temp is 3 and Bar is 7.
        /// </summary>
        private static void ChooseColumns(BulkInsertForm form)
        {
            BulkInsertStep2 step2 = Field<BulkInsertStep2>(form, "bulkInsertStep2");
            step2.DateDrop.SelectedIndex = 0;
            step2.TimeDrop.SelectedIndex = 1;
            step2.MinsRecDrop.SelectedIndex = 2;
            step2.AvgTempDrop.SelectedIndex = 3;
            step2.OutHumDrop.SelectedIndex = 4;
            step2.AvgWindDrop.SelectedIndex = 5;
            step2.RainDrop.SelectedIndex = 6;
            step2.BarometerDrop.SelectedIndex = 7;
        }

        /// <summary>
        /// Header goes first, then the rows; an empty string becomes a blank line in the file.
        /// </summary>
        private static string ImportFile(params string[] rows)
        {
            string file = Path.Combine(NewFolder(), "import.txt");
            File.WriteAllLines(file, new[] { Header }.Concat(rows));
            return file;
        }

        [Fact]
        public void ImportsRowsOverTwoMonthsIntoTheirWlkFiles()
        {
            string wlkFolder = NewFolder();
            // Three rows fall in March and one in April, with a 12-hour time, a '---' temperature
            // and a blank line among them, so one import has to create two monthly files.
            string importFile = ImportFile(
                "03/30/2024;10:00a;30;20;55;10;0.2;1013",
                "03/30/2024;1:30p;30;---;60;36;0;1012",
                "",
                "03/31/2024;09:00;30;25;70;0;0.4;1011",
                "04/01/2024;12:00;60;-5;80;18;0;1000");
            BulkInsertForm form = StepThrough(importFile, wlkFolder, true);
            ChooseColumns(form);
            string shown = null;

            // The last handler keeps the text of the final message box for the count check below.
            Answer(form.StartImport, Click("No"), Click("OK"), box => { shown = Field<string>(box, "msgbox_text"); Click("OK")(box); });
            Assert.EndsWith("\n4 records imported", shown);  // the blank line is not counted

            string march = Path.Combine(wlkFolder, "2024-03.wlk");
            string april = Path.Combine(wlkFolder, "2024-04.wlk");
            // Times are minutes past midnight: 10:00a is 600, 1:30p is 13 × 60 + 30 = 810, 09:00
            // is 540 and 12:00 is 720.
            Assert.Equal(new[] { 600, 810 }, Times(march, 30));
            Assert.Equal(new[] { 540 }, Times(march, 31));
            Assert.Equal(new[] { 720 }, Times(april, 1));

            WeatherRecord first = ReadWriteBinaryStructures.getRecordsForDay(march, 30)[0];
            Assert.Equal(680, first.outsideTemp);          // 20 C in tenths of F
            Assert.Equal(550, first.outsideHum);
            Assert.Equal(62, first.windSpeed);             // 10 km/h in tenths of mph
            Assert.Equal(0x2000 + 1, first.rain);          // 0.2 mm collector, 0.2 mm
            Assert.Equal(29914, first.barometer);          // 1013 mb in thousandths of inches
            Assert.Equal(-32768, first.hiRainRate);        // no rain rate column
            WeatherRecord blank = ReadWriteBinaryStructures.getRecordsForDay(march, 30)[1];
            // The '---' temperature of the 1:30p row is stored as -32768, the same value used for
            // a column that was never mapped.
            Assert.Equal(-32768, blank.outsideTemp);
            // 36 km/h is about 22.37 mph, stored rounded as 224 tenths.
            Assert.Equal(224, blank.windSpeed);
            // -5 °C is 23 °F, so 230.
            Assert.Equal(230, ReadWriteBinaryStructures.getRecordsForDay(april, 1)[0].outsideTemp);

            // Each day's summary is filled, the last day of a month too
            Assert.Equal(60, Summary1(march, 30).dataSpan);
            // Two 30-minute records give a 60-minute span, and the average stays 680 because the
            // second record's blank temperature is left out.
            Assert.Equal(680, Summary1(march, 30).avgOutTemp);
            Assert.Equal(30, Summary1(march, 31).dataSpan);
            // 25 °C is 77 °F, giving 770.
            Assert.Equal(770, Summary1(march, 31).avgOutTemp);
            Assert.Equal(60, Summary1(april, 1).dataSpan);

            // A second import from the same form writes only its own rows
            string secondFolder = NewFolder();
            BulkInsertStep1 step1 = Field<BulkInsertStep1>(form, "bulkInsertStep1");
            step1.ImportFile.Text = ImportFile("05/02/2024;12:00;30;20;55;10;0;1013");
            step1.WLKDirctoryPath.Text = secondFolder;
            Answer(form.StartImport, Click("No"), Click("OK"), Click("OK"));
            // No March or April file appears in the new folder, so records from the first import
            // are not carried into the second.
            Assert.Equal(new[] { "2024-05.wlk" }, Directory.GetFiles(secondFolder).Select(Path.GetFileName).ToArray());
            Assert.Equal(new[] { 720 }, Times(Path.Combine(secondFolder, "2024-05.wlk"), 2));

            // A cancelled import lets go of the file it read
            step1.ImportFile.Text = ImportFile("05/02/2024;12:00;30;hot;55;10;0;1013");
            Answer(form.StartImport, Click("No"), Click("Cancel Import"), Click("OK"));
            // Overwriting the import file would throw if the cancelled import still held it open.
            File.WriteAllText(step1.ImportFile.Text, "");
            form.Close();
        }

        [Fact]
        public void TheStationPositionGivenToTheFormReachesTheSummaries()
        {
            string wlkFolder = NewFolder();
            // The four constructor values go straight to the form; StepThrough then fills this
            // form rather than a new one.
            BulkInsertForm form = StepThrough(ImportFile("07/04/2024;12:00;60;27;40;8;0;1013"), wlkFolder, true, new BulkInsertForm(40, -105, 5000, -7));
            ChooseColumns(form);
            // The solar drop is mapped to column 7, the Bar values, so the row carries a solar
            // reading.
            Field<BulkInsertStep3>(form, "bulkInsertStep3").AvgSolarDrop.SelectedIndex = 7;

            Answer(form.StartImport, Click("No"), Click("OK"), Click("OK"));
            // With a solar value and these constructor values given, hiTHSW in the day's second
            // summary must be filled rather than left as the -32768 blank.
            Assert.NotEqual(-32768, Summary2(Path.Combine(wlkFolder, "2024-07.wlk"), 4).hiTHSW);
            form.Close();
        }

        [Fact]
        public void MetricEvapotranspirationAndDewpointAreConvertedToInchesAndFahrenheit()
        {
            BulkInsertForm form = StepThrough(ImportFile("05/02/2024;10:00;30;20;10;10;5.08;1013"), NewFolder(), true);
            ChooseColumns(form);
            BulkInsertStep2 step2 = Field<BulkInsertStep2>(form, "bulkInsertStep2");
            // Humidity now has to come from the dewpoint: the humidity drop is cleared and column
            // 4 is mapped as dewpoint. Rain is cleared as well, and column 6, holding 5.08,
            // becomes evapotranspiration.
            step2.OutHumDrop.SelectedIndex = -1;
            step2.OutDewpointDrop.SelectedIndex = 4;
            step2.RainDrop.SelectedIndex = -1;
            Field<BulkInsertStep3>(form, "bulkInsertStep3").EvapoTransDrop.SelectedIndex = 6;
            int day = 0;
            WeatherRecord wr = new WeatherRecord();
            BadRecord.InvalidFieldResult result = BadRecord.InvalidFieldResult.cancel;

            Answer(() => result = form.WRCreateMatch("05/02/2024;10:00;30;20;10;10;5.08;1013", 1, new[] { ';' }, ref wr, ref day));
            Assert.Equal(BadRecord.InvalidFieldResult.cont, result);
            Assert.Equal(680, wr.outsideTemp);
            Assert.Equal(530, wr.outsideHum);               // a 10 C dewpoint at 20 C
            Assert.Equal(200, wr.ET);                       // 5.08 mm in thousandths of inches
            form.Close();
        }

        [Fact]
        public void ABadValueIsContinuedSkippedOrCancelled()
        {
            // The unit choice is false here, so a temperature of 20 is read as °F.
            BulkInsertForm form = StepThrough(ImportFile("05/02/2024;10:00;30;20;55;10;0;30.1"), NewFolder(), false);
            ChooseColumns(form);
            int day = 0;
            WeatherRecord wr = new WeatherRecord();
            const string badTemp = "05/02/2024;10:00;30;hot;55;10;0;30.1";
            BadRecord.InvalidFieldResult result = BadRecord.InvalidFieldResult.cont;

            // 'hot' cannot be read as a temperature. Continue Record keeps the row with that field
            // blank, and the other fields, such as the 55% humidity, are still converted.
            Answer(() => result = form.WRCreateMatch(badTemp, 1, new[] { ';' }, ref wr, ref day), Click("Continue Record"));
            Assert.Equal(BadRecord.InvalidFieldResult.cont, result);
            Assert.Equal(-32768, wr.outsideTemp);
            Assert.Equal(550, wr.outsideHum);

            // The same bad row answered with Skip Record is dropped.
            Answer(() => result = form.WRCreateMatch(badTemp, 2, new[] { ';' }, ref wr, ref day), Click("Skip Record"));
            Assert.Equal(BadRecord.InvalidFieldResult.skip, result);

            // A time of 25:61 is refused, and Cancel Import stops the whole import.
            Answer(() => result = form.WRCreateMatch("05/02/2024;25:61;30;20;55;10;0;30.1", 3, new[] { ';' }, ref wr, ref day), Click("Cancel Import"));
            Assert.Equal(BadRecord.InvalidFieldResult.cancel, result);

            // Closed by its window's close button, the dialog cancels too
            Answer(() => result = form.WRCreateMatch(badTemp, 3, new[] { ';' }, ref wr, ref day), dialog => dialog.Close());
            Assert.Equal(BadRecord.InvalidFieldResult.cancel, result);

            // The only difference from the accepted row below is the 7-minute interval, which is
            // refused, so the row is skipped.
            Answer(() => result = form.WRCreateMatch("05/02/2024;12:00a;7;20;55;10;0;30.1", 4, new[] { ';' }, ref wr, ref day), Click("Skip Record"));
            Assert.Equal(BadRecord.InvalidFieldResult.skip, result);

            // A 12-hour time: 12:00a is the day's last record, 24:00
            Assert.Equal(BadRecord.InvalidFieldResult.cont, form.WRCreateMatch("05/02/2024;12:00a;30;20;55;10;0;30.1", 5, new[] { ';' }, ref wr, ref day));
            Assert.Equal(1440, wr.packedTime);
            // With imperial input, 20 °F is stored as 200 tenths.
            Assert.Equal(200, wr.outsideTemp);
            form.Close();
        }

        [Fact]
        public void TheSavedColumnMappingIsPreselectedOnTheNextImport()
        {
            string importFile = ImportFile("05/02/2024;10:00;30;20;55;10;0;30.1");
            BulkInsertForm first = StepThrough(importFile, NewFolder(), false);
            BulkInsertStep2 step2 = Field<BulkInsertStep2>(first, "bulkInsertStep2");
            ChooseColumns(first);
            step2.rainCollectorTypeDrop.SelectedIndex = 2;
            // Saves the current mapping, with collector index 2, as the defaults the next form
            // loads.
            Call(first, "SaveDefaultFields");
            first.Close();

            File.WriteAllLines(importFile, new[] { "Bar;Rain;Wind;Hum;Temp;Interval;Time;Date", "30.1;0;10;55;20;30;10:00;05/02/2024" });
            BulkInsertForm next = StepThrough(importFile, NewFolder(), false);
            BulkInsertStep2 nextStep2 = Field<BulkInsertStep2>(next, "bulkInsertStep2");
            // The columns are reversed now, so the saved mapping is matched by header name: Date
            // moves to 7, Time to 6, Temp to 4 and Bar to 0. A field never mapped, such as high
            // temperature, stays at -1.
            Assert.Equal(7, nextStep2.DateDrop.SelectedIndex);
            Assert.Equal(6, nextStep2.TimeDrop.SelectedIndex);
            Assert.Equal(4, nextStep2.AvgTempDrop.SelectedIndex);
            Assert.Equal(0, nextStep2.BarometerDrop.SelectedIndex);
            Assert.Equal(-1, nextStep2.HighTempDrop.SelectedIndex);
            Assert.Equal(2, nextStep2.rainCollectorTypeDrop.SelectedIndex);
            Assert.True(Field<Label>(next, "DefaultValuesLabel").Visible);
            next.Close();

            // A saved collector the list lacks leaves the units' own collector selected
            File.AppendAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WLKReaderWriter", "BulkInsertFields.txt"), "rainCollectorType=0.5 mm\n");
            BulkInsertForm unknown = StepThrough(importFile, NewFolder(), false);
            Assert.Equal(0, Field<BulkInsertStep2>(unknown, "bulkInsertStep2").rainCollectorTypeDrop.SelectedIndex);
            unknown.Close();
        }

        [Fact]
        public void HeadersComeFromTheLastHeaderLineOrAreNamedByColumn()
        {
            string file = ImportFile("05/02/2024;10:00;30");
            // With one header line, the names come from that line.
            Assert.Equal(new[] { "Date", "Time", "Interval", "Temp", "Hum", "Wind", "Rain", "Bar" }, BulkInsertUtils.CreateHeaders(file, new[] { ';' }, 1));
            // With no header lines, the columns of the first line are counted and named Column 1
            // onward.
            Assert.Equal(new[] { "Column 1", "Column 2", "Column 3", "Column 4", "Column 5", "Column 6", "Column 7", "Column 8" }, BulkInsertUtils.CreateHeaders(file, new[] { ';' }, 0));
            // With two header lines, the second line supplies the names; here that is the data
            // row, so only three names come back.
            Assert.Equal(new[] { "05/02/2024", "10:00", "30" }, BulkInsertUtils.CreateHeaders(file, new[] { ';' }, 2));

            // An unreadable file is logged and gives no headers
            string missing = Path.Combine(NewFolder(), "missing.txt");
            Assert.Null(BulkInsertUtils.CreateHeaders(missing, new[] { ';' }, 1));
            // This is the file WLKLogger appends to, and the logged message must name the missing
            // file.
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WLKReaderWriter", "ErrorLog.txt");
            Assert.Contains("missing.txt", File.ReadAllText(log));
        }

        [Fact]
        public void ValuesAreCheckedAgainstTheRangeOfTheirStoredType()
        {
            // The text is scaled by the factor before the range check: 3276.7 × 10 = 32767 fits
            // Int16, but 3276.8 × 10 = 32768 does not.
            Assert.True(BulkInsertUtils.IsInt16("3276.7", 10));
            Assert.False(BulkInsertUtils.IsInt16("3276.8", 10));
            Assert.False(BulkInsertUtils.IsInt16("abc", 1));
            // 655.35 × 100 = 65535 is the UInt16 limit, while -0.01 × 100 = -1 falls below zero.
            Assert.True(BulkInsertUtils.IsUInt16("655.35", 100));
            Assert.False(BulkInsertUtils.IsUInt16("-0.01", 100));
            // 0.255 × 1000 = 255 fits a byte, but 25.6 × 10 = 256 does not.
            Assert.True(BulkInsertUtils.IsByte("0.255", 1000));
            Assert.False(BulkInsertUtils.IsByte("25.6", 10));
        }
    }
}
