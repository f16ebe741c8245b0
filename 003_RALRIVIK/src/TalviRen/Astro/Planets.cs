using System;

namespace TalviRen.Astro
{
    /// <summary>Bodies of Planets.All.Plan; the value is the index into Plan.</summary>
    public enum PlanetNames
    {
        Sun = 0,
        Moon = 1,
        Mercury = 2,
        Venus = 3,
        Mars = 4,
        Jupiter = 5,
        Saturn = 6,
        Uranus = 7,
        Neptune = 8,
        Pluto = 9
    }

    public class PlanetPosition
    {
        /// <summary>Right ascension, radians 0..2pi, J2000 equator and equinox, seen from the site.</summary>
        public double RA;
        /// <summary>Declination, radians, J2000, seen from the site.</summary>
        public double Dec;
        /// <summary>Distance from the site, AU.</summary>
        public double DistanceAU;
    }

    public class PlanetPositions
    {
        public PlanetPosition[] Plan;
    }

    /// <summary>
    /// Low-precision positions of the Sun, Moon and planets (a few arcminutes for the Sun and
    /// planets within 1800-2050, about 0.05 degree for the Moon): planets from mean Keplerian
    /// elements on the J2000 ecliptic, the Moon from the main terms of its lunar series. The
    /// positions are geometric, referred to the J2000 equator and equinox, and corrected for
    /// parallax at the site, so they can be used as J2000 goto targets.
    /// </summary>
    public class Planets
    {
        private const double Deg = Math.PI / 180.0;
        private const double EarthRadiusAU = 6378.14 / 149597870.7;
        private const double ObliquityJ2000 = 23.4392911 * Deg;

        // a [AU], e, I, L, longitude of perihelion, longitude of node [deg], each with its rate per Julian century.
        private static readonly double[,] Elements =
        {
            { 0.38709927, 0.00000037, 0.20563593, 0.00001906, 7.00497902, -0.00594749, 252.25032350, 149472.67411175, 77.45779628, 0.16047689, 48.33076593, -0.12534081 },
            { 0.72333566, 0.00000390, 0.00677672, -0.00004107, 3.39467605, -0.00078890, 181.97909950, 58517.81538729, 131.60246718, 0.00268329, 76.67984255, -0.27769418 },
            { 1.00000261, 0.00000562, 0.01671123, -0.00004392, -0.00001531, -0.01294668, 100.46457166, 35999.37244981, 102.93768193, 0.32327364, 0.0, 0.0 },
            { 1.52371034, 0.00001847, 0.09339410, 0.00007882, 1.84969142, -0.00813131, -4.55343205, 19140.30268499, -23.94362959, 0.44441088, 49.55953891, -0.29257343 },
            { 5.20288700, -0.00011607, 0.04838624, -0.00013253, 1.30439695, -0.00183714, 34.39644051, 3034.74612775, 14.72847983, 0.21252668, 100.47390909, 0.20469106 },
            { 9.53667594, -0.00125060, 0.05386179, -0.00050991, 2.48599187, 0.00193609, 49.95424423, 1222.49362201, 92.59887831, -0.41897216, 113.66242448, -0.28867794 },
            { 19.18916464, -0.00196176, 0.04725744, -0.00004397, 0.77263783, -0.00242939, 313.23810451, 428.48202785, 170.95427630, 0.40805281, 74.01692503, 0.04240589 },
            { 30.06992276, 0.00026291, 0.00859048, 0.00005105, 1.77004347, 0.00035372, -55.12002969, 218.45945325, 44.96476227, -0.32241464, 131.78422574, -0.00508664 },
            { 39.48211675, -0.00031596, 0.24882730, 0.00005170, 17.14001206, 0.00004818, 238.92903833, 145.20780515, 224.06891629, -0.04062942, 110.30393684, -0.01183482 }
        };
        // Row of Elements for each body from Mercury on (row 2 is the Earth-Moon barycentre).
        private static readonly PlanetNames[] ElementBodies =
            { PlanetNames.Mercury, PlanetNames.Venus, PlanetNames.Sun, PlanetNames.Mars, PlanetNames.Jupiter, PlanetNames.Saturn, PlanetNames.Uranus, PlanetNames.Neptune, PlanetNames.Pluto };

