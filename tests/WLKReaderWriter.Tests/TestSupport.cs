/*
 * Provides the tests with fresh temporary folders and WLK files, wraps the program's record insert
 * and raw summary reads, reaches private members by reflection, and answers modal dialogs while a
 * job runs. Write opens the file anew for each record, so every insert starts from the file as
 * saved. SummaryRecord then reads bytes straight from disk at the offset the daily index gives.
 * Answer relies on a WinForms timer whose ticks keep firing while a modal dialog runs its own
 * message loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WLKReaderWriter.Objects;
using Xunit;

// The dialogs are found among the open forms, so one test runs at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WLKReaderWriter.Tests
{
    // Temporary files, the program's own file calls, and answers to the dialogs a job opens
    public static class TestSupport
    {
        /// <summary>
        /// A static constructor runs before any member is first used, so the variable is set before
        /// any test reaches the program's settings.
        /// </summary>
        static TestSupport()
        {
            // The saved column mapping and the error log go to a temporary application data folder
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", NewFolder());
        }

        public static string NewFolder()
        {
            // The GUID in N format makes each folder unique, so no two tests share files.
            string folder = Path.Combine(Path.GetTempPath(), "wlk-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string NewWlk(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            ReadWriteBinaryStructures.CreateNewWLKFile(File.Create(path));
            return path;
        }

        public static WeatherRecord Record(int packedTime, int archiveInterval, short outsideTemp)
        {
            // FillBlankRecord gives the bytes of an empty record; the casts truncate, so a packed
            // time above 32767 or an interval above 255 would wrap.
            WeatherRecord wr = (WeatherRecord)ReadWriteBinaryStructures.RawDeserialize(
                ReadWriteBinaryStructures.FillBlankRecord((short)packedTime, (byte)archiveInterval), typeof(WeatherRecord));
            wr.outsideTemp = outsideTemp;
            return wr;
        }

        public static void Write(string file, DateTime date, WeatherRecord wr, StationPosition position = null)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.ReadWrite))
            {
                // The reader and writer share one stream and so one position. A null position
                // becomes a default StationPosition, which leaves THSW uncomputed. Any non-zero
                // return from InsertRecord fails the test.
                Assert.Equal(0, ReadWriteBinaryStructures.InsertRecord(new BinaryWriter(fs), new BinaryReader(fs), date, wr, position ?? new StationPosition()));
            }
        }

        public static int[] Times(string file, int day)
        {
            // These are the packed times of the records stored under that day, in the order
            // getRecordsForDay returns them.
            return ReadWriteBinaryStructures.getRecordsForDay(file, day).Select(wr => (int)wr.packedTime).ToArray();
        }

        public static DailySummary1 Summary1(string file, int day)
        {
            return (DailySummary1)SummaryRecord(file, day, 0, typeof(DailySummary1));
        }

        public static DailySummary2 Summary2(string file, int day)
        {
            return (DailySummary2)SummaryRecord(file, day, 1, typeof(DailySummary2));
        }

        // The day's first (0) or second (1) summary record
        private static object SummaryRecord(string file, int day, int which, Type type)
        {
            // Records follow a 212-byte header at 88 bytes each, and the daily index gives the
            // day's first record: for startingPos 5 and which 1 the offset is 212 + 6 × 88 = 740.
            int start = 212 + (ReadWriteBinaryStructures.FillDailyIndex(file)[day].startingPos + which) * 88;
            return ReadWriteBinaryStructures.RawDeserialize(File.ReadAllBytes(file).Skip(start).Take(88).ToArray(), type);
        }

        public static T Field<T>(object owner, string name)
        {
            // Fields of any visibility are found; a wrong name makes GetField return null, and the
            // call then throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            // Only non-public instance methods are found; the arguments and the return value pass
            // through Invoke.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        // Runs action; each modal dialog that comes on top meanwhile gets the next step.
        // A dialog beyond the steps is closed and fails the test, as does a step left over.
        public static void Answer(Action action, params Action<Form>[] steps)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(steps);
            List<string> unexpected = new List<string>();
            Form lastAnswered = null;
            // A WinForms timer ticks on the calling thread's message loop, which a modal dialog
            // keeps pumping, so it can answer while action is blocked inside ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last open form that is both modal and visible is taken as the topmost
                // dialog.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // lastAnswered stops one dialog from getting a second step on later ticks while it
                // is still closing.
                if (top == null || top == lastAnswered)
                {
                    return;
                }
                lastAnswered = top;
                if (pending.Count > 0)
                {
                    pending.Dequeue()(top);
                }
                else
                {
                    unexpected.Add(top.GetType().Name + " " + top.Text);
                    // Closing an unplanned dialog lets action go on, so the failure is reported
                    // instead of the test hanging.
                    top.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped before the assertions so no further tick can run.
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(unexpected);
            Assert.Empty(pending);
        }

        public static Action<Form> Click(string buttonText)
        {
            // Nested controls are searched for the first button with exactly this text; if none is
            // found, First throws.
            return form => Controls(form).OfType<Button>().First(b => b.Text == buttonText).PerformClick();
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            // The walk is depth first, and each child comes before its own descendants.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
