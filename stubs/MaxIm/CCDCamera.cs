// Stand-in for the camera program's camera object (MaxIm.CCDCamera, a COM object of a Windows
// program): a simulated camera of 1536 x 1024 pixels with 5 filter slots. Expose renders a
// synthetic star field for the set subframe and binning; SaveImage writes it as a 16-bit FITS
// file. Like the camera program linked to a telescope, it asks the telescope driver named by
// TelescopeDriverId for the pointing at exposure start and writes it into the FITS header
// (OBJCTRA/OBJCTDEC) when the driver can reach its program. Like a camera program linked to a
// focuser, it reads the focuser position through the driver named by FocuserDriverId and blurs
// its stars by the distance from the best focus that the environment variable CAMERA_BEST_FOCUS
// gives (microns; unset: sharp stars). With CAMERA_OFFLINE=1 the camera program cannot be reached:
// creating the camera fails, as a COM server that does not start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace MaxIm
{
	public class CCDCamera
	{
		/// <summary>Driver of the telescope the simulated camera program is linked to.</summary>
		public static string TelescopeDriverId = "ASCOM.RALRIVIK_Tele_20.Telescope";
		/// <summary>Driver of the focuser the simulated camera program is linked to.</summary>
		public static string FocuserDriverId = "ASCOM.RALRIVIK_Foc_20.Focuser";

		const short Width = 1536, Height = 1024, FilterCount = 5;
		static readonly object telescopeLock = new object();
		static object telescope, focuser;
		static bool telescopeLookedUp, focuserLookedUp;

		bool linked;
		short filter, startX, startY, numX = Width, numY = Height, binX = 1, binY = 1;
		double[,] image;
		volatile bool imageReady;
		int frameNumber;
		List<string> header = new List<string>();

		public CCDCamera()
		{
			if (Environment.GetEnvironmentVariable("CAMERA_OFFLINE") == "1")
				throw new InvalidOperationException("The camera program is not running");
		}

		public bool DisableAutoShutdown { get; set; }
		public short ExposureTime { get; set; } = 1;
		public short CameraXSize { get { return Width; } }
		public short CameraYSize { get { return Height; } }
		public bool ImageReady { get { return imageReady; } }

		public bool LinkEnabled
		{
			get { return linked; }
			set { linked = value; }
		}

		public short Filter
		{
			get { return filter; }
			set
			{
				if (value < 0 || value >= FilterCount) throw new ArgumentOutOfRangeException("Filter");
				filter = value;
			}
		}

		public short BinX { get { return binX; } set { binX = CheckBin(value); } }
		public short BinY { get { return binY; } set { binY = CheckBin(value); } }
		public short StartX { get { return startX; } set { startX = value; } }
		public short StartY { get { return startY; } set { startY = value; } }
		public short NumX { get { return numX; } set { numX = value; } }
		public short NumY { get { return numY; } set { numY = value; } }

		static short CheckBin(short value)
		{
			if (value < 1 || value > 4) throw new ArgumentOutOfRangeException("Bin");
			return value;
		}

		/// <summary>
		/// Starts an exposure of the subframe (in binned pixels, cut at the edge of the binned
		/// sensor); light 0 takes a dark frame and a filter of -1 keeps the current one. ImageReady
		/// turns true when the exposure time is over.
		/// </summary>
		public bool Expose(double duration, short light, short filterSlot)
		{
			if (!linked) throw new InvalidOperationException("Camera is not linked");
			numX = (short)Math.Min(numX, Width / binX - startX);
			numY = (short)Math.Min(numY, Height / binY - startY);
			if (startX < 0 || startY < 0 || numX < 1 || numY < 1)
				throw new InvalidOperationException("Subframe is outside the sensor");
			if (filterSlot >= 0) Filter = filterSlot;
			imageReady = false;
			ExposureTime = (short)Math.Round(duration);
			DateTime start = DateTime.UtcNow;
			header = MakeHeader(duration, start);
			int sx = startX, sy = startY, nx = numX, ny = numY, bx = binX, by = binY;
			int seed = ++frameNumber;
			double sigma = StarSigma();
			Thread t = new Thread(() =>
			{
				double[,] data = Render(sx, sy, nx, ny, bx, by, light != 0 ? duration : 0, seed, sigma);
				int wait = (int)(duration * 1000 - (DateTime.UtcNow - start).TotalMilliseconds);
				if (wait > 0) Thread.Sleep(wait);
				image = data;
				imageReady = true;
			});
			t.IsBackground = true;
			t.Start();
			return true;
		}

		/// <summary>
		/// Star sigma in unbinned pixels: 1.8 at best focus, growing as sqrt(1 + (d / 200 um)^2)
		/// with the focuser's distance d from CAMERA_BEST_FOCUS.
		/// </summary>
		static double StarSigma()
		{
			double best, position;
			if (!double.TryParse(Environment.GetEnvironmentVariable("CAMERA_BEST_FOCUS"), NumberStyles.Float, CultureInfo.InvariantCulture, out best)
				|| !ReadDriver(FocuserDriverId, ref focuser, ref focuserLookedUp, "Position", out position))
				return 1.8;
			double d = (position - best) / 200;
			return 1.8 * Math.Sqrt(1 + d * d);
		}

		/// <summary>
		/// Fixed star field on the sensor (unbinned pixels), Gaussian stars of the given sigma over a
		/// sky background, with noise; each binned pixel sums its unbinned pixels.
		/// </summary>
		static double[,] Render(int sx, int sy, int nx, int ny, int bx, int by, double seconds, int seed, double sigma)
		{
			double[,] data = new double[ny, nx];
			Random noise = new Random(seed);
			double bias = 1000, sky = 20 * seconds;
			for (int y = 0; y < ny; y++)
				for (int x = 0; x < nx; x++)
					data[y, x] = bx * by * (bias + sky) + Math.Sqrt(bx * by * (sky + 25)) * Gauss(noise);
			if (seconds <= 0) return data;
			Random stars = new Random(12345);
			for (int i = 0; i < 400; i++)
			{
				double cx = stars.NextDouble() * Width, cy = stars.NextDouble() * Height;
				double flux = 20000 * Math.Pow(stars.NextDouble(), 4) * seconds;
				double peak = flux / (2 * Math.PI * sigma * sigma);
				for (int uy = (int)(cy - 4 * sigma); uy <= (int)(cy + 4 * sigma); uy++)
				{
					int y = uy / by - sy;
					if (uy < 0 || y < 0 || y >= ny) continue;
					for (int ux = (int)(cx - 4 * sigma); ux <= (int)(cx + 4 * sigma); ux++)
					{
						int x = ux / bx - sx;
						if (ux < 0 || x < 0 || x >= nx) continue;
						double dx = ux + 0.5 - cx, dy = uy + 0.5 - cy;
						data[y, x] += peak * Math.Exp(-(dx * dx + dy * dy) / (2 * sigma * sigma));
					}
				}
			}
			return data;
		}

		static double Gauss(Random r)
		{
			return Math.Sqrt(-2 * Math.Log(1 - r.NextDouble())) * Math.Cos(2 * Math.PI * r.NextDouble());
		}

		List<string> MakeHeader(double duration, DateTime start)
		{
			var h = new List<string>();
			h.Add(Card("EXPTIME", duration.ToString("0.000", CultureInfo.InvariantCulture)));
			h.Add(Card("DATE-OBS", "'" + start.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'"));
			h.Add(Card("XBINNING", binX.ToString()));
			h.Add(Card("YBINNING", binY.ToString()));
			h.Add(Card("XORGSUBF", startX.ToString()));
			h.Add(Card("YORGSUBF", startY.ToString()));
			h.Add(Card("FILTER", "'" + (filter + 1) + "'"));
			double ra, dec;
			if (ReadTelescope(out ra, out dec))
			{
				h.Add(Card("OBJCTRA", "'" + Sexagesimal(ra, false) + "'"));
				h.Add(Card("OBJCTDEC", "'" + Sexagesimal(dec, true) + "'"));
			}
			return h;
		}

		/// <summary>RA (hours) and Dec (degrees) from the linked telescope's driver, if it connects.</summary>
		static bool ReadTelescope(out double ra, out double dec)
		{
			dec = 0;
			return ReadDriver(TelescopeDriverId, ref telescope, ref telescopeLookedUp, "RightAscension", out ra)
				&& ReadDriver(TelescopeDriverId, ref telescope, ref telescopeLookedUp, "Declination", out dec);
		}

		/// <summary>A number property of a linked device's driver, connecting it first; false if it cannot.</summary>
		static bool ReadDriver(string driverId, ref object driver, ref bool lookedUp, string property, out double value)
		{
			value = 0;
			lock (telescopeLock)
			{
				try
				{
					if (!lookedUp)
					{
						lookedUp = true;
						Type t = FindType(driverId);
						if (t != null) driver = Activator.CreateInstance(t);
					}
					if (driver == null) return false;
					Type tt = driver.GetType();
					if (!(bool)tt.GetProperty("Connected").GetValue(driver, null))
						tt.GetProperty("Connected").SetValue(driver, true, null);
					value = Convert.ToDouble(tt.GetProperty(property).GetValue(driver, null));
					return true;
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>The driver's type among loaded assemblies, else among the DLLs of the application.</summary>
		static Type FindType(string fullName)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(fullName, false);
				if (t != null) return t;
			}
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
			{
				try
				{
					Type t = Assembly.Load(AssemblyName.GetAssemblyName(file)).GetType(fullName, false);
					if (t != null) return t;
				}
				catch { }
			}
			return null;
		}

		static string Sexagesimal(double value, bool signed)
		{
			string sign = value < 0 ? "-" : (signed ? "+" : "");
			double v = Math.Abs(value);
			int d = (int)v, m = (int)((v - d) * 60);
			double s = ((v - d) * 60 - m) * 60;
			return sign + d.ToString("00") + " " + m.ToString("00") + " " + s.ToString("00.00", CultureInfo.InvariantCulture);
		}

		static string Card(string key, string value)
		{
			return (key.PadRight(8) + "= " + (value.StartsWith("'") ? value : value.PadLeft(20))).PadRight(80);
		}

		/// <summary>Writes the last image as FITS: 16-bit integers with BZERO 32768.</summary>
		public bool SaveImage(string path)
		{
			double[,] data = image;
			if (data == null || !imageReady) return false;
			int ny = data.GetLength(0), nx = data.GetLength(1);
			var cards = new List<string>();
			cards.Add(Card("SIMPLE", "T"));
			cards.Add(Card("BITPIX", "16"));
			cards.Add(Card("NAXIS", "2"));
			cards.Add(Card("NAXIS1", nx.ToString()));
			cards.Add(Card("NAXIS2", ny.ToString()));
			cards.Add(Card("BZERO", "32768"));
			cards.Add(Card("BSCALE", "1"));
			cards.AddRange(header);
			cards.Add("END".PadRight(80));
			using (var s = new FileStream(path, FileMode.Create))
			{
				byte[] text = Encoding.ASCII.GetBytes(string.Concat(cards.ToArray()));
				s.Write(text, 0, text.Length);
				Pad(s, text.Length, (byte)' ');
				byte[] pixels = new byte[nx * ny * 2];
				int i = 0;
				for (int y = 0; y < ny; y++)
					for (int x = 0; x < nx; x++)
					{
						int v = (int)Math.Round(Math.Max(0, Math.Min(65535, data[y, x]))) - 32768;
						pixels[i++] = (byte)(v >> 8);
						pixels[i++] = (byte)v;
					}
				s.Write(pixels, 0, pixels.Length);
				Pad(s, pixels.Length, 0);
			}
			return true;
		}

		static void Pad(Stream s, int length, byte fill)
		{
			int rest = (2880 - length % 2880) % 2880;
			for (int i = 0; i < rest; i++) s.WriteByte(fill);
		}
	}
}
