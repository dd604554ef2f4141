/*
 * Exercises TimePickerForm, InputboxDialog and Conversions.ConvertDouble by setting their private
 * controls and running their event handlers through the Field and Call helpers, in place of a
 * user's typing and clicks. The time picker has to turn hour, minute and AM/PM into minutes past
 * midnight and offer only the archive intervals that divide that time. The value dialog and
 * ConvertDouble have to refuse text that is not a number or lies out of range, and message boxes
 * they raise are answered through Answer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static WLKReaderWriter.Tests.TestSupport;

namespace WLKReaderWriter.Tests
{
    // The time dialog, the value dialog and the checks on an edited value
    public class DialogTests
    {
        /// <summary>
        /// Runs the hour box's Leave handler after filling the boxes, as focus moving on would.
        /// AMPMBox index 0 is a.m. and index 1 is p.m., as the expected times below show.
        /// </summary>
        private static TimePickerForm PickTime(string hour, string minute, int amPm)
        {
            TimePickerForm picker = new TimePickerForm();
            Field<TextBox>(picker, "hourBox").Text = hour;
            Field<TextBox>(picker, "minuteBox").Text = minute;
            Field<ComboBox>(picker, "AMPMBox").SelectedIndex = amPm;
            Call(picker, "hourBox_Leave", picker, EventArgs.Empty);
            return picker;
        }

        /// <summary>
        /// The choices carry padding, so each is trimmed before comparing.
        /// </summary>
        private static string[] Intervals(TimePickerForm picker)
        {
            return Field<ComboBox>(picker, "arcInterval").Items.Cast<string>().Select(s => s.Trim()).ToArray();
        }

        [Fact]
        public void TheTimeDialogGivesMinutesPastMidnightAndTheIntervalsTheTimeAllows()
        {
            // 12:00 a.m. counts as the end of the day, 1440, while 12:30 a.m. is 30 minutes past
            // midnight; 1:15 p.m. is 13 × 60 + 15 = 795.
            int[] expected = { 1440, 30, 795, 600 };
            TimePickerForm[] pickers = { PickTime("12", "00", 0), PickTime("12", "30", 0), PickTime("1", "15", 1), PickTime("10", "00", 0) };
            for (int i = 0; i < pickers.Length; i++)
            {
                Call(pickers[i], "okButton_Click", pickers[i], EventArgs.Empty);
                Assert.True(pickers[i].okPressed);
                Assert.Equal(expected[i], pickers[i].minPastMidnight);
                // No interval was chosen, so it comes back as 1.
                Assert.Equal(1, pickers[i].archiveInterval);
            }
            // Only intervals that divide the time are listed: 30 allows up to 30, and 795 allows
            // 1, 5 and 15. 600 allows up to 120, while 660 stops at 60 because 660 / 120 is 5.5.
            Assert.Equal(new[] { "1", "5", "10", "15", "30" }, Intervals(PickTime("12", "30", 0)));
            Assert.Equal(new[] { "1", "5", "15" }, Intervals(PickTime("1", "15", 1)));
            Assert.Equal(new[] { "1", "5", "10", "15", "30", "60", "120" }, Intervals(PickTime("10", "00", 0)));
            Assert.Equal(new[] { "1", "5", "10", "15", "30", "60" }, Intervals(PickTime("11", "00", 0)));
        }

        [Fact]
        public void TheTimeDialogRefusesAWrongHourAndAnEmptyField()
        {
            TimePickerForm picker = new TimePickerForm();
            TextBox hourBox = Field<TextBox>(picker, "hourBox");
            hourBox.Text = "25";
            // Hour 25 raises a message, and the box is cleared.
            Answer(() => Call(picker, "hourBox_Leave", picker, EventArgs.Empty), Click("OK"));
            Assert.Equal("", hourBox.Text);

            // With the hour cleared, OK raises a message and okPressed stays false.
            Answer(() => Call(picker, "okButton_Click", picker, EventArgs.Empty), Click("OK"));
            Assert.False(picker.okPressed);

            // A 12-hour clock has no hour 0
            hourBox.Text = "0";
            Answer(() => Call(picker, "hourBox_Leave", picker, EventArgs.Empty), Click("OK"));
            Assert.Equal("", hourBox.Text);

            // An hour of spaces is an empty field
            picker = PickTime("10", "00", 0);
            Field<TextBox>(picker, "hourBox").Text = "  ";
            // Leaving a box of spaces raises no message; only the OK press does.
            Call(picker, "hourBox_Leave", picker, EventArgs.Empty);
            Answer(() => Call(picker, "okButton_Click", picker, EventArgs.Empty), Click("OK"));
            Assert.False(picker.okPressed);
        }

        [Fact]
        public void MinutesTypedAndLeftByTheKeyboardFillTheIntervals()
        {
            TimePickerForm picker = new TimePickerForm();
            // Here no handler is called directly; the shown form reacts to focus and text changes
            // on its own.
            picker.Show();
            Field<TextBox>(picker, "hourBox").Focus();
            Field<TextBox>(picker, "hourBox").Text = "10";
            Field<TextBox>(picker, "minuteBox").Text = "00";
            Assert.Equal(new[] { "1", "5", "10", "15", "30", "60", "120" }, Intervals(picker));

            // Typed over, the minutes are checked again when the focus leaves them
            Field<TextBox>(picker, "minuteBox").Focus();
            Field<TextBox>(picker, "minuteBox").Text = "07";
            // 607 minutes is divided by no listed interval but 1.
            Assert.Equal(new[] { "1" }, Intervals(picker));
            Field<TextBox>(picker, "minuteBox").Focus();
            // 75 minutes is refused with a message, and the box is emptied.
            Answer(() => Field<TextBox>(picker, "minuteBox").Text = "75", Click("OK"));
            Assert.Equal("", Field<TextBox>(picker, "minuteBox").Text);
            picker.Close();
        }

        [Fact]
        public void TheValueDialogRefusesAMalformedNumber()
        {
            InputboxDialog dialog = new InputboxDialog("New value", "Edit Value");
            dialog.CaptionTitle = "Edit Temperature";
            Assert.Equal("Edit Temperature", dialog.Text);
            TextBox inputBox = Field<TextBox>(dialog, "InputBox");
            // A minus sign not in front, two points, a run of minus signs and trailing letters are
            // each refused: the box is cleared and nothing is returned.
            foreach (string malformed in new[] { "1-2", "1..2", "----", "12a" })
            {
                inputBox.Text = malformed;
                Answer(() => Call(dialog, "OK_Click", dialog, EventArgs.Empty), Click("OK"));
                Assert.Equal("", inputBox.Text);
                Assert.Null(dialog.ReturnValue);
            }

            // A number closes the dialog itself and is returned, as Cancel closes it with "Cancel"
            inputBox.Text = "72.5";
            // No message is expected for a valid number.
            Call(dialog, "OK_Click", dialog, EventArgs.Empty);
            Assert.Equal("72.5", dialog.ReturnValue);
            Call(dialog, "Cancel_Click", dialog, EventArgs.Empty);
            Assert.Equal("Cancel", dialog.ReturnValue);
        }

        [Fact]
        public void AnEditedValueIsCheckedAgainstTheRangeOfItsType()
        {
            // A '---' marker or whitespace comes back as '---'.
            Assert.Equal("---", Conversions.ConvertDouble("---", ConvertTypes.Temp));
            Assert.Equal("---", Conversions.ConvertDouble(" ", ConvertTypes.Wind));
            Assert.Equal("72.25", Conversions.ConvertDouble("72.25", ConvertTypes.Temp));
            // Accepted values come back cut to the type's precision: 29.92 becomes 29.9, 0.1234
            // becomes 0.123, and 11.6 rounds to 12.
            Assert.Equal("29.9", Conversions.ConvertDouble("29.92", ConvertTypes.Barometer));
            Assert.Equal("0.123", Conversions.ConvertDouble("0.1234", ConvertTypes.EvapoTrans));
            Assert.Equal("12", Conversions.ConvertDouble("11.6", ConvertTypes.SolarRadiation));

            string result = null;
            foreach (var refused in new[] {
                Tuple.Create("abc", ConvertTypes.Temp), Tuple.Create("1..2", ConvertTypes.Rain), Tuple.Create("4000", ConvertTypes.Barometer),
                Tuple.Create("101", ConvertTypes.Humidity), Tuple.Create("-1", ConvertTypes.Wind), Tuple.Create("-5", ConvertTypes.WindSamples),
                Tuple.Create("0.3", ConvertTypes.EvapoTrans), Tuple.Create("25.5", ConvertTypes.UVIndex) })
            {
                // Each refusal shows a message and returns 'Invalid': text that is not a number, a
                // barometer of 4000, humidity over 100, negative wind or sample counts, and too
                // large an evapotranspiration or UV value.
                Answer(() => result = Conversions.ConvertDouble(refused.Item1, refused.Item2), Click("OK"));
                Assert.Equal("Invalid", result);
            }

            // An unlikely temperature or wind speed is kept only when the user confirms it
            Answer(() => result = Conversions.ConvertDouble("150", ConvertTypes.Temp), Click("No"));
            Assert.Equal("Invalid", result);
            Answer(() => result = Conversions.ConvertDouble("120", ConvertTypes.Wind), Click("Yes"));
            Assert.Equal("120", result);
        }
    }
}
