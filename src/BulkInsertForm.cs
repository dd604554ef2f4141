/*
 * Drives a four-step wizard that maps the columns of a delimited text file onto weather record
 * fields and inserts the rows into binary files chosen per calendar month. GoToStep2 reads the
 * header names and loads them into every column-mapping combo box of steps 2 and 3, where a
 * combo's selected index doubles as the column index into each split line. StartImport hands off
 * to BulkInsertRecords, which parses every data line through WRCreateMatch into two parallel lists
 * and only then writes them through ReadWriteBinaryStructures. labelText, loaded by fillLabels in
 * the constructors, supplies all captions and message texts, so it must be filled before any step
 * or message runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WLKReaderWriter.Objects;
using WLKReaderWriter.utils;

namespace WLKReaderWriter
{
    public partial class BulkInsertForm : Form
    {
        /// <summary>
        /// Parsed rows waiting to be written. WRCreateMatch appends here and BulkInsertRecords
        /// writes them in list order only after every line has been read. Entry i belongs with
        /// recordDates[i], so the two lists must always grow and be cleared together.
        /// </summary>
        private List<WeatherRecord> weatherRecords = new List<WeatherRecord>();
        /// <summary>
        /// Date part of each parsed row, at the same index as its record in weatherRecords. The
        /// write loop uses it both to pick the monthly file stream and as the date handed to
        /// InsertRecord, since WRCreateMatch stores only the minutes of the day (packedTime) in the
        /// record.
        /// </summary>
        private List<DateTime> recordDates = new List<DateTime>();
        /// <summary>
        /// Header names of the import file, set by GoToStep2. WRCreateMatch uses its Count as the
        /// split limit, so step 2 must have been shown with a readable file before any import runs.
        /// PreSelectDropdowns lowercases these entries in place.
        /// </summary>
        private List<string> fieldHeaders;
        /// <summary>
        /// Station position passed with every record to ReadWriteBinaryStructures.InsertRecord;
        /// built either from the four constructor arguments or from StationPosition's own initial
        /// values.
        /// </summary>
        private WLKReaderWriter.Objects.StationPosition statPos;
        /// <summary>
        /// Translated captions and messages keyed by control or message name, taken from
        /// Translate.MainLabelValues. Every lookup casts the entry to string, and a Hashtable
        /// returns null for a missing key, so an absent translation yields null text rather than an
        /// exception at the cast.
        /// </summary>
        private Hashtable labelText;

        /// <summary>
        /// Builds the wizard with a station position taken from StationPosition's initial values.
        /// The four step controls are given this form through parentForm right after
        /// InitializeComponent, because the designer code sets each parentForm to null.
        /// </summary>
        public BulkInsertForm()
        {
            InitializeComponent();
            bulkInsertStep1.parentForm = this;
            bulkInsertStep2.parentForm = this;
            bulkInsertStep3.parentForm = this;
            bulkInsertStep4.parentForm = this;
            statPos = new WLKReaderWriter.Objects.StationPosition();
            // When latitude, longitude or altitude still equals the value tested here, the time
            // zone is set to -30.0; otherwise the time zone StationPosition starts with is kept.
            if (statPos.Latitude == -200.0 || statPos.Longitude == -200.0 || statPos.Altitude == -9999.0)
                statPos.TimeZone = -30.0;
            // Loads labelText and applies the translated captions; the later message boxes and
            // BadRecord texts all read from labelText, so this call has to stay ahead of any user
            // action.
            fillLabels();
        }

        /// <summary>
        /// Builds the wizard for a known station: the four values are copied into a fresh
        /// StationPosition without the check the parameterless constructor makes, and every later
        /// InsertRecord call receives them.
        /// </summary>
        public BulkInsertForm(double lat, double lon, double alt, double timeZone)
        {
            InitializeComponent();
            bulkInsertStep1.parentForm = this;
            bulkInsertStep2.parentForm = this;
            bulkInsertStep3.parentForm = this;
            bulkInsertStep4.parentForm = this;
            statPos = new WLKReaderWriter.Objects.StationPosition();
            statPos.Latitude = lat;
            statPos.Longitude = lon;
            statPos.Altitude = alt;
            statPos.TimeZone = timeZone;
            fillLabels();
        }

        /// <summary>
        /// Runs when the form first loads and sets the unit combo boxes in steps 2 and 3 to match
        /// the unit radio buttons. The designer starts with Standard checked, so on a fresh form
        /// the else branch runs and picks index 0 in every unit list.
        /// </summary>
        private void BulkInsertForm_Load(object sender, System.EventArgs e)
        {
            if (this.MetricUnits.Checked)
            {
                // Index 1 in the ET, rain and barometer unit lists is the choice WRCreateMatch
                // converts from (millimetres for ET and rain, millibars for the barometer), and
                // index 3 is the collector type picked for metric units;
                // StandardUnits_CheckedChanged sets the same four indexes when the units are
                // toggled.
                this.bulkInsertStep3.ETUnits.SelectedIndex = 1;
                this.bulkInsertStep2.RainUnitsDrop.SelectedIndex = 1;
                this.bulkInsertStep2.BarometerUnitsDrop.SelectedIndex = 1;
                this.bulkInsertStep2.rainCollectorTypeDrop.SelectedIndex = 3;
            }
            else
            {
                this.bulkInsertStep3.ETUnits.SelectedIndex = 0;
                this.bulkInsertStep2.RainUnitsDrop.SelectedIndex = 0;
                this.bulkInsertStep2.BarometerUnitsDrop.SelectedIndex = 0;
                this.bulkInsertStep2.rainCollectorTypeDrop.SelectedIndex = 0;
            }
            // Reapplies the captions the constructor already set, reading the language setting
            // again.
            fillLabels();
        }

        /// <summary>
        /// Reads the language from the application settings, builds a Translate for it and copies
        /// the translated captions onto this form and the step 2, 3 and 4 controls. Each control's
        /// text comes from a key of the same or a similar name in labelText; no step 1 caption is
        /// set here.
        /// </summary>
        private void fillLabels()
        {
            string language = WLKReaderWriter.Properties.Settings.Default.Language;
            // An empty language setting falls back to English, so Translate always receives a
            // name.
            if (language == "")
                language = "English";
            Translate trans = new WLKReaderWriter.utils.Translate(language);
            // labelText is replaced on each call, so every message shown afterwards uses the
            // language read now.
            labelText = trans.MainLabelValues;

            //  bulk insert form
            this.Text = (string)labelText["BulkInsertForm"];
            this.WindUnitsGroup.Text = (string)labelText["WindUnitsGroup"];
            this.UnitTypeGroupbox.Text = (string)labelText["UnitTypeGroupbox"];
            this.StandardUnits.Text = (string)labelText["StandardUnits"];
            this.MetricUnits.Text = (string)labelText["metricUnits"];
            this.StepLabel.Text = (string)labelText["StepLabel"];

            //  step2
            this.bulkInsertStep2.step2DateLabel.Text = (string)labelText["step2DateLabel"];
            this.bulkInsertStep2.step2TimeLabel.Text = (string)labelText["step2TimeLabel"];
            this.bulkInsertStep2.step2ArchIntLabel.Text = (string)labelText["step2ArchIntLabel"];
            this.bulkInsertStep2.step2HighOutTempLabel.Text = (string)labelText["step2HighOutTempLabel"];
            this.bulkInsertStep2.step2LowOutTempLabel.Text = (string)labelText["step2LowOutTempLabel"];
            this.bulkInsertStep2.step2AvgOutTempLabel.Text = (string)labelText["step2AvgOutTempLabel"];
            this.bulkInsertStep2.step2OutsideHumidityLabel.Text = (string)labelText["step2OutsideHumidityLabel"];
            this.bulkInsertStep2.step2DewpointLabel.Text = (string)labelText["step2DewpointLabel"];
            this.bulkInsertStep2.step2InsideTempLabel.Text = (string)labelText["step2InsideTempLabel"];
            this.bulkInsertStep2.step2InsideHumidity.Text = (string)labelText["step2InsideHumidity"];
            this.bulkInsertStep2.step2InsideDewpointLabel.Text = (string)labelText["step2InsideDewpointLabel"];
            this.bulkInsertStep2.step2HighWindSpeedLabel.Text = (string)labelText["step2HighWindSpeedLabel"];
            this.bulkInsertStep2.step2HighWindDirectionLabel.Text = (string)labelText["step2HighWindDirectionLabel"];
            this.bulkInsertStep2.step2AvgWindSpeedLabel.Text = (string)labelText["step2AvgWindSpeedLabel"];
            this.bulkInsertStep2.step2AvgWindDirectionLabel.Text = (string)labelText["step2AvgWindDirectionLabel"];
            this.bulkInsertStep2.step2WindSamplesLabel.Text = (string)labelText["step2WindSamplesLabel"];
            this.bulkInsertStep2.step2WindTxLabel.Text = (string)labelText["step2WindTxLabel"];
            this.bulkInsertStep2.step2RainUnitsLabel.Text = (string)labelText["step2RainUnitsLabel"];
            this.bulkInsertStep2.step2AmountLabel.Text = (string)labelText["step2AmountLabel"];
            this.bulkInsertStep2.step2HighRainRateLabel.Text = (string)labelText["step2HighRainRateLabel"];
            this.bulkInsertStep2.step2BarUnitsLabel.Text = (string)labelText["step2BarUnitsLabel"];
            this.bulkInsertStep2.step2BarometerLabel.Text = (string)labelText["step2BarometerLabel"];
            // The back buttons get a '<< ' prefix added in code, so the translated entries hold
            // only the words.
            this.bulkInsertStep2.PreviousStep1.Text = "<< " + (string)labelText["PreviousStep1"];
            // Both the step 2 and step 3 forward buttons use the NextStep1 entry, so one
            // translation serves every Next button.
            this.bulkInsertStep2.NextStep2.Text = (string)labelText["NextStep1"];

            //  step3
            this.bulkInsertStep3.step3HighSolarRadLabel.Text = (string)labelText["step3HighSolarRadLabel"];
            this.bulkInsertStep3.step3AvgSolarRadLabel.Text = (string)labelText["step3AvgSolarRadLabel"];
            this.bulkInsertStep3.step3ExtraSolarRadLabel.Text = (string)labelText["step3ExtraSolarRadLabel"];
            this.bulkInsertStep3.step3HighUVLabel.Text = (string)labelText["step3HighUVLabel"];
            this.bulkInsertStep3.step3AvgUVIndex.Text = (string)labelText["step3AvgUVIndex"];
            this.bulkInsertStep3.step3ETLabel.Text = (string)labelText["step3ETLabel"];
            this.bulkInsertStep3.step3ETAmountLabel.Text = (string)labelText["step3ETAmountLabel"];
            this.bulkInsertStep3.step3ForecastLabel.Text = (string)labelText["step3ForecastLabel"];
            this.bulkInsertStep3.step3ExtraTempsGroup.Text = (string)labelText["step3ExtraTempsGroup"];
            this.bulkInsertStep3.step3ExtraHumGroup.Text = (string)labelText["step3ExtraHumGroup"];
            this.bulkInsertStep3.step3SoilTempsGroup.Text = (string)labelText["step3SoilTempsGroup"];
            this.bulkInsertStep3.step3SoilMoistureGroup.Text = (string)labelText["step3SoilMoistureGroup"];
            this.bulkInsertStep3.step3LeafTempsGroup.Text = (string)labelText["step3LeafTempsGroup"];
            this.bulkInsertStep3.step3LeafWetGroup.Text = (string)labelText["step3LeafWetGroup"];
            this.bulkInsertStep3.PreviousStep2.Text = "<< " + (string)labelText["PreviousStep2"];
            this.bulkInsertStep3.NextStep3.Text = (string)labelText["NextStep1"];

            //  step 4
            this.bulkInsertStep4.step4TitleLabel.Text = (string)labelText["step4TitleLabel"];
            this.bulkInsertStep4.StartImportButton.Text = (string)labelText["StartImport"];
            this.bulkInsertStep4.PreviousStep3.Text = "<< " + (string)labelText["PreviousStep3"];

            //  bottom 
            this.bulkInsertStepsLabel.Text = (string)labelText["bulkInsertStepsLabel"];
        }

        /// <summary>
        /// Copies the header names into every column-mapping combo box of steps 2 and 3, then
        /// preselects saved mappings. Items are added in header order with nothing before them, so
        /// item i of each combo is header i and a combo's SelectedIndex is used directly as an
        /// index into the split data line; inserting a blank or extra item into any of these combos
        /// would shift every column lookup in WRCreateMatch and SaveDefaultFields.
        /// </summary>
        private void FillDropDowns(List<string> fieldHeaders)
        {
            // Only the date combo is tested and the whole fill runs only while it is empty, so a
            // second visit to step 2 keeps the items and selections from the first visit even when
            // GoToStep2 read a different header list. The unit and collector combos are not
            // touched here.
            if (this.bulkInsertStep2.DateDrop.Items.Count == 0)
            {
                for (int i = 0; i < fieldHeaders.Count; i++)
                {
                    this.bulkInsertStep2.DateDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.TimeDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.MinsRecDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.HighTempDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.LowTempDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.AvgTempDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.OutHumDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.OutDewpointDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.InTempDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.InHumDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.InDewpointDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.HighWindDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.HighWindDirDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.AvgWindDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.AvgWindDirDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.WindSamplesDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.WindTxDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.RainDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.HighRainDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep2.BarometerDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.HighSolarDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.AvgSolarDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraSolarDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.HighUVDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.AvgUVDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.EvapoTransDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ForecastDrop.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraTemp1.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraTemp2.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraTemp3.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraTemp4.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraTemp5.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraTemp6.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraHumidity1.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraHumidity2.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraHumidity3.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraHumidity4.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraHumidity5.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.ExtraHumidity6.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilTemps1.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilTemps2.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilTemps3.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilTemps4.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilTemps5.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilTemps6.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilMoisture1.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilMoisture2.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilMoisture3.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilMoisture4.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilMoisture5.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.SoilMoisture6.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafTemps1.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafTemps2.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafTemps3.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafTemps4.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafWet1.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafWet2.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafWet3.Items.Add(fieldHeaders[i]);
                    this.bulkInsertStep3.LeafWet4.Items.Add(fieldHeaders[i]);
                }
                // Preselection runs only on the first fill, so choices the user makes in steps 2
                // and 3 are not overwritten on later visits.
                PreSelectDropdowns(fieldHeaders);
            }
        }

        /// <summary>
        /// Selects, for each field, the column whose header matches the name saved in AppSettings,
        /// ignoring case, and shows a notice when anything was preselected. Matching uses
        /// List.IndexOf on lowercased text, so the first of two headers with the same name wins,
        /// and a saved name absent from this file leaves that combo unselected.
        /// </summary>
        private void PreSelectDropdowns(List<string> fieldHeaders)
        {
            // fieldHeadersLower is the same list object the caller passed, not a copy, so the loop
            // below lowercases the form's fieldHeaders in place. The combo items were already
            // added with the original text, so they keep their case.
            List<string> fieldHeadersLower = fieldHeaders;
            // first, lets get our settings 
            AppSettings appSet = new AppSettings();
            // testResult is reused for every lookup; IndexOf returns -1 when the saved name is
            // absent, and only results above -1 are applied.
            int testResult = -1;
            // Set when at least one combo, the rain collector type included, was preselected; it
            // decides whether DefaultValuesLabel is shown at the end.
            bool fieldsFound = false;
            // make all the field headers lower case for insensitive case testing
            for (int i = 0; i < fieldHeadersLower.Count; i++)
                fieldHeadersLower[i] = fieldHeadersLower[i].ToLower();

            // Now check all of the sections of fields with individual selected index toggles
            // First row.
            testResult = fieldHeadersLower.IndexOf(appSet.dateField.ToLower());
            // Example: headers 'Date,Time,Temp' become 'date,time,temp'; a saved dateField of
            // 'DATE' lowercases to 'date', IndexOf returns 0, and DateDrop selects item 0, which
            // is the first column of each line.
            if (testResult > -1)
            {
                this.bulkInsertStep2.DateDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.timeField.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.TimeDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.outsideAvgTemp.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.AvgTempDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.outsideHighTemp.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.HighTempDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.outsideLowTemp.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.LowTempDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }

            // Second Row
            testResult = fieldHeadersLower.IndexOf(appSet.outsideHumidity.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.OutHumDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.outsideDewpoint.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.OutDewpointDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.avgWindSpeed.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.AvgWindDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.avgWindDir.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.AvgWindDirDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.highWindSpeed.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.HighWindDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }

            // Third Row
            testResult = fieldHeadersLower.IndexOf(appSet.highWindDir.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.HighWindDirDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.barometer.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.BarometerDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.rainfall.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.RainDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            // The collector type is not a file column: it is matched against the fixed items of
            // rainCollectorTypeDrop by exact, case-sensitive text, and skipped entirely when no
            // type was saved.
            if (!String.IsNullOrEmpty(appSet.rainCollectorType))
            {
                testResult = -1;
                for (int i = 0; i < this.bulkInsertStep2.rainCollectorTypeDrop.Items.Count; i++)
                {
                    if (this.bulkInsertStep2.rainCollectorTypeDrop.Items[i].ToString() == appSet.rainCollectorType)
                    {
                        testResult = i;
                        break;
                    }
                }
                if (testResult > -1)
                {
                    this.bulkInsertStep2.rainCollectorTypeDrop.SelectedIndex = testResult;
                    fieldsFound = true;
                }
            }
            testResult = fieldHeadersLower.IndexOf(appSet.rainRate.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.HighRainDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }

            // Step 3 (part 1)
            // Fourth Row
            testResult = fieldHeadersLower.IndexOf(appSet.solarRad.ToLower());
            // The saved solarRad name maps to the average solar combo and highSolarRad to the high
            // one; SaveDefaultFields writes them back from the same two combos.
            if (testResult > -1)
            {
                this.bulkInsertStep3.AvgSolarDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.highSolarRad.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep3.HighSolarDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.uvIndex.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep3.AvgUVDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.highUVIndex.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep3.HighUVDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }

            // Fifth Row
            testResult = fieldHeadersLower.IndexOf(appSet.insideTemp.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.InTempDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.insideHumidity.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.InHumDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.insideDewpt.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.InDewpointDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.et.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep3.EvapoTransDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.windSamples.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.WindSamplesDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }

            // Sixth Row
            testResult = fieldHeadersLower.IndexOf(appSet.windTx.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.WindTxDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }
            testResult = fieldHeadersLower.IndexOf(appSet.archiveInterval.ToLower());
            if (testResult > -1)
            {
                this.bulkInsertStep2.MinsRecDrop.SelectedIndex = testResult;
                fieldsFound = true;
            }

            // The notice joins two translated lines; when nothing matched it is cleared and hidden
            // so an earlier notice does not stay on screen.
            if (fieldsFound)
            {
                this.DefaultValuesLabel.Text = (string)labelText["DefaultValuesLabel"] + "\n" + (string)labelText["DefaultValuesLabel2"];
                this.DefaultValuesLabel.Visible = true;
            }
            else
            {
                this.DefaultValuesLabel.Text = "";
                this.DefaultValuesLabel.Visible = false;
            }
        }

        /// <summary>
        /// Enables step 1's Next button and the step 2 button only when step 1 has an import file,
        /// an output directory, a header line count when the header box is checked, and a delimiter
        /// when 'Other' is chosen. It is public, and the step controls hold this form through
        /// parentForm. The checks look only at the text, not at whether the paths exist.
        /// </summary>
        public void EnableStep2Buttons()
        {
            bool enableNext = true;
            // Check step 1.
            if (bulkInsertStep1.ImportFile.Text == "")
                enableNext = false;
            if (bulkInsertStep1.WLKDirctoryPath.Text == "")
                enableNext = false;
            // The header count is required only when FirstLineHeaders is checked; GoToStep2 still
            // reads the box whenever it has text.
            if (bulkInsertStep1.FirstLineHeaders.Checked && bulkInsertStep1.NumHeaderLines.Text == "")
                enableNext = false;
            if (bulkInsertStep1.Other.Checked && bulkInsertStep1.OtherDelimiter.Text == "")
                enableNext = false;

            // enable nextStep1 and the step2Button if enableNext.
            if (enableNext)
            {
                // Next and the step 2 button are always set together, so both ways forward stay in
                // the same state.
                bulkInsertStep1.NextStep1.Enabled = true;
                this.Step2Button.Enabled = true;
            }
            else
            {
                bulkInsertStep1.NextStep1.Enabled = false;
                this.Step2Button.Enabled = false;
            }
        }

        /// <summary>
        /// Shows step 1 and hides step 2; unlike Step1Button_Click it leaves steps 3 and 4 as they
        /// are.
        /// </summary>
        public void GoToStep1()
        {
            this.StepLabel.Text = (string)labelText["Step1Label"];
            this.bulkInsertStep1.Visible = true;
            this.bulkInsertStep1.Enabled = true;
            this.bulkInsertStep2.Visible = false;
            this.bulkInsertStep2.Enabled = false;
        }

        /// <summary>
        /// Enables the forward buttons for steps 3 and 4 only when the date, time and
        /// archive-interval combos each have a selection whose header text is not empty. These
        /// three columns are the ones WRCreateMatch and SaveDefaultFields index without testing for
        /// -1, so the buttons leading to the import stay disabled until they are mapped.
        /// </summary>
        public void EnableSteps3And4Buttons()
        {
            bool enableNext = true;

            // Check Step 2.
            if (bulkInsertStep2.DateDrop.SelectedIndex != -1 && bulkInsertStep2.TimeDrop.SelectedIndex != -1 && bulkInsertStep2.MinsRecDrop.SelectedIndex != -1)
            {
                // A selected item whose header text is empty still counts as unmapped, so both the
                // selection and its text are checked.
                if (bulkInsertStep2.DateDrop.Items[bulkInsertStep2.DateDrop.SelectedIndex].ToString() == "")
                    enableNext = false;
                if (bulkInsertStep2.TimeDrop.Items[bulkInsertStep2.TimeDrop.SelectedIndex].ToString() == "")
                    enableNext = false;
                if (bulkInsertStep2.MinsRecDrop.Items[bulkInsertStep2.MinsRecDrop.SelectedIndex].ToString() == "")
                    enableNext = false;
            }
            else
            {
                enableNext = false;
            }

            // enable if enable next
            this.bulkInsertStep2.NextStep2.Enabled = enableNext;
            // One flag drives all four controls, so step 3's Next and the step 3 and 4 buttons are
            // never enabled while step 2's Next is disabled.
            this.bulkInsertStep3.NextStep3.Enabled = enableNext;
            this.Step3Button.Enabled = enableNext;
            this.Step4Button.Enabled = enableNext;
        }

        /// <summary>
        /// Collects the step 1 options and runs the import: it first offers to save the current
        /// column mapping, then derives the header line count and delimiter and calls
        /// BulkInsertRecords. A result of -1 shows a generic import error here; other results show
        /// nothing further from this method.
        /// </summary>
        public void StartImport()
        {
            int numHeaderLines = 0;
            int totalRecords = 0;
            char[] delim = new char[1];

            // Ahh, save the defaults?
            DialogResult saveDefaultFields = 
                MessageBox.Show((string)labelText["SaveMappings1"], (string)labelText["SaveMappings2"], MessageBoxButtons.YesNo);
            // Saving happens before the import starts, so the mapping is stored even when the
            // import later fails or is cancelled.
            if (saveDefaultFields == DialogResult.Yes)
            {
                this.SaveDefaultFields();
            }
            // See where the header lines are in the import file
            if (bulkInsertStep1.FirstLineHeaders.Checked)
                numHeaderLines = Convert.ToInt32(bulkInsertStep1.NumHeaderLines.Text.Trim());
            // Figure out what the delimiter is...
            if (bulkInsertStep1.Comma.Checked)
                delim[0] = ',';
            else if (bulkInsertStep1.SemiColon.Checked)
                delim[0] = ';';
            else if (bulkInsertStep1.Tab.Checked)
                delim[0] = '\t';
            else if (bulkInsertStep1.Space.Checked)
                delim[0] = ' ';
            else
            {
                // Convert.ToChar on a string needs exactly one character and throws otherwise,
                // outside any try block in this method; EnableStep2Buttons only makes sure the box
                // is not empty.
                delim[0] = Convert.ToChar(bulkInsertStep1.OtherDelimiter.Text);
            }
            // Now start the import since we've collected all of the necessary date
            totalRecords = BulkInsertRecords(delim, bulkInsertStep1.ImportFile.Text, bulkInsertStep1.WLKDirctoryPath.Text, numHeaderLines);

            // BulkInsertRecords returns -1 only for read, open and write failures; a cancel
            // returns the count so far and a missing import file returns 0, and neither shows this
            // message.
            if (totalRecords == -1)
            {
                MessageBox.Show((string)labelText["BulkImportError"]);
            }
        }

        /// <summary>
        /// Stores the header names currently selected in steps 2 and 3 through AppSettings, so
        /// PreSelectDropdowns can restore them for the next file. It saves the item text, which
        /// keeps the file's original case, and an empty string for each unselected optional field;
        /// the extra temperature, humidity, soil and leaf combos are not saved.
        /// </summary>
        private void SaveDefaultFields()
        {
            // create our settings structure
            AppSettings appSettings = new AppSettings();

            // now, fill it in based on our current values..............

            // Step 2 columns
            appSettings.dateField = this.bulkInsertStep2.DateDrop.Items[this.bulkInsertStep2.DateDrop.SelectedIndex].ToString();
            // Date, time and archive interval are read without a -1 test, so this method needs all
            // three selected; EnableSteps3And4Buttons requires the same three before its buttons
            // turn on.
            appSettings.timeField = this.bulkInsertStep2.TimeDrop.Items[this.bulkInsertStep2.TimeDrop.SelectedIndex].ToString();
            appSettings.archiveInterval = this.bulkInsertStep2.MinsRecDrop.Items[this.bulkInsertStep2.MinsRecDrop.SelectedIndex].ToString();

            // Each optional field follows the same pattern: the selected header text, or an empty
            // string when nothing is selected.
            if (this.bulkInsertStep2.AvgTempDrop.SelectedIndex >= 0)
                appSettings.outsideAvgTemp = this.bulkInsertStep2.AvgTempDrop.Items[this.bulkInsertStep2.AvgTempDrop.SelectedIndex].ToString();
            else
                appSettings.outsideAvgTemp = "";
            if (this.bulkInsertStep2.HighTempDrop.SelectedIndex >= 0)
                appSettings.outsideHighTemp = this.bulkInsertStep2.HighTempDrop.Items[this.bulkInsertStep2.HighTempDrop.SelectedIndex].ToString();
            else
                appSettings.outsideHighTemp = "";
            if (this.bulkInsertStep2.LowTempDrop.SelectedIndex >= 0)
                appSettings.outsideLowTemp = this.bulkInsertStep2.LowTempDrop.Items[this.bulkInsertStep2.LowTempDrop.SelectedIndex].ToString();
            else
                appSettings.outsideLowTemp = "";
            if (this.bulkInsertStep2.OutHumDrop.SelectedIndex >= 0)
                appSettings.outsideHumidity = this.bulkInsertStep2.OutHumDrop.Items[this.bulkInsertStep2.OutHumDrop.SelectedIndex].ToString();
            else
                appSettings.outsideHumidity = "";
            if (this.bulkInsertStep2.OutDewpointDrop.SelectedIndex >= 0)
                appSettings.outsideDewpoint = this.bulkInsertStep2.OutDewpointDrop.Items[this.bulkInsertStep2.OutDewpointDrop.SelectedIndex].ToString();
            else
                appSettings.outsideDewpoint = "";
            if (this.bulkInsertStep2.InTempDrop.SelectedIndex >= 0)
                appSettings.insideTemp = this.bulkInsertStep2.InTempDrop.Items[this.bulkInsertStep2.InTempDrop.SelectedIndex].ToString();
            else
                appSettings.insideTemp = "";
            if (this.bulkInsertStep2.InHumDrop.SelectedIndex >= 0)
                appSettings.insideHumidity = this.bulkInsertStep2.InHumDrop.Items[this.bulkInsertStep2.InHumDrop.SelectedIndex].ToString();
            else
                appSettings.insideHumidity = "";
            if (this.bulkInsertStep2.InDewpointDrop.SelectedIndex >= 0)
                appSettings.insideDewpt = this.bulkInsertStep2.InDewpointDrop.Items[this.bulkInsertStep2.InDewpointDrop.SelectedIndex].ToString();
            else
                appSettings.insideDewpt = "";
            if (this.bulkInsertStep2.HighWindDrop.SelectedIndex >= 0)
                appSettings.highWindSpeed = this.bulkInsertStep2.HighWindDrop.Items[this.bulkInsertStep2.HighWindDrop.SelectedIndex].ToString();
            else
                appSettings.highWindSpeed = "";
            if (this.bulkInsertStep2.HighWindDirDrop.SelectedIndex >= 0)
                appSettings.highWindDir = this.bulkInsertStep2.HighWindDirDrop.Items[this.bulkInsertStep2.HighWindDirDrop.SelectedIndex].ToString();
            else
                appSettings.highWindDir = "";
            if (this.bulkInsertStep2.AvgWindDrop.SelectedIndex >= 0)
                appSettings.avgWindSpeed = this.bulkInsertStep2.AvgWindDrop.Items[this.bulkInsertStep2.AvgWindDrop.SelectedIndex].ToString();
            else
                appSettings.avgWindSpeed = "";
            if (this.bulkInsertStep2.WindSamplesDrop.SelectedIndex >= 0)
                appSettings.windSamples = this.bulkInsertStep2.WindSamplesDrop.Items[this.bulkInsertStep2.WindSamplesDrop.SelectedIndex].ToString();
            else
                appSettings.windSamples = "";
            if (this.bulkInsertStep2.WindTxDrop.SelectedIndex >= 0)
                appSettings.windTx = this.bulkInsertStep2.WindTxDrop.Items[this.bulkInsertStep2.WindTxDrop.SelectedIndex].ToString();
            else
                appSettings.windTx = "";
            if (this.bulkInsertStep2.AvgWindDirDrop.SelectedIndex >= 0)
                appSettings.avgWindDir = this.bulkInsertStep2.AvgWindDirDrop.Items[this.bulkInsertStep2.AvgWindDirDrop.SelectedIndex].ToString();
            else
                appSettings.avgWindDir = "";
            if (this.bulkInsertStep2.RainDrop.SelectedIndex >= 0)
                appSettings.rainfall = this.bulkInsertStep2.RainDrop.Items[this.bulkInsertStep2.RainDrop.SelectedIndex].ToString();
            else
                appSettings.rainfall = "";
            // The rain collector type saves the selected item of its fixed list rather than a
            // header name, which is what PreSelectDropdowns compares against those items.
            if (this.bulkInsertStep2.rainCollectorTypeDrop.SelectedIndex >= 0)
                appSettings.rainCollectorType = this.bulkInsertStep2.rainCollectorTypeDrop.Items[this.bulkInsertStep2.rainCollectorTypeDrop.SelectedIndex].ToString();
            else
                appSettings.rainCollectorType = "";
            if (this.bulkInsertStep2.HighRainDrop.SelectedIndex >= 0)
                appSettings.rainRate = this.bulkInsertStep2.HighRainDrop.Items[this.bulkInsertStep2.HighRainDrop.SelectedIndex].ToString();
            else
                appSettings.rainRate = "";
            if (this.bulkInsertStep2.BarometerDrop.SelectedIndex >= 0)
                appSettings.barometer = this.bulkInsertStep2.BarometerDrop.Items[this.bulkInsertStep2.BarometerDrop.SelectedIndex].ToString();
            else
                appSettings.barometer = "";

            // Step 3 columns
            if (this.bulkInsertStep3.HighSolarDrop.SelectedIndex >= 0)
                appSettings.highSolarRad = this.bulkInsertStep3.HighSolarDrop.Items[this.bulkInsertStep3.HighSolarDrop.SelectedIndex].ToString();
            else
                appSettings.highSolarRad = "";
            // AvgSolarDrop is saved under solarRad and AvgUVDrop under uvIndex, matching how
            // PreSelectDropdowns reads them back.
            if (this.bulkInsertStep3.AvgSolarDrop.SelectedIndex >= 0)
                appSettings.solarRad = this.bulkInsertStep3.AvgSolarDrop.Items[this.bulkInsertStep3.AvgSolarDrop.SelectedIndex].ToString();
            else
                appSettings.solarRad = "";
            if (this.bulkInsertStep3.HighUVDrop.SelectedIndex >= 0)
                appSettings.highUVIndex = this.bulkInsertStep3.HighUVDrop.Items[this.bulkInsertStep3.HighUVDrop.SelectedIndex].ToString();
            else
                appSettings.highUVIndex = "";
            if (this.bulkInsertStep3.AvgUVDrop.SelectedIndex >= 0)
                appSettings.uvIndex = this.bulkInsertStep3.AvgUVDrop.Items[this.bulkInsertStep3.AvgUVDrop.SelectedIndex].ToString();
            else
                appSettings.uvIndex = "";
            if (this.bulkInsertStep3.EvapoTransDrop.SelectedIndex >= 0)
                appSettings.et = this.bulkInsertStep3.EvapoTransDrop.Items[this.bulkInsertStep3.EvapoTransDrop.SelectedIndex].ToString();
            else
                appSettings.et = "";

            // finally, write the file out.
            appSettings.UpdateBulkInsertDefaultFields();
        }

        /// <summary>
        /// Jumps back to step 1 from any step by enabling and showing its panel and disabling and
        /// hiding the other three; all four step panels share one location and size, so only the
        /// visible one is seen.
        /// </summary>
        private void Step1Button_Click(object sender, System.EventArgs e)
        {
            this.StepLabel.Text = (string)labelText["Step1Label"];
            bulkInsertStep1.Enabled = true;
            bulkInsertStep1.Visible = true;
            bulkInsertStep2.Enabled = false;
            bulkInsertStep2.Visible = false;
            bulkInsertStep3.Enabled = false;
            bulkInsertStep3.Visible = false;
            bulkInsertStep4.Enabled = false;
            bulkInsertStep4.Visible = false;
        }

        /// <summary>
        /// The step 2 button goes through GoToStep2, so each click re-reads the headers and repeats
        /// the delimiter check.
        /// </summary>
        private void Step2Button_Click(object sender, System.EventArgs e)
        {
            GoToStep2();
            
        }

        /// <summary>
        /// Reads the header names of the import file with the chosen delimiter and header line
        /// count, fills the mapping combos, and shows step 2. When no delimiter can be found it
        /// shows an error and leaves the wizard on the current step; when CreateHeaders returns
        /// null the combos are left as they were but step 2 is still shown.
        /// </summary>
        public void GoToStep2()
        {
            // Need to get the field headers and figure out if they match the pattern
            char[] delim = new char[1];
            // firstRow stays 0 when the header count box is empty and is otherwise parsed with
            // Convert.ToInt32 outside a try, so non-numeric text throws here.
            int firstRow = 0;
            // What is our delimiter
            if (bulkInsertStep1.Comma.Checked)
                delim[0] = ',';
            else if (bulkInsertStep1.SemiColon.Checked)
                delim[0] = ';';
            else if (bulkInsertStep1.Tab.Checked)
                delim[0] = '\t';
            else if (bulkInsertStep1.Space.Checked)
                delim[0] = ' ';
            else if (bulkInsertStep1.OtherDelimiter.Text != "")
                delim[0] = Convert.ToChar(bulkInsertStep1.OtherDelimiter.Text); // will throw an error if it is more than one delimiter..
            else
            {
                // Returning here skips the panel switch below, so the user stays on the step where
                // the click happened.
                MessageBox.Show((string)labelText["DelimiterError"]);
                return;
            }

            // what is our header line one
            if (bulkInsertStep1.NumHeaderLines.Text != "")
                firstRow = Convert.ToInt32(bulkInsertStep1.NumHeaderLines.Text);

            // Get the headers from this CSV/RTF file.....
            fieldHeaders = BulkInsertUtils.CreateHeaders(bulkInsertStep1.ImportFile.Text, delim, firstRow);

            // The returned list is also kept in fieldHeaders, whose Count later limits how many
            // fields WRCreateMatch splits each line into.
            if (fieldHeaders != null)
            {
                // Fill in out drop downs
                FillDropDowns(fieldHeaders);
            }

            // Step2
            this.StepLabel.Text = (string)labelText["Step2Label"];
            bulkInsertStep1.Enabled = false;
            bulkInsertStep1.Visible = false;
            bulkInsertStep2.Enabled = true;
            bulkInsertStep2.Visible = true;
            bulkInsertStep3.Enabled = false;
            bulkInsertStep3.Visible = false;
            bulkInsertStep4.Enabled = false;
            bulkInsertStep4.Visible = false;
        }

        private void Step3Button_Click(object sender, System.EventArgs e)
        {
            GoToStep3();
        }

        /// <summary>
        /// Shows the step 3 panel only; unlike GoToStep2 it reads nothing and relies on the combos
        /// already filled when step 2 was shown.
        /// </summary>
        public void GoToStep3()
        {
            this.bulkInsertStep1.Enabled = false;
            this.bulkInsertStep1.Visible = false;
            this.bulkInsertStep2.Enabled = false;
            this.bulkInsertStep2.Visible = false;
            this.bulkInsertStep3.Enabled = true;
            this.bulkInsertStep3.Visible = true;
            this.bulkInsertStep4.Enabled = false;
            this.bulkInsertStep4.Visible = false;
            this.StepLabel.Text = (string)labelText["Step3Label"];
        }

        private void Step4Button_Click(object sender, System.EventArgs e)
        {
            GoToStep4();
        }

        /// <summary>
        /// Shows the step 4 panel, which holds the import button and progress bar; the import
        /// itself starts only through StartImport.
        /// </summary>
        public void GoToStep4()
        {
            this.bulkInsertStep1.Enabled = false;
            this.bulkInsertStep1.Visible = false;
            this.bulkInsertStep2.Enabled = false;
            this.bulkInsertStep2.Visible = false;
            this.bulkInsertStep3.Enabled = false;
            this.bulkInsertStep3.Visible = false;
            this.bulkInsertStep4.Enabled = true;
            this.bulkInsertStep4.Visible = true;
            this.StepLabel.Text = (string)labelText["Step4Label"];
        }

        /// <summary>
        /// Imports in two passes. The first pass counts the file's lines to size the progress bar;
        /// the second skips the header lines, parses every non-blank line through WRCreateMatch
        /// into weatherRecords and recordDates, and only after the whole file is read writes the
        /// records through ReadWriteBinaryStructures, one file stream per calendar month. Returns
        /// the count of non-blank data lines not skipped, -1 after a read, open or write failure,
        /// and 0 when the import file does not exist.
        /// </summary>
        private int BulkInsertRecords(char[] delim, string importFilePath, string wlkDirectory, int NumberHeaderLines)
        {
            // The same WeatherRecord variable is passed by ref to WRCreateMatch for every line;
            // WRCreateMatch assigns its fields and adds it to weatherRecords.
            WeatherRecord r = default(WeatherRecord);
            // recordCount sizes the progress bar, currentRow is the 1-based number of the data
            // line being parsed (header lines excluded) shown in BadRecord messages, and
            // importCount counts the lines accepted so far.
            BadRecord.InvalidFieldResult createMatchResult; int recordCount = 0, currentRow = 0, importCount = 0, dayNum = 0;
            long newPos = 0;
            string currentLine = "";
            // dtPrev holds the date of the record being written and dtCur the date of the last
            // record written; their month and year are compared to decide when another file is
            // opened.
            DateTime importStart, importEnd, dtPrev = DateTime.MinValue, dtCur = DateTime.MaxValue;

            // Each import writes only its own rows, not those of an earlier or a cancelled one
            weatherRecords.Clear();
            // Both parallel lists are cleared together so index i still pairs a record with its
            // date.
            recordDates.Clear();

            // A missing import file skips all work, shows no message and makes the method return
            // 0.
            if (System.IO.File.Exists(importFilePath))
            {
                System.IO.StreamReader obsReader = null;
                System.IO.FileStream fObs = null;
                System.IO.BinaryWriter writeBinary;
                System.IO.BinaryReader readBinary;
                // Figure out how many rows we need to process >

                try
                {
                    // The reader is opened here only to count lines and is closed before the
                    // second pass reopens the file from the start.
                    obsReader = new System.IO.StreamReader(importFilePath);
                    importStart = DateTime.Now;
                    // Every line, header and blank lines included, is counted here; blank lines
                    // are later passed over without a progress step, so the bar's maximum can
                    // exceed the number of steps performed.
                    while (obsReader.Peek() != -1)
                    {
                        currentLine = obsReader.ReadLine();
                        recordCount++;
                    }
                    obsReader.Close();
                }
                catch (Exception e)
                {
                    if (obsReader != null)
                        obsReader.Close();
                    // A counting failure is shown, logged with its stack trace, and reported to
                    // StartImport as -1.
                    MessageBox.Show((string)labelText["GenericError"]);
                    WLKReaderWriter.WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace);
                    return -1;
                }
                // Example: a 102-line file with 2 header lines gives a maximum of 100.
                recordCount -= NumberHeaderLines;

                // Set up our progress bar
                this.bulkInsertStep4.ImportProgressBar.Visible = true;
                // Minimum and Value start at 1, and PerformStep adds 1 for each written record.
                this.bulkInsertStep4.ImportProgressBar.Minimum = 1;
                this.bulkInsertStep4.ImportProgressBar.Maximum = recordCount;
                this.bulkInsertStep4.ImportProgressBar.Value = 1;
                this.bulkInsertStep4.ImportProgressBar.Step = 1;

                int i = 0;

                try
                {
                    // for each line, write it.
                    obsReader = new System.IO.StreamReader(importFilePath);
                    // Header lines are read and discarded; the Peek check stops early when the
                    // file has fewer lines than the header count.
                    for (i = 0; i < NumberHeaderLines; i++)
                    {
                        if (obsReader.Peek() != -1)
                        {
                            currentLine = obsReader.ReadLine();
                        }
                    }

                    // The wait cursor covers parsing; it is reset after the loop and set again for
                    // the write loop.
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    while (obsReader.Peek() != -1)
                    {
                        // currentRow advances for blank lines too, so row numbers in messages
                        // count every line after the headers. Example: with 1 header line, the
                        // third line of the file is row 2.
                        currentRow++;
                        currentLine = obsReader.ReadLine();
                        // Only lines with non-whitespace text are parsed; importCount is raised
                        // before parsing so a skip can be undone by decrementing it.
                        if (currentLine.Trim().Length > 0)        // Deal with blank lines at the end of file
                        {
                            importCount++;
                            // Lets start creating our weather record as we are writing
                            createMatchResult = WRCreateMatch(currentLine, currentRow, delim, ref r, ref dayNum);
                            // On cancel the method returns at once, before the write loop, so none
                            // of the records parsed so far are written; the returned count
                            // includes the cancelled line.
                            if (createMatchResult == BadRecord.InvalidFieldResult.cancel) // Check to see what the people wanted to do
                            {
                                MessageBox.Show((string)labelText["ImportCanceled"]);
                                return importCount;
                            }
                            else if (createMatchResult == BadRecord.InvalidFieldResult.skip) // Looks like they wanted to skip it for some reason
                            {
                                // A skipped line adds nothing to the lists, so it is taken back
                                // off the count; 'cont' leaves the count as is.
                                importCount--;
                            }
                        }
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    // OK at this point we have a bunch of weatherStructs to write into our WLK files...
                    if (weatherRecords.Count > 0)
                    {
                        // The first record's date opens the first stream, so dtCur equals dtPrev
                        // and the first loop pass does not switch files.
                        dtPrev = recordDates[0];
                        dtCur = dtPrev;

                        // Initial writer
                        ReadWriteBinaryStructures weatherFileStructs = new ReadWriteBinaryStructures();
                        
                        // Get our first file stream
                        fObs = weatherFileStructs.GetWLKFileStream(dtPrev, wlkDirectory);
                        
                        // Make sure there is a valid File stream..if not, let's bail
                        if (fObs == null)
                        {
                            // Without a stream nothing can be written, so the import fails with
                            // -1; the finally block still closes the import reader.
                            return -1;
                        }

                        // Instantiate the reader and writer
                        writeBinary = new System.IO.BinaryWriter(fObs);
                        readBinary = new System.IO.BinaryReader(fObs);

                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
 
                        // Now, load in each of our stuctes into our  file.
                        for (i = 0; i < weatherRecords.Count; i++)
                        {
                            // Records are written in file order, not sorted by date, so input that
                            // moves between months opens a new stream at each change. Example:
                            // rows dated 31 Jan, 1 Feb, 31 Jan open the January file, then
                            // February, then January again.
                            dtPrev = recordDates[i];

                            // Make sure the wlkDirectory ends in a ".\\"
                            if (!wlkDirectory.EndsWith(Path.DirectorySeparatorChar.ToString())  && wlkDirectory != "") { wlkDirectory = wlkDirectory + Path.DirectorySeparatorChar; }

                            //  get a new file stream if the months don't match
                            if ((dtPrev.Month != dtCur.Month) || (dtPrev.Year != dtCur.Year))
                            {
                                // Both month and year are compared, so January of two different
                                // years also switches files; the previous stream is closed before
                                // the next is opened and a new reader and writer are wrapped
                                // around the new stream.
                                fObs.Close();
                                fObs = weatherFileStructs.GetWLKFileStream(dtPrev, wlkDirectory);
                                writeBinary = new System.IO.BinaryWriter(fObs);
                                readBinary = new System.IO.BinaryReader(fObs);
                            }

                            // Write and update progress bar
                            bulkInsertStep4.ImportProgressBar.PerformStep();
                            // The bar steps before the write. InsertRecord receives the reader and
                            // writer on the same stream, the row's date, the record and the
                            // station position, and returns -1 on failure.
                            newPos = ReadWriteBinaryStructures.InsertRecord(writeBinary, readBinary, dtPrev, this.weatherRecords[i], this.statPos);

                            // A failed write stops the import with -1; the write code shows its
                            // own message, and StartImport then adds its generic import error.
                            if (newPos == -1)
                            {
                                // MessageBox goes in write exception
                                return -1;
                            }
                            else
                                dtCur = dtPrev;
                        }
                        // Normal completion closes the reader, writer and streams here; the
                        // finally block below closes the import reader and stream again.
                        obsReader.Close();
                        writeBinary.Close();
                        readBinary.Close();
                        fObs.Close();
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show((string)labelText["GenericError"]);
                    WLKReaderWriter.WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace);
                    return -1;
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns for cancel and
                    // failed writes, so the import reader and current stream are closed on those
                    // paths as well.
                    obsReader.Close();
                    if (fObs != null)
                        fObs.Close();
                }
                importEnd = DateTime.Now;
                // The summary shows start and end times with 'hh', a 12-hour clock without AM/PM,
                // followed by the number of accepted lines.
                MessageBox.Show((string)labelText["StartTime"] + ": " + importStart.ToString("hh:mm:ss") + "\n " + (string)labelText["EndTime"] + ": " + importEnd.ToString("hh:mm:ss") + "\n" + importCount + " " + (string)labelText["Imported"]);
                this.bulkInsertStep4.ImportProgressBar.Visible = false;
            }
            // importCount is the number of non-blank data lines that were neither skipped nor
            // cancelled.
            return importCount;
        }

        // This function does the heavy lifting..It reads in the string and fills in our weather struct...
        public BadRecord.InvalidFieldResult WRCreateMatch(string recLine, int curRow, char[] delim, ref WeatherRecord wr, ref int dayNum)
        {
            // Parses one data line into wr in a fixed field order and appends it with its date to
            // the two lists; returns 'cont' on success and passes on the BadRecord choice
            // otherwise. For date, time and archive interval any bad value ends the row as cancel
            // or skip; for the other fields a 'continue' answer stores that field's missing value
            // and carries on. Outside temperature is filled before humidity because dewpoint-based
            // humidity reads wr.outsideTemp, and inside temperature likewise comes before inside
            // humidity.
            DateTime testdate, testtime;
            string time = "", windDir = "";
            byte archiveInt = 0;
            // The split is limited to the header count, so any extra delimiters stay inside the
            // last field. Example: three headers and 'a,b,c,d' give 'a', 'b' and 'c,d'.
            string[] sFields = recLine.Split(delim, this.fieldHeaders.Count);

            // start filling each one in if the matching dropdown entry is filled in :)

            //// Date
            try
            {
                // Convert.ToDateTime parses with the current culture, so the accepted date format
                // depends on the machine's regional settings.
                testdate = Convert.ToDateTime(sFields[this.bulkInsertStep2.DateDrop.SelectedIndex]);
                dayNum = testdate.Day;
            }
            catch
            {
                // A bad date cannot be stored as a missing value, so only cancel stops the import;
                // every other answer skips the row.
                BadRecord badRec = new BadRecord((string)labelText["badRecDate"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.DateDrop.SelectedIndex]);
                badRec.ShowDialog();
                if (badRec.result == BadRecord.InvalidFieldResult.cancel)
                    return BadRecord.InvalidFieldResult.cancel;
                else
                    return BadRecord.InvalidFieldResult.skip;
            }

            // Time
            try
            {
                time = sFields[this.bulkInsertStep2.TimeDrop.SelectedIndex];
                // A time needs a colon after at least one character; '230' or ':30' goes straight
                // to the BadRecord dialog.
                if (time.IndexOf(":") <= 0)
                {
                    BadRecord badRecTime = new BadRecord((string)labelText["badRecTime"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.TimeDrop.SelectedIndex]);
                    badRecTime.ShowDialog();
                    if (badRecTime.result == BadRecord.InvalidFieldResult.cancel || badRecTime.result == BadRecord.InvalidFieldResult.skip)
                        return badRecTime.result;
                    else
                        return BadRecord.InvalidFieldResult.skip;
                }
                // a = am, p = pm
                if (time.Trim().ToLower().EndsWith("a"))
                {
                    // A trailing 'a' or 'p' becomes ' am' or ' pm' so Convert.ToDateTime can parse
                    // it. Example: '2:30p' becomes '2:30 pm'. Replace acts on every 'a' or 'p' in
                    // the string, not only the last one.
                    time = time.Replace("a", " am");
                    time = time.Replace("A", " am");
                }
                else if (time.Trim().ToLower().EndsWith("p"))
                {
                    time = time.Replace("p", " pm");
                    time = time.Replace("P", " pm");
                }
                testtime = Convert.ToDateTime(time);
                // packedTime is minutes since midnight. Example: '2:30 pm' gives 14 * 60 + 30 =
                // 870.
                wr.packedTime = Convert.ToInt16((testtime.Hour * 60) + testtime.Minute);
                // A time of 00:00 gives 0, which is stored as 1440 (24 * 60) instead.
                if (wr.packedTime == 0)
                    wr.packedTime = 1440;

            }
            catch
            {
                BadRecord badRecTime = new BadRecord((string)labelText["badRecTime"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.TimeDrop.SelectedIndex]);
                badRecTime.ShowDialog();
                if (badRecTime.result == BadRecord.InvalidFieldResult.cancel || badRecTime.result == BadRecord.InvalidFieldResult.skip)
                    return badRecTime.result;
                else
                    return BadRecord.InvalidFieldResult.skip;
            }

            // Data Type
            wr.dataType = 1;

            // archive interval
            if (Byte.TryParse(sFields[this.bulkInsertStep2.MinsRecDrop.SelectedIndex], out archiveInt))
            {
                // Only these seven intervals in minutes are accepted; a whole number such as 20
                // and a non-number alike open the BadRecord dialog, and any answer other than
                // cancel skips the row.
                if (archiveInt == 1 || archiveInt == 5 || archiveInt == 10 || archiveInt == 15 || archiveInt == 30 || archiveInt == 60 || archiveInt == 120)
                    wr.archiveInterval = archiveInt;
                else
                {
                    BadRecord badRecInt = new BadRecord((string)labelText["badRecArcInt"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.MinsRecDrop.SelectedIndex]);
                    badRecInt.ShowDialog();
                    if (badRecInt.result == BadRecord.InvalidFieldResult.cancel || badRecInt.result == BadRecord.InvalidFieldResult.skip)
                        return badRecInt.result;
                    else
                        return BadRecord.InvalidFieldResult.skip;
                }
            }
            else
            {
                BadRecord badRecInt = new BadRecord((string)labelText["badRecArcInt"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.MinsRecDrop.SelectedIndex]);
                badRecInt.ShowDialog();
                if (badRecInt.result == BadRecord.InvalidFieldResult.cancel || badRecInt.result == BadRecord.InvalidFieldResult.skip)
                    return badRecInt.result;
                else
                    return BadRecord.InvalidFieldResult.skip;
            }
            // out temperatures
            if (this.bulkInsertStep2.HighTempDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.HighTempDrop.SelectedIndex] == "---")
                    wr.hiOutsideTemp = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.HighTempDrop.SelectedIndex], 10))
                {
                    Int16 f;
                    // Temperatures are stored in tenths of a degree Fahrenheit: standard input is
                    // multiplied by 10 (72.5 becomes 725) and metric input goes through
                    // CelsiusToFahrenheit first.
                    if (StandardUnits.Checked)
                        f = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.HighTempDrop.SelectedIndex]) * 10);
                    else
                        f = Convert.ToInt16((WeatherCalculations.CelsiusToFahrenheit(Convert.ToDouble(sFields[this.bulkInsertStep2.HighTempDrop.SelectedIndex]))) * 10);

                    // When only one of high, low and average is mapped, its value fills the other
                    // two. Example: with only the high column mapped and a value of 80, all three
                    // temperature fields get 800; the low and average branches below then leave
                    // them alone because their else-if tests require the high combo to be
                    // unmapped.
                    wr.hiOutsideTemp = f;

                    // set the outside temp to the high temep if we do not have an avg temp and no low temp
                    if (this.bulkInsertStep2.AvgTempDrop.SelectedIndex == -1)
                    {
                        wr.outsideTemp = f;
                    }
                    if (this.bulkInsertStep2.LowTempDrop.SelectedIndex == -1)
                    {
                        wr.lowOutsideTemp = f;
                    }
                }
                else
                {
                    BadRecord badRecTime = new BadRecord((string)labelText["badRecHighOutTemp"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.HighTempDrop.SelectedIndex]);
                    badRecTime.ShowDialog();
                    if (badRecTime.result == BadRecord.InvalidFieldResult.cancel || badRecTime.result == BadRecord.InvalidFieldResult.skip)
                        return badRecTime.result;
                    else
                        wr.hiOutsideTemp = -32768;
                }
            }
            else
            {
                wr.hiOutsideTemp = -32768;
            }
            if (this.bulkInsertStep2.LowTempDrop.SelectedIndex != -1)
            {
                // A '---' low temperature is stored as 0x7FFF, not the -32768 used for the high
                // and average.
                if (sFields[this.bulkInsertStep2.LowTempDrop.SelectedIndex] == "---")
                    wr.lowOutsideTemp = 0x7FFF;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.LowTempDrop.SelectedIndex], 10))
                {
                    Int16 f;
                    if (StandardUnits.Checked)
                        f = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.LowTempDrop.SelectedIndex]) * 10);
                    else
                        f = Convert.ToInt16((WeatherCalculations.CelsiusToFahrenheit(Convert.ToDouble(sFields[this.bulkInsertStep2.LowTempDrop.SelectedIndex]))) * 10);

                    wr.lowOutsideTemp = f;

                    // set the outside temp to the low temp if we do not have an avg temp and no high temp
                    if (this.bulkInsertStep2.AvgTempDrop.SelectedIndex == -1)
                    {
                        wr.outsideTemp = f;
                    }
                    if (this.bulkInsertStep2.HighTempDrop.SelectedIndex == -1)
                    {
                        wr.hiOutsideTemp = f;
                    }
                }
                else
                {
                    BadRecord badLowTemp = new BadRecord((string)labelText["badRecLowOutTemp"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.LowTempDrop.SelectedIndex]);
                    badLowTemp.ShowDialog();
                    if (badLowTemp.result == BadRecord.InvalidFieldResult.cancel || badLowTemp.result == BadRecord.InvalidFieldResult.skip)
                        return badLowTemp.result;
                    else
                        wr.lowOutsideTemp = 0x7FFF;
                }
            }
            else if (this.bulkInsertStep2.HighTempDrop.SelectedIndex == -1)
            {
                // With neither low nor high mapped the low gets 0x7FFF; when only the high is
                // mapped, the low was already set from it above.
                wr.lowOutsideTemp = 0x7FFF;
            }

            if (this.bulkInsertStep2.AvgTempDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.AvgTempDrop.SelectedIndex] == "---")
                    wr.outsideTemp = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.AvgTempDrop.SelectedIndex], 10))
                {
                    Int16 f;
                    if (StandardUnits.Checked)
                        f = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.AvgTempDrop.SelectedIndex]) * 10);
                    else
                        f = Convert.ToInt16((WeatherCalculations.CelsiusToFahrenheit(Convert.ToDouble(sFields[this.bulkInsertStep2.AvgTempDrop.SelectedIndex]))) * 10);

                    wr.outsideTemp = f;

                    // set the high and low temp to the outside temp if no high/low temp exists
                    if (this.bulkInsertStep2.HighTempDrop.SelectedIndex == -1)
                    {
                        wr.hiOutsideTemp = f;
                    }
                    if (this.bulkInsertStep2.LowTempDrop.SelectedIndex == -1)
                    {
                        wr.lowOutsideTemp = f;
                    }
                }
                else
                {
                    BadRecord badRecAvgTemp = new BadRecord((string)labelText["badRecAvgOutTemp"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.AvgTempDrop.SelectedIndex]);
                    badRecAvgTemp.ShowDialog();
                    if (badRecAvgTemp.result == BadRecord.InvalidFieldResult.cancel || badRecAvgTemp.result == BadRecord.InvalidFieldResult.skip)
                        return badRecAvgTemp.result;
                    else
                        wr.outsideTemp = -32768;
                }
            }
            else if (this.bulkInsertStep2.HighTempDrop.SelectedIndex == -1 && this.bulkInsertStep2.LowTempDrop.SelectedIndex == -1)
            {
                // The average falls back to -32768 here only when all three temperature combos are
                // unmapped; otherwise the high or low branch may already have set it.
                wr.outsideTemp = -32768;
            }

            // Outside humidity
            if (this.bulkInsertStep2.OutHumDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.OutHumDrop.SelectedIndex] == "---")
                    wr.outsideHum = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.OutHumDrop.SelectedIndex], 10))
                {
                    // Humidity is stored in tenths of the given value: '55' becomes 550.
                    Int16 h = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.OutHumDrop.SelectedIndex]) * 10);
                    wr.outsideHum = h;
                }
                else
                {
                    BadRecord badRecOutHum = new BadRecord((string)labelText["badRecAvgOutHumidity"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.OutHumDrop.SelectedIndex]);
                    badRecOutHum.ShowDialog();
                    if (badRecOutHum.result == BadRecord.InvalidFieldResult.cancel || badRecOutHum.result == BadRecord.InvalidFieldResult.skip)
                        return badRecOutHum.result;
                    else
                        wr.outsideHum = -32768;
                }
            }
            else if (this.bulkInsertStep2.OutDewpointDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.OutDewpointDrop.SelectedIndex] == "---")
                    wr.outsideHum = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.OutDewpointDrop.SelectedIndex], 10))
                {
                    // With no humidity column, humidity is derived from the dewpoint and the
                    // outside temperature computed above, both in Fahrenheit (the dewpoint is
                    // converted in metric mode), and scaled by 10; when the outside temperature is
                    // missing the humidity is stored as missing too.
                    if (wr.outsideTemp != -32768)
                        wr.outsideHum = Convert.ToInt16((Conversions.DewpointToHumidity((wr.outsideTemp) / 10.0, StandardUnits.Checked ? Convert.ToDouble(sFields[this.bulkInsertStep2.OutDewpointDrop.SelectedIndex]) : WeatherCalculations.CelsiusToFahrenheit(Convert.ToDouble(sFields[this.bulkInsertStep2.OutDewpointDrop.SelectedIndex])))) * 10);
                    else
                        wr.outsideHum = -32768;
                }
                else
                {
                    BadRecord badRecOutDew = new BadRecord((string)labelText["badRecAvgOutDewpoint"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.OutDewpointDrop.SelectedIndex]);
                    badRecOutDew.ShowDialog();
                    if (badRecOutDew.result == BadRecord.InvalidFieldResult.cancel || badRecOutDew.result == BadRecord.InvalidFieldResult.skip)
                        return badRecOutDew.result;
                    else
                        wr.outsideHum = -32768;
                }
            }
            else
            {
                wr.outsideHum = -32768;
            }

            // In temp
            if (this.bulkInsertStep2.InTempDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.InTempDrop.SelectedIndex] == "---")
                    wr.insideTemp = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.InTempDrop.SelectedIndex], 10))
                {
                    if (StandardUnits.Checked)
                        wr.insideTemp = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.InTempDrop.SelectedIndex]) * 10);
                    else
                        wr.insideTemp = Convert.ToInt16((WeatherCalculations.CelsiusToFahrenheit(Convert.ToDouble(sFields[this.bulkInsertStep2.InTempDrop.SelectedIndex]))) * 10);

                }
                else
                {
                    BadRecord badRecInTemp = new BadRecord((string)labelText["badRecInTemp"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.InTempDrop.SelectedIndex]);
                    badRecInTemp.ShowDialog();
                    if (badRecInTemp.result == BadRecord.InvalidFieldResult.cancel || badRecInTemp.result == BadRecord.InvalidFieldResult.skip)
                        return badRecInTemp.result;
                    else
                        wr.insideTemp = -32768;
                }
            }
            else
            {
                wr.insideTemp = -32768;
            }

            if (this.bulkInsertStep2.InHumDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.InHumDrop.SelectedIndex] == "---")
                    wr.insideHum = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.InHumDrop.SelectedIndex], 10))
                {
                    Int16 h = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.InHumDrop.SelectedIndex]) * 10);
                    wr.insideHum = h;
                }
                else
                {
                    BadRecord badRecInHum = new BadRecord((string)labelText["badRecInHumidity"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.InHumDrop.SelectedIndex]);
                    badRecInHum.ShowDialog();
                    if (badRecInHum.result == BadRecord.InvalidFieldResult.cancel || badRecInHum.result == BadRecord.InvalidFieldResult.skip)
                        return badRecInHum.result;
                    else
                        wr.insideHum = -32768;
                }
            }
            else if (this.bulkInsertStep2.InDewpointDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.InDewpointDrop.SelectedIndex] == "---")
                    wr.insideHum = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.InDewpointDrop.SelectedIndex], 10))
                {
                    // Inside humidity is derived from the inside dewpoint in the same way, using
                    // wr.insideTemp set above; the dewpoint text is passed to DewpointToHumidity
                    // as read.
                    if (wr.insideTemp != -32768)
                        wr.insideHum = Convert.ToInt16((Conversions.DewpointToHumidity((wr.insideTemp) / 10.0, Convert.ToDouble(sFields[this.bulkInsertStep2.InDewpointDrop.SelectedIndex]))) * 10);
                    else
                        wr.insideHum = -32768;
                }
                else
                {
                    BadRecord badRecInDew = new BadRecord((string)labelText["badRecInDewpoint"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.InDewpointDrop.SelectedIndex]);
                    badRecInDew.ShowDialog();
                    if (badRecInDew.result == BadRecord.InvalidFieldResult.cancel || badRecInDew.result == BadRecord.InvalidFieldResult.skip)
                        return badRecInDew.result;
                    else
                        wr.insideHum = -32768;
                }
            }
            else
            {
                wr.insideHum = -32768;
            }

            // Wind High
            if (this.bulkInsertStep2.HighWindDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.HighWindDrop.SelectedIndex] == "---")
                    wr.hiWindSpeed = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.HighWindDrop.SelectedIndex], 10))
                {
                    // Wind speed is stored in tenths of miles per hour: standard input is used as
                    // given, metric input is converted from km/h or m/s according to the wind unit
                    // radio buttons, which are shown only in metric mode. Example: 12.3 mph gives
                    // 123.
                    if (StandardUnits.Checked)
                        wr.hiWindSpeed = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.HighWindDrop.SelectedIndex]) * 10);
                    else if (kmphRadio.Checked)
                        wr.hiWindSpeed = Convert.ToInt16((WeatherCalculations.KMPHToMPH(Convert.ToDouble(sFields[this.bulkInsertStep2.HighWindDrop.SelectedIndex]))) * 10);
                    else
                        wr.hiWindSpeed = Convert.ToInt16((WeatherCalculations.MSToMPH(Convert.ToDouble(sFields[this.bulkInsertStep2.HighWindDrop.SelectedIndex]))) * 10);

                    // A negative converted speed is clamped to 0 instead of going to the BadRecord
                    // dialog.
                    if (wr.hiWindSpeed < 0)
                        wr.hiWindSpeed = 0;
                }
                else
                {
                    BadRecord badHighWind = new BadRecord((string)labelText["badRecHighWindSpeed"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.HighWindDrop.SelectedIndex]);
                    badHighWind.ShowDialog();
                    if (badHighWind.result == BadRecord.InvalidFieldResult.cancel || badHighWind.result == BadRecord.InvalidFieldResult.skip)
                        return badHighWind.result;
                    else
                        wr.hiWindSpeed = -32768;
                }
            }
            else
            {
                wr.hiWindSpeed = -32768;
            }
            if (this.bulkInsertStep2.HighWindDirDrop.SelectedIndex != -1)
            {
                windDir = sFields[this.bulkInsertStep2.HighWindDirDrop.SelectedIndex];
                // Direction can be '---', a number of degrees converted by WindDirDegreesToIndex,
                // or one of the 16 upper-case compass abbreviations; anything else, including
                // lower-case 'nw', opens the BadRecord dialog. 255 is stored for '---', an
                // unmapped combo or an accepted bad value.
                if (windDir == "---")
                    wr.hiWindDirection = 255;
                else if (BulkInsertUtils.IsInt16(windDir, 1))
                    wr.hiWindDirection = Conversions.WindDirDegreesToIndex(Convert.ToInt16(Convert.ToDouble(windDir)));
                else if (windDir == "N" || windDir == "NNE" || windDir == "NE" || windDir == "ENE" || windDir == "E" || windDir == "ESE" || windDir == "SE" || windDir == "SSE" || windDir == "S" || windDir == "SSW" || windDir == "SW" || windDir == "WSW" || windDir == "W" || windDir == "WNW" || windDir == "NW" || windDir == "NNW")
                    wr.hiWindDirection = Conversions.WindDirectionToIndex(windDir);
                else
                {
                    BadRecord badRecHighWD = new BadRecord((string)labelText["badRecHighWindDir"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.HighWindDirDrop.SelectedIndex]);
                    badRecHighWD.ShowDialog();
                    if (badRecHighWD.result == BadRecord.InvalidFieldResult.cancel || badRecHighWD.result == BadRecord.InvalidFieldResult.skip)
                        return badRecHighWD.result;
                    else
                        wr.hiWindDirection = 255;
                }
            }
            else
            {
                wr.hiWindDirection = 255;
            }

            //Wind Avg
            if (this.bulkInsertStep2.AvgWindDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.AvgWindDrop.SelectedIndex] == "---")
                    wr.windSpeed = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.AvgWindDrop.SelectedIndex], 10))
                {
                    if (StandardUnits.Checked)
                        wr.windSpeed = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.AvgWindDrop.SelectedIndex]) * 10);
                    else if (kmphRadio.Checked)
                        wr.windSpeed = Convert.ToInt16((WeatherCalculations.KMPHToMPH(Convert.ToDouble(sFields[this.bulkInsertStep2.AvgWindDrop.SelectedIndex]))) * 10);
                    else
                        wr.windSpeed = Convert.ToInt16((WeatherCalculations.MSToMPH(Convert.ToDouble(sFields[this.bulkInsertStep2.AvgWindDrop.SelectedIndex]))) * 10);

                    if (wr.windSpeed < 0)
                        wr.windSpeed = 0;
                }
                else
                {
                    BadRecord badAvgWind = new BadRecord((string)labelText["badRecAvgWindSpeed"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.AvgWindDrop.SelectedIndex]);
                    badAvgWind.ShowDialog();
                    if (badAvgWind.result == BadRecord.InvalidFieldResult.cancel || badAvgWind.result == BadRecord.InvalidFieldResult.skip)
                        return badAvgWind.result;
                    else
                        wr.windSpeed = -32768;
                }
            }
            else
            {
                wr.windSpeed = -32768;
            }

            if (this.bulkInsertStep2.AvgWindDirDrop.SelectedIndex != -1)
            {
                // The average direction follows the same rules as the high direction above.
                windDir = sFields[this.bulkInsertStep2.AvgWindDirDrop.SelectedIndex];
                if (windDir == "---")
                    wr.windDirection = 255;
                else if (BulkInsertUtils.IsInt16(windDir, 1))
                    wr.windDirection = Conversions.WindDirDegreesToIndex(Convert.ToInt16(Convert.ToDouble(windDir)));
                else if (windDir == "N" || windDir == "NNE" || windDir == "NE" || windDir == "ENE" || windDir == "E" || windDir == "ESE" || windDir == "SE" || windDir == "SSE" || windDir == "S" || windDir == "SSW" || windDir == "SW" || windDir == "WSW" || windDir == "W" || windDir == "WNW" || windDir == "NW" || windDir == "NNW")
                    wr.windDirection = Conversions.WindDirectionToIndex(windDir);
                else
                {
                    BadRecord badAvgWindDir = new BadRecord((string)labelText["badRecAvgWindDir"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.AvgWindDirDrop.SelectedIndex]);
                    badAvgWindDir.ShowDialog();
                    if (badAvgWindDir.result == BadRecord.InvalidFieldResult.cancel || badAvgWindDir.result == BadRecord.InvalidFieldResult.skip)
                        return badAvgWindDir.result;
                    else
                        wr.windDirection = 255;
                }
            }
            else
            {
                wr.windDirection = 255;
            }

            // Wind samples
            if (this.bulkInsertStep2.WindSamplesDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.WindSamplesDrop.SelectedIndex] == "---")
                    wr.numWindSamples = 0;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.WindSamplesDrop.SelectedIndex], 1))
                {
                    // The sample count is stored unscaled, with 0 for '---', an unmapped combo or
                    // an accepted bad value.
                    wr.numWindSamples = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.WindSamplesDrop.SelectedIndex]));
                }
                else
                {
                    BadRecord badWindSamples = new BadRecord((string)labelText["badRecWindSamples"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.WindSamplesDrop.SelectedIndex]);
                    badWindSamples.ShowDialog();
                    if (badWindSamples.result == BadRecord.InvalidFieldResult.cancel || badWindSamples.result == BadRecord.InvalidFieldResult.skip)
                        return badWindSamples.result;
                    else
                        wr.numWindSamples = 0;
                }
            }
            else
            {
                wr.numWindSamples = 0;
            }

            // Wind tx
            if (this.bulkInsertStep2.WindTxDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep2.WindTxDrop.SelectedIndex] == "---")
                    wr.moreFlags = 0;
                else if (BulkInsertUtils.IsByte(sFields[this.bulkInsertStep2.WindTxDrop.SelectedIndex], 1))
                {
                    // The wind transmitter column is stored unscaled in moreFlags as a byte;
                    // '---', an unmapped combo and an accepted bad value give 0.
                    wr.moreFlags = Convert.ToByte(Convert.ToDouble(sFields[this.bulkInsertStep2.WindTxDrop.SelectedIndex]));
                }
                else
                {
                    BadRecord badWindTx = new BadRecord((string)labelText["badRecWindTX"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.WindTxDrop.SelectedIndex]);
                    badWindTx.ShowDialog();
                    if (badWindTx.result == BadRecord.InvalidFieldResult.cancel || badWindTx.result == BadRecord.InvalidFieldResult.skip)
                        return badWindTx.result;
                    else
                        wr.moreFlags = 0;
                }
            }
            else
            {
                wr.moreFlags = 0;
            }

            // Rainfall.
            if (this.bulkInsertStep2.RainDrop.SelectedIndex != -1)
            {
                double rainFallAmt = 0.0;
                // Rain unit index 0 takes the value as given; any other index treats it as
                // millimetres and rounds it to hundredths of an inch. Example: 5.08 / .254 = 20,
                // rounded and divided by 100 gives 0.20. A value that does not parse, '---'
                // included, becomes 0.0 instead of opening the dialog.
                if (this.bulkInsertStep2.RainUnitsDrop.SelectedIndex == 0)
                {
                    if (!double.TryParse(sFields[this.bulkInsertStep2.RainDrop.SelectedIndex], out rainFallAmt))
                        rainFallAmt = 0.0;
                }
                else
                {
                    if (double.TryParse(sFields[this.bulkInsertStep2.RainDrop.SelectedIndex], out rainFallAmt))
                        rainFallAmt = Math.Round(rainFallAmt / .254, 0) / 100;
                    else
                        rainFallAmt = 0.0;
                }
                // The range check runs on the converted amount's text, and the dialog message
                // shows that converted amount, not the raw field.
                if (BulkInsertUtils.IsUInt16(rainFallAmt.ToString(), 100))
                {
                    short wlktype = this.bulkInsertStep2.RainCollectorType;
                    // The top four bits come from the collector type and the rest hold the rain in
                    // hundredths. Example: 0.20 adds 20 to (RainCollectorType & 0xF000).
                    wr.rain = (ushort)((wlktype & 0xF000) + (rainFallAmt * 100));
                }
                else
                {
                    BadRecord badRain = new BadRecord((string)labelText["badRecRain"] + curRow + (string)labelText["badRecValue"] + rainFallAmt);
                    badRain.ShowDialog();
                    if (badRain.result == BadRecord.InvalidFieldResult.cancel || badRain.result == BadRecord.InvalidFieldResult.skip)
                        return badRain.result;
                    else
                        wr.rain = 0x1000;
                }
            }
            else
            {
                // An unmapped rain column stores 0x1000, a zero amount with 1 in the top four
                // bits.
                wr.rain = 0x1000;
            }

            // Rain High
            if (this.bulkInsertStep2.HighRainDrop.SelectedIndex != -1)
            {
                double rainRate = 0.0;
                // Rain rate uses the same unit conversion as the amount, but '---' is tested first
                // and gives -32768, and the result is a signed value in hundredths. Example: 1.25
                // becomes 125.
                if (sFields[this.bulkInsertStep2.HighRainDrop.SelectedIndex] != "---")
                {
                    if (this.bulkInsertStep2.RainUnitsDrop.SelectedIndex == 0)
                    {
                        if (!double.TryParse(sFields[this.bulkInsertStep2.HighRainDrop.SelectedIndex], out rainRate))
                            rainRate = 0.0;
                    }
                    else
                    {
                        if (double.TryParse(sFields[this.bulkInsertStep2.HighRainDrop.SelectedIndex], out rainRate))
                            rainRate = Math.Round(rainRate / .254, 0) / 100;
                        else
                            rainRate = 0.0;
                    }
                }
                if (sFields[this.bulkInsertStep2.HighRainDrop.SelectedIndex] == "---")
                    wr.hiRainRate = -32768;
                else if (BulkInsertUtils.IsInt16(rainRate.ToString(), 100))
                {
                    wr.hiRainRate = (short)(rainRate * 100);
                }
                else
                {
                    BadRecord badRainRate = new BadRecord((string)labelText["badRecRainRate"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.HighRainDrop.SelectedIndex]);
                    badRainRate.ShowDialog();
                    if (badRainRate.result == BadRecord.InvalidFieldResult.cancel || badRainRate.result == BadRecord.InvalidFieldResult.skip)
                        return badRainRate.result;
                    else
                        wr.hiRainRate = -32768;
                }
            }
            else
            {
                wr.hiRainRate = -32768;
            }

            // Barometer
            if (bulkInsertStep2.BarometerDrop.SelectedIndex >= 0)
            {
                // StationBarometer
                if (bulkInsertStep2.BarometerUnitsDrop.SelectedIndex == 0)
                {
                    if (sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex] == "---")
                        wr.barometer = -32768;
                    else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex], 1000))
                    {
                        // Barometer unit index 0 stores the value times 1000. Example: 29.921
                        // becomes 29921. Index 1 converts millibars to inches first; any other
                        // index stores -32768 for every row.
                        wr.barometer = Convert.ToInt16(Convert.ToDouble(sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex]) * 1000);
                    }
                    else
                    {
                        BadRecord badBar = new BadRecord((string)labelText["badRecBarometer"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex]);
                        badBar.ShowDialog();
                        if (badBar.result == BadRecord.InvalidFieldResult.cancel || badBar.result == BadRecord.InvalidFieldResult.skip)
                            return badBar.result;
                        else
                            wr.barometer = -32768;
                    }
                }
                else if (bulkInsertStep2.BarometerUnitsDrop.SelectedIndex == 1)
                {
                    if (sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex] == "---")
                        wr.barometer = -32768;
                    else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex], 1))
                    {
                        // Here the range check uses a scale of 1 on the raw millibar text, while
                        // the stored value is the converted inches times 1000.
                        wr.barometer = Convert.ToInt16((WeatherCalculations.MillibarsToInches(Convert.ToDouble(sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex]))) * 1000);
                    }
                    else
                    {
                        BadRecord badBar = new BadRecord((string)labelText["badRecBarometer"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep2.BarometerDrop.SelectedIndex]);
                        badBar.ShowDialog();
                        if (badBar.result == BadRecord.InvalidFieldResult.cancel || badBar.result == BadRecord.InvalidFieldResult.skip)
                            return badBar.result;
                        else
                            wr.barometer = -32768;
                    }
                }
                else
                {
                    // not all stations have this value in the exports..
                    wr.barometer = -32768;
                }
            }
            else
            {
                wr.barometer = -32768;
            }
            
            //Solar high
            if (this.bulkInsertStep3.HighSolarDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep3.HighSolarDrop.SelectedIndex] == "---")
                    wr.hisolarRad = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep3.HighSolarDrop.SelectedIndex], 1))
                {
                    // Solar values are stored unscaled as whole numbers; when only the high or
                    // only the average is mapped, each copies its value into the other, as with
                    // the temperatures.
                    wr.hisolarRad = Convert.ToInt16(sFields[this.bulkInsertStep3.HighSolarDrop.SelectedIndex]);
                    if (this.bulkInsertStep3.AvgSolarDrop.SelectedIndex == -1)
                    {
                        wr.solarRad = wr.hisolarRad;
                    }
                }
                else
                {
                    BadRecord badHighSolar = new BadRecord((string)labelText["badRecHighSolarRad"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep3.HighSolarDrop.SelectedIndex]);
                    badHighSolar.ShowDialog();
                    if (badHighSolar.result == BadRecord.InvalidFieldResult.cancel || badHighSolar.result == BadRecord.InvalidFieldResult.skip)
                        return badHighSolar.result;
                    else
                        wr.hisolarRad = -32768;
                }
            }
            else
            {
                wr.hisolarRad = -32768;
            }

            // Solar avg
            if (this.bulkInsertStep3.AvgSolarDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep3.AvgSolarDrop.SelectedIndex] == "---")
                    wr.solarRad = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep3.AvgSolarDrop.SelectedIndex], 1))
                {
                    wr.solarRad = Convert.ToInt16(sFields[this.bulkInsertStep3.AvgSolarDrop.SelectedIndex]);
                    if (this.bulkInsertStep3.HighSolarDrop.SelectedIndex == -1)
                    {
                        wr.hisolarRad = wr.solarRad;
                    }
                }
                else
                {
                    BadRecord badAvgSolar = new BadRecord((string)labelText["badRecAvgSolarRad"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep3.AvgSolarDrop.SelectedIndex]);
                    badAvgSolar.ShowDialog();
                    if (badAvgSolar.result == BadRecord.InvalidFieldResult.cancel || badAvgSolar.result == BadRecord.InvalidFieldResult.skip)
                        return badAvgSolar.result;
                    else
                        wr.solarRad = -32768;
                }
            }
            else if (this.bulkInsertStep3.HighSolarDrop.SelectedIndex == -1)
            {
                // The average is set to -32768 here only when both solar combos are unmapped;
                // otherwise the high branch above may already have filled it.
                wr.solarRad = -32768;
            }
            // Extra solar
            if (this.bulkInsertStep3.ExtraSolarDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep3.ExtraSolarDrop.SelectedIndex] == "---")
                    wr.extraRad = -32768;
                else if (BulkInsertUtils.IsInt16(sFields[this.bulkInsertStep3.ExtraSolarDrop.SelectedIndex], 1))
                {
                    // Extra radiation has no partner field and is stored unscaled.
                    wr.extraRad = Convert.ToInt16(sFields[this.bulkInsertStep3.ExtraSolarDrop.SelectedIndex]);
                }
                else
                {
                    BadRecord badExtraSolar = new BadRecord((string)labelText["badRecExtraSolarRad"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep3.ExtraSolarDrop.SelectedIndex]);
                    badExtraSolar.ShowDialog();
                    if (badExtraSolar.result == BadRecord.InvalidFieldResult.cancel || badExtraSolar.result == BadRecord.InvalidFieldResult.skip)
                        return badExtraSolar.result;
                    else
                        wr.extraRad = -32768;
                }
            }
            else
            {
                wr.extraRad = -32768;
            }

            // UV High
            if (this.bulkInsertStep3.HighUVDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep3.HighUVDrop.SelectedIndex] == "---")
                    wr.hiUV = 255;
                else if (BulkInsertUtils.IsByte(sFields[this.bulkInsertStep3.HighUVDrop.SelectedIndex], 10))
                {
                    // UV is stored in tenths as a byte: 5.3 becomes 53. Missing values are 255,
                    // and a lone high or average fills the other.
                    wr.hiUV = Convert.ToByte(Convert.ToDouble(sFields[this.bulkInsertStep3.HighUVDrop.SelectedIndex]) * 10);
                    if (this.bulkInsertStep3.AvgUVDrop.SelectedIndex == -1)
                    {
                        wr.UV = wr.hiUV;
                    }
                }
                else
                {
                    BadRecord badHighUV = new BadRecord((string)labelText["badRecHighUV"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep3.HighUVDrop.SelectedIndex]);
                    badHighUV.ShowDialog();
                    if (badHighUV.result == BadRecord.InvalidFieldResult.cancel || badHighUV.result == BadRecord.InvalidFieldResult.skip)
                        return badHighUV.result;
                    else
                        wr.hiUV = 255;
                }
            }
            else
            {
                wr.hiUV = 255;
            }

            // UV Avg
            if (this.bulkInsertStep3.AvgUVDrop.SelectedIndex != -1)
            {
                if (sFields[this.bulkInsertStep3.AvgUVDrop.SelectedIndex] == "---")
                    wr.UV = 255;
                else if (BulkInsertUtils.IsByte(sFields[this.bulkInsertStep3.AvgUVDrop.SelectedIndex], 10))
                {
                    wr.UV = Convert.ToByte(Convert.ToDouble(sFields[this.bulkInsertStep3.AvgUVDrop.SelectedIndex]) * 10);
                    if (this.bulkInsertStep3.HighUVDrop.SelectedIndex == -1)
                    {
                        wr.hiUV = wr.UV;
                    }
                }
                else
                {
                    BadRecord badAvgUV = new BadRecord((string)labelText["badRecAvgUV"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep3.AvgUVDrop.SelectedIndex]);
                    badAvgUV.ShowDialog();
                    if (badAvgUV.result == BadRecord.InvalidFieldResult.cancel || badAvgUV.result == BadRecord.InvalidFieldResult.skip)
                        return badAvgUV.result;
                    else
                        wr.UV = 255;
                }
            }
            else if (this.bulkInsertStep3.HighUVDrop.SelectedIndex == -1)
            {
                wr.UV = 255;
            }

            // ET
            if (this.bulkInsertStep3.EvapoTransDrop.SelectedIndex != -1)
            {
                double et = 0.0;
                // An ET of '---' stays 0.0 for the range check and is stored as 255 below; metric
                // values are converted to inches before the check.
                if (sFields[this.bulkInsertStep3.EvapoTransDrop.SelectedIndex] != "---")
                {
                    double.TryParse(sFields[this.bulkInsertStep3.EvapoTransDrop.SelectedIndex], out et);
                    // if it is metric we just convert to inches from mm and continue on our merry way...
                    if (this.bulkInsertStep3.ETUnits.SelectedIndex == 1)
                    {
                        et = WeatherCalculations.MMToInches(et);
                    }
                }
                if (sFields[this.bulkInsertStep3.EvapoTransDrop.SelectedIndex] == "---")
                    wr.ET = 255;
                else if (BulkInsertUtils.IsByte(et.ToString(), 1000))
                {
                    // The stored byte is thousandths of an inch, recomputed from the raw text.
                    // Example: 0.012 inches gives 12; metric input goes through MMToInches before
                    // the multiply.
                    if (this.bulkInsertStep3.ETUnits.SelectedIndex == 0)    // we are inches
                    {
                        wr.ET = Convert.ToByte(Convert.ToDouble(sFields[this.bulkInsertStep3.EvapoTransDrop.SelectedIndex]) * 1000);
                    }
                    else      // we are mms......
                    {
                        wr.ET = Convert.ToByte((WeatherCalculations.MMToInches(Convert.ToDouble(sFields[this.bulkInsertStep3.EvapoTransDrop.SelectedIndex]))) * 1000);
                    }
                }
                else
                {
                    BadRecord badET = new BadRecord((string)labelText["badRecET"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep3.EvapoTransDrop.SelectedIndex]);
                    badET.ShowDialog();
                    if (badET.result == BadRecord.InvalidFieldResult.cancel || badET.result == BadRecord.InvalidFieldResult.skip)
                        return badET.result;
                    else
                        wr.ET = 255;
                }
            }
            else
            {
                wr.ET = 255;
            }

            // Forecast
            if (this.bulkInsertStep3.ForecastDrop.SelectedIndex != -1)
            {

                if (sFields[this.bulkInsertStep3.ForecastDrop.SelectedIndex] == "---")
                    wr.forecast = 255;
                else if (BulkInsertUtils.IsByte(sFields[this.bulkInsertStep3.ForecastDrop.SelectedIndex], 1))
                {
                    // The forecast code is stored as the byte given, unscaled.
                    wr.forecast = Convert.ToByte(sFields[this.bulkInsertStep3.ForecastDrop.SelectedIndex]);
                }
                else
                {
                    BadRecord badForecast = new BadRecord((string)labelText["badRecForecastCode"] + curRow + (string)labelText["badRecValue"] + sFields[this.bulkInsertStep3.ForecastDrop.SelectedIndex]);
                    badForecast.ShowDialog();
                    if (badForecast.result == BadRecord.InvalidFieldResult.cancel || badForecast.result == BadRecord.InvalidFieldResult.skip)
                        return badForecast.result;
                    else
                        wr.forecast = 255;
                }
            }
            else
            {
                wr.forecast = 255;
            }

            // Extra Temps
            wr.extraTemp = new byte[7];
            // Each extra, soil and leaf slot is filled by a helper that returns the stored byte,
            // or 254 for cancel and 253 for skip; these markers are checked only after all slots
            // are filled, so one row can show several dialogs before a cancel takes effect.
            wr.extraTemp[0] = FillExtraTemp(sFields, this.bulkInsertStep3.ExtraTemp1, (String)labelText["ExtraTemperature"] + " 1", curRow);
            wr.extraTemp[1] = FillExtraTemp(sFields, this.bulkInsertStep3.ExtraTemp2, (String)labelText["ExtraTemperature"] + " 2", curRow);
            wr.extraTemp[2] = FillExtraTemp(sFields, this.bulkInsertStep3.ExtraTemp3, (String)labelText["ExtraTemperature"] + " 3", curRow);
            wr.extraTemp[3] = FillExtraTemp(sFields, this.bulkInsertStep3.ExtraTemp4, (String)labelText["ExtraTemperature"] + " 4", curRow);
            wr.extraTemp[4] = FillExtraTemp(sFields, this.bulkInsertStep3.ExtraTemp5, (String)labelText["ExtraTemperature"] + " 5", curRow);
            wr.extraTemp[5] = FillExtraTemp(sFields, this.bulkInsertStep3.ExtraTemp6, (String)labelText["ExtraTemperature"] + " 6", curRow);
            // The seventh extra temperature has no combo and is always 255.
            wr.extraTemp[6] = 255;

            // Soil Temps
            wr.soilTemp = new byte[6];
            // Soil and leaf temperatures use the same plus-90 byte format as the extra
            // temperatures.
            wr.soilTemp[0] = FillExtraTemp(sFields, this.bulkInsertStep3.SoilTemps1, (String)labelText["SoilTemperature"] + " 1", curRow);
            wr.soilTemp[1] = FillExtraTemp(sFields, this.bulkInsertStep3.SoilTemps2, (String)labelText["SoilTemperature"] + " 2", curRow);
            wr.soilTemp[2] = FillExtraTemp(sFields, this.bulkInsertStep3.SoilTemps3, (String)labelText["SoilTemperature"] + " 3", curRow);
            wr.soilTemp[3] = FillExtraTemp(sFields, this.bulkInsertStep3.SoilTemps4, (String)labelText["SoilTemperature"] + " 4", curRow);
            wr.soilTemp[4] = FillExtraTemp(sFields, this.bulkInsertStep3.SoilTemps5, (String)labelText["SoilTemperature"] + " 5", curRow);
            wr.soilTemp[5] = FillExtraTemp(sFields, this.bulkInsertStep3.SoilTemps6, (String)labelText["SoilTemperature"] + " 6", curRow);

            // Leaf Temps
            wr.leafTemp = new byte[4];
            wr.leafTemp[0] = FillExtraTemp(sFields, bulkInsertStep3.LeafTemps1, (string)labelText["LeafTemperature"] + " 1", curRow);
            wr.leafTemp[1] = FillExtraTemp(sFields, bulkInsertStep3.LeafTemps2, (string)labelText["LeafTemperature"] + " 2", curRow);
            wr.leafTemp[2] = FillExtraTemp(sFields, bulkInsertStep3.LeafTemps3, (string)labelText["LeafTemperature"] + " 3", curRow);
            wr.leafTemp[3] = FillExtraTemp(sFields, bulkInsertStep3.LeafTemps4, (string)labelText["LeafTemperature"] + " 4", curRow);

            // Extra Humidity
            wr.extraHum = new byte[7];
            // Humidity, soil moisture and leaf wetness slots are stored unscaled; the two label
            // strings name the slot and its kind in the dialog text.
            wr.extraHum[0] = FillByteValues(sFields, this.bulkInsertStep3.ExtraHumidity1, (String)labelText["ExtraHumidity"] + " 1", (String)labelText["Humidity"], curRow);
            wr.extraHum[1] = FillByteValues(sFields, this.bulkInsertStep3.ExtraHumidity2, (String)labelText["ExtraHumidity"] + " 2", (String)labelText["Humidity"], curRow);
            wr.extraHum[2] = FillByteValues(sFields, this.bulkInsertStep3.ExtraHumidity3, (String)labelText["ExtraHumidity"] + " 3", (String)labelText["Humidity"], curRow);
            wr.extraHum[3] = FillByteValues(sFields, this.bulkInsertStep3.ExtraHumidity4, (String)labelText["ExtraHumidity"] + " 4", (String)labelText["Humidity"], curRow);
            wr.extraHum[4] = FillByteValues(sFields, this.bulkInsertStep3.ExtraHumidity5, (String)labelText["ExtraHumidity"] + " 5", (String)labelText["Humidity"], curRow);
            wr.extraHum[5] = FillByteValues(sFields, this.bulkInsertStep3.ExtraHumidity6, (String)labelText["ExtraHumidity"] + " 6", (String)labelText["Humidity"], curRow);
            wr.extraHum[6] = 255;

            // Soil Moisture
            wr.soilMoisture = new byte[6];
            wr.soilMoisture[0] = FillByteValues(sFields, this.bulkInsertStep3.SoilMoisture1, (String)labelText["SoilMoisture"] + " 1", (String)labelText["SoilMoisture"], curRow);
            wr.soilMoisture[1] = FillByteValues(sFields, this.bulkInsertStep3.SoilMoisture2, (String)labelText["SoilMoisture"] + " 2", (String)labelText["SoilMoisture"], curRow);
            wr.soilMoisture[2] = FillByteValues(sFields, this.bulkInsertStep3.SoilMoisture3, (String)labelText["SoilMoisture"] + " 3", (String)labelText["SoilMoisture"], curRow);
            wr.soilMoisture[3] = FillByteValues(sFields, this.bulkInsertStep3.SoilMoisture4, (String)labelText["SoilMoisture"] + " 4", (String)labelText["SoilMoisture"], curRow);
            wr.soilMoisture[4] = FillByteValues(sFields, this.bulkInsertStep3.SoilMoisture5, (String)labelText["SoilMoisture"] + " 5", (String)labelText["SoilMoisture"], curRow);
            wr.soilMoisture[5] = FillByteValues(sFields, this.bulkInsertStep3.SoilMoisture6, (String)labelText["SoilMoisture"] + " 6", (String)labelText["SoilMoisture"], curRow);

            // Leaf Wetness
            wr.leafWetness = new byte[4];
            wr.leafWetness[0] = FillByteValues(sFields, bulkInsertStep3.LeafWet1, (string)labelText["LeafWetness"] + " 1", (string)labelText["LeafWetness"], curRow);
            wr.leafWetness[1] = FillByteValues(sFields, bulkInsertStep3.LeafWet2, (string)labelText["LeafWetness"] + " 2", (string)labelText["LeafWetness"], curRow);
            wr.leafWetness[2] = FillByteValues(sFields, bulkInsertStep3.LeafWet3, (string)labelText["LeafWetness"] + " 3", (string)labelText["LeafWetness"], curRow);
            wr.leafWetness[3] = FillByteValues(sFields, bulkInsertStep3.LeafWet4, (string)labelText["LeafWetness"] + " 4", (string)labelText["LeafWetness"], curRow);

            // check for cancel/skip
            for (int j = 0; j < 6; j++)
            {
                // j runs over the six slots of the extra and soil arrays, and the four-slot leaf
                // arrays are checked only for j below 4. Within a slot cancel (254) wins over skip
                // (253), and the first marked slot in this order decides the result. The seventh
                // extra temperature and humidity slots are not checked.
                if (j < 4)
                {
                    // Leaves
                    if (wr.leafWetness[j] == 254 || wr.leafTemp[j] == 254)
                        return BadRecord.InvalidFieldResult.cancel;
                    else if (wr.leafWetness[j] == 253 || wr.leafTemp[j] == 253)
                        return BadRecord.InvalidFieldResult.skip;
                }
                // All other Extras
                if (wr.extraTemp[j] == 254 || wr.extraHum[j] == 254 || wr.soilTemp[j] == 254 || wr.soilMoisture[j] == 254)
                    return BadRecord.InvalidFieldResult.cancel;
                else if (wr.extraTemp[j] == 253 || wr.extraHum[j] == 253 || wr.soilTemp[j] == 253 || wr.soilMoisture[j] == 253)
                    return BadRecord.InvalidFieldResult.skip;
            }
            // Add the new weather record to our list.
            weatherRecords.Add(wr);
            // The record and its date are added together, keeping the two lists aligned.
            this.recordDates.Add(testdate);

            return BadRecord.InvalidFieldResult.cont;
        }

        /// <summary>
        /// Reads one optional temperature slot for the given combo: '---' and an unmapped combo
        /// give 255, a valid value is stored as degrees Fahrenheit plus 90, and a bad value opens
        /// the dialog and returns 254 for cancel, 253 for skip or 255 to continue. fieldType is
        /// used only in the dialog text.
        /// </summary>
        private byte FillExtraTemp(string[] dr, ComboBox field, String fieldType, int curRow)
        {
            if (field.SelectedIndex != -1)
            {
                if (dr[field.SelectedIndex] == "---")
                    return 255;
                else if (BulkInsertUtils.IsByte(dr[field.SelectedIndex], 1))
                {
                    // Example: 70 degrees Fahrenheit stores 160; in metric mode, a Celsius value
                    // is converted first and then offset the same way. The standard branch casts
                    // the double to byte, dropping any fraction.
                    if (StandardUnits.Checked)
                        return (byte)(Convert.ToByte((byte)Convert.ToDouble(dr[field.SelectedIndex])) + 90);    // byte format is #+90
                    else
                        return (byte)((Convert.ToByte(WeatherCalculations.CelsiusToFahrenheit(Convert.ToDouble(dr[field.SelectedIndex]))) + 90));  // Byte format is #+90
                }
                else
                {
                    BadRecord badBR = new BadRecord((string)labelText["badRecGeneric1"] + fieldType + (string)labelText["badRecGenericTemperature"] + curRow + (string)labelText["badRecValue"] + dr[field.SelectedIndex]);
                    badBR.ShowDialog();
                    if (badBR.result == BadRecord.InvalidFieldResult.cancel)
                        return 254;          // Cancel value
                    else if (badBR.result == BadRecord.InvalidFieldResult.skip)
                        return 253;          // Skip value
                    else
                        return 255;                  // default - not used
                }
            }
            else
            {
                return 255;// Not used
            }
        }

        /// <summary>
        /// Same pattern as FillExtraTemp for byte readings with no offset or unit conversion;
        /// unitType adds the kind of reading to the dialog text. Convert.ToByte on a double rounds
        /// to the nearest whole number, ties to even.
        /// </summary>
        private byte FillByteValues(string[] dr, ComboBox field, String fieldType, String unitType, int curRow)
        {
            if (field.SelectedIndex != -1)
            {
                if (dr[field.SelectedIndex] == "---")
                    return 255;
                else if (BulkInsertUtils.IsByte(dr[field.SelectedIndex], 1))
                {
                    return Convert.ToByte(Convert.ToDouble(dr[field.SelectedIndex]));
                }
                else
                {
                    BadRecord badBR = new BadRecord((string)labelText["badRecGeneric1"] + fieldType + (string)labelText["badRecGeneric2"] + unitType + (string)labelText["badRecGeneric3"] + curRow + (string)labelText["badRecValue"] + dr[field.SelectedIndex]);
                    badBR.ShowDialog();
                    if (badBR.result == BadRecord.InvalidFieldResult.cancel)
                        return 254;          // Cancel value
                    else if (badBR.result == BadRecord.InvalidFieldResult.skip)
                        return 253;          // Skip value
                    else
                        return 255;                  // default - not used
                }
            }
            else
            {
                return 255;// Not used
            }
        }

        /// <summary>
        /// Runs when the Standard radio's checked state changes, which happens whenever either unit
        /// radio is picked. It switches the ET, rain and barometer unit lists between index 0 and 1
        /// and shows the wind unit choice only in metric mode; the collector type is changed only
        /// when none is saved, so a type restored by PreSelectDropdowns is kept.
        /// </summary>
        private void StandardUnits_CheckedChanged(object sender, EventArgs e)
        {
            AppSettings appSet = new AppSettings();
            if (this.StandardUnits.Checked)
            {
                this.bulkInsertStep3.ETUnits.SelectedIndex = 0;
                this.bulkInsertStep2.RainUnitsDrop.SelectedIndex = 0;
                this.bulkInsertStep2.BarometerUnitsDrop.SelectedIndex = 0;
                this.WindUnitsGroup.Visible = false;
                // IsNullOrWhiteSpace treats a saved type of only spaces as no saved type, so the
                // default for the unit system is applied.
                if (String.IsNullOrWhiteSpace(appSet.rainCollectorType))
                    this.bulkInsertStep2.rainCollectorTypeDrop.SelectedIndex = 0;
            }
            else
            {
                this.bulkInsertStep3.ETUnits.SelectedIndex = 1;
                this.bulkInsertStep2.RainUnitsDrop.SelectedIndex = 1;
                this.bulkInsertStep2.BarometerUnitsDrop.SelectedIndex = 1;
                this.WindUnitsGroup.Visible = true;
                if (String.IsNullOrWhiteSpace(appSet.rainCollectorType))
                    this.bulkInsertStep2.rainCollectorTypeDrop.SelectedIndex = 3;
            }

        }

    }
}
