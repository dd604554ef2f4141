/*
 * Copies the station's latitude, longitude, altitude and time zone from the application settings
 * once, at construction, so later settings changes don't reach an existing instance.
 */
using WLKReaderWriter.Properties;

namespace WLKReaderWriter.Objects
{
    public class StationPosition
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public double TimeZone { get; set; }

        public StationPosition()
        {
            Latitude = Settings.Default.Latitude;
            Longitude = Settings.Default.Longitude;
            Altitude = Settings.Default.Altitude;
            TimeZone = Settings.Default.TimeZone;
        }
    }
}
