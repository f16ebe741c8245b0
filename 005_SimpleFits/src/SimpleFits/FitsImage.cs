/*
 * Loads the primary image of a FITS file. Read walks the 80-byte header cards up to END and keeps
 * only BITPIX, the axis sizes, BZERO and BSCALE. It then skips to the next 2880-byte block and
 * converts Width x Height big-endian pixels. BasicStats works on the finished PixelsYX. A
 * malformed header, an unsupported BITPIX or short data throws from the constructor, so no object
 * results.
 */
using System;
using System.Globalization;
using System.IO;

namespace SimpleFits
{
	/// <summary>
	/// The 2-D primary image of a FITS file, as physical values (BZERO + BSCALE * stored value).
	/// </summary>
	public class FitsImage
	{
		private const int BlockSize = 2880;
		private const int CardSize = 80;

		public int Width { get; private set; }
		public int Height { get; private set; }

		/// <summary>
		/// Rows come first: indexed [y, x].
		/// </summary>
		public double[,] PixelsYX { get; private set; }

		public class Stats
		{
			public double Mean;
			public double StdDev;
		}

		public FitsImage(string fileName)
		{
			using (var stream = File.OpenRead(fileName))
			{
				Read(stream);
			}
		}

		private void Read(Stream stream)
		{
			int bitpix = 0, naxis = -1;
			double bzero = 0, bscale = 1;
			var card = new byte[CardSize];
			int cards = 0;
			bool end = false;

			while (!end)
			{
				// A short read means the file ended before the END card.
				if (ReadFully(stream, card) < CardSize)
				{
					throw new InvalidDataException("FITS header has no END card");
				}
				cards++;

				var text = System.Text.Encoding.ASCII.GetString(card);
				var key = text.Substring(0, 8).Trim();
				if (key == "END")
				{
					end = true;
					break;
				}
				// Cards without '= ' in columns 9 and 10, such as COMMENT, HISTORY or blank cards,
				// are skipped.
				if (text.Length < 10 || text.Substring(8, 2) != "= ")
				{
					continue;
				}

				var value = text.Substring(10);
				int slash = value.IndexOf('/');
				// A '/' starts the comment only when the value has no quote. Example: "BZERO   =
				// 32768 / offset" gives 32768, but a quoted string keeps its slash and its
				// comment.
				if (slash >= 0 && value.IndexOf('\'') < 0)
				{
					value = value.Substring(0, slash);
				}
				value = value.Trim();

				switch (key)
				{
					// int.Parse throws FormatException, not InvalidDataException, for a
					// non-integer value.
					case "BITPIX": bitpix = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "NAXIS": naxis = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "NAXIS1": Width = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "NAXIS2": Height = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "BZERO": bzero = ParseReal(value); break;
					case "BSCALE": bscale = ParseReal(value); break;
				}
			}

			// NAXIS 3 or more passes this check; only the first NAXIS1 x NAXIS2 plane is read.
			if (naxis < 2 || Width <= 0 || Height <= 0)
			{
				throw new InvalidDataException("FITS primary HDU holds no 2-D image");
			}

			// The header fills whole blocks; the data starts at the next block.
			int headerRest = (BlockSize - (cards * CardSize) % BlockSize) % BlockSize;
			// Example: 36 cards fill 2880 bytes exactly, so headerRest is 0; 37 cards use 2960
			// bytes and leave 2800 to skip.
			ReadFully(stream, new byte[headerRest]);

			// A missing BITPIX card leaves bitpix at 0, which is rejected just below.
			int bytesPerPixel = Math.Abs(bitpix) / 8;
			if (bitpix != 8 && bitpix != 16 && bitpix != 32 && bitpix != -32 && bitpix != -64)
			{
				throw new InvalidDataException("Unsupported BITPIX " + bitpix);
			}

			var data = new byte[(long)Width * Height * bytesPerPixel];
			if (ReadFully(stream, data) < data.Length)
			{
				throw new InvalidDataException("FITS data shorter than NAXIS1 x NAXIS2");
			}

			var pixels = new double[Height, Width];
			var raw = new byte[8];
			int pos = 0;
			for (int y = 0; y < Height; y++)
			{
				for (int x = 0; x < Width; x++)
				{
					// FITS data are big-endian.
					for (int i = 0; i < bytesPerPixel; i++)
					{
						// The bytes are reversed into raw, so that BitConverter on a little-endian
						// machine reads them in order. BITPIX 8 uses only raw[0].
						raw[bytesPerPixel - 1 - i] = data[pos + i];
					}
					pos += bytesPerPixel;

					double v;
					switch (bitpix)
					{
						// 8-bit pixels are unsigned; 16- and 32-bit ones are signed, and -32 and
						// -64 are IEEE floats.
						case 8: v = raw[0]; break;
						case 16: v = BitConverter.ToInt16(raw, 0); break;
						case 32: v = BitConverter.ToInt32(raw, 0); break;
						case -32: v = BitConverter.ToSingle(raw, 0); break;
						default: v = BitConverter.ToDouble(raw, 0); break;
					}
					// Example: a 16-bit stored -32768 with BZERO 32768 and BSCALE 1 gives 0.
					pixels[y, x] = bzero + bscale * v;
				}
			}
			PixelsYX = pixels;
		}

		private static double ParseReal(string value)
		{
			return double.Parse(value.Replace('D', 'E'), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		private static int ReadFully(Stream stream, byte[] buffer)
		{
			int total = 0;
			while (total < buffer.Length)
			{
				int n = stream.Read(buffer, total, buffer.Length - total);
				if (n <= 0)
				{
					break;
				}
				total += n;
			}
			return total;
		}

		/// <summary>
		/// Mean and standard deviation over all pixels.
		/// </summary>
		public Stats BasicStats()
		{
			double sum = 0, sumSq = 0;
			// This is the population deviation, dividing by n rather than n - 1. It takes two
			// passes so the mean is known before the squares are summed.
			long n = (long)Width * Height;
			foreach (var v in PixelsYX)
			{
				sum += v;
			}
			double mean = sum / n;
			foreach (var v in PixelsYX)
			{
				sumSq += (v - mean) * (v - mean);
			}
			return new Stats { Mean = mean, StdDev = Math.Sqrt(sumSq / n) };
		}
	}
}