        // Lunar longitude and distance terms: multiples of D, M, M', F; sine coefficient of longitude
        // (1e-6 deg); cosine coefficient of distance (1e-3 km).
        private static readonly double[,] MoonLonDist =
        {
            { 0, 0, 1, 0, 6288774, -20905355 },
            { 2, 0, -1, 0, 1274027, -3699111 },
            { 2, 0, 0, 0, 658314, -2955968 },
            { 0, 0, 2, 0, 213618, -569925 },
            { 0, 1, 0, 0, -185116, 48888 },
            { 0, 0, 0, 2, -114332, -3149 },
            { 2, 0, -2, 0, 58793, 246158 },
            { 2, -1, -1, 0, 57066, -152138 },
            { 2, 0, 1, 0, 53322, -170733 },
            { 2, -1, 0, 0, 45758, -204586 },
            { 0, 1, -1, 0, -40923, -129620 },
            { 1, 0, 0, 0, -34720, 108743 },
            { 0, 1, 1, 0, -30383, 104755 }
        };
        // Lunar latitude terms: multiples of D, M, M', F; sine coefficient (1e-6 deg).
        private static readonly double[,] MoonLat =
        {
            { 0, 0, 0, 1, 5128122 },
            { 0, 0, 1, 1, 280602 },
            { 0, 0, 1, -1, 277693 },
            { 2, 0, 0, -1, 173237 },
            { 2, 0, -1, 1, 55413 },
            { 2, 0, -1, -1, 46271 },
            { 2, 0, 0, 1, 32573 },
            { 0, 0, 2, 1, 17198 }
        };

        private readonly double _latitudeRad;
        private readonly double _longitudeRad;
        private readonly double _heightM;

        /// <param name="latitudeRad">Site latitude, north positive.</param>
        /// <param name="longitudeRad">Site longitude, east positive.</param>
        /// <param name="heightM">Site height above sea level.</param>
        /// <param name="ephemeris">Source of the ephemeris; the formulas are built in.</param>
        public Planets(double latitudeRad, double longitudeRad, double heightM, string ephemeris = "EMBEDDED_RESOURCE")
        {
            _latitudeRad = latitudeRad;
            _longitudeRad = longitudeRad;
            _heightM = heightM;
            All = new PlanetPositions { Plan = new PlanetPosition[Enum.GetValues(typeof(PlanetNames)).Length] };
            for (int i = 0; i < All.Plan.Length; i++) All.Plan[i] = new PlanetPosition();
        }

        public PlanetPositions All { get; private set; }

        /// <summary>Fills All.Plan for the Julian day jd (UT).</summary>
        public void CalculateAllPositions(double jd)
        {
            double t = (jd - 2451545.0) / 36525.0;
            double[] earth = Heliocentric(2, t);
            double[] site = SiteVector(jd);
            for (int row = 0; row < ElementBodies.Length; row++)
            {
                double[] v = new double[3];
                if (row != 2)
                {
                    double[] p = Heliocentric(row, t);
                    for (int k = 0; k < 3; k++) v[k] = p[k] - earth[k];
                }
                else
                {
                    for (int k = 0; k < 3; k++) v[k] = -earth[k];
                }
                Store(ElementBodies[row], EclipticToEquatorial(v), site);
            }
            Store(PlanetNames.Moon, EclipticToEquatorial(Moon(t)), site);
        }

        private void Store(PlanetNames body, double[] geocentric, double[] site)
        {
            double x = geocentric[0] - site[0], y = geocentric[1] - site[1], z = geocentric[2] - site[2];
            PlanetPosition p = All.Plan[(int)body];
            p.DistanceAU = Math.Sqrt(x * x + y * y + z * z);
            p.RA = Math.Atan2(y, x);
            if (p.RA < 0) p.RA += 2 * Math.PI;
            p.Dec = Math.Asin(z / p.DistanceAU);
        }

