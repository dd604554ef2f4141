/*
 * Keeps one error log, ErrorLog.txt in a WLKReaderWriter folder under the user's application data,
 * which any code can append to; a write that fails is caught here and never thrown to the caller.
 */
using System;
using System.IO;

namespace WLKReaderWriter
{
    public class WLKLogger
    {
        private static string LogFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WLKReaderWriter", "ErrorLog.txt");
            }
        }

        public static bool ErrorLogMessage(string message)
        {
            // Appends the time-stamped message to the error log; false when it could not be written
            try
            {
                // The folder may not exist yet; CreateDirectory makes it and does nothing when it
                // is already there.
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + message + Environment.NewLine);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
