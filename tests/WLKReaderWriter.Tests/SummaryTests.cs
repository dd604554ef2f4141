/*
 * Checks that records written into a fresh monthly file produce the expected two daily summary
 * records. It also checks that packed times and wind-direction bins survive a pack and unpack
 * through the conversion helpers, and that the weather formulas return plausible values. The
 * summary tests insert records through TestSupport.Write and read the summaries back as raw bytes
 * with Summary1 and Summary2, so they exercise the insert path end to end.
 */
using System;
using WLKReaderWriter.Objects;
using Xunit;
using static WLKReaderWriter.Tests.TestSupport;

namespace WLKReaderWriter.Tests
{
    // The daily summaries and the packed times and wind directions they hold
    public class SummaryTests
    {
        /// <summary>
        /// Every other reading is derived from the arguments so the expected summaries can be
        /// worked out by hand: highs and lows sit 5 units either side of temp, the gust is wind
        /// plus 20, and direction index 4 and solar radiation 500 are fixed.
        /// </summary>
        private static WeatherRecord Weather(int time, short temp, short hum, short wind, ushort rain)
        {
            WeatherRecord wr = Record(time, 60, temp);
            wr.hiOutsideTemp = (short)(temp + 5);
            wr.lowOutsideTemp = (short)(temp - 5);
            wr.outsideHum = hum;
            wr.windSpeed = wind;
            wr.hiWindSpeed = (short)(wind + 20);
            wr.windDirection = 4;
            wr.rain = rain;
            wr.solarRad = 500;
            return wr;
        }

        [Fact]
        public void TheDaysSummaryIsComputedFromItsRecords()
        {
            // Two hour-long records with packed times 600 and 660 land on the 4th; rain is 0x1000
            // plus a click count, which puts the collector type in the top four bits.
            string file = NewWlk(NewFolder(), "2024-07.wlk");
            DateTime day = new DateTime(2024, 7, 4);
            Write(file, day, Weather(600, 700, 500, 60, 0x1000 + 10));
            Write(file, day, Weather(660, 800, 400, 120, 0x1000 + 5));

            DailySummary1 ds1 = Summary1(file, 4);
            // dataSpan adds each record's 60-minute interval: 2 × 60 = 120.
            Assert.Equal(120, ds1.dataSpan);
            // The extremes come from the per-record highs and lows: 800 + 5 = 805 and 700 − 5 =
            // 695.
            Assert.Equal(805, ds1.hiOutTemp);
            Assert.Equal(695, ds1.lowOutTemp);
            // The averages are plain means: (700 + 800) / 2 = 750, (500 + 400) / 2 = 450 and (60 +
            // 120) / 2 = 90.
            Assert.Equal(750, ds1.avgOutTemp);
            Assert.Equal(450, ds1.avgOutHum);
            Assert.Equal(90, ds1.avgSpeed);
            // The second record's gust is 120 + 20 = 140.
            Assert.Equal(140, ds1.hiSpeed);
            // Collector type 1 counts 0.01 in per click, so 10 + 5 clicks give 0.15 in.
            Assert.Equal(150, ds1.dailyRainTotal);          // 0.15 in, in thousandths
            Assert.Equal(60 + 120, ds1.dailyWindRunTotal);  // tenths of miles: 6 and 12 mph for an hour each
            DailySummary2 ds2 = Summary2(file, 4);
            // Both records point east (index 4), so the E bin holds their 60 + 60 minutes.
            Assert.Equal(120, Conversions.FillWindDirections(ds2).E);
            // Each record's excess over 65 F is weighted by its share of the day: (5 × 60 + 15 ×
            // 60) / 1440 ≈ 0.83, stored as 8 tenths. Neither record is below 65, so heating stays
            // 0.
            Assert.Equal(8, ds2.integratedCoolDD65);              // tenths of degree days above 65 F
            Assert.Equal(0, ds2.integratedHeatDD65);
            // -32768 marks THSW as not computed; the default StationPosition that Write passes
            // leaves it blank.
            Assert.Equal(-32768, ds2.hiTHSW);

            // Rain counts by the collector type in the top four bits: 0.1 in, 0.2 mm, 1.0 mm, 0.1 mm
            string other = NewWlk(NewFolder(), "2024-07.wlk");
            Write(other, day, Weather(600, 700, 500, 60, 0x0000 + 1));
            Write(other, day, Weather(660, 700, 500, 60, 0x2000 + 10));
            Write(other, day, Weather(720, 700, 500, 60, 0x3000 + 1));
            Write(other, day, Weather(780, 700, 500, 60, 0x6000 + 10));
            // Each collector type scales its clicks to thousandths of an inch: 1 × 0.1 in = 100,
            // 10 × 0.2 mm = 2 mm ≈ 79, 1 × 1.0 mm ≈ 39, 10 × 0.1 mm = 1 mm ≈ 39.
            Assert.Equal(100 + 79 + 39 + 39, Summary1(other, 4).dailyRainTotal);
        }

