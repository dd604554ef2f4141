/*
 * Supports bulk import by reading column headers from a delimited file and by checking whether a
 * text value, once scaled, fits a 16-bit or byte integer range.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WLKReaderWriter.utils
{
    public class BulkInsertUtils
    {
        public static List<string> CreateHeaders(string importFile, char[] delim, int numHeaderLines)
        {
            // The fields of the last header line, else a generated name for each field of the first line
            List<string> headers = new List<string>();
            // Any read error is logged and null is returned instead of a list, so callers must
            // check for null.
            try
            {
                using (StreamReader reader = new StreamReader(importFile))
                {
                    string line = reader.ReadLine() ?? "";
                    // Advances to line numHeaderLines, so 3 takes the third line; a shorter file
                    // keeps its last line. With 0 or 1 the first line is used, and with 0 only its
                    // field count matters, giving "Column 1", "Column 2" and so on.
                    for (int i = 1; i < numHeaderLines && reader.Peek() != -1; i++)
                    {
                        line = reader.ReadLine();
                    }
                    string[] fields = line.Split(delim);
                    for (int i = 0; i < fields.Length; i++)
                    {
                        headers.Add(numHeaderLines > 0 ? fields[i].Trim() : "Column " + (i + 1));
                    }
                }
            }
            catch (Exception e)
            {
                WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace);
                return null;
            }
            return headers;
        }

        public static bool IsInt16(string value, double multiplier)
        {
            return Fits(value, multiplier, Int16.MinValue, Int16.MaxValue);
        }

        public static bool IsUInt16(string value, double multiplier)
        {
            return Fits(value, multiplier, UInt16.MinValue, UInt16.MaxValue);
        }

        public static bool IsByte(string value, double multiplier)
        {
            return Fits(value, multiplier, Byte.MinValue, Byte.MaxValue);
        }

        private static bool Fits(string value, double multiplier, double min, double max)
        {
            // True when value is a number and value times multiplier lies within min and max
            double d;
            // TryParse follows the current culture. For example, "30" with multiplier 10 gives
            // 300, which fails IsByte (max 255) but passes IsInt16.
            return Double.TryParse(value, out d) && d * multiplier >= min && d * multiplier <= max;
        }
    }
}
