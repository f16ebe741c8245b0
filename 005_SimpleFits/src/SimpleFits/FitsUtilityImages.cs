/*
 * Adapts two image types to GenericFitsImage. Each exposes either a double array or a float array
 * and returns null for the other, so callers pick the pixel path with a null check.
 */
using System;

namespace SimpleFits
{
	public class SimpleFitsImage : GenericFitsImage
	{
		FitsImage _image;

		public SimpleFitsImage(FitsImage image)
		{
			_image = image;
		}

		public int Width { get { return _image.Width; } }
		public int Height { get { return _image.Height; } }
		public double[,] Pixels { get { return _image.PixelsYX; } }
		public Single[,] FloatPixels { get { return null; } }
		public Object Internal { get { return _image; } }
	}

	public class SrsFitsImage : GenericFitsImage
	{
		SRSLib.ImageLib.ImageType _image;

		public SrsFitsImage(SRSLib.ImageLib.ImageType image)
		{
			_image = image;
		}

		/// <summary>
		/// N1 is used as the width and N2 as the height.
		/// </summary>
		public int Width { get { return _image.N1; } }
		public int Height { get { return _image.N2; } }
		public double[,] Pixels { get { return null; } }
		public Single[,] FloatPixels { get { return _image.Data; } }
		public Object Internal { get { return _image; } }
	}
}
