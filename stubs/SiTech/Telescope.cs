// Stand-in for the SiTech telescope object (SiTech.Telescope, a COM object of the SiTech servo
// controller program). A simulated alt-azimuth mount that stays where it points: Azimuth and
// Altitude (degrees) can be set, and RightAscension and Declination follow from them, the site
// and the PC clock, so the field rotation that the program derives from them changes as it would.
using System;

namespace SiTech
{
    public class Telescope
    {
        public Telescope()
        {
            SiteLatitude = 45;
            SiteLongitude = 0;
            Azimuth = 180;
            Altitude = 45;
        }

        /// <summary>Site latitude, degrees north.</summary>
        public double SiteLatitude { get; set; }

        /// <summary>Site longitude, degrees east.</summary>
        public double SiteLongitude { get; set; }

        /// <summary>Azimuth, degrees from north through east.</summary>
        public double Azimuth { get; set; }

        /// <summary>Altitude above the horizon, degrees.</summary>
        public double Altitude { get; set; }

        /// <summary>Local sidereal time, hours.</summary>
        public double SiderealTime
        {
            get
            {
                double jd = DateTime.UtcNow.ToOADate() + 2415018.5;
                double gmst = 280.46061837 + 360.98564736629 * (jd - 2451545.0);
                double lst = (gmst + SiteLongitude) % 360;
                if (lst < 0) lst += 360;
                return lst / 15;
            }
        }

        /// <summary>Declination of the pointing, degrees.</summary>
        public double Declination
        {
            get
            {
                double lat = Rad(SiteLatitude), alt = Rad(Altitude), az = Rad(Azimuth);
                return Math.Asin(Math.Sin(lat) * Math.Sin(alt) + Math.Cos(lat) * Math.Cos(alt) * Math.Cos(az)) * 180 / Math.PI;
            }
        }

        /// <summary>Right ascension of the pointing, hours.</summary>
        public double RightAscension
        {
            get
            {
                double lat = Rad(SiteLatitude), alt = Rad(Altitude), az = Rad(Azimuth);
                double hourAngle = Math.Atan2(-Math.Sin(az) * Math.Cos(alt),
                    Math.Cos(lat) * Math.Sin(alt) - Math.Sin(lat) * Math.Cos(alt) * Math.Cos(az)) * 12 / Math.PI;
                double ra = (SiderealTime - hourAngle) % 24;
                return ra < 0 ? ra + 24 : ra;
            }
        }

        private static double Rad(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
