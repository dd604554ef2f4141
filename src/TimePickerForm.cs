/*
 * Collects a time of day and an archive interval for a new record, then reports them back as a
 * display string, minutes past midnight and an interval in minutes. The user types hour and minute
 * into two boxes, picks 12- or 24-hour mode and, in 12-hour mode, AM or PM. Leaving either box
 * checks its range and, once both are filled, rebuilds the interval list from the minutes and
 * hour. OK accepts only when every required field is set, fills the result fields, sets okPressed
 * and closes. Cancel closes with okPressed false, and callers read the four properties after the
 * form closes.
 */
using System;
using System.Windows.Forms;
using WLKReaderWriter.utils;
using WLKReaderWriter.Properties;

namespace WLKReaderWriter
{
    /// <summary>
    /// Modal-style picker whose results are exposed through read-only properties, valid only after
    /// OK.
    /// </summary>
    public class TimePickerForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox arcInterval;
        private System.Windows.Forms.Label tpfRecLengthLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label tpfInfoLabel;
        private System.Windows.Forms.GroupBox ClockType;
        private System.Windows.Forms.RadioButton clock12Hour;
        private System.Windows.Forms.RadioButton clock24Hour;
        private System.Windows.Forms.ComboBox AMPMBox;
        private System.Windows.Forms.Label tpfTimeLabel;
        private System.Windows.Forms.TextBox minuteBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox hourBox;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimePickerForm));
		this.arcInterval = new System.Windows.Forms.ComboBox();
		this.tpfRecLengthLabel = new System.Windows.Forms.Label();
		this.cancelButton = new System.Windows.Forms.Button();
		this.okButton = new System.Windows.Forms.Button();
		this.tpfInfoLabel = new System.Windows.Forms.Label();
		this.ClockType = new System.Windows.Forms.GroupBox();
		this.clock12Hour = new System.Windows.Forms.RadioButton();
		this.clock24Hour = new System.Windows.Forms.RadioButton();
		this.AMPMBox = new System.Windows.Forms.ComboBox();
		this.tpfTimeLabel = new System.Windows.Forms.Label();
		this.minuteBox = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.hourBox = new System.Windows.Forms.TextBox();
		this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		this.ClockType.SuspendLayout();
		this.tableLayoutPanel1.SuspendLayout();
		this.tableLayoutPanel2.SuspendLayout();
		this.SuspendLayout();
		// 
		// arcInterval
		// 
		this.arcInterval.Enabled = false;
		this.arcInterval.Font = new System.Drawing.Font("Courier New", 8.25F);
		this.arcInterval.Location = new System.Drawing.Point(116, 34);
		this.arcInterval.Margin = new System.Windows.Forms.Padding(5);
		this.arcInterval.Name = "arcInterval";
		this.arcInterval.Size = new System.Drawing.Size(72, 22);
		this.arcInterval.TabIndex = 22;
		// 
		// tpfRecLengthLabel
		// 
		this.tpfRecLengthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.tpfRecLengthLabel.AutoSize = true;
		this.tpfRecLengthLabel.Font = new System.Drawing.Font("Garamond", 12F);
		this.tpfRecLengthLabel.Location = new System.Drawing.Point(5, 34);
		this.tpfRecLengthLabel.Margin = new System.Windows.Forms.Padding(5);
		this.tpfRecLengthLabel.Name = "tpfRecLengthLabel";
		this.tpfRecLengthLabel.Size = new System.Drawing.Size(101, 18);
		this.tpfRecLengthLabel.TabIndex = 21;
		this.tpfRecLengthLabel.Text = "Record Length";
		// 
		// cancelButton
		// 
		this.cancelButton.Location = new System.Drawing.Point(213, 195);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 37);
		this.cancelButton.TabIndex = 20;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		// 
		// okButton
		// 
		this.okButton.Location = new System.Drawing.Point(56, 196);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 36);
		this.okButton.TabIndex = 19;
		this.okButton.Text = "OK";
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// tpfInfoLabel
		// 
		this.tpfInfoLabel.Font = new System.Drawing.Font("Garamond", 12F);
		this.tpfInfoLabel.Location = new System.Drawing.Point(12, 9);
		this.tpfInfoLabel.Name = "tpfInfoLabel";
		this.tpfInfoLabel.Size = new System.Drawing.Size(321, 40);
		this.tpfInfoLabel.TabIndex = 18;
		this.tpfInfoLabel.Text = "Please Enter a Time and a Record Length for a New Record";
		this.tpfInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// ClockType
		// 
		this.ClockType.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.ClockType.AutoSize = true;
		this.ClockType.Controls.Add(this.clock12Hour);
		this.ClockType.Controls.Add(this.clock24Hour);
		this.ClockType.Font = new System.Drawing.Font("Garamond", 12F);
		this.ClockType.Location = new System.Drawing.Point(46, 52);
		this.ClockType.Name = "ClockType";
		this.ClockType.Size = new System.Drawing.Size(253, 66);
		this.ClockType.TabIndex = 17;
		this.ClockType.TabStop = false;
		this.ClockType.Text = "Clock Type";
		// 
		// clock12Hour
		// 
		this.clock12Hour.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.clock12Hour.AutoSize = true;
		this.clock12Hour.Location = new System.Drawing.Point(130, 20);
		this.clock12Hour.Name = "clock12Hour";
		this.clock12Hour.Size = new System.Drawing.Size(103, 22);
		this.clock12Hour.TabIndex = 6;
		this.clock12Hour.Text = "12:00 Clock";
		// 
		// clock24Hour
		// 
		this.clock24Hour.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.clock24Hour.AutoSize = true;
		this.clock24Hour.Location = new System.Drawing.Point(18, 20);
		this.clock24Hour.Name = "clock24Hour";
		this.clock24Hour.Size = new System.Drawing.Size(103, 22);
		this.clock24Hour.TabIndex = 5;
		this.clock24Hour.Text = "00:00 Clock";
		this.clock24Hour.CheckedChanged += new System.EventHandler(this.clock24Hour_CheckedChanged);
		// 
		// AMPMBox
		// 
		this.AMPMBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.AMPMBox.Items.AddRange(new object[] {
							"AM",
							"PM"});
		this.AMPMBox.Location = new System.Drawing.Point(103, 5);
		this.AMPMBox.Margin = new System.Windows.Forms.Padding(5);
		this.AMPMBox.Name = "AMPMBox";
		this.AMPMBox.Size = new System.Drawing.Size(56, 21);
		this.AMPMBox.TabIndex = 16;
		// 
		// tpfTimeLabel
		// 
		this.tpfTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.tpfTimeLabel.AutoSize = true;
		this.tpfTimeLabel.Font = new System.Drawing.Font("Garamond", 12F);
		this.tpfTimeLabel.Location = new System.Drawing.Point(65, 5);
		this.tpfTimeLabel.Margin = new System.Windows.Forms.Padding(5);
		this.tpfTimeLabel.Name = "tpfTimeLabel";
		this.tpfTimeLabel.Size = new System.Drawing.Size(41, 18);
		this.tpfTimeLabel.TabIndex = 15;
		this.tpfTimeLabel.Text = "Time";
		// 
		// minuteBox
		// 
		this.minuteBox.Location = new System.Drawing.Point(61, 5);
		this.minuteBox.Margin = new System.Windows.Forms.Padding(5);
		this.minuteBox.Name = "minuteBox";
		this.minuteBox.Size = new System.Drawing.Size(32, 20);
		this.minuteBox.TabIndex = 14;
		this.minuteBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.minuteBox.TextChanged += new System.EventHandler(this.minuteBox_TextChanged);
		this.minuteBox.MouseLeave += new System.EventHandler(this.minuteBox_MouseLeave);
		this.minuteBox.Leave += new System.EventHandler(this.minuteBox_MouseLeave);
		// 
		// label1
		// 
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
		this.label1.Location = new System.Drawing.Point(45, 5);
		this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(8, 23);
		this.label1.TabIndex = 13;
		this.label1.Text = ":";
		// 
		// hourBox
		// 
		this.hourBox.Location = new System.Drawing.Point(5, 5);
		this.hourBox.Margin = new System.Windows.Forms.Padding(5);
		this.hourBox.Name = "hourBox";
		this.hourBox.Size = new System.Drawing.Size(32, 20);
		this.hourBox.TabIndex = 12;
		this.hourBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.hourBox.TextChanged += new System.EventHandler(this.hourBox_TextChanged);
		this.hourBox.Leave += new System.EventHandler(this.hourBox_Leave);
		// 
		// tableLayoutPanel1
		// 
		this.tableLayoutPanel1.ColumnCount = 2;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.Controls.Add(this.tpfTimeLabel, 0, 0);
		this.tableLayoutPanel1.Controls.Add(this.arcInterval, 1, 1);
		this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
		this.tableLayoutPanel1.Controls.Add(this.tpfRecLengthLabel, 0, 1);
		this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 125);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 2;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(318, 65);
		this.tableLayoutPanel1.TabIndex = 23;
		// 
		// tableLayoutPanel2
		// 
		this.tableLayoutPanel2.ColumnCount = 4;
		this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel2.Controls.Add(this.hourBox, 0, 0);
		this.tableLayoutPanel2.Controls.Add(this.label1, 1, 0);
		this.tableLayoutPanel2.Controls.Add(this.minuteBox, 2, 0);
		this.tableLayoutPanel2.Controls.Add(this.AMPMBox, 3, 0);
		this.tableLayoutPanel2.Location = new System.Drawing.Point(111, 0);
		this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
		this.tableLayoutPanel2.Name = "tableLayoutPanel2";
		this.tableLayoutPanel2.RowCount = 1;
		this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.tableLayoutPanel2.Size = new System.Drawing.Size(174, 29);
		this.tableLayoutPanel2.TabIndex = 16;
		// 
		// TimePickerForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(345, 242);
		this.Controls.Add(this.tableLayoutPanel1);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.tpfInfoLabel);
		this.Controls.Add(this.ClockType);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "TimePickerForm";
		this.Text = "Enter Time for Record";
		this.ClockType.ResumeLayout(false);
		this.ClockType.PerformLayout();
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.tableLayoutPanel2.ResumeLayout(false);
		this.tableLayoutPanel2.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Translated strings keyed by control or message name, filled by fillLabels in the
        /// constructor; every validation message box reads from it.
        /// </summary>
        private System.Collections.Hashtable labelText;

        /// <summary>
        /// Display form of the time, for example "7:05PM" in 12-hour mode or "19:05" in 24-hour
        /// mode; empty until OK succeeds.
        /// </summary>
        private string _selectedTime;
        public string selectedTime
        {
            get
            {
                return _selectedTime;
            }
        }

        /// <summary>
        /// Minutes after midnight; in 12-hour mode 12:00 AM maps to 1440 rather than 0.
        /// </summary>
        private int _minPastMidnight;
        public int minPastMidnight
        {
            get
            {
                return _minPastMidnight;
            }
        }

        /// <summary>
        /// Interval in minutes, parsed from the selected list entry.
        /// </summary>
        private int _archiveInterval;
        public int archiveInterval
        {
            get
            {
                return _archiveInterval;
            }
        }

        /// <summary>
        /// True only after OK accepted all fields; callers use it to decide whether to add the
        /// record.
        /// </summary>
        private bool _okPressed;
        public bool okPressed
        {
            get
            {
                return _okPressed;
            }
        }

        public TimePickerForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The form starts in 12-hour mode, so OK will require an AM/PM choice unless the user
            // switches.
            clock12Hour.Checked = true;
            _selectedTime = "";
            _minPastMidnight = 0;
            _archiveInterval = 0;
            _okPressed = false;
            // Must run after InitializeComponent because it writes into the controls created
            // there.
            fillLabels();
        }

        private void fillLabels()
        {
            string lang = Settings.Default.Language;
            // An unset language setting falls back to English.
            if (lang == "")
            {
                lang = "English";
            }
            Translate t = new Translate(lang);
            labelText = t.MainLabelValues;
            tpfInfoLabel.Text = (string)labelText["tpfInfoLabel"];
            tpfTimeLabel.Text = (string)labelText["tpfTimeLabel"];
            tpfRecLengthLabel.Text = (string)labelText["tpfRecLengthLabel"];
            ClockType.Text = (string)labelText["ClockType"];
            // The "00:00" and "12:00" prefixes stay fixed and only the words after them are
            // translated.
            clock24Hour.Text = "00:00 " + (string)labelText["clock24Hour"];
            clock12Hour.Text = "12:00 " + (string)labelText["clock12Hour"];
            okButton.Text = (string)labelText["OK"];
            cancelButton.Text = (string)labelText["Cancel"];
        }

        /// <summary>
        /// If the 24Hour radio button is selected, the AM/PM box needs to be disabled.
        /// If the 12Hour selection is used, an hour outside 1 to 12 is cleared.
        /// </summary>
        private void clock24Hour_CheckedChanged(object sender, System.EventArgs e)
        {
            if (clock24Hour.Checked)
            {
                // In 24-hour mode OK never checks AMPMBox, so disabling it is enough.
                AMPMBox.Enabled = false;
            }
            else
            {
                AMPMBox.Enabled = true;
                int hour;
                // Switching to 12-hour mode clears an hour outside 1..12, such as 15, and disables
                // the interval list built for that hour; non-numeric text is left alone.
                if (Int32.TryParse(hourBox.Text.Trim(), out hour) && (hour < 1 || hour > 12))
                {
                    hourBox.Text = "";
                    arcInterval.Enabled = false;
                }
            }
        }

        /// <summary>
        /// This will move the cursor/focus to the minute box as soon as
        /// the user has entered text up to the max
        /// </summary>
        private void hourBox_TextChanged(object sender, System.EventArgs e)
        {
            // Advances only once two characters are typed, so a single digit like "7" needs a
            // manual tab.
            if (hourBox.Text.Length == 2)
            {
                minuteBox.Focus();
            }
        }

        /// <summary>
        /// This will move the cursor/focus to either the AMPM box or
        /// the OK button as soon as the user has entered text up to the max.
        /// </summary>     
        private void minuteBox_TextChanged(object sender, System.EventArgs e)
        {
            // After two minute digits focus goes to AM/PM in 12-hour mode, otherwise straight to
            // OK.
            if (minuteBox.Text.Length == 2)
            {
                if (clock12Hour.Checked)
                {
                    AMPMBox.Focus();
                }
                else
                {
                    okButton.Focus();
                }
            }
        }

        /// <summary>
        /// This will close the form and return OK to the main window
        /// </summary>       
        private void okButton_Click(object sender, System.EventArgs e)
        {
            bool readyToClose = false;
            // Hour and minute must be non-blank and an interval chosen; 12-hour mode additionally
            // needs AM or PM.
            if (hourBox.Text.Trim() != "" && minuteBox.Text.Trim() != "" && arcInterval.SelectedIndex >= 0)
            {
                if (clock24Hour.Checked == true)
                {
                    readyToClose = true;
                }
                else   //12 Hour Clock
                {
                    if (AMPMBox.SelectedIndex >= 0)
                    {
                        readyToClose = true;
                    }
                }
            }
            if (readyToClose == true)
            {
                //Acquire the time text for the record
                int hour = Convert.ToInt32(hourBox.Text.Trim());
                int minute = Convert.ToInt32(minuteBox.Text.Trim());
                // Uses the trimmed text as typed, so hour "7" and minute "05" give "7:05" without
                // padding.
                _selectedTime = hourBox.Text.Trim() + ":" + minuteBox.Text.Trim();

                //Calculate the minute past midnight for the record
                _minPastMidnight = (hour * 60) + (minute);
                // Example: 7:05 PM gives 7*60+5 = 425, plus 720 = 1145; 12:30 AM gives 30; 12:15
                // PM stays 735 because hour 12 is not below 12.
                if (clock12Hour.Checked == true) //12-hour Time Conversions
                {
                    _selectedTime = _selectedTime + (string)AMPMBox.Items[AMPMBox.SelectedIndex];
                    if ((AMPMBox.SelectedIndex == 0) && (hour == 12))       //AM and 12:xx
                    {
                        if (minute == 0)
                        {
                            // Midnight in 12-hour form is stored as 24:00, that is 1440.
                            _minPastMidnight = (24 * 60); //Deal with 12:00 AM - set to 24:00 
                        }
                        else
                        {
                            _minPastMidnight = minute; //Deal with AM 12:xx needing to be 00:xx
                        }
                    }
                    else if ((AMPMBox.SelectedIndex == 1) && (hour < 12))      //PM and 1:00-11:59
                    {
                        _minPastMidnight = _minPastMidnight + (12 * 60);
                    }
                }

                // List entries are left-padded to seven characters, so trimming is needed before
                // parsing; "     15" becomes 15.
                _archiveInterval = Convert.ToInt32(Convert.ToString(arcInterval.Items[arcInterval.SelectedIndex]).Trim());
                // Set before Close so the caller sees it once the form is gone.
                _okPressed = true; //Signal to exit the form.
                this.Close();
            }  
            else // Put up error message if needed.
            {
                // The form stays open so the user can complete the missing fields.
                MessageBox.Show((string)labelText["tpfMessageFillInAllFields"]);
            }
        }

        /// <summary>
        /// Once the minutes are entered, the panel has enough information
        /// to allow the selection of the minute interval.
        /// </summary>
        private void minuteBox_MouseLeave(object sender, System.EventArgs e)
        {
            // Wired to both MouseLeave and Leave, so it runs whenever the pointer or focus leaves
            // the minute box.
            string s = minuteBox.Text.Trim();
            int p = 0;
            bool ok = false;
            if (Int32.TryParse(s, out p))
            {
                // Minutes must be 0..59; empty text is accepted so the user can move through the
                // form before typing.
                if (p < 0 || p > 59)
                {
                    ok = false;
                }
                else
                {
                    ok = true;
                }
            }
            else if (s == "")  //Btw, we will be testing the s="" again, but no big deal
            {
                ok = true;
            }
            if (!ok)
            {
                MessageBox.Show((string)labelText["tpfMessageMinutesError"]);
                // Clearing and refocusing keeps the user in the minute box until it holds a valid
                // value or is empty.
                minuteBox.Text = "";
                minuteBox.Focus();
            }
            else
            {
                // The interval list needs both values, since 120 depends on the hour and the rest
                // on the minutes.
                if (hourBox.Text.Trim() != "" && minuteBox.Text.Trim() != "")  //Sanity check to make sure method is called appropriately
                {
                    arcInterval.Enabled = true;
                    FillArcIntervals();
                }
            }
        }

        /// <summary>
        /// This will fill the available intervals based on the minutes input
        /// The options are: 1, 5, 10, 15, 30, 60, 120
        /// 1 is 1 minute, 5,10,15,30 up to 60 are obvious
        /// 120 is a 2 hour interval
        /// An interval is offered when the minutes divide evenly by it;
        /// 60 needs minutes = 0, and 120 also needs an even hour.
        /// The 1 minute option is ALWAYS enabled.
        /// </summary>
        private void FillArcIntervals()
        {
            // Called only after the leave handlers have confirmed both boxes hold in-range
            // numbers.
            int minutes = Convert.ToInt32(minuteBox.Text);
            int hour = Convert.ToInt32(hourBox.Text);
            // BeginUpdate and EndUpdate keep the list from redrawing on every Add during the
            // rebuild.
            arcInterval.BeginUpdate();
            // Clearing drops any earlier choice, so intervals that no longer fit the new time
            // disappear.
            arcInterval.Items.Clear();
            // PadLeft(7) right-aligns the numbers in the list's monospace Courier New font.
            arcInterval.Items.Add("1".PadLeft(7));  //Always allow the pick
            // Example: minutes 30 gives 1, 5, 10, 15, 30; minutes 45 gives 1, 5, 15; minutes 0 at
            // hour 7 adds 60, and at hour 8 also 120.
            if (minutes % 5 == 0) //Minutes is evenly divisible by 5, then the interval is 5
            {
                arcInterval.Items.Add("5".PadLeft(7));
            }
            if (minutes % 10 == 0) //Minutes is evenly divisible by 10, then the interval is 10
            {
                arcInterval.Items.Add("10".PadLeft(7));
            }    
            if (minutes % 15 == 0) //Minutes is evenly divisible by 15, then the interval is 15
            {
                arcInterval.Items.Add("15".PadLeft(7));
            }
            if (minutes % 30 == 0) //if minutes are evenly divisible by 30, then the interval is 30
            {
                arcInterval.Items.Add("30".PadLeft(7));
            }
            if (minutes == 0) // if minutes are 00, then interval is hours
            {
                arcInterval.Items.Add("60".PadLeft(7));
            }
            if (minutes == 0 && hour % 2 == 0)  // if minutes are 00 and even hours, then interval is 2 hours
            {
                arcInterval.Items.Add("120".PadLeft(7));
            }
            arcInterval.EndUpdate();
            // Selecting the "1" entry means OK's interval check passes as soon as the list exists.
            arcInterval.SelectedIndex = 0;  //Force the 1 minute to this new set of choices
        }

        /// <summary>
        /// The cancel button will close the form from further editing
        /// by resetting the flag to false (so the record is not added)
        /// </summary>       
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            // Cleared explicitly so a caller never treats a cancelled dialog as accepted.
            _okPressed = false;
            this.Close();
        }

        /// <summary>
        /// When the Hour Box control loses focus, the panel will check
        /// the contents for validity.
        /// </summary>       
        private void hourBox_Leave(object sender, System.EventArgs e)
        {
            // Allowed range depends on mode: 0..23 for 24-hour and 1..12 for 12-hour.
            string s = hourBox.Text.Trim();
            int p = -1;
            bool ok = Int32.TryParse(s, out p);
            if (ok)
            {
                if (clock24Hour.Checked) //24-hour clock mode
                {
                    if (p < 0 || p > 23)
                    {
                        ok = false;
                    }
                }
                else //12-Hour Clock mode
                {
                    if (p < 1 || p > 12)
                    {
                        ok = false;
                    }
                }
            }
            else if (s == "") //Btw, we will be testing the s="" again, but no big deal
            {
                // Empty text is accepted here as in the minute box; OK catches it later.
                ok = true;
            }
            if (!ok)
            {
                if (clock24Hour.Checked)
                {
                    // The message differs by mode so the user sees the range that applies.
                    MessageBox.Show((string)labelText["tpfMessageHour24Error"]);
                }
                else
                {
                    MessageBox.Show((string)labelText["tpfMessageHour12Error"]);
                }
                // Clearing and refocusing holds the user in the hour box until it is valid or
                // empty.
                hourBox.Text = "";
                hourBox.Focus();
            }
            else
            {
                if (hourBox.Text.Trim() != "" && minuteBox.Text.Trim() != "")  //Sanity check to make sure method is called appropriately
                {
                    // The list is rebuilt here too because a changed hour can add or remove the
                    // 120 option.
                    arcInterval.Enabled = true;
                    FillArcIntervals();
                }
            }
        }
    }
}
