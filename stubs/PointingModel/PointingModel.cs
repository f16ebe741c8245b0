// Stand-in for the pointing-model component behind MountClass.pxp. A small working model of an
// alt-azimuth mount: the encoder angles are the true azimuth (from north through east) and
// altitude plus two offsets, fitted to the calibration points as their mean differences. J2000
// coordinates are brought to the equator of date by precession (IAU 1976). The model is kept in a
// plain text file, one calibration point a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PointModel
{
    public class PointingModel : IDisposable
    {
        class CalPoint
        {
            public double Lst, Jd, Ra2000, Dec2000, Enc1, Enc2;
        }

        readonly List<CalPoint> points = new List<CalPoint>();
        double azmOffset, altOffset, latitude;

        /// <summary>Site latitude, radians; the points are fitted again for it.</summary>
        public double LatitudeRadians
        {
            get { return latitude; }
            set { latitude = value; Fit(); }
        }

        /// <summary>Folder of the model files.</summary>
        public string Path { get; set; } = "";

        /// <summary>The file last loaded or saved.</summary>
        public string FullFileName { get; private set; } = "";

        public short NumCalPoints { get { return (short)points.Count; } }

        /// <summary>RMS of the residuals of the calibration points after the fit, radians on the sky.</summary>
        public double RmsError { get; private set; }

        /// <summary>Fitted offsets (encoder minus true), radians.</summary>
        public double AzmCorrection { get { return azmOffset; } }
        public double AltCorrection { get { return altOffset; } }

        /// <summary>
        /// J2000 position to encoder angles (enc1 azimuth in [0, 2 pi), enc2 altitude) at the given
        /// local sidereal time and Julian day. The fifth argument names a port; this model has one set
        /// of offsets for all ports.
        /// </summary>
        public void CelestialToEncoder(double lst, double jd, double ra2000, double dec2000, int port, ref double enc1, ref double enc2)
        {
            double ra, dec, alt, az;
            Precess(jd, ra2000, dec2000, false, out ra, out dec);
            ToHorizontal(lst - ra, dec, out alt, out az);
            enc1 = Wrap(az + azmOffset);
            enc2 = alt + altOffset;
        }

        /// <summary>Encoder angles to true altitude and azimuth (note the order of the results).</summary>
        public void EncoderToAltAz(double enc1, double enc2, ref double alt, ref double az)
        {
            az = Wrap(enc1 - azmOffset);
            alt = enc2 - altOffset;
        }

        /// <summary>Encoder angles to RA and Dec of the equator of date.</summary>
        public void EncoderToApparent(double lst, double jd, double enc1, double enc2, ref double ra, ref double dec)
        {
            double alt = 0, az = 0, ha;
            EncoderToAltAz(enc1, enc2, ref alt, ref az);
            ToEquatorial(alt, az, out ha, out dec);
            ra = Wrap(lst - ha);
        }

        /// <summary>
        /// Adds a calibration point: the mount read enc1/enc2 while pointing at the J2000 position
        /// at the given time. The offsets are fitted again.
        /// </summary>
        public void AddCalPoint(double lst, double jd, double ra2000, double dec2000, double enc1, double enc2)
        {
            points.Add(new CalPoint { Lst = lst, Jd = jd, Ra2000 = ra2000, Dec2000 = dec2000, Enc1 = enc1, Enc2 = enc2 });
            Fit();
        }

        /// <summary>Removes the point at a 1-based index.</summary>
        public void RemoveCalPoint(short index)
        {
            if (index < 1 || index > points.Count) throw new ArgumentOutOfRangeException("index");
            points.RemoveAt(index - 1);
            Fit();
        }

        public bool SaveFile(ref string fullPath)
        {
            try
            {
                var sb = new StringBuilder("# pointing model: lst jd ra2000 dec2000 enc1 enc2 (radians)\r\n");
                foreach (CalPoint p in points)
                    sb.AppendLine(string.Join(" ", new[] { p.Lst, p.Jd, p.Ra2000, p.Dec2000, p.Enc1, p.Enc2 }
                        .Select(v => v.ToString("G17", CultureInfo.InvariantCulture))));
                File.WriteAllText(fullPath, sb.ToString());
                FullFileName = fullPath;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool LoadFile(ref string fullPath)
        {
            var loaded = new List<CalPoint>();
            try
            {
                foreach (string line in File.ReadAllLines(fullPath))
                {
                    string t = line.Trim();
                    if (t.Length == 0 || t.StartsWith("#")) continue;
                    double[] v = t.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                    loaded.Add(new CalPoint { Lst = v[0], Jd = v[1], Ra2000 = v[2], Dec2000 = v[3], Enc1 = v[4], Enc2 = v[5] });
                }
            }
            catch (Exception)
            {
                return false;
            }
            points.Clear();
            points.AddRange(loaded);
            Fit();
            FullFileName = fullPath;
            return true;
        }

        /// <summary>Shows the calibration points and the fit in a window.</summary>
        public void ShowPointXP()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Azimuth offset " + (azmOffset * 648000 / Math.PI).ToString("0.0") + " arcsec, altitude offset "
                + (altOffset * 648000 / Math.PI).ToString("0.0") + " arcsec, RMS " + (RmsError * 648000 / Math.PI).ToString("0.0") + " arcsec");
            for (int i = 0; i < points.Count; i++)
                sb.AppendLine((i + 1) + ": enc " + (points[i].Enc1 * 180 / Math.PI).ToString("0.0000") + " "
                    + (points[i].Enc2 * 180 / Math.PI).ToString("0.0000"));
            var form = new Form { Text = "Pointing model " + System.IO.Path.GetFileName(FullFileName), Width = 500, Height = 400 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = sb.ToString() });
            form.Show();
        }

        public void Dispose()
        {
            points.Clear();
        }

        void Fit()
        {
            double s = 0, c = 0, dAlt = 0;
            var trueAlt = new double[points.Count];
            var trueAz = new double[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                CalPoint p = points[i];
                double ra, dec;
                Precess(p.Jd, p.Ra2000, p.Dec2000, false, out ra, out dec);
                ToHorizontal(p.Lst - ra, dec, out trueAlt[i], out trueAz[i]);
                s += Math.Sin(p.Enc1 - trueAz[i]);
                c += Math.Cos(p.Enc1 - trueAz[i]);
                dAlt += p.Enc2 - trueAlt[i];
            }
            azmOffset = points.Count > 0 ? Math.Atan2(s, c) : 0;
            altOffset = points.Count > 0 ? dAlt / points.Count : 0;
            double sum = 0;
            for (int i = 0; i < points.Count; i++)
            {
                double ra = Math.IEEERemainder(points[i].Enc1 - trueAz[i] - azmOffset, 2 * Math.PI) * Math.Cos(trueAlt[i]);
                double rd = points[i].Enc2 - trueAlt[i] - altOffset;
                sum += ra * ra + rd * rd;
            }
            RmsError = points.Count > 0 ? Math.Sqrt(sum / points.Count) : 0;
        }

        void ToHorizontal(double ha, double dec, out double alt, out double az)
        {
            double lat = latitude;
            alt = Math.Asin(Math.Sin(lat) * Math.Sin(dec) + Math.Cos(lat) * Math.Cos(dec) * Math.Cos(ha));
            az = Wrap(Math.Atan2(-Math.Cos(dec) * Math.Sin(ha), Math.Sin(dec) * Math.Cos(lat) - Math.Cos(dec) * Math.Sin(lat) * Math.Cos(ha)));
        }

        void ToEquatorial(double alt, double az, out double ha, out double dec)
        {
            double lat = latitude;
            dec = Math.Asin(Math.Sin(lat) * Math.Sin(alt) + Math.Cos(lat) * Math.Cos(alt) * Math.Cos(az));
            ha = Math.Atan2(-Math.Sin(az) * Math.Cos(alt), Math.Sin(alt) * Math.Cos(lat) - Math.Cos(alt) * Math.Sin(lat) * Math.Cos(az));
        }

        static double Wrap(double a)
        {
            a %= 2 * Math.PI;
            return a < 0 ? a + 2 * Math.PI : a;
        }

        /// <summary>
        /// Precession from J2000 to the equator of the date jd (IAU 1976 angles), or back with
        /// toJ2000 (the plate solver stand-in's way from the camera's pointing of date).
        /// </summary>
        internal static void Precess(double jd, double ra, double dec, bool toJ2000, out double raOut, out double decOut)
        {
            double t = (jd - 2451545.0) / 36525.0;
            double as2r = Math.PI / 648000.0;
            double zeta = (2306.2181 * t + 0.30188 * t * t + 0.017998 * t * t * t) * as2r;
            double z = (2306.2181 * t + 1.09468 * t * t + 0.018203 * t * t * t) * as2r;
            double theta = (2004.3109 * t - 0.42665 * t * t - 0.041833 * t * t * t) * as2r;
            double x = Math.Cos(dec) * Math.Cos(ra), y = Math.Cos(dec) * Math.Sin(ra), w = Math.Sin(dec);
            if (!toJ2000) { Rotate(ref x, ref y, -zeta); RotateXz(ref x, ref w, theta); Rotate(ref x, ref y, -z); }
            else { Rotate(ref x, ref y, z); RotateXz(ref x, ref w, -theta); Rotate(ref x, ref y, zeta); }
            raOut = Wrap(Math.Atan2(y, x));
            decOut = Math.Asin(Math.Max(-1, Math.Min(1, w)));
        }

        // Rotation of the frame about the z axis by angle a.
        static void Rotate(ref double x, ref double y, double a)
        {
            double nx = Math.Cos(a) * x + Math.Sin(a) * y;
            y = -Math.Sin(a) * x + Math.Cos(a) * y;
            x = nx;
        }

        // Rotation of the frame about the y axis by angle a.
        static void RotateXz(ref double x, ref double w, double a)
        {
            double nx = Math.Cos(a) * x - Math.Sin(a) * w;
            w = Math.Sin(a) * x + Math.Cos(a) * w;
            x = nx;
        }
    }
}
