using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SimpleFits
{
	public static class FitsToBitmap
	{
		/// <summary>
		/// Fills a bitmap of the image's size with grey values from Pixels: blackLevel maps to 0
		/// and whiteLevel to 255, clamped, as the viewer's float path does.
		/// </summary>
		public static void MakeBitmap(GenericFitsImage image, double blackLevel, double whiteLevel, Bitmap target)
		{
			var pixels = image.Pixels;
			int w = image.Width, h = image.Height;
			double factor = 256.0 / (whiteLevel - blackLevel);

			var data = target.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			try
			{
				var row = new byte[w * 4];
				for (int y = 0; y < h; y++)
				{
					for (int x = 0; x < w; x++)
					{
						var v = (pixels[y, x] - blackLevel) * factor;
						if (v < 0) v = 0;
						if (v >= 256) v = 255;
						byte grey = (byte)v;
						row[x * 4] = grey;
						row[x * 4 + 1] = grey;
						row[x * 4 + 2] = grey;
						row[x * 4 + 3] = 255;
					}
					Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
				}
			}
			finally
			{
				target.UnlockBits(data);
			}
		}
	}
}
