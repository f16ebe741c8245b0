// Stand-in for the plate solver library behind TalviRen.BackgroundPlateSolver. A real solver
// matches the stars of an image against a catalogue; this one reads the pointing that the camera
// (the camera stand-in, linked to the telescope) stamped into the FITS header, OBJCTRA and
// OBJCTDEC, which are of date, precesses it from DATE-OBS and reports it as the J2000 centre of
// the image. A file without them gives no match; a file that cannot be read as FITS gives an Error.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace TalviRen
{
    public class BackgroundPlateSolver
    {
        private readonly string _fitsPath;
        private volatile bool _isFinished;

        public BackgroundPlateSolver(string fitsPath)
        {
            _fitsPath = fitsPath;
        }

        /// <summary>Image scale guess, arcseconds per (binned) pixel.</summary>
        public double ArcsecPerPixelGuess { get; set; }

        public bool IsFinished { get { return _isFinished; } }

        public bool FoundMatch { get; private set; }

        /// <summary>Why the solve failed, or null (also null for "no match").</summary>
        public Exception Error { get; private set; }

        public double CenterRaRad2000 { get; private set; }

        public double CenterDecRad2000 { get; private set; }

        /// <summary>Starts solving on a background thread; IsFinished turns true when done.</summary>
        public void BeginSolve()
        {
            var thread = new Thread(Solve) { IsBackground = true, Name = "PlateSolve" };
            thread.Start();
        }

        private void Solve()
        {
            try
            {
                string ra = null, dec = null, date = null;
                foreach (string card in ReadHeader(_fitsPath))
                {
                    string key = card.Substring(0, 8).Trim();
                    if (key == "OBJCTRA") ra = CardString(card);
                    else if (key == "OBJCTDEC") dec = CardString(card);
                    else if (key == "DATE-OBS") date = CardString(card);
                }
                if (ra != null && dec != null)
                {
                    DateTime utc = date == null ? DateTime.UtcNow : DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                    double ra2000, dec2000;
                    // The pointing model stand-in's precession (IAU 1976), backwards; JD from the OLE date.
                    PointModel.PointingModel.Precess(utc.ToOADate() + 2415018.5, ParseSexagesimal(ra) * 15 * Math.PI / 180, ParseSexagesimal(dec) * Math.PI / 180, true, out ra2000, out dec2000);
                    CenterRaRad2000 = ra2000;
                    CenterDecRad2000 = dec2000;
                    FoundMatch = true;
                }
            }
            catch (Exception ex)
            {
                Error = ex;
            }
            _isFinished = true;
        }

        /// <summary>The 80-character cards of the primary header, up to END.</summary>
        private static string[] ReadHeader(string path)
        {
            var cards = new System.Collections.Generic.List<string>();
            using (var stream = File.OpenRead(path))
            {
                var block = new byte[2880];
                while (true)
                {
                    int n = 0;
                    while (n < block.Length)
                    {
                        int r = stream.Read(block, n, block.Length - n);
                        if (r == 0) throw new InvalidDataException(path + " is not a FITS file: the header has no END card.");
                        n += r;
                    }
                    for (int i = 0; i < 36; i++)
                    {
                        string card = Encoding.ASCII.GetString(block, i * 80, 80);
                        if (cards.Count == 0 && !card.StartsWith("SIMPLE  ="))
                            throw new InvalidDataException(path + " is not a FITS file.");
                        if (card.TrimEnd() == "END") return cards.ToArray();
                        cards.Add(card);
                    }
                }
            }
        }

        private static string CardString(string card)
        {
            string value = card.Substring(10);
            int q1 = value.IndexOf('\'');
            int q2 = q1 < 0 ? -1 : value.IndexOf('\'', q1 + 1);
            return q2 > q1 ? value.Substring(q1 + 1, q2 - q1 - 1).Trim() : value.Split('/')[0].Trim();
        }

        /// <summary>"12 30 15.5", "12:30:15.5" or "-05 10 20" as a number (hours or degrees).</summary>
        private static double ParseSexagesimal(string text)
        {
            string[] parts = text.Trim().Split(new[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
            double value = 0, scale = 1;
            foreach (string p in parts)
            {
                value += Math.Abs(double.Parse(p, CultureInfo.InvariantCulture)) / scale;
                scale *= 60;
            }
            return text.Trim().StartsWith("-") ? -value : value;
        }
    }
}
