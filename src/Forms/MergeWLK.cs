/*
 * Lets the user pick a main WLK file, a second WLK file, and the month and year of the main file,
 * then copies into the main file the records from the second file that fill gaps in its timeline.
 * mergeButton_Click checks the inputs and walks each day of the month. For each day it reads both
 * files' records through ReadWriteBinaryStructures.getRecordsForDay and passes the two lists to
 * mergeMissingTimes. That method opens the main file for read/write only when it has something to
 * insert, and calls InsertRecord for each candidate. Picking a main file whose name holds a year
 * and month fills in the year box and month list. Control captions come from Translate, chosen by
 * the saved Language setting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using WLKReaderWriter.Objects;

namespace WLKReaderWriter.Forms
{
    public partial class MergeWLK : Form
    {
        public MergeWLK()
        {
            // InitializeComponent has to run first, because fillLabels and fillMonthDrop both set
            // properties on the controls it creates.
            InitializeComponent();
            fillLabels();
            fillMonthDrop();
        }

        private void fillLabels()
        {
            String language = Properties.Settings.Default.Language;
            // An empty setting falls back to English; Translate also loads English for any value
            // other than its two Spanish spellings.
            if (language == "")
            {
                language = "English";
            }
            utils.Translate translate = new utils.Translate(language);

            //Merge WLK Form
            this.Text = (String)translate.MainLabelValues["MergeWLK"];
            // Each key must match a name element in the language resource; the Hashtable indexer
            // returns null for a key that is absent.
            filesToMergeGroupbox.Text = (String)translate.MainLabelValues["filesToMergeGroupbox"];
            mainWLKLabel.Text = (String)translate.MainLabelValues["mainWLKLabel"];
            mergeWLKLabel.Text = (String)translate.MainLabelValues["mergeWLKLabel"];
            mergeWLKDateGroupbox.Text = (String)translate.MainLabelValues["mergeWLKDateGroupbox"];
            monthDropLabel.Text = (String)translate.MainLabelValues["monthDropLabel"];
            yearLabel.Text = (String)translate.MainLabelValues["yearLabel"];
            mainWLKBrowseButton.Text = (String)translate.MainLabelValues["mainWLKBrowseButton"];
            mergeWLKBrowseButton.Text = (String)translate.MainLabelValues["mergeWLKBrowseButton"];
            mergeButton.Text = (String)translate.MainLabelValues["mergeButton"];
        }

        private void fillMonthDrop()
        {
            for (int i = 1; i <= 12; i++)
            {
                MonthObject month = new MonthObject();
                month.MonthNum = i;
                // The year 2000 only serves to build a valid date; "MMMM" gives the full month
                // name in the current culture. Items are added in order 1 to 12, so SelectedIndex
                // + 1 is the month number. mergeButton_Click and mergeMissingTimes both rely on
                // that.
                month.MonthString = new DateTime(2000, i, 1).ToString("MMMM");
                monthDrop.Items.Add(month);
            }
        }

        private void mainWLKBrowseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "WLK Files (*.wlk)|*.wlk";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                mainWLKText.Text = openDialog.FileName;
            }
        }

        private void mergeWLKBrowseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "WLK Files (*.wlk)|*.wlk";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                mergeWLKText.Text = openDialog.FileName;
            }
        }

        private void mergeButton_Click(object sender, EventArgs e)
        {
            String mainWLK = mainWLKText.Text.Trim();
            String insertWLK = mergeWLKText.Text.Trim();
            // Checks run in order: empty paths, then file existence, then month and year. The
            // first failure shows a message and stops the merge.
            if (mainWLK == "")
            {
                MessageBox.Show("Please fill in the Main WLK textbox with a valid path.");
                return;
            }
            if (insertWLK == "")
            {
                MessageBox.Show("Please fill in the WLK File to Merge textbox with a valid path.");
                return;
            }
            if (!File.Exists(mainWLK))
            {
                MessageBox.Show("The WLK file at " + mainWLK + " does not exist.");
                return;
            }
            if (!File.Exists(insertWLK))
            {
                MessageBox.Show("The WLK file at " + insertWLK + " does not exist.");
                return;
            }
            if (monthDrop.SelectedIndex < 0 || yearText.Text.Trim() == "")
            {
                MessageBox.Show("Please fill out the month and year of the WLK you are merging");
                return;
            }
            int month = monthDrop.SelectedIndex + 1;
            int year = Convert.ToInt32(yearText.Text.Trim());
            int monthDays = CommonUtils.getMonthDays(month, year);
            int added = 0;
            // The loop runs from day 1 through the count returned by CommonUtils.getMonthDays for
            // the chosen month and year.
            for (int day = 1; day <= monthDays; day++)
            {
                // Both files are re-read for every day. mergeMissingTimes closes the main file
                // before it returns, so inserts made for earlier days are already written before
                // the next read.
                List<WeatherRecord> mainWLKList = ReadWriteBinaryStructures.getRecordsForDay(mainWLK, day);
                List<WeatherRecord> insertWLKList = ReadWriteBinaryStructures.getRecordsForDay(insertWLK, day);
                // A write failure inside mergeMissingTimes returns only that day's partial count,
                // and the loop still goes on to later days.
                added += mergeMissingTimes(mainWLKList, insertWLKList, day);
            }
            MessageBox.Show("Merged " + added + " records into " + Path.GetFileName(mainWLK) + ".");
        }

        /// <summary>
        /// Works on one day's records and returns how many InsertRecord calls gave a non-negative
        /// position. When the main list has records, each one is compared with the previous one
        /// (the first with time 0). If the gap exceeds its archive interval, insert records
        /// strictly inside that gap whose own interval is smaller than the gap are inserted. After
        /// the last main record, insert records at or beyond that time plus their own interval are
        /// inserted. When the main list is empty, every insert record is inserted. Month and year
        /// are read again from the controls.
        /// </summary>
        private int mergeMissingTimes(List<WeatherRecord> mainWLKList, List<WeatherRecord> insertWLKList, int day)
        {
            // Holds the packed time of the previous main record. Starting at 0 makes the first gap
            // run from the start of the day.
            short prePackTime = 0;
            FileStream fs = null;
            BinaryReader br = null;
            BinaryWriter bw = null;
            StationPosition sp = new StationPosition();
            int month = (monthDrop.SelectedIndex + 1);
            int year = Convert.ToInt32(yearText.Text);
            int added = 0;
            // Counts main records already processed, so the tail step below runs only on the last
            // one.
            int mainWLKCounter = 0;
            if (mainWLKList.Count > 0)
            {
                foreach (WeatherRecord wr in mainWLKList)
                {
                    // Example: previous time 100, current 130, interval 10. The gap of 30 exceeds
                    // 10, so insert records with times 101 to 129 and an interval below 30 are
                    // candidates.
                    if ((wr.packedTime - prePackTime) > wr.archiveInterval)
                    {
                        // The query is deferred: Count() runs it and the foreach runs it again.
                        // Both see the same records because insertWLKList is not changed here.
                        var missingList = insertWLKList.Where(mergeWR => mergeWR.packedTime < wr.packedTime && mergeWR.packedTime > prePackTime && mergeWR.archiveInterval < (wr.packedTime - prePackTime));
                        int missingCount = missingList.Count();
                        try
                        {
                            // The main file is opened on the first insert that is needed and
                            // reused for the rest of this call. When missingCount is 0 the foreach
                            // below does nothing, so the null writer is never used.
                            if (missingCount > 0 && fs == null)
                            {
                                fs = new FileStream(mainWLKText.Text.Trim(), FileMode.Open, FileAccess.ReadWrite);
                                br = new BinaryReader(fs);
                                bw = new BinaryWriter(fs);
                            }
                            DateTime fileMonth = new DateTime(year, month, day);
                            foreach (WeatherRecord record in missingList)
                            {
                                long insertPosition = ReadWriteBinaryStructures.InsertRecord(bw, br, fileMonth, record, sp);
                                // A negative position from InsertRecord is not counted as added.
                                if (insertPosition >= 0)
                                {
                                    added++;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // On any failure the writer, reader and stream are closed, and the
                            // count so far is returned, so inserts already made stay counted.
                            MessageBox.Show("There was an error opening and writing to the WLK file.  Please make sure that the file is not in use by WeatherLink or any other program.");
                            if (bw != null)
                            {
                                bw.Close();
                            }
                            if (br != null)
                            {
                                br.Close();
                            }
                            if (fs != null)
                            {
                                fs.Close();
                            }
                            return added;
                        }

                    }
                    // Example: last main record at 200, insert records with interval 10 at 205,
                    // 210 and 220. Only 210 and 220 meet time >= 200 + 10. This step does not
                    // overlap the gap step on the same record, which only takes times below 200.
                    if (mainWLKCounter >= mainWLKList.Count - 1 && insertWLKList.Count > 0)
                    {
                        var missingList = insertWLKList.Where(mergeWR => mergeWR.packedTime >= (wr.packedTime + mergeWR.archiveInterval));
                        int missingCount = missingList.Count();
                        if (missingCount > 0)
                        {
                            try
                            {
                                if (fs == null)
                                {
                                    fs = new FileStream(mainWLKText.Text.Trim(), FileMode.Open, FileAccess.ReadWrite);
                                    br = new BinaryReader(fs);
                                    bw = new BinaryWriter(fs); 
                                }
                                DateTime fileMonth = new DateTime(year, month, day);
                                foreach (WeatherRecord record in missingList)
                                {
                                    long insertPosition = ReadWriteBinaryStructures.InsertRecord(bw, br, fileMonth, record, sp);
                                    if (insertPosition >= 0)
                                    {
                                        added++;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("There was an error opening and writing to the WLK file.  Please make sure that the file is not in use by WeatherLink or any other program.");
                                if (bw != null)
                                {
                                    bw.Close();
                                }
                                if (br != null)
                                {
                                    br.Close();
                                }
                                if (fs != null)
                                {
                                    fs.Close();
                                }
                                return added;
                            }
                        }

                    }
                    mainWLKCounter++;
                    prePackTime = wr.packedTime;
                }
            }
            else if (insertWLKList.Count > 0)
            {
                try
                {
                    // Always true here, since the file is only opened in the other branch; the
                    // main file has no records for this day, so every insert record is passed to
                    // InsertRecord.
                    if (fs == null)
                    {
                        fs = new FileStream(mainWLKText.Text.Trim(), FileMode.Open, FileAccess.ReadWrite);
                        br = new BinaryReader(fs);
                        bw = new BinaryWriter(fs);
                    }
                    DateTime fileMonth = new DateTime(year, month, day);
                    foreach (WeatherRecord record in insertWLKList)
                    {
                        long insertPosition = ReadWriteBinaryStructures.InsertRecord(bw, br, fileMonth, record, sp);
                        if (insertPosition >= 0)
                        {
                            added++;
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("There was an error opening and writing to the WLK file.  Please make sure that the file is not in use by WeatherLink or any other program.");
                    if (bw != null)
                    {
                        bw.Close();
                    }
                    if (br != null)
                    {
                        br.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    return added;
                }
            }
            // On normal exit the writer, reader and stream are closed in that order, if the file
            // was opened at all.
            if(bw != null)
            {
                bw.Close();
            }
            if(br != null)
            {
                br.Close();
            }
            if(fs != null)
            {
                fs.Close();
            }
            return added;
        }

        /// <summary>
        /// Fires on every edit, including the one made by the Browse button. The path is split on
        /// both slash kinds to get the file name. For an 11-character name such as "2009-03.wlk",
        /// characters 0 to 3 become the year and 5 to 6 the month. The character at index 4 is not
        /// checked. The .wlk test lower-cases the text, so ".WLK" also matches.
        /// </summary>
        private void mainWLKText_TextChanged(object sender, EventArgs e)
        {
            char[] splitChars = new char[] { '/', '\\' };
            String sWLK = mainWLKText.Text.Trim();
            if (mainWLKText.Text.ToLower().Trim().EndsWith(".wlk"))
            {
                String[] temp = sWLK.Split(splitChars);
                String fileName = temp[temp.Length - 1];
                if (fileName.Length == 11)
                {
                    int year = -1;
                    int month = -1;
                    if (Int32.TryParse(fileName.Substring(0, 4), out year))
                    {
                        // The year is filled in even when the month part fails to parse. The month
                        // is set only for values 1 to 12.
                        yearText.Text = year.ToString();
                    }
                    if (Int32.TryParse(fileName.Substring(5, 2), out month) && month > 0 && month <= 12)
                    {
                        monthDrop.SelectedIndex = month - 1;
                    }
                }
            }
        }

        /// <summary>
        /// An empty box is allowed. Text that is not an integer, is shorter than four characters,
        /// or is negative is cleared after a message. Example: "99" is cleared, "-123" passes the
        /// length check but is cleared as negative, and "12345" is kept.
        /// </summary>
        private void yearText_Leave(object sender, EventArgs e)
        {
            int result = 0;
            if (yearText.Text.Trim() != "")
            {
                if (!Int32.TryParse(yearText.Text.Trim(), out result))
                {
                    MessageBox.Show("Please enter a four digit year.");
                    yearText.Text = "";
                    return;
                }
                if (yearText.Text.Trim().Length < 4 || result < 0)
                {
                    MessageBox.Show("Please enter a four digit year.");
                    yearText.Text = "";
                    return;
                }
            }
        }     
    }
}
