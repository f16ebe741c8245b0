// Stand-in for the external focus analyser program (PlateSolve2.exe) that the autofocus sweep
// starts once it has saved one image per focuser position. Called with one argument
// "<first image>,<results file>,<keep-open seconds>", it reads the images of the sweep: those in
// the first image's folder whose name holds FOCUS<digits> (the focuser position in microns), ends
// in .fit or .fits and sorts at or after the first image's name (the sweep's names start with
// its date and time, so earlier sweeps in the folder are left out), measures the median star HFD of each (StarSize), fits the curve of HFD against position
// and writes one line "position,diameter,tolerance" to the results file.
//
// Fit: the hyperbola HFD = sqrt(a^2 + b^2 (x - c)^2), which is a parabola in HFD^2, fitted by
// linear least squares on HFD^2 with weights 1 / HFD^2 (so that each point counts by its relative
// error). Best position c (whole microns), diameter a (pixels, 2 decimals) and tolerance (whole
// microns) = the half-width of the range over which the fitted HFD stays within 5 % of its
// minimum, (a / b) x sqrt(1.05^2 - 1).
// No result (",0,0"): fewer than 3 images with a measured star, fewer than 3 distinct positions,
// a curve that does not open upward with a positive minimum, or a best position outside the
// positions of the measured images.
// Bad arguments or an unreadable image: nothing is written, a message goes to stderr and the exit
// code is 1 (arguments) or 2 (files).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using SimpleFits;

namespace FocusAnalyser
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // A path with spaces arrives split over several arguments: join them back first.
            string[] fields = string.Join(" ", args).Split(',');
            if (fields.Length < 2 || fields.Length > 3 || fields[0].Trim().Length == 0 || fields[1].Trim().Length == 0)
            {
                Console.Error.WriteLine("Usage: PlateSolve2 <first image>,<results file>,<keep-open seconds>");
                return 1;
            }
            // The third field, how many seconds the real program keeps its window open, is accepted
            // and ignored: this stand-in has no window.
            string firstImage = LocalPath(fields[0]);
            string resultsFile = LocalPath(fields[1]);
            if (!File.Exists(firstImage))
            {
                Console.Error.WriteLine("First image not found: " + firstImage);
                return 1;
            }

            string folder = Path.GetDirectoryName(Path.GetFullPath(firstImage));
            var name = new Regex(@"FOCUS(\d+).*\.fits?$", RegexOptions.IgnoreCase);
            var positions = new List<double>();
            var hfds = new List<double>();
            var files = Directory.GetFiles(folder);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                Match m = name.Match(Path.GetFileName(file));
                if (!m.Success || string.CompareOrdinal(Path.GetFileName(file), Path.GetFileName(firstImage)) < 0)
                {
                    continue;
                }
                double position = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                FitsImage image;
                try
                {
                    image = new FitsImage(file);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Cannot read " + file + ": " + e.Message);
                    return 2;
                }
                int stars;
                double hfd = StarSize.MedianHfd(image.PixelsYX, out stars);
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}  position {1}  stars {2}  HFD {3:0.00}",
                    Path.GetFileName(file), position, stars, hfd));
                if (stars > 0)
                {
                    positions.Add(position);
                    hfds.Add(hfd);
                }
            }

            double best, diameter, tolerance;
            string line = ",0,0";
            if (FitCurve(positions, hfds, out best, out diameter, out tolerance))
            {
                line = string.Format(CultureInfo.InvariantCulture, "{0:0},{1:0.00},{2:0}", Math.Round(best), diameter, tolerance);
            }
            Console.WriteLine(line);

            // Written whole and renamed into place, since the caller polls for the file.
            try
            {
                string temp = resultsFile + ".tmp";
                File.WriteAllText(temp, line + Environment.NewLine);
                if (File.Exists(resultsFile))
                {
                    File.Delete(resultsFile);
                }
                File.Move(temp, resultsFile);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Cannot write " + resultsFile + ": " + e.Message);
                return 2;
            }
            return 0;
        }

        /// <summary>The caller builds paths with backslashes; they are separators here too.</summary>
        private static string LocalPath(string path)
        {
            path = path.Trim();
            if (Path.DirectorySeparatorChar == '/')
            {
                path = path.Replace('\\', '/');
            }
            return path;
        }

        private static bool FitCurve(List<double> x, List<double> y, out double best, out double diameter, out double tolerance)
        {
            best = diameter = tolerance = 0;
            if (new HashSet<double>(x).Count < 3)
            {
                Console.WriteLine("No result: fewer than 3 positions with measured stars");
                return false;
            }

            // Positions scaled to u in [-1, 1] keep the normal equations well conditioned.
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (double v in x)
            {
                lo = Math.Min(lo, v);
                hi = Math.Max(hi, v);
            }
            double mid = (lo + hi) / 2, half = (hi - lo) / 2;

            // Normal equations of HFD^2 = q0 + q1 u + q2 u^2, weights 1 / HFD^2.
            var n = new double[3, 3];
            var rhs = new double[3];
            for (int i = 0; i < x.Count; i++)
            {
                double u = (x[i] - mid) / half, y2 = y[i] * y[i], weight = 1 / y2;
                double[] basis = { 1, u, u * u };
                for (int r = 0; r < 3; r++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        n[r, c] += weight * basis[r] * basis[c];
                    }
                    rhs[r] += weight * basis[r] * y2;
                }
            }
            double[] q = Solve3(n, rhs);
            if (q == null || q[2] <= 0)
            {
                Console.WriteLine("No result: the fitted curve does not open upward");
                return false;
            }
            double cu = -q[1] / (2 * q[2]);
            double a2 = q[0] - q[2] * cu * cu;
            best = mid + half * cu;
            if (a2 <= 0 || best < lo || best > hi)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "No result: fitted minimum at {0:0} (HFD^2 {1:0.00}), sweep {2}..{3}",
                    best, a2, lo, hi));
                return false;
            }
            diameter = Math.Sqrt(a2);
            double slope = Math.Sqrt(q[2]) / half;
            tolerance = diameter / slope * Math.Sqrt(1.05 * 1.05 - 1);
            return true;
        }

        /// <summary>Cramer's rule; null when the system is singular.</summary>
        private static double[] Solve3(double[,] m, double[] b)
        {
            double det = Det3(m);
            if (det == 0 || double.IsNaN(det))
            {
                return null;
            }
            var result = new double[3];
            for (int k = 0; k < 3; k++)
            {
                var mk = (double[,])m.Clone();
                for (int r = 0; r < 3; r++)
                {
                    mk[r, k] = b[r];
                }
                result[k] = Det3(mk) / det;
            }
            return result;
        }

        private static double Det3(double[,] m)
        {
            return m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1])
                - m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0])
                + m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);
        }
    }
}
