/*
 * Main window that opens a monthly WLK file, lists each day with its record count and shows the
 * chosen day's records in a grid where they can be inserted, deleted or edited one value at a
 * time. Every change is written to the file through ReadWriteBinaryStructures, and LoadFile then
 * rebuilds the day list, which leads to LoadDay refilling the grid. The form keeps shared state:
 * the file path, the year and month parsed from its name, the translated label table and
 * dayRecords, into which each grid row's Tag points. OpenFile must run before any of this, which
 * is why the insert and delete buttons start disabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WLKReaderWriter.Forms;
using WLKReaderWriter.Objects;
using WLKReaderWriter.Properties;
using WLKReaderWriter.utils;

namespace WLKReaderWriter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Binds one grid column to a WeatherRecord field by reflection; a null Type marks a wind
        /// direction column, shown as compass text and never editable.
        /// </summary>
        private class ValueColumn
        {
            public string Key;
            public FieldInfo Field;
            public ConvertTypes? Type;
            public double Scale;

            public ValueColumn(string key, string field, ConvertTypes? type, double scale)
            {
                Key = key;
                // GetField finds only a public field, so each name in valueColumns must match one
                // exactly or Field stays null and showing that column fails.
                Field = typeof(WeatherRecord).GetField(field);
                Type = type;
                // Scale divides the stored integer for display and multiplies an entered value
                // back: a stored 725 with Scale 10 shows as 72.5.
                Scale = scale;
            }
        }

        // The grid's value columns: label key, WeatherRecord field, ConvertTypes, and the factor the Bulk Insert stores it by
        private static readonly ValueColumn[] valueColumns = {
            new ValueColumn("colOutsideTemp", "outsideTemp", ConvertTypes.Temp, 10),
            new ValueColumn("colHighOutsideTemp", "hiOutsideTemp", ConvertTypes.Temp, 10),
            new ValueColumn("colLowOutsideTemp", "lowOutsideTemp", ConvertTypes.Temp, 10),
            new ValueColumn("colInsideTemp", "insideTemp", ConvertTypes.Temp, 10),
            new ValueColumn("colOutsideHum", "outsideHum", ConvertTypes.Humidity, 10),
            new ValueColumn("colInsideHum", "insideHum", ConvertTypes.Humidity, 10),
            new ValueColumn("colBarometer", "barometer", ConvertTypes.Barometer, 1000),
            new ValueColumn("colWindSpeed", "windSpeed", ConvertTypes.Wind, 10),
            new ValueColumn("colHighWindSpeed", "hiWindSpeed", ConvertTypes.Wind, 10),
            new ValueColumn("colWindSamples", "numWindSamples", ConvertTypes.WindSamples, 1),
            new ValueColumn("colRain", "rain", ConvertTypes.Rain, 1),
            new ValueColumn("colSolarRad", "solarRad", ConvertTypes.SolarRadiation, 1),
            new ValueColumn("colHighSolarRad", "hisolarRad", ConvertTypes.SolarRadiation, 1),
            new ValueColumn("colUV", "UV", ConvertTypes.UVIndex, 10),
            new ValueColumn("colHighUV", "hiUV", ConvertTypes.UVIndex, 10),
            new ValueColumn("colET", "ET", ConvertTypes.EvapoTrans, 1000),
            new ValueColumn("colForecast", "forecast", ConvertTypes.forcast, 1),
            new ValueColumn("colWindDirection", "windDirection", null, 1),
            new ValueColumn("colHighWindDirection", "hiWindDirection", null, 1)
        };

        private Hashtable labelText;
        private string wlkFile;
        /// <summary>
        /// Parsed from the file name in OpenFile; both are zero when the name doesn't give them.
        /// </summary>
        private int fileYear, fileMonth;
        /// <summary>
        /// The selected day's records in file order; each grid row's Tag indexes into it, so the
        /// list and the grid are always refilled together.
        /// </summary>
        private List<WeatherRecord> dayRecords = new List<WeatherRecord>();

        public MainForm()
        {
            InitializeComponent();
            // The time and interval columns come first, which is why the edit handler subtracts 2
            // from a column index to find its ValueColumn; LoadDay adds cells in this same order.
            recordsGrid.Columns.Add("colTime", "");
            recordsGrid.Columns.Add("colArchiveInterval", "");
            foreach (ValueColumn column in valueColumns)
            {
                recordsGrid.Columns.Add(column.Key, "");
            }
            // The columns must exist first, since fillLabels sets each header by looking up the
            // column's name.
            fillLabels();
        }

        private void fillLabels()
        {
            string language = Settings.Default.Language;
            // An unset language falls back to English.
            if (language == "")
            {
                language = "English";
            }
            Translate translate = new Translate(language);
            labelText = translate.MainLabelValues;

            this.Text = (string)labelText["MainForm"];
            fileMenu.Text = (string)labelText["fileMenu"];
            openMenuItem.Text = (string)labelText["openMenuItem"];
            exitMenuItem.Text = (string)labelText["exitMenuItem"];
            toolsMenu.Text = (string)labelText["toolsMenu"];
            bulkInsertMenuItem.Text = (string)labelText["bulkInsertMenuItem"];
            mergeWLKMenuItem.Text = (string)labelText["mergeWLKMenuItem"];
            languageMenu.Text = (string)labelText["languageMenu"];
            englishMenuItem.Text = (string)labelText["englishMenuItem"];
            espanolMenuItem.Text = (string)labelText["espanolMenuItem"];
            fileLabel.Text = (string)labelText["fileLabel"];
            totalRecordsLabel.Text = (string)labelText["totalRecordsLabel"];
            dayLabel.Text = (string)labelText["dayLabel"];
            insertRecordButton.Text = (string)labelText["insertRecordButton"];
            deleteRecordButton.Text = (string)labelText["deleteRecordButton"];
            foreach (DataGridViewColumn column in recordsGrid.Columns)
            {
                // A name missing from the table gives a null header, as Hashtable returns null for
                // an absent key.
                column.HeaderText = (string)labelText[column.Name];
            }
            if (wlkFile != null)
            {
                // Reloading rebuilds the day list, whose entries carry the translated dayRecords
                // suffix.
                LoadFile();
            }
        }

        private void openMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "WLK Files (*.wlk)|*.wlk";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                OpenFile(openDialog.FileName);
            }
        }

        private void OpenFile(string fileName)
        {
            // Kept as a full path so later reads don't depend on the working directory, which the
            // next line changes.
            wlkFile = Path.GetFullPath(fileName);
            // InsertDailySummaryRecords opens YYYY-MM.wlk in the working directory
            Directory.SetCurrentDirectory(Path.GetDirectoryName(wlkFile));
            string name = Path.GetFileNameWithoutExtension(wlkFile);
            // Accepts only a seven-character name with a four-digit year at the start and a
            // two-digit month from position 5, in 1 to 12; the character between them is not
            // checked.
            if (name.Length != 7 || !Int32.TryParse(name.Substring(0, 4), out fileYear) || !Int32.TryParse(name.Substring(5, 2), out fileMonth) || fileMonth < 1 || fileMonth > 12)
            {
                // Year and month not known: the day list runs to 31, and a record's date falls in January of year 1
                fileYear = 0;
                fileMonth = 0;
            }
            // With no selection, LoadFile starts the new file at day 1 instead of keeping the
            // previous file's day.
            dayDrop.SelectedIndex = -1;
            LoadFile();
            // Enabled only now, because both handlers use wlkFile.
            insertRecordButton.Enabled = true;
            deleteRecordButton.Enabled = true;
        }

        private void LoadFile()
        {
            fileNameText.Text = Path.GetFileName(wlkFile);
            totalRecordsText.Text = ReadWriteBinaryStructures.getMonthTotalRecords(wlkFile).ToString();
            DailyIndex[] dailyIndex = ReadWriteBinaryStructures.FillDailyIndex(wlkFile);
            // The list length follows the month, such as 28 or 29 for February by year, or 31 when
            // the month is unknown.
            int days = fileMonth > 0 ? CommonUtils.getMonthDays(fileMonth, fileYear) : 31;
            // Keeps the chosen day across the rebuild, clamped to the new length: day 31 becomes
            // day 30 in a 30-day month.
            int selected = Math.Max(dayDrop.SelectedIndex, 0);
            dayDrop.Items.Clear();
            for (int day = 1; day <= days; day++)
            {
                // dailyIndex is read by day number from 1; the shown count is recordsInDay less 2,
                // never below zero, so 5 shows as 3 and 1 as 0.
                dayDrop.Items.Add(day + " (" + Math.Max(dailyIndex[day].recordsInDay - 2, 0) + labelText["dayRecords"] + ")");
            }
            // Clearing the items set SelectedIndex to -1, which the change handler ignores;
            // setting it here fires the handler, and the next line loads the day again.
            dayDrop.SelectedIndex = Math.Min(selected, days - 1);
            LoadDay();
        }

        private void LoadDay()
        {
            // The day number is SelectedIndex plus one.
            dayRecords = ReadWriteBinaryStructures.getRecordsForDay(wlkFile, dayDrop.SelectedIndex + 1);
            recordsGrid.Rows.Clear();
            int position = 0;
            foreach (WeatherRecord wr in dayRecords)
            {
                List<object> cells = new List<object>();
                // packedTime counts minutes past midnight: 135 shows as 02:15 and 1440 as 24:00.
                cells.Add((wr.packedTime / 60).ToString("00") + ":" + (wr.packedTime % 60).ToString("00"));
                cells.Add(wr.archiveInterval);
                foreach (ValueColumn column in valueColumns)
                {
                    cells.Add(DisplayValue(wr, column));
                }
                // The row keeps its record's place in the day, which its index loses once the grid is sorted
                recordsGrid.Rows[recordsGrid.Rows.Add(cells.ToArray())].Tag = position++;
            }
        }

        /// <summary>
        /// Reads the field by reflection and formats it; a short holding 32767 or -32768, or a byte
        /// holding 255, shows as dashes, the same markers the edit handler writes for a blank
        /// value.
        /// </summary>
        private static string DisplayValue(WeatherRecord wr, ValueColumn column)
        {
            object raw = column.Field.GetValue(wr);
            if (column.Type == null)
            {
                // Wind direction skips the blank and scale rules; the byte goes straight to
                // GetWindDirection.
                return Conversions.GetWindDirection((byte)raw);
            }
            if (raw is short && ((short)raw == -32768 || (short)raw == 32767) || raw is byte && (byte)raw == 255)
            {
                return "---";
            }
            if (column.Type == ConvertTypes.Rain)
            {
                // The low twelve bits are the click count: a rain of 8192 + 25 gives 25 × 0.007874
                // = 0.19685, shown as 0.197.
                return Math.Round((wr.rain & 4095) * RainFactor(wr.rain), 3).ToString();
            }
            // A barometer of 29921 with Scale 1000 shows as 29.921.
            return Math.Round(Convert.ToDouble(raw) / column.Scale, 3).ToString();
        }

        /// <summary>
        /// Per-click factor shared by display and edit, so an entered amount converts back to
        /// clicks at the same rate; any code not listed uses 0.01.
        /// </summary>
        private static double RainFactor(ushort rain)
        {
            // Inches a rain click holds, by the collector type in the top four bits
            switch (rain & 61440)
            {
                case 0: return 0.1;
                case 8192: return 0.007874;
                case 12288: return 0.03937;
                case 24576: return 0.003937;
                default: return 0.01;
            }
        }

        private void dayDrop_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the -1 index that clearing the items produces and any change before a file is
            // open.
            if (wlkFile != null && dayDrop.SelectedIndex >= 0)
            {
                LoadDay();
            }
        }

        private void insertRecordButton_Click(object sender, EventArgs e)
        {
            TimePickerForm timePicker = new TimePickerForm();
            timePicker.ShowDialog();
            if (!timePicker.okPressed)
            {
                return;
            }
            // The new record goes to the day chosen in the list.
            int day = dayDrop.SelectedIndex + 1;
            Int16 packTime = (Int16)timePicker.minPastMidnight;
            byte archiveInterval = (byte)timePicker.archiveInterval;
            // An empty day is built from a date rather than the path; a zero year or month from an
            // unparsed name becomes 1.
            if (dayRecords.Count == 0)
            {
                ReadWriteBinaryStructures.InsertDailySummaryRecords(new DateTime(Math.Max(fileYear, 1), Math.Max(fileMonth, 1), day), packTime, archiveInterval);
            }
            else
            {
                // The index counts records strictly earlier than the new time: with records at 60,
                // 120 and 180 and a new time of 150 it is 2, and an equal time gives the index of
                // the first record at that time.
                ReadWriteBinaryStructures.InsertRecord(wlkFile, dayRecords.FindAll(wr => wr.packedTime < packTime).Count, day, packTime, archiveInterval);
            }
            LoadFile();
        }

        private void deleteRecordButton_Click(object sender, EventArgs e)
        {
            if (recordsGrid.CurrentRow != null)
            {
                // CurrentRow is null when the grid is empty; otherwise the row's Tag is the
                // position DeleteRecord receives.
                ReadWriteBinaryStructures.DeleteRecord(wlkFile, (int)recordsGrid.CurrentRow.Tag, dayDrop.SelectedIndex + 1);
                LoadFile();
            }
        }

        private void recordsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header cells, the time and interval columns and the wind direction columns.
            if (e.RowIndex < 0 || e.ColumnIndex < 2 || valueColumns[e.ColumnIndex - 2].Type == null)
            {
                return;
            }
            ValueColumn column = valueColumns[e.ColumnIndex - 2];
            InputboxDialog inputBox = new InputboxDialog((string)labelText["editValueText"] + recordsGrid.Columns[e.ColumnIndex].HeaderText, (string)labelText["editValueTitle"]);
            inputBox.ShowDialog();
            // Null or Cancel from the dialog means the edit was dismissed.
            if (inputBox.ReturnValue == null || inputBox.ReturnValue == "Cancel")
            {
                return;
            }
            // An Invalid answer ends the edit with nothing written; a dashes answer clears the
            // value.
            string value = Conversions.ConvertDouble(inputBox.ReturnValue, column.Type.Value);
            if (value == "Invalid")
            {
                return;
            }

            WeatherRecord wr = dayRecords[(int)recordsGrid.Rows[e.RowIndex].Tag];
            double stored;
            if (column.Type == ConvertTypes.Rain)
            {
                // Rain keeps the collector bits and replaces the click count: with code 8192, an
                // input of 0.2 gives 0.2 / 0.007874 ≈ 25.4, rounded to 25, stored as 8217; dashes
                // store zero clicks.
                stored = (wr.rain & 61440) + (value == "---" ? 0 : Math.Round(Convert.ToDouble(value) / RainFactor(wr.rain)));
            }
            else if (value == "---")
            {
                // Blank markers match DisplayValue: 255 for byte fields, 32767 for lowOutsideTemp
                // and -32768 for the other fields.
                stored = column.Field.FieldType == typeof(byte) ? 255 : (column.Field.Name == "lowOutsideTemp" ? 32767 : -32768);
            }
            else
            {
                // 72.5 with Scale 10 stores as 725; ChangeType throws OverflowException when the
                // rounded number doesn't fit the field's type, such as 40000 for a short.
                stored = Math.Round(Convert.ToDouble(value) * column.Scale);
            }
            // Setting the field through an object and casting back keeps the change even if
            // WeatherRecord is a value type, where SetValue on the variable itself would alter
            // only a boxed copy.
            object record = wr;
            column.Field.SetValue(record, Convert.ChangeType(stored, column.Field.FieldType));
            wr = (WeatherRecord)record;

            // A 24:00 record belongs to the day before its date, as in the Bulk Insert
            DateTime recDate = new DateTime(Math.Max(fileYear, 1), Math.Max(fileMonth, 1), dayDrop.SelectedIndex + 1).AddDays(wr.packedTime == 1440 ? 1 : 0);
            // The reader and writer share this one stream, and the using block closes it once
            // InsertRecord returns.
            using (FileStream fs = new FileStream(wlkFile, FileMode.Open, FileAccess.ReadWrite))
            {
                BinaryWriter bw = new BinaryWriter(fs);
                BinaryReader br = new BinaryReader(fs);
                ReadWriteBinaryStructures.InsertRecord(bw, br, recDate, wr, new StationPosition());
            }
            // Rereads the day from the file, so the grid shows what was actually stored.
            LoadFile();
        }

        private void bulkInsertMenuItem_Click(object sender, EventArgs e)
        {
            // After the modal dialog closes, an open file is reloaded so the view shows whatever
            // the dialog wrote.
            new BulkInsertForm().ShowDialog();
            if (wlkFile != null)
            {
                LoadFile();
            }
        }

        private void mergeWLKMenuItem_Click(object sender, EventArgs e)
        {
            // Same reload as after the Bulk Insert dialog.
            new MergeWLK().ShowDialog();
            if (wlkFile != null)
            {
                LoadFile();
            }
        }

        private void englishMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("English");
        }

        private void espanolMenuItem_Click(object sender, EventArgs e)
        {
            // The stored name keeps its accent and is passed unchanged to Translate.
            SetLanguage("Español");
        }

        private void SetLanguage(string language)
        {
            Settings.Default.Language = language;
            // Saving keeps the choice for the next start, where fillLabels reads it.
            Settings.Default.Save();
            fillLabels();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
