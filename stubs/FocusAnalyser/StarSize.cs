// Stand-in for the external focus analyser program (PlateSolve2.exe) that the autofocus sweep
// starts: this part measures the star size in one image of the sweep as the median half-flux
// diameter (HFD) of its bright, isolated, unsaturated stars.
//
// Rules:
// - Background and noise: median and 1.4826 x MAD of the pixels (a subsample of at most about
//   250,000 of them).
// - Detection: the image smoothed by a 3 x 3 mean; pixels more than 5 noise units of the smoothed
//   image (noise / 3) above the background, grouped into 8-connected blobs, one blob per star
//   (a defocused ring stays one blob).
// - Box: centred on the blob, half-size R = 2 x the blob's half-extent + 3 pixels; the local
//   background is the median of the 2-pixel ring just outside the box.
// - Rejected: a box (with its ring) that leaves the image (edge), that overlaps another blob
//   (blended), or that holds 2 or more pixels at the image's maximum value (a clipped, saturated
//   top); a star whose flux is below 10 x noise x sqrt(pixels summed), and one whose HFD is below
//   1 pixel (hot pixel or cosmic ray).
// - HFD: 2 x the flux-weighted mean distance from the centroid of the background-subtracted
//   pixels within R of it (the usual HFD formula; 2.51 sigma for a Gaussian star).
using System;
using System.Collections.Generic;

namespace FocusAnalyser
{
    public static class StarSize
    {
        private class Blob
        {
            public int MinX, MaxX, MinY, MaxY;
        }

        /// <summary>
        /// Median HFD in pixels of the stars kept in the image, indexed [y, x]; 0 when none is kept.
        /// </summary>
        public static double MedianHfd(double[,] pixels, out int starCount)
        {
            double background, noise;
            BackgroundAndNoise(pixels, out background, out noise);

            double imageMax = double.MinValue;
            foreach (double v in pixels)
            {
                imageMax = Math.Max(imageMax, v);
            }

            List<Blob> blobs = FindBlobs(Smooth(pixels), background + 5 * noise / 3);

            var hfds = new List<double>();
            foreach (Blob b in blobs)
            {
                double hfd = MeasureStar(pixels, b, blobs, noise, imageMax);
                if (hfd > 0)
                {
                    hfds.Add(hfd);
                }
            }
            starCount = hfds.Count;
            return hfds.Count > 0 ? Median(hfds) : 0;
        }

        /// <summary>The star's HFD in pixels, or 0 when it is rejected.</summary>
        private static double MeasureStar(double[,] pixels, Blob b, List<Blob> blobs, double noise, double imageMax)
        {
            int h = pixels.GetLength(0), w = pixels.GetLength(1);
            int cx = (b.MinX + b.MaxX) / 2, cy = (b.MinY + b.MaxY) / 2;
            double halfExtent = Math.Max(b.MaxX - b.MinX, b.MaxY - b.MinY) / 2.0 + 0.5;
            int r = (int)Math.Ceiling(2 * halfExtent) + 3;
            int outer = r + 2;

            if (cx - outer < 0 || cy - outer < 0 || cx + outer >= w || cy + outer >= h)
            {
                return 0;
            }
            foreach (Blob o in blobs)
            {
                if (o != b && o.MaxX >= cx - outer && o.MinX <= cx + outer && o.MaxY >= cy - outer && o.MinY <= cy + outer)
                {
                    return 0;
                }
            }

            int atMax = 0;
            var ring = new List<double>();
            for (int y = cy - outer; y <= cy + outer; y++)
            {
                for (int x = cx - outer; x <= cx + outer; x++)
                {
                    if (Math.Max(Math.Abs(x - cx), Math.Abs(y - cy)) > r)
                    {
                        ring.Add(pixels[y, x]);
                    }
                    else if (pixels[y, x] == imageMax)
                    {
                        atMax++;
                    }
                }
            }
            if (atMax >= 2)
            {
                return 0;
            }
            double local = Median(ring);

            // Centroid of the positive background-subtracted pixels within R of the box centre.
            double sum = 0, sumX = 0, sumY = 0;
            for (int y = cy - r; y <= cy + r; y++)
            {
                for (int x = cx - r; x <= cx + r; x++)
                {
                    double f = pixels[y, x] - local;
                    if (f > 0 && (x - cx) * (x - cx) + (y - cy) * (y - cy) <= r * r)
                    {
                        sum += f;
                        sumX += f * x;
                        sumY += f * y;
                    }
                }
            }
            if (sum <= 0)
            {
                return 0;
            }
            double px = sumX / sum, py = sumY / sum;

            // The circle of radius R about the centroid stays within the box and its ring.
            double flux = 0, fluxR = 0;
            int count = 0;
            for (int y = cy - r - 1; y <= cy + r + 1; y++)
            {
                for (int x = cx - r - 1; x <= cx + r + 1; x++)
                {
                    double d = Math.Sqrt((x - px) * (x - px) + (y - py) * (y - py));
                    if (d <= r)
                    {
                        double f = pixels[y, x] - local;
                        flux += f;
                        fluxR += f * d;
                        count++;
                    }
                }
            }
            if (flux < 10 * noise * Math.Sqrt(count))
            {
                return 0;
            }
            double hfd = 2 * fluxR / flux;
            return hfd >= 1 ? hfd : 0;
        }

