using System;
using TalviRen.Astro;
using Xunit;

namespace RALRIVIK.Tests
{
    public class PlanetsTests
    {
        const double Deg = Math.PI / 180;

        static double Separation(double ra1, double dec1, double ra2, double dec2)
        {
            return Math.Acos(Math.Sin(dec1) * Math.Sin(dec2) + Math.Cos(dec1) * Math.Cos(dec2) * Math.Cos(ra1 - ra2)) / Deg;
        }

        [Fact]
        public void SunAndMoonAgreeWithPublishedPositionsWithinHalfADegree()
        {
            // Sun: the March equinox of 2000 fell on 2000 March 20 at 07:35 UT (USNO almanac
            // data), when the apparent Sun stood at RA 0h, Dec 0; the J2000 frame differs from
            // that of the date by under 0.01 degree.
            double jdEquinox = 2451623.816;
            var planets = new Planets(40 * Deg, -75 * Deg, 0);
            planets.CalculateAllPositions(jdEquinox);
            PlanetPosition sun = planets.All.Plan[(int)PlanetNames.Sun];
            Assert.True(Separation(sun.RA, sun.Dec, 0, 0) < 0.5, "Sun " + sun.RA / Deg + " " + sun.Dec / Deg);

            // Moon: 1992 April 12, 0h TD (JD 2448724.5), geocentric apparent RA 134.688 deg,
            // Dec +13.768 deg (the worked example in Meeus, Astronomical Algorithms, ch. 47).
            // The site is put where the Moon stood in the zenith (latitude = Dec, local sidereal
            // time = RA), so parallax does not move it; precession 1992 -> J2000 is about 0.1 deg.
            double jdMoon = 2448724.5;
            double gmstDeg = 280.46061837 + 360.98564736629 * (jdMoon - 2451545.0);
            var atZenith = new Planets(13.768 * Deg, (134.688 - gmstDeg) * Deg, 0);
            atZenith.CalculateAllPositions(jdMoon);
            PlanetPosition moon = atZenith.All.Plan[(int)PlanetNames.Moon];
            Assert.True(Separation(moon.RA, moon.Dec, 134.688 * Deg, 13.768 * Deg) < 0.5, "Moon " + moon.RA / Deg + " " + moon.Dec / Deg);

            // Seen from a site where the Moon is low, parallax moves it by most of a degree.
            var lowMoon = new Planets(-13.768 * Deg, (134.688 - gmstDeg + 85) * Deg, 0);
            lowMoon.CalculateAllPositions(jdMoon);
            PlanetPosition low = lowMoon.All.Plan[(int)PlanetNames.Moon];
            Assert.True(Separation(low.RA, low.Dec, moon.RA, moon.Dec) > 0.8);
        }
    }
}
