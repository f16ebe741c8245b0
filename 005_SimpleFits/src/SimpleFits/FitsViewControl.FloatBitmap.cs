using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace SimpleFits
{
	public partial class FitsViewControl
	{
		/// <summary>
		/// Update bitmap image from the float pixels ([y, x], so no transposition) and stretch
		/// </summary>
		private unsafe void RefreshBitmapFloat()
		{
			if (Image == null || Image.FloatPixels == null)
			{
				return;
			}

			if ((FitsBitmap == null) || (Image.Width != FitsBitmap.Width) || (Image.Height != FitsBitmap.Height))
			{
				FitsBitmap = new Bitmap(Image.Width, Image.Height, PixelFormat.Format32bppArgb);
				UpdateAutoScroll();
			}

			var pixels = Image.FloatPixels;
			var data = FitsBitmap.LockBits(new Rectangle(0, 0, Image.Width, Image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			try
			{
				fixed (float* pixelPtr = &pixels[0, 0])
				{
					// 32-bit rows have no padding, so pixels and bitmap bytes run in step.
					var p = new BitmapSliceParams
					{
						pixelPtr = pixelPtr,
						bmpPtr = (byte*)data.Scan0,
						bmpEndPtr = (byte*)data.Scan0 + data.Stride * Image.Height,
						grayscaleFactor = 256.0 / (WhiteLevel - BlackLevel)
					};
					DrawBitmapSlice(p);
				}
			}
			finally
			{
				FitsBitmap.UnlockBits(data);
			}
			IsBitmapTransposed = false;
			_fitsBitmapBrush?.Dispose();
			_fitsBitmapBrush = null;

			Refresh(); // Cause repaint
		}
	}
}