        [Fact]
        public void THSWNeedsTheStationPosition()
        {
            string file = NewWlk(NewFolder(), "2024-07.wlk");
            StationPosition position = new StationPosition { Latitude = 40, Longitude = -105, Altitude = 5000, TimeZone = -7 };
            // The same kind of record, written with a real latitude, longitude, altitude and time
            // zone, lets the THSW high be computed, so it is no longer the blank -32768.
            Write(file, new DateTime(2024, 7, 4), Weather(720, 800, 400, 50, 0x1000), position);
            DailySummary2 ds2 = Summary2(file, 4);
            Assert.NotEqual(-32768, ds2.hiTHSW);
        }

        [Fact]
        public void PackedTimesRoundTrip()
        {
            DateTime day = new DateTime(2024, 7, 4);
            timeValues times = new timeValues();
            timeValues2 times2 = new timeValues2();
            int minutes = 1;
            // Each field gets a distinct time, 70 minutes after the previous one, so a swapped or
            // dropped field would fail the comparison.
            foreach (var field in typeof(timeValues).GetFields())
            {
                // SetValue changes the boxed copy, and unboxing it back keeps the change; setting
                // through the struct variable itself would only change a temporary copy.
                object boxed = times;
                field.SetValue(boxed, day.AddMinutes(minutes += 70));
                times = (timeValues)boxed;
            }
            foreach (var field in typeof(timeValues2).GetFields())
            {
                object boxed = times2;
                // The second struct's times carry on from the first struct's, at 15-minute steps.
                field.SetValue(boxed, day.AddMinutes(minutes += 15));
                times2 = (timeValues2)boxed;
            }

            // Each struct is packed into its summary's time array and unpacked against the same
            // day; equality needs every field to survive the round trip.
            DailySummary1 ds1 = Conversions.FillBlankDailySummary1();
            ds1.timeValues = Conversions.TimeValues1ToArray(times, ds1.timeValues);
            DailySummary2 ds2 = Conversions.FillBlankDailySummary2();
            ds2.timeValues = Conversions.TimeValues2ToArray(times2, ds2.timeValues);

            Assert.Equal(times, Conversions.FillTimeStruct(ds1, day));
            Assert.Equal(times2, Conversions.FillTimeStruct2(ds2, day));
        }

