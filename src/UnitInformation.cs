/*
 * Pairs a unit label string with one of three wind-speed unit kinds.
 */
namespace WLKReaderWriter
{
    public struct UnitInformation
    {
        public string units;
        public windSpeedTypes windUnits;
    }
    public enum windSpeedTypes
    {
        MPH,
        KMPH,
        MS
    }
}
