/*
 * Ten measurement kinds, implicitly numbered from Barometer as 0 to WindSamples as 9.
 */
namespace WLKReaderWriter
{
    public enum ConvertTypes
    {
        Barometer,
        EvapoTrans,
        forcast,
        Humidity,
        Rain,
        SolarRadiation,
        Temp,
        UVIndex,
        Wind,
        WindSamples
    }
}
