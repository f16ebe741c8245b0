using System;
using TalviRen.Astro;

namespace RALRIVIK
{
    internal partial class MountClass
    {
        public const double ArcsecPerRadian = 206264.80624709636;
        // Earth's rotation against the stars, radians per second of time.
        const double SiderealRadPerSec = 2.0 * Math.PI * 1.00273790935 / 86400.0;

        internal static double JulianDay(DateTime utc)
        {
            return AstroTime.JulianDay(utc);
        }

        /// <summary>
        /// Local sidereal time in radians [0, 2 pi) for a Julian day (UT) and an east-positive
        /// longitude in degrees.
        /// </summary>
        internal static double LocalSiderealTime(double jd, double longitudeDegrees)
        {
            double d = jd - 2451545.0;
            double t = d / 36525.0;
            double gmstDeg = 280.46061837 + 360.98564736629 * d + 0.000387933 * t * t - t * t * t / 38710000.0;
            return Wrap((gmstDeg + longitudeDegrees) * Math.PI / 180.0);
        }

        /// <summary>
        /// J2000 RA/Dec to RA/Dec of the equator of date (precession, IAU 1976).
        /// </summary>
        internal static void J2000ToApparent(double jd, double ra2000, double dec2000, out double ra, out double dec)
        {
            Precess(jd, ra2000, dec2000, false, out ra, out dec);
        }

        /// <summary>
        /// RA/Dec of the equator of date back to J2000.
        /// </summary>
        internal static void ApparentToJ2000(double jd, double ra, double dec, out double ra2000, out double dec2000)
        {
            Precess(jd, ra, dec, true, out ra2000, out dec2000);
        }

        static void Precess(double jd, double ra, double dec, bool toJ2000, out double raOut, out double decOut)
        {
            double t = (jd - 2451545.0) / 36525.0;
            double zeta = (2306.2181 * t + 0.30188 * t * t + 0.017998 * t * t * t) / ArcsecPerRadian;
            double z = (2306.2181 * t + 1.09468 * t * t + 0.018203 * t * t * t) / ArcsecPerRadian;
            double theta = (2004.3109 * t - 0.42665 * t * t - 0.041833 * t * t * t) / ArcsecPerRadian;
            double x = Math.Cos(dec) * Math.Cos(ra), y = Math.Cos(dec) * Math.Sin(ra), w = Math.Sin(dec);
            if (!toJ2000)
            {
                RotateZ(ref x, ref y, -zeta); RotateY(ref x, ref w, theta); RotateZ(ref x, ref y, -z);
            }
            else
            {
                RotateZ(ref x, ref y, z); RotateY(ref x, ref w, -theta); RotateZ(ref x, ref y, zeta);
            }
            raOut = Wrap(Math.Atan2(y, x));
            decOut = Math.Asin(Math.Max(-1.0, Math.Min(1.0, w)));
        }

        // Rotation of the frame about the z axis.
        static void RotateZ(ref double x, ref double y, double a)
        {
            double nx = Math.Cos(a) * x + Math.Sin(a) * y;
            y = -Math.Sin(a) * x + Math.Cos(a) * y;
            x = nx;
        }

        // Rotation of the frame about the y axis.
        static void RotateY(ref double x, ref double w, double a)
        {
            double nx = Math.Cos(a) * x - Math.Sin(a) * w;
            w = Math.Sin(a) * x + Math.Cos(a) * w;
            x = nx;
        }

        /// <summary>
        /// Parallactic angle (the field angle of an alt-azimuth mount) for an hour angle and Dec.
        /// </summary>
        static double ParallacticAngle(double hourAngle, double dec)
        {
            double lat = Settings.latitudeDegrees * Math.PI / 180.0;
            return Math.Atan2(Math.Sin(hourAngle), Math.Tan(lat) * Math.Cos(dec) - Math.Sin(dec) * Math.Cos(hourAngle));
        }

        static double Wrap(double a)
        {
            a %= 2.0 * Math.PI;
            return a < 0 ? a + 2.0 * Math.PI : a;
        }
    }
}
