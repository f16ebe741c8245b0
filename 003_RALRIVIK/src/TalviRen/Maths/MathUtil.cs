using System;

namespace TalviRen.Maths
{
    /// <summary>
    /// Angle conversions and range helpers.
    /// </summary>
    public static class MathUtil
    {
        public static double RadsToDegs(double rads)
        {
            return rads * 180.0 / Math.PI;
        }

        public static double DegsToRads(double degs)
        {
            return degs * Math.PI / 180.0;
        }

        /// <summary>
        /// Wraps value into [min, max), e.g. Rerange(370, 0, 360) = 10.
        /// </summary>
        public static double Rerange(double value, double min, double max)
        {
            double span = max - min;
            double r = (value - min) % span;
            if (r < 0) r += span;
            return r + min;
        }

        /// <summary>
        /// Wraps an angle in degrees into [start, start + 360).
        /// </summary>
        public static double RerangeDegs(double degs, double start)
        {
            return Rerange(degs, start, start + 360.0);
        }

        public static double Clamp(double value, double min, double max)
        {
            if (value < min) return min;
            if (value > max) return max;
            return value;
        }
    }
}
