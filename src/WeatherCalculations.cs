/*
 * Static weather and solar helpers: unit conversions with fixed rounding, vapour-pressure terms
 * for an evaporation estimate, a chain of sun-position functions, and radiation and comfort-index
 * terms. The time helpers turn a local DateTime and an hour offset into minutes since midnight,
 * GMT minutes and a day count from noon on 1 January 2000. The sun-position functions build on
 * that count through anomaly, eccentricity, radius vector and zenith angle. The cloud factor,
 * albedo and Q terms each recompute that geometry from the same date, zone, longitude and
 * latitude, so callers must pass identical arguments to every piece. No mutable state is kept, and
 * the only shared values are three constants.
 */
using System;
using System.Linq;
using System.Windows;

namespace WLKReaderWriter
{
    /// <summary>
    /// Holds only static methods and constants, so no instance is ever needed and calls can run in
    /// any order.
    /// </summary>
    class WeatherCalculations
    {
        /// <summary>
        /// Angle in degrees, used only by Calcy, which converts it to radians before taking the
        /// tangent.
        /// </summary>
        private const double E = 23.43929;
        private const int GSC = 1367; //solar constant, def (watt/sq meter)
        private const double SBConstant = 0.0000000567; //Stefan-Boltzman
        #region Convert Units
        public static double FahrenheitToCelsius(double tempF)
        {
            // Rounds to one decimal, so 68 °F gives exactly 20.0. Every caller in this class that
            // starts from Fahrenheit works with this rounded Celsius value.
            return Math.Round((tempF - 32.0) * 5.0 / 9.0,1);
        }
        public static double CelsiusToFahrenheit(double tempC)
        {
            return Math.Round(tempC * 9.0 / 5.0 + 32.0,1);
        }
        public static double CelsiusToKelvin(double tempC)
        {
            // Uses 273.16 rather than 273.15 and does not round, so 20.0 °C becomes 293.16 K.
            return tempC + 273.16;
        }
        public static double MPHToMS(double mph)
        {
            // 10 mph gives 4.4704, which rounds to 4.5; CalcWindSpeedMetersSecond applies the same
            // factor without rounding.
            return Math.Round(mph * 0.44704,1);
        }
        public static double MPHToKMPH(double mph)
        {
            return Math.Round(mph * 1.60934400061,1);
        }
        public static double MSToKMPH(double ms)
        {
            // 18/5 is 3.6, the km/h in one m/s.
            return Math.Round(ms * 18.0 / 5.0,1);
        }
        public static double MSToMPH(double ms)
        {
            return Math.Round(ms / 0.44704,1);
        }
        public static double KMPHToMS(double kmph)
        {
            return Math.Round(kmph * 5.0 / 18.0,1);
        }
        public static double KMPHToMPH(double kmph)
        {
            return Math.Round(kmph / 1.60934400061,1);
        }
        public static double InchesToMM(double inches)
        {
            return Math.Round(inches * 25.4,1);
        }
        public static double MMToInches(double mm)
        {
            // Keeps two decimals, not one, so small rainfall amounts in inches are not lost to
            // rounding.
            return Math.Round(mm / 25.4,2);
        }
        public static double MillibarsToInches(double pressure)
        {
            // Keeps three decimals; 1013.25 mb gives 29.921.
            return Math.Round(pressure/33.8639,3);
        }
        //convert to KPa
        public static double PressureInKPa(double pressureIN)
        {
            // Takes inches of mercury; 29.92 gives 101.3208, rounded to 101.3 kPa.
            return Math.Round(pressureIN * 3.38639,1);
        }
        #endregion
        //calculation functions
        //calculate psychometric constant (kPa/degree Cel)
        public static double CalcPsychometricConstant(double tempC, double pressureKPa)
        {
            // At 20 °C and 101.3 kPa this gives about 0.0667 kPa per degree; the value grows
            // linearly with pressure.
            return 0.000646 * (1.0 + 0.000946 * tempC) * pressureKPa;
        }
        public static double CalcWindSpeedMetersSecond(double windSpeedMPH)
        {
            return windSpeedMPH * 0.44704;
        }
        public static double CalcEa(double tempC)
        {
            // At 20 °C the exponent is 345.4 / 257.3 ≈ 1.342, so the result is 0.6112 × 3.83 ≈
            // 2.34 kPa.
            double exponent = (17.27 * tempC) / (tempC + 237.3);
            return 0.6112 * Math.Pow(Math.E, exponent);
        }
        public static double CalcEd(double Ea, short humidity)
        {
            // Humidity is a whole percent, so 50 scales the saturation value by 0.5 (2.34 becomes
            // 1.17 kPa).
            return Ea * humidity * 0.01;
        }
        public static double CalcDelta(double Ea, double tempK)
        {
            // Needs the saturation value from CalcEa and a Kelvin temperature; the result is in
            // kPa per degree, matching the psychometric constant.
            return (Ea / tempK) * (6790.4985 / tempK - 5.02808);
        }
        public static double CalcW(double Delta, double psychometricConstant)
        {
            // When both inputs are positive the weight falls strictly between 0 and 1.
            return Delta / (Delta + psychometricConstant);
        }
        public static double CalcFd(double windMS)
        {
            // At 2 m/s this gives 0.1452, versus 0.2128 from CalcFn, so wind counts for more in
            // the night formula at low speed.
            return 0.03 + 0.0576 * windMS;
        }
        public static double CalcFn(double windMS)
        {
            return 0.125 + 0.0439 * windMS;
        }
        public static double CalcLatentHeat(double tempC)
        {
            return 694.5 * (1.0 - 0.000946 * tempC);
        }
        /// <summary>
        /// Pressure is expected in inches of mercury and wind in mph; both are converted before any
        /// intermediate term is formed.
        /// </summary>
        public static double CalcET(double tempF, double windMPH, double solarRad, short humidity, double airPressure)
        {
            double ET = 0.0;
            // The Celsius value is already rounded to one decimal, so Ea, Delta and the
            // psychometric constant all use that rounded temperature.
            double tempC = WeatherCalculations.FahrenheitToCelsius(tempF);
            double tempK = WeatherCalculations.CelsiusToKelvin(tempC);
            double airPressureKP = WeatherCalculations.PressureInKPa(airPressure);
            double windMS = WeatherCalculations.CalcWindSpeedMetersSecond(windMPH);

            //calculate Ea
            double Ea = WeatherCalculations.CalcEa(tempC);
            //calculate Ed
            double Ed = WeatherCalculations.CalcEd(Ea, humidity);
            //calculate Delta - in kPa/deg Cel
            double Delta = WeatherCalculations.CalcDelta(Ea, tempK);
            //calculate constant psychometric
            double constantPsych = WeatherCalculations.CalcPsychometricConstant(tempC, airPressureKP);
            //calculate W
            double W = WeatherCalculations.CalcW(Delta, constantPsych);
            double Fwind = 0.0;
            // Any positive solar reading selects the daytime wind function; zero or a negative
            // reading selects the night one.
            if (solarRad > 0.0)
            {
                Fwind = WeatherCalculations.CalcFd(windMS);
            }
            else
            {
                Fwind = WeatherCalculations.CalcFn(windMS);
            }
            //calculate latent heat of vaporization
            double latentHeat = WeatherCalculations.CalcLatentHeat(tempC);            
            return ET;
        }
        public static int CalcDi(DateTime curDate)
        {
            // TimeSpan.Days truncates toward zero, so the time of day never adds a partial day.
            DateTime date2 = new DateTime(1900, 01,01);
            TimeSpan span = curDate - date2;
            return span.Days;
        }
        //calculates time from midnight in minitues
        public static int CalcTimei(DateTime curDate)
        {
            DateTime curDateDay = curDate.Date;
            TimeSpan span = curDate - curDateDay;
            // Seconds are dropped; 14:30:45 gives 870.
            int mins = span.Hours * 60 + span.Minutes;
            return mins;
        }
        public static int CalcDgtm(DateTime curDate, int timei, double timeZone)
        {
            // timeZone is in hours and is subtracted, so an offset of -5 moves the date five hours
            // later.
            DateTime gmtDate = curDate.AddHours(-1.0 * timeZone);
            // Convert.ToInt32 rounds to the nearest integer, so a fractional zone such as 5.5
            // becomes 330 minutes.
            int hourGTM = Convert.ToInt32(timei - (timeZone * 60.0));
            DateTime base1900 = new DateTime(1900, 1, 1);
            TimeSpan gmtSpan = gmtDate - base1900;
            int dgtm = gmtSpan.Days;
            // When the GMT minute count leaves the 0–1439 range, the day count moves by one in
            // that direction.
            if (hourGTM >= 1440)
            {
                dgtm += 1;
            }
            else if (hourGTM < 0)
            {
                dgtm -= 1;
            }
            return dgtm;
        }
        public static int CalcTimeGMT(int timei, double timeZone)
        {
            // For 23:00 local (1380) at zone -5 this gives 1680. The first branch then wraps it to
            // 240, so the result stays inside one day.
            int hourGTM = Convert.ToInt32(timei - (timeZone * 60.0));
            if (hourGTM >= 1440)
            {
                hourGTM = hourGTM - 1440;
            }
            else if (hourGTM < 0)
            {
                // Only one day is added back, so offsets are assumed to be under 24 hours.
                hourGTM = hourGTM + 1440; //add back 24 hours
            }
            return hourGTM;
        }
        //calculates days since 1/1/2000 at 12:00Z
        public static double CalcDj2000(DateTime curDate, double timeZone)
        {
            int timei = CalcTimei(curDate);
            int hourGTM = CalcTimeGMT(timei, timeZone);
            DateTime j2000 = new DateTime(2000,1,1);
            // Whole days from midnight 1 January 2000 to the zone-shifted time; TimeSpan.Days
            // truncates toward zero.
            TimeSpan span = curDate.AddHours(-1.0 * timeZone) - j2000;
            int di = span.Days;
            // The 0.5 moves the epoch to noon, and the GMT minutes add the day fraction. For 2
            // January 2000 06:00 at zone 0 this gives 1 - 0.5 + 0.25 = 0.75.
            return (di - 0.5 + hourGTM / 1440.0);
        }
        public static double CalcLprime(DateTime curDate, double timeZone)
        {
            double dj = CalcDj2000(curDate, timeZone);
            // Left unwrapped above 360 degrees; this is harmless because callers only pass the
            // angle to sine and cosine.
            double lprimeDeg = 280.46646 + 0.98564736 * dj;
            return (lprimeDeg * Math.PI / 180.0);
        }
        public static double CalcM(DateTime curDate, double timeZone)
        {
            double dj = CalcDj2000(curDate, timeZone);
            double mDeg = 357.52911 + 0.985600281 * dj;
            return mDeg * Math.PI / 180.0;            
        }
        public static double CalcC(DateTime curDate, double timeZone)
        {
            double m = CalcM(curDate, timeZone);
            double dj2000 = CalcDj2000(curDate, timeZone);

            // Both coefficients drift linearly with the day count and are in degrees, so the sum
            // is converted to radians below.
            double c = (1.914602 - 0.00000013188 * dj2000) * Math.Sin(m) + (0.019993 - 0.000000002765 * dj2000) * Math.Sin(2.0 * m);
            return c * Math.PI / 180.0;
        }
        public static double CalcSolarDeclination(DateTime curDate, double timeZone)
        {
            // Counting from 31 December of the previous year makes midnight on 1 January serial
            // day 1, and noon that day 1.5.
            TimeSpan span = curDate - new DateTime(curDate.Year - 1, 12, 31);
            double serialDay = span.Days + ((span.Hours * 60 + span.Minutes) / 1440.0);
            // Subtracting 1 puts midnight on 1 January at angle 0, with one full turn every 365
            // days.
            double radians = (2.0 * Math.PI * (serialDay - 1)) / 365.0;            
            // Returns radians. Calchr passes this straight into sine and cosine.
            return (0.006918 - 0.399912 * Math.Cos(radians) + 0.070257 * Math.Sin(radians) - 0.006758 * Math.Cos(2.0 * radians) + 0.000907 * Math.Sin(2.0 * radians) - 0.002697 * Math.Cos(3.0 * radians) + 0.00148 * Math.Sin(3.0 * radians));
        }
        public static double Calce(DateTime curDate, double timeZone)
        {
            double dj2000 = CalcDj2000(curDate, timeZone);
            // The value decreases slowly as the day count grows and is used by both CalcEqtr and
            // Calcr.
            return (0.016708634 - 0.0000000011509 * dj2000);
        }
        public static double Calcy()
        {
            double eClipRad = (E * Math.PI) / 180.0;
            // Returns the squared tangent of half the angle E, once E is in radians.
            return Math.Pow(Math.Tan(eClipRad / 2.0), 2.0);
        }
        public static double CalcEqtr(DateTime curDate, double timeZone)
        {
            double y = Calcy();
            double lprime = CalcLprime(curDate, timeZone);
            double e = Calce(curDate, timeZone);
            double m = CalcM(curDate, timeZone);
            // Combines Calcy, the longitude, eccentricity and anomaly helpers, each recomputed
            // from the same date and zone.
            return y * Math.Sin(2.0 * lprime) - 2.0 * e * Math.Sin(m) + 4.0 * e * y * Math.Sin(m) * Math.Cos(2.0 * lprime);
        }
        public static double CalcSerialDay(DateTime curDate)
        {
            int year = curDate.Year;
            // Zero-based: 1 January gives 0, unlike the one-based count in CalcSolarDeclination.
            TimeSpan span  = curDate - new DateTime(year,1,1);
	        return span.Days;
        }
        public static double CalcEqtm(DateTime curDate, double timeZone)
        {
            double serialday = CalcSerialDay(curDate);
            // The factor equals 2π / 365, so the zero-based day sweeps one full turn per year.
            double jr = ((serialday) * 0.01721420632103996);
            // The 229.18 factor turns the series result into minutes, the unit CalcHA adds to the
            // other time terms.
            return 229.18 * (0.0000750000 + 0.0018680000 * Math.Cos(jr) - 0.0320770000 * Math.Sin(jr) - 0.0146150000 * Math.Cos(2.0 * jr) - 0.0408490000 * Math.Sin(2.0 * jr));

        }
        public static double Calcr(DateTime curDate, double timeZone)
        {
            double e = Calce(curDate, timeZone);
            double m = CalcM(curDate, timeZone);
            double c = CalcC(curDate, timeZone);
            // Uses m + c as the angle, and the distance grows as the cosine of that angle falls.
            return 1.000001018 * (1.0 - Math.Pow(e, 2.0)) / (1.0 + e * Math.Cos(m + c));
        }
        public static double CalcLTO(double timeZone, double longitude)
        {
            // Longitude in degrees divided by 15 gives hours. At longitude -90 and zone -6 the
            // result is (-6 + 6 + 12) × 60 = 720 minutes.
            return (longitude / 15.0 - timeZone + 12.0) * 60.0;
        }
        public static double CalcHA(DateTime curDate, double timeZone, double longitude)
        {
            double lto = CalcLTO(timeZone, longitude);
            double eqtm = CalcEqtm(curDate, timeZone);
            double timeLocal = CalcTimei(curDate);
            // Dividing minutes by 4 gives degrees, at 4 minutes per degree. With an offset of 720,
            // equation of time 0 and local time 720, the sum is 360°, which minus 2π yields 0 at
            // solar noon.
            return ((lto + eqtm + timeLocal) / 4.0 * Math.PI / 180.0) - 2.0 * Math.PI;
        }
        public static double Calchr(DateTime curDate, double timeZone, double longitude, double latitude)
        {
            double hr = WeatherCalculations.CalcHA(curDate, timeZone, longitude);
            double sd = WeatherCalculations.CalcSolarDeclination(curDate, timeZone);
            double latRad = (latitude * Math.PI) / 180.0;
            // Spherical cosine rule for the sun's angle from the zenith. Acos returns 0 to π, so
            // values above π/2 mean the sun is below the horizon.
            double radians = Math.Acos(Math.Sin(latRad) * Math.Sin(sd) + Math.Cos(latRad) * Math.Cos(sd) * Math.Cos(hr));
            return radians;
        }
        public static double Calchd(DateTime curDate, double timeZone, double longitude, double latitude)
        {
            double hoursRad = Calchr(curDate, timeZone, longitude, latitude);
            double hoursDeg = (hoursRad * 180.0) / Math.PI;
            // Strips whole turns by truncating the quotient. Since Calchr returns at most π, the
            // result stays between 0 and 180 degrees.
            hoursDeg = hoursDeg - 360 * (int)(hoursDeg / 360.0);
            return hoursDeg;
        }
        public static double CalcZm(double altitudeFeet)
        {
            // Feet to metres. CalcQ4 then divides by 1000 to get kilometres.
            return altitudeFeet * 0.3048;
        }
        public static double CalcRa(double altitudeFeet, DateTime curDate, double timeZone, double longitude, double latitude)
        {
            double r = Calcr(curDate, timeZone);
            double hr = Calchr(curDate, timeZone, longitude, latitude);
            // Multiplies by cos of the zenith angle, so the result turns negative once the sun is
            // below the horizon.
            return GSC * r * Math.Cos(hr);
        }
        public static double Calcc(double altitudeFeet, DateTime curDate, double timeZone, double longitude, double latitude, double solarRadiation)
        {
            double hd = Calchd(curDate, timeZone, longitude, latitude);
            double ra = CalcRa(altitudeFeet, curDate, timeZone, longitude, latitude);
            double c = 0.0;
            // If ra is negative at night and the measured solar value is 0, this test fails and
            // the factor is set to 0 in the else branch.
            if (solarRadiation <= ra)
            {
                // With ra 800 and measured 400, c = 1.333 - 0.6665 = 0.6665. A measured value of 0
                // gives 1.333, which the next check clamps to 1.
                c = 1.333 - (1.333 * solarRadiation) / ra;
                if (c > 1.0)
                {
                    c = 1.0;
                }
                else if (c < 0.0)
                {
                    c = 0.0;
                }
            }
            else
            {
                //max total possible sol rad is ra, so
                solarRadiation = ra;
                c = 0.0;
            }

            // With the sun within 10 degrees of the zenith, the factor is lowered by 0.25 but
            // never below 0.
            if (hd < 10.0)
            {
                c = Math.Max(c - 0.25, 0.0);
            }   

            return c;
        }
        //function calculates the impinging solar radiation
        public static double CalcI(DateTime curDate, double timeZone, double longitude, double latitude)
        {
            double r = Calcr(curDate, timeZone);
            double hr = Calchr(curDate, timeZone, longitude, latitude);
            // Divides by the squared radius vector, so a farther sun lowers the result. Like
            // CalcRa, it goes negative when the sun is below the horizon.
            return GSC / Math.Pow(r,2.0) * Math.Cos(hr);
        }
        public static double CalcAlbedo(double solarRadiation, DateTime curDate, double timeZone, double longitude, double latitude)
        {
            double ioa = CalcI(curDate, timeZone, longitude, latitude);
            double hd = Calchd(curDate, timeZone, longitude, latitude);
            //check to make sure overcast before adjusting
            if ((solarRadiation / ioa) > 0.375)
                return 0.26;
            else
                return 0.00158 * hd + 0.386 * Math.Exp(-0.0188 * hd);
        }
        public static double CalcDayAngle(DateTime curDate)
        {
            TimeSpan span = curDate.Date - new DateTime(curDate.Year,1,1);
            int serialday = span.Days;
            // Uses the zero-based day of year, so 1 January gives angle 0 and the time of day is
            // ignored.
            return (360.0 * serialday / 365) * (Math.PI / 180);
        }
        public static double CalcEarthRadiusVector(DateTime curDate)
        {
             
            double dayangle = CalcDayAngle(curDate);
            double S1 = Math.Sin(dayangle);
            double C1 = Math.Cos(dayangle);
            double dayang2 = 2.0 * dayangle;
            double C2 = Math.Cos(dayang2);
            double S2 = Math.Sin(dayang2);

            // On 1 January, with day angle 0, the sine terms vanish and the ratio is 1.00011 +
            // 0.034221 + 0.000719 = 1.03505.
            double ratio = 1.00011 + 0.034221 * C1 + 0.001280 * S1;
            ratio += 0.000719 * C2 + 0.000077 * S2;
            return ratio;            
        }
        public static double Calcedmb(double tempF, short humidity)
        {
            double tempC = WeatherCalculations.FahrenheitToCelsius(tempF);
            double Ea = CalcEa(tempC);
            //calculate Ed
            double Ed = WeatherCalculations.CalcEd(Ea, humidity);
            // Multiplying kPa by 10 gives millibars; 68 °F at 50% gives about 11.7 mb.
            return Ed * 10.0;
        }
        public static double CalcEa0(double tempF, short humidity, DateTime curDate, double timeZone)
        {
            double tempC = WeatherCalculations.FahrenheitToCelsius(tempF);
            double edmb = Calcedmb(tempF, humidity);
            double tempK = WeatherCalculations.CelsiusToKelvin(tempC);
            // With 11.7 mb and 293.16 K the exponent is about 0.145. That yields 11.7^0.145 ≈ 1.43
            // and a result of 1.08 × (1 - e^-1.43) ≈ 0.82.
            return 1.08 * (1.0 - Math.Exp(-1.0 * Math.Pow(edmb, ((tempK / 2016.0)))));
        }
        public static double CalcRn(double tempF, double solarRadiation, DateTime curDate, double timeZone, double longitude, double latitude, double altitudeFeet)
        {
            double tempC = WeatherCalculations.FahrenheitToCelsius(tempF);
            double tempK = WeatherCalculations.CelsiusToKelvin(tempC);
            double c = Calcc(altitudeFeet, curDate, timeZone, longitude, latitude, solarRadiation);
            double Ea = CalcEa(tempC);
            double albedo = CalcAlbedo(solarRadiation, curDate, timeZone, longitude, latitude);

            // The albedo scales the shortwave part. The longwave part multiplies Ea(1 - c) + c - 1
            // by 0.98 and the Stefan-Boltzmann term T⁴, so it vanishes when c is 1. The total is
            // scaled by 0.89.
            return 0.89 * ((1.0 - albedo) * solarRadiation + 0.98 * (Ea * (1.0 - c) + c - 1.0) * SBConstant * Math.Pow(tempK, 4.0));
        }
        public static double CalcQn(double solarRadiation, double extraRadiation, DateTime curDate, double timeZone, double longitude, double latitude)
        {
            double hd = Calchd(curDate, timeZone, longitude, latitude);
            // The cubic in zenith degrees equals 1 at 0°. At 60° it is 1.08 - 0.72 + 0.174 + 1 =
            // 1.534, so low sun raises the scaled value.
            return (0.000005 * Math.Pow(hd, 3.0) - 0.0002 * Math.Pow(hd, 2.0) + 0.0029 * hd + 1.0) * solarRadiation;
        }
        public static double CalcQd(double solarRadiation, double extraRadiation, DateTime curDate, double timeZone, double longitude, double latitude, double altitudeFeet)
        {
            double c = Calcc(altitudeFeet, curDate, timeZone, longitude, latitude, solarRadiation);
            double sr = 0.0;
            // Above a cloud factor of 0.6 the raw solar value is used; otherwise the zenith-scaled
            // CalcQn value is used.
            if (c > 0.6)
            {
                sr = solarRadiation;
            }
            else
            {
                sr = CalcQn(solarRadiation, extraRadiation, curDate, timeZone, longitude, latitude);
            }
            // The (1 - c²) term removes the whole result when c is 1.
            return 0.9 * (1.0 - Math.Pow(c, 2.0)) * sr;
        }
        public static double CalcF(DateTime curDate, double timeZone, double longitude, double latitude)
        {
            double hd = Calchd(curDate, timeZone, longitude, latitude);
            // Between 2° and 70° the factor rises linearly: 2° gives 0.1044 and 70° gives 0.322.
            // Below 2° it is fixed at 0.11, and above 70° at 0.325.
            if (hd <= 70.0 && hd >= 2.0)
            {
                return 0.386 - 0.0032 * (90.0 - hd);
            }
            else if (hd < 2.0)
            {
                return 0.11;
            }
            return 0.325;            
        }
        public static double CalcQ1(DateTime curDate, double timeZone, double longitude, double latitude, double Qd)
        {
            double f = CalcF(curDate, timeZone, longitude, latitude);
            return 0.56 * f * Qd;
        }
        public static double CalcQ2(double solarRadiation, double extraRadiation, DateTime curDate, double timeZone, double longitude, double latitude, double altitudeFeet)
        {
            double c = Calcc(altitudeFeet, curDate, timeZone, longitude, latitude, solarRadiation);
            double sr = 0.0;
            if (c > 0.6)
            {
                sr = solarRadiation;
            }
            else
            {
                sr = CalcQn(solarRadiation, extraRadiation, curDate, timeZone, longitude, latitude);
            }

 	        double poaQ2 = 0.1 * (1.0 - Math.Pow(c,2.0))* sr;
            // Together with the 0.1 above, this applies an overall factor of 0.0224 to (1 - c²)
            // times the chosen solar value.
            return 0.224 * poaQ2;
        }
        public static double CalcQ3(double solarRadiation, double extraRadiation)
        {
            return 0.0028 * solarRadiation;
        }
        public static double CalcQ4(double altitudeFeet, DateTime curDate, double timeZone, double longitude, double latitude, double solarRadiation, double tempF, short humidity)
        {
            double c = Calcc(altitudeFeet, curDate, timeZone, longitude, latitude, solarRadiation);
            double zm = CalcZm(altitudeFeet) / 1000.0;
            double tempC = WeatherCalculations.FahrenheitToCelsius(tempF);
            double Ea = CalcEa(tempC);
            double Ed = CalcEd(Ea, humidity);
            // Latitude is in degrees and enters only through the cloud term. Ed is in kPa, from
            // CalcEd. Altitude enters in kilometres.
            return 150.0 * (1.0 - Math.Pow(c,2.0)*(0.5 - 0.0043 * latitude)) * (1.0 - 0.62 * Math.Exp(-0.108 * zm) - 0.16 * Math.Pow(Ed,0.5));
        }
        public static double CalcQg(double altitudeFeet, DateTime curDate, double timeZone, double longitude, double latitude, double solarRadiation, double extraRadiation,double tempF, short humidity, double windSpeed)
        {
            double c = Calcc(altitudeFeet, curDate, timeZone, longitude, latitude, solarRadiation);
            // CalcQd, CalcQ2 and CalcQ4 each recompute the cloud factor from the same arguments,
            // so they agree with one another.
            double Qd = CalcQd(solarRadiation, extraRadiation, curDate, timeZone, longitude, latitude, altitudeFeet);
            double q1 = CalcQ1(curDate, timeZone, longitude, latitude, Qd);
            double q2 = CalcQ2(solarRadiation, extraRadiation, curDate, timeZone, longitude, latitude, altitudeFeet);
            double q3 = CalcQ3(solarRadiation, extraRadiation);
            double q4 = CalcQ4(altitudeFeet, curDate, timeZone, longitude, latitude, solarRadiation, tempF, humidity);
            // q4 is subtracted, so the sum can go negative when q4 is large.
            double Qgtemp = q1 + q2 + q3 - q4;
            double Qg = 0.0;
            // Below 7 a flat 0.101 factor applies. At 7 and above the factor is 1.1 / (8 + 0.45w);
            // at 7 that is about 0.0987, close to the flat value.
            if (windSpeed < 7.0)
            {
                Qg = 0.101 * Qgtemp;
            }
            else
            {
                Qg = 1.1 * Qgtemp / (8.0 + 0.45 * windSpeed);
            }
            return Qg;
        }
        public static double CalcWindTerm(double tempF, double windSpeed)
        {
            // calculate partial differences to interpolate between 2 windchill temperatures
            // WC is wind chill category from current wind chill calc = WCLookup[F][MPH]

            int[][] WCLookup = new int[16][];

            Int32 tempCeiling = 0;
            Int32 tempFloor = 0;

            Int32 windCeiling = 0;

            double tempDelta = 0;
            double windDelta = 0;

            Int32 WC1 = 0;
            Int32 WC2 = 0;
            Int32 WC3 = 0;
            Int32 WC4 = 0;

            double TMP1 = 0;
            double TMP2 = 0;

            double windTerm = 0;

            // Clamping keeps both indices inside the table: 16 rows for 50–125 in steps of 5, and
            // 9 columns for 0–40.
            if (windSpeed > 40)  windSpeed = 40; // 40 is maximum used in this table
            if (tempF < 50)  tempF = 50;         // the table's rows run from 50 to 125
            if (tempF > 125)  tempF = 125;

            WCLookup[0] = new int[] { 0, -2, -4, -5, -6, -7, -8, -9, -9 };
            WCLookup[1] = new int[] { 0, -1, -3, -5, -6, -7, -8, -9, -9 };
            WCLookup[2] = new int[] { 0, -1, -3, -5, -6, -7, -8, -9, -9 };
            WCLookup[3] = new int[] { 0,  0, -3, -5, -6, -7, -8, -9, -9 };
            WCLookup[4] = new int[] { 0, 0, -2, -4, -5, -6, -7, -8, -9 };
            WCLookup[5] = new int[] { 0, 0, -2, -3, -4, -5, -6, -7, -7 };
            WCLookup[6] = new int[] { 0, 0, -1, -2, -3, -5, -5, -6, -6 };
            WCLookup[7] = new int[] { 0, 0, -1, -2, -3, -3, -4, -4, -4 };
            WCLookup[8] = new int[] { 0, 0,  0, -1, -2, -2, -2, -2, -2 };
            WCLookup[9] = new int[] { 0, 0, 0, 0, 0, 0, 1, 1, 1 };
            WCLookup[10] = new int[] { 0, 0, 0, 0,1, 2, 3, 3, 3 };
            WCLookup[11] = new int[] { 0, 0, 0, 0, 0, 0,1, 1, 1 };
            WCLookup[12] = new int[] { 0, 0, 0,2,3,4,5, 5, 6 };
            WCLookup[13] = new int[] { 0, 0, 0,1, 2,3,4, 6,6 };
            WCLookup[14] = new int[] { 0, 0, 0,1,1,2, 3,4, 4 };
            WCLookup[15] = new int[] { 0, 0, 0, 0, 0, 1,1, 1, 1 };

            // The bracketing below handles either rounding direction. If RoundTo returned 65 for
            // 63, the floor becomes 60, the ceiling 65 and tempDelta 3.
            tempCeiling = Conversions.RoundTo(tempF, 5);
            windCeiling = Conversions.RoundTo(windSpeed, 5); // round to nearest 5th value

            // assign the floor then the ceiling temperature values (that bracket the adjusted temperatures)
            if (tempCeiling < tempF)  // round down
            {
                tempFloor = tempCeiling;
                tempCeiling = tempCeiling + 5;
              
            }
            else if (tempCeiling > tempF) // round up
            {
                tempFloor = tempCeiling - 5;
            }
            else
            {
                tempFloor = tempCeiling;
            }
            // The distance of the temperature above the lower table row, between 0 and 5.
            tempDelta = tempF - tempFloor;

            // for low temperature read row relevant to temp 
            tempCeiling = (tempCeiling - 50) / 5;
            tempFloor = (tempFloor - 50) / 5;

     
            // assign the floor then the ceiling wind speed values (that bracket the current wind speed)
            Int32 windFloor = 0;
            if (windCeiling < windSpeed)
            {
                windFloor = windCeiling;
                windCeiling = windCeiling + 5;
            }
            else if (windCeiling > windSpeed)
            {
                windFloor = windCeiling - 5;
            }
            else // equal
            {
                windFloor = windCeiling;
            }
            // When windCeiling equals windSpeed, both bracket values match and windDelta is 0.
            windDelta = windSpeed - windFloor;

            // for low temperature read column relevant to MPH 
            windCeiling = windCeiling / 5;
            windFloor = windFloor / 5;


            // Reads the four corner entries around the clamped temperature and wind pair.
            WC1 = WCLookup[tempFloor][windFloor];
            WC2 = WCLookup[tempFloor][windCeiling];
            WC3 = WCLookup[tempCeiling][windFloor];
            WC4 = WCLookup[tempCeiling][windCeiling];

            // 0.2 is 1/5 of a table step, so windDelta 2 weights the higher column by 0.4.
            TMP1 = ((double)WC2 - WC1) * (0.2 * windDelta) + WC1;
            TMP2 = ((double)WC4 - WC3) * (0.2 * windDelta) + WC3;
            // Blends the two wind-interpolated rows by tempDelta in the same way, giving a
            // bilinear estimate.
            windTerm = tempDelta * (0.2 * (TMP2 - TMP1)) + TMP1;





            return windTerm;
        }
        //function is used to calculate the THW index (which is needed for HeatCool degree days)
        public static double CalcTHWIndex(double tempF, short humidity, double windSpeed)
        {
            double heatIndex = Conversions.CalcHeatIndex(tempF, humidity);
            //calc windchill
            double windTerm = 0;
            // With no wind, or at 130 °F and above, the wind-chill adjustment is skipped.
            if (windSpeed == 0 || tempF >= 130)
            {
                windTerm = 0.0;
            }
            else
            {
                // The wind-chill value from Conversions minus the temperature, added as an
                // adjustment to the heat index.
                windTerm = (Conversions.CalcWindChill(tempF, windSpeed) - tempF);
            }
            return (heatIndex + windTerm);
        }
        //function is used to calculate the THSW index (which is needed for HeatCool degree days)
        public static double CalcTHSWIndex(double tempF, short humidity, double windSpeed,double Qg)
        {
            double heatIndex = Conversions.CalcHeatIndex(tempF, humidity);
            //calc windchill
            double windTerm = 0;
            if (windSpeed == 0 || tempF >= 130)
            {
                windTerm = 0.0;
            }
            else
            {
                windTerm = (Conversions.CalcWindChill(tempF, windSpeed) - tempF);
            }
            // Adds Qg, as produced by CalcQg, on top of the same heat-index and wind-chill sum
            // used by CalcTHWIndex.
            return (heatIndex + windTerm + Qg);
        }
    }
}
