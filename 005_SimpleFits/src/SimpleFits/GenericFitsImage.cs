using System;

namespace SimpleFits
{
	/// <summary>
	/// An image the viewer can show: either Pixels ([y, x]) or FloatPixels ([y, x]) is set.
	/// </summary>
	public interface GenericFitsImage
	{
		int Width { get; }
		int Height { get; }
		double[,] Pixels { get; }
		Single[,] FloatPixels { get; }
		Object Internal { get; }
	}
}
