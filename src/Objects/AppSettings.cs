/*
 * Keeps one column name per public string field and stores them as name=value lines in a text file
 * under the user's application data folder. The constructor clears every field to an empty string
 * and then overlays what the file holds, while UpdateBulkInsertDefaultFields writes every field
 * back. Both sides use reflection over the public fields, so a new field here is saved and loaded
 * with no other change.
 */
using System;
using System.IO;
using System.Reflection;

namespace WLKReaderWriter.Objects
{
    /// <summary>
    /// The Bulk Insert column mapping, saved so the next import pre-selects the same columns.
    /// </summary>
    public class AppSettings
    {
        public string dateField, timeField, archiveInterval;
        public string outsideAvgTemp, outsideHighTemp, outsideLowTemp, outsideHumidity, outsideDewpoint;
        public string insideTemp, insideHumidity, insideDewpt;
        public string highWindSpeed, highWindDir, avgWindSpeed, avgWindDir, windSamples, windTx;
        public string rainfall, rainCollectorType, rainRate, barometer;
        public string highSolarRad, solarRad, highUVIndex, uvIndex, et;

        private static string SettingsFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WLKReaderWriter", "BulkInsertFields.txt");
            }
        }

        public AppSettings()
        {
            // Fields the file does not mention end up as empty strings rather than null.
            foreach (FieldInfo field in GetType().GetFields())
            {
                field.SetValue(this, "");
            }
            if (File.Exists(SettingsFile))
            {
                // Each line holds field=column
                foreach (string line in File.ReadAllLines(SettingsFile))
                {
                    // Splitting at the first '=' keeps any later '=' in the value. The split > 0
                    // check skips lines with no '=' or no name, and names that match no field are
                    // ignored; for example, "rainRate=Rain Rate" sets rainRate to "Rain Rate".
                    int split = line.IndexOf('=');
                    FieldInfo field = split > 0 ? GetType().GetField(line.Substring(0, split)) : null;
                    if (field != null)
                    {
                        field.SetValue(this, line.Substring(split + 1));
                    }
                }
            }
        }

        public void UpdateBulkInsertDefaultFields()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
                // This replaces the whole file. A failure is only logged, so the caller gets no
                // sign that saving failed.
                using (StreamWriter writer = new StreamWriter(SettingsFile))
                {
                    foreach (FieldInfo field in GetType().GetFields())
                    {
                        writer.WriteLine(field.Name + "=" + field.GetValue(this));
                    }
                }
            }
            catch (Exception e)
            {
                WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace);
            }
        }
    }
}