        private static void BackgroundAndNoise(double[,] pixels, out double background, out double noise)
        {
            int step = Math.Max(1, pixels.Length / 250000);
            var sample = new List<double>();
            int i = 0;
            foreach (double v in pixels)
            {
                if (i++ % step == 0)
                {
                    sample.Add(v);
                }
            }
            background = Median(sample);
            for (int k = 0; k < sample.Count; k++)
            {
                sample[k] = Math.Abs(sample[k] - background);
            }
            noise = 1.4826 * Median(sample);
            if (noise <= 0)
            {
                // Quantised data quieter than one step: the mean absolute deviation instead.
                double s = 0;
                foreach (double d in sample)
                {
                    s += d;
                }
                noise = Math.Max(1.2533 * s / sample.Count, 1e-9);
            }
        }

        private static double[,] Smooth(double[,] pixels)
        {
            int h = pixels.GetLength(0), w = pixels.GetLength(1);
            var s = new double[h, w];
            for (int y = 1; y < h - 1; y++)
            {
                for (int x = 1; x < w - 1; x++)
                {
                    s[y, x] = (pixels[y - 1, x - 1] + pixels[y - 1, x] + pixels[y - 1, x + 1]
                        + pixels[y, x - 1] + pixels[y, x] + pixels[y, x + 1]
                        + pixels[y + 1, x - 1] + pixels[y + 1, x] + pixels[y + 1, x + 1]) / 9;
                }
            }
            // The outer frame has no full neighbourhood; it never holds a measurable star anyway.
            for (int x = 0; x < w; x++)
            {
                s[0, x] = s[h - 1, x] = double.MinValue;
            }
            for (int y = 0; y < h; y++)
            {
                s[y, 0] = s[y, w - 1] = double.MinValue;
            }
            return s;
        }

        /// <summary>8-connected groups of the pixels above the threshold.</summary>
        private static List<Blob> FindBlobs(double[,] s, double threshold)
        {
            int h = s.GetLength(0), w = s.GetLength(1);
            var seen = new bool[h, w];
            var blobs = new List<Blob>();
            var stack = new Stack<int>();
            for (int y0 = 0; y0 < h; y0++)
            {
                for (int x0 = 0; x0 < w; x0++)
                {
                    if (seen[y0, x0] || s[y0, x0] <= threshold)
                    {
                        continue;
                    }
                    var b = new Blob { MinX = x0, MaxX = x0, MinY = y0, MaxY = y0 };
                    seen[y0, x0] = true;
                    stack.Push(y0 * w + x0);
                    while (stack.Count > 0)
                    {
                        int p = stack.Pop();
                        int x = p % w, y = p / w;
                        b.MinX = Math.Min(b.MinX, x);
                        b.MaxX = Math.Max(b.MaxX, x);
                        b.MinY = Math.Min(b.MinY, y);
                        b.MaxY = Math.Max(b.MaxY, y);
                        for (int ny = Math.Max(0, y - 1); ny <= Math.Min(h - 1, y + 1); ny++)
                        {
                            for (int nx = Math.Max(0, x - 1); nx <= Math.Min(w - 1, x + 1); nx++)
                            {
                                if (!seen[ny, nx] && s[ny, nx] > threshold)
                                {
                                    seen[ny, nx] = true;
                                    stack.Push(ny * w + nx);
                                }
                            }
                        }
                    }
                    blobs.Add(b);
                }
            }
            return blobs;
        }

        private static double Median(List<double> values)
        {
            var sorted = values.ToArray();
            Array.Sort(sorted);
            int n = sorted.Length;
            return n % 2 == 1 ? sorted[n / 2] : (sorted[n / 2 - 1] + sorted[n / 2]) / 2;
        }
    }
}
