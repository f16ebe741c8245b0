using System;
using System.Globalization;
using System.Text;

namespace TalviRen
{
    public static class StringUtil
    {
        /// <summary>The first count bytes as hex pairs separated by spaces, e.g. "3B 04 20".</summary>
        public static string ToHexString(byte[] bytes, int count)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < count && i < bytes.Length; i++)
            {
                if (i > 0) sb.Append(' ');
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads a number written with a '.' decimal point whatever the culture, e.g. "-12.5" or
        /// "1e-3". Anything else (empty, thousands separators, spaces, NaN) throws FormatException.
        /// </summary>
        public static double ParseDoubleStrict(string s)
        {
            double d;
            if (s == null || !double.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent,
                CultureInfo.InvariantCulture, out d))
                throw new FormatException("Not a number: '" + s + "'");
            return d;
        }

        /// <summary>Writes a number with a '.' decimal point so that ParseDoubleStrict reads it back exactly.</summary>
        public static string FormatDoubleStrict(double d)
        {
            return d.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