        /// <summary>Heliocentric J2000 ecliptic position (AU) from row of Elements.</summary>
        private static double[] Heliocentric(int row, double t)
        {
            double a = Elements[row, 0] + Elements[row, 1] * t;
            double e = Elements[row, 2] + Elements[row, 3] * t;
            double inc = (Elements[row, 4] + Elements[row, 5] * t) * Deg;
            double l = Elements[row, 6] + Elements[row, 7] * t;
            double peri = Elements[row, 8] + Elements[row, 9] * t;
            double node = (Elements[row, 10] + Elements[row, 11] * t) * Deg;
            double w = peri * Deg - node;
            double m = Normalize((l - peri) * Deg);
            double ecc = m + e * Math.Sin(m);
            for (int i = 0; i < 20; i++)
            {
                double d = (ecc - e * Math.Sin(ecc) - m) / (1 - e * Math.Cos(ecc));
                ecc -= d;
                if (Math.Abs(d) < 1e-12) break;
            }
            double xp = a * (Math.Cos(ecc) - e);
            double yp = a * Math.Sqrt(1 - e * e) * Math.Sin(ecc);
            double cw = Math.Cos(w), sw = Math.Sin(w), cn = Math.Cos(node), sn = Math.Sin(node), ci = Math.Cos(inc), si = Math.Sin(inc);
            return new double[]
            {
                (cw * cn - sw * sn * ci) * xp + (-sw * cn - cw * sn * ci) * yp,
                (cw * sn + sw * cn * ci) * xp + (-sw * sn + cw * cn * ci) * yp,
                (sw * si) * xp + (cw * si) * yp
            };
        }

        /// <summary>Geocentric ecliptic position of the Moon (AU), J2000 equinox.</summary>
        private static double[] Moon(double t)
        {
            double lp = 218.3164477 + 481267.88123421 * t;
            double[] arg =
            {
                (297.8501921 + 445267.1114034 * t) * Deg,
                (357.5291092 + 35999.0502909 * t) * Deg,
                (134.9633964 + 477198.8675055 * t) * Deg,
                (93.2720950 + 483202.0175233 * t) * Deg
            };
            double eFactor = 1 - 0.002516 * t;
            double sumL = 0, sumR = 0, sumB = 0;
            for (int i = 0; i < MoonLonDist.GetLength(0); i++)
            {
                double x = 0;
                for (int k = 0; k < 4; k++) x += MoonLonDist[i, k] * arg[k];
                double f = Math.Pow(eFactor, Math.Abs(MoonLonDist[i, 1]));
                sumL += f * MoonLonDist[i, 4] * Math.Sin(x);
                sumR += f * MoonLonDist[i, 5] * Math.Cos(x);
            }
            for (int i = 0; i < MoonLat.GetLength(0); i++)
            {
                double x = 0;
                for (int k = 0; k < 4; k++) x += MoonLat[i, k] * arg[k];
                sumB += Math.Pow(eFactor, Math.Abs(MoonLat[i, 1])) * MoonLat[i, 4] * Math.Sin(x);
            }
            // The series gives the equinox of date; general precession in longitude takes it back to J2000.
            double lon = (lp + sumL / 1e6 - 1.3969713 * t) * Deg;
            double lat = sumB / 1e6 * Deg;
            double r = (385000.56 + sumR / 1000.0) / 149597870.7;
            return new double[] { r * Math.Cos(lat) * Math.Cos(lon), r * Math.Cos(lat) * Math.Sin(lon), r * Math.Sin(lat) };
        }

        private static double[] EclipticToEquatorial(double[] v)
        {
            double c = Math.Cos(ObliquityJ2000), s = Math.Sin(ObliquityJ2000);
            return new double[] { v[0], c * v[1] - s * v[2], s * v[1] + c * v[2] };
        }

        /// <summary>Geocentric position of the site (AU) on the equator, from the local sidereal time.</summary>
        private double[] SiteVector(double jd)
        {
            double gmst = (280.46061837 + 360.98564736629 * (jd - 2451545.0)) * Deg;
            double lst = gmst + _longitudeRad;
            // Geocentric latitude and distance on the reference ellipsoid (flattening 1/298.257).
            const double ba = 0.99664719;
            double u = Math.Atan(ba * Math.Tan(_latitudeRad));
            double rhoCos = Math.Cos(u) + _heightM / 6378140.0 * Math.Cos(_latitudeRad);
            double rhoSin = ba * Math.Sin(u) + _heightM / 6378140.0 * Math.Sin(_latitudeRad);
            return new double[] { EarthRadiusAU * rhoCos * Math.Cos(lst), EarthRadiusAU * rhoCos * Math.Sin(lst), EarthRadiusAU * rhoSin };
        }

        private static double Normalize(double rad)
        {
            rad %= 2 * Math.PI;
            if (rad > Math.PI) rad -= 2 * Math.PI;
            if (rad < -Math.PI) rad += 2 * Math.PI;
            return rad;
        }
    }
}