        [Fact]
        public void WindDirectionsConvert()
        {
            // Values on both sides of north and near sector edges pin down where the mapping
            // wraps: 355 and 11 both read N, while 349 reads NNW.
            Assert.Equal(0, Conversions.WindDirDegreesToIndex(355));
            Assert.Equal(0, Conversions.WindDirDegreesToIndex(11));
            Assert.Equal(4, Conversions.WindDirDegreesToIndex(90));
            Assert.Equal(8, Conversions.WindDirDegreesToIndex(180));
            Assert.Equal(15, Conversions.WindDirDegreesToIndex(349));
            // Every name maps back to its own index, across all 16 directions.
            for (byte i = 0; i < 16; i++)
            {
                Assert.Equal(i, Conversions.WindDirectionToIndex(Conversions.GetWindDirection(i)));
            }
            // 255 stands for no direction both ways: it is named "---", and an unknown name gives
            // 255.
            Assert.Equal("---", Conversions.GetWindDirection(255));
            Assert.Equal(255, Conversions.WindDirectionToIndex("X"));

            // Each bin gets a different count (3, 253, … 3753), so bins read back in the wrong
            // order would fail.
            short[] bins = new short[16];
            for (int i = 0; i < 16; i++)
            {
                bins[i] = (short)(i * 250 + 3);
            }
            DailySummary2 ds2 = Conversions.FillBlankDailySummary2();
            ds2.dirBins = Conversions.WindDirectionsToArray(bins, ds2.dirBins);
            WindDirections directions = Conversions.FillWindDirections(ds2);
            // The fields are listed in index order from N to NNW, matching the order of bins.
            short[] read = { directions.N, directions.NNE, directions.NE, directions.ENE, directions.E, directions.ESE, directions.SE, directions.SSE,
                directions.S, directions.SSW, directions.SW, directions.WSW, directions.W, directions.WNW, directions.NW, directions.NNW };
            Assert.Equal(bins, read);

            // Blank directions read as blank, 2047 each
            ds2.dirBins = Conversions.FillBlankWindDirectionArray(24);
            directions = Conversions.FillWindDirections(ds2);
            // A sample of four of the sixteen fields is checked.
            Assert.All(new[] { directions.N, directions.NNE, directions.ENE, directions.NNW }, direction => Assert.Equal(2047, direction));
        }

        [Fact]
        public void TheComfortAndSolarFormulasGiveSoundValues()
        {
            // The heat index is interpolated by where the humidity lies in its five-percent band
            double halfway = (Conversions.CalcHeatIndex(90, 40) + Conversions.CalcHeatIndex(90, 45)) / 2;
            // Linear interpolation puts 42.5 % at the midpoint of the two band edges, within 0.1.
            Assert.InRange(Conversions.CalcHeatIndex(90, 42.5), halfway - 0.1, halfway + 0.1);

            // The wind term's table runs from 50 to 125 F
            Assert.Equal(WeatherCalculations.CalcWindTerm(50, 10), WeatherCalculations.CalcWindTerm(40, 10));
            Assert.Equal(WeatherCalculations.CalcWindTerm(125, 10), WeatherCalculations.CalcWindTerm(130, 10));

            // 29.92 inHg × 3.386 ≈ 101.32 kPa, so an exact match on a double needs the result
            // rounded to one decimal.
            Assert.Equal(101.3, WeatherCalculations.PressureInKPa(29.92));

            // 20:00 at GMT-6 is 02:00 GMT the next day
            Assert.Equal(WeatherCalculations.CalcDj2000(new DateTime(2024, 1, 2, 2, 0, 0), 0), WeatherCalculations.CalcDj2000(new DateTime(2024, 1, 1, 20, 0, 0), -6), 9);

            // The sun is over the equator at the March equinox, in 2024 as in 2000
            Assert.InRange(WeatherCalculations.CalcSolarDeclination(new DateTime(2024, 3, 20, 12, 0, 0), 0), -0.01, 0.01);

            // Near noon at 40 N in June the sun is high: strong radiation, a low albedo
            DateTime noon = new DateTime(2024, 6, 21, 12, 0, 0);
            // 1367 W/m² is about the solar constant, the radiation at the top of the atmosphere,
            // so the result must stay below it while still exceeding 1000.
            Assert.InRange(WeatherCalculations.CalcI(noon, -7, -105, 40), 1000, 1367);
            Assert.InRange(WeatherCalculations.CalcAlbedo(0, noon, -7, -105, 40), 0, 1);
            // CalcAlbedo and CalcEa0 are checked only to lie between 0 and 1.
            Assert.InRange(WeatherCalculations.CalcEa0(68, 50, noon, -7), 0, 1);
        }
    }
}
