/*
 * Tests a FITS image reader, a viewer's default contrast stretch, greyscale bitmap conversion and
 * a value-editing grid. WriteFits builds a minimal single-image FITS file in the temp folder, and
 * Load reads it back through FitsImage before deleting it. The grid test drives key handling
 * through reflection, and a timer shuts the modal error box that a bad entry raises.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SimpleFits;
using TalviRen.UserControls;
using Xunit;

namespace RALRIVIK.Tests
{
	public class SimpleFitsTests
	{
		/// <summary>
		/// Writes a 2-D primary image: stored values in row order, big-endian.
		/// </summary>
		static string WriteFits(int bitpix, int w, int h, double[] stored, double bzero, double bscale)
		{
			var header = new StringBuilder();
			// Each card is the keyword left-justified in 8 columns, then "= ", then the value
			// right-justified in 20 columns, padded to an 80-character record.
			Action<string, string> card = (k, v) => header.Append(string.Format("{0,-8}= {1,20}", k, v).PadRight(80));
			card("SIMPLE", "T");
			card("BITPIX", bitpix.ToString());
			card("NAXIS", "2");
			card("NAXIS1", w.ToString());
			card("NAXIS2", h.ToString());
			card("BZERO", bzero.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
			card("BSCALE", bscale.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
			header.Append("END".PadRight(80));
			while (header.Length % 2880 != 0) header.Append(' ');

			var data = new List<byte>();
			foreach (var v in stored)
			{
				byte[] b;
				switch (bitpix)
				{
					// BITPIX 8 is one unsigned byte per pixel, so stored values must lie in
					// 0..255.
					case 8: b = new[] { (byte)v }; break;
					case 16: b = BitConverter.GetBytes((short)v); break;
					case 32: b = BitConverter.GetBytes((int)v); break;
					case -32: b = BitConverter.GetBytes((float)v); break;
					// Reached only by BITPIX -64, which writes the 8-byte double as is.
					default: b = BitConverter.GetBytes(v); break;
				}
				// BitConverter gives machine byte order, so it is reversed on little-endian hosts
				// to produce the big-endian layout FITS needs.
				if (BitConverter.IsLittleEndian) Array.Reverse(b);
				data.AddRange(b);
			}
			while (data.Count % 2880 != 0) data.Add(0);

			var path = Path.Combine(Path.GetTempPath(), "simplefits_" + Guid.NewGuid().ToString("N") + ".fits");
			var bytes = new List<byte>(Encoding.ASCII.GetBytes(header.ToString()));
			bytes.AddRange(data);
			File.WriteAllBytes(path, bytes.ToArray());
			return path;
		}

		static FitsImage Load(int bitpix, int w, int h, double[] stored, double bzero = 0, double bscale = 1)
		{
			var path = WriteFits(bitpix, w, h, stored, bzero, bscale);
			// The finally deletes the file whether or not the constructor throws, so every
			// assertion runs after the file is gone.
			try { return new FitsImage(path); }
			finally { File.Delete(path); }
		}

		[Theory]
		[InlineData(8, 0, 2)]
		[InlineData(16, 32768, 1)]
		[InlineData(32, -1000, 0.5)]
		[InlineData(-32, 10, 4)]
		[InlineData(-64, 0.25, -1)]
		public void ReadsEachBitpixAsPhysicalValuesInRowOrder(int bitpix, double bzero, double bscale)
		{
			// 3 wide, 2 high; -32768 in 16 bits with BZERO 32768 is an unsigned 0.
			var stored = bitpix == 16
				? new double[] { -32768, -1, 0, 1, 100, 32767 }
				: new double[] { 0, 1, 2, 3, 100, 255 };

			var image = Load(bitpix, 3, 2, stored, bzero, bscale);

			Assert.Equal(3, image.Width);
			Assert.Equal(2, image.Height);
			// Each physical value is BZERO + BSCALE × stored; with BITPIX 16 and BZERO 32768,
			// stored -32768 gives 0. PixelsYX is indexed [row, column], so with width 3, [1, 0] is
			// stored[3].
			Assert.Equal(bzero + bscale * stored[0], image.PixelsYX[0, 0]);
			Assert.Equal(bzero + bscale * stored[2], image.PixelsYX[0, 2]);
			Assert.Equal(bzero + bscale * stored[3], image.PixelsYX[1, 0]);
			Assert.Equal(bzero + bscale * stored[5], image.PixelsYX[1, 2]);
		}

		[Fact]
		public void NewImageIsStretchedToMeanPlusMinusThreeSigma()
		{
			// Mean 5, standard deviation 2 (over all pixels).
			var image = Load(16, 4, 2, new double[] { 2, 4, 4, 4, 5, 5, 7, 9 });
			// The statistics are over all eight pixels: deviations squared sum to 9+1+1+1+0+0+4+16
			// = 32, and 32/8 = 4 gives a standard deviation of 2.
			var stats = image.BasicStats();
			Assert.Equal(5, stats.Mean, 9);
			Assert.Equal(2, stats.StdDev, 9);

			using (var viewer = new FitsViewControl())
			{
				viewer.SetFitsImage(image);
				// Black is 5 − 3×2 = −1 and white is 5 + 3×2 = 11.
				Assert.Equal(-1, viewer.BlackLevel, 9);
				Assert.Equal(11, viewer.WhiteLevel, 9);
			}
		}

		[Fact]
		public void MakeBitmapMapsBlackToZeroAndWhiteTo255Clamped()
		{
			var image = new SimpleFitsImage(Load(16, 5, 1, new double[] { 50, 100, 150, 200, 250 }));
			using (var bitmap = new Bitmap(5, 1))
			{
				// With black 100 and white 200, 150 maps to 50/100 × 255 = 127.5, which the
				// expected 128 shows is rounded up. Values of 50 and 250 fall outside the range
				// and clamp to 0 and 255.
				FitsToBitmap.MakeBitmap(image, 100, 200, bitmap);

				var greys = new int[5];
				for (int x = 0; x < 5; x++)
				{
					var c = bitmap.GetPixel(x, 0);
					Assert.Equal(c.R, c.G);
					Assert.Equal(c.R, c.B);
					Assert.Equal(255, c.A);
					greys[x] = c.R;
				}
				Assert.Equal(new[] { 0, 0, 128, 255, 255 }, greys);
			}
		}

		public class Settings
		{
			public double Gain = 1.5;
		}

		static TextBox FindTextBox(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				// A depth-first search that returns the first TextBox found, so the test relies on
				// the grid holding one editable box.
				var found = c as TextBox ?? FindTextBox(c);
				if (found != null) return found;
			}
			return null;
		}

		static void PressKey(TextBox box, Keys key)
		{
			// OnKeyDown is protected, so reflection invokes it to run the key handler without a
			// real keystroke.
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(box, new object[] { new KeyEventArgs(key) });
		}

		[Fact]
		public void ValueGridCommitsOnEnterRefusesBadNumberAndRevertsOnEscape()
		{
			var settings = new Settings();
			using (var form = new Form())
			{
				var grid = new ucValueGrid();
				form.Controls.Add(grid);
				grid.Add(settings);
				grid.Refresh();
				var box = FindTextBox(grid);
				// The expected text uses the current culture's number format, as the grid's
				// display is assumed to.
				Assert.Equal(1.5.ToString(), box.Text);

				box.Text = 2.5.ToString();
				PressKey(box, Keys.Return);
				Assert.Equal(2.5, settings.Gain);

				// The refusal shows a modal error box: a timer running inside its loop closes it.
				var dialogTitles = new List<string>();
				// This is the Windows Forms timer, whose ticks arrive through the message loop
				// that the modal box runs, so it fires while PressKey is still blocked.
				using (var closer = new Timer { Interval = 100 })
				{
					closer.Tick += (s, e) =>
					{
						// It closes the first open form that is not the test form and records that
						// form's title.
						foreach (Form open in Application.OpenForms)
						{
							if (open != form)
							{
								dialogTitles.Add(open.Text);
								open.Close();
								return;
							}
						}
					};
					closer.Start();
					box.Text = "2.5x";
					PressKey(box, Keys.Return);
				}
				Assert.Equal(new[] { "Error" }, dialogTitles);
				// The rejected entry leaves the setting at its last committed value.
				Assert.Equal(2.5, settings.Gain);

				// Escape restores the text to the committed 2.5, discarding the rejected "2.5x".
				PressKey(box, Keys.Escape);
				Assert.Equal(2.5.ToString(), box.Text);
			}
		}
	}
}
