using System;

namespace SRSLib
{
	public static class ImageLib
	{
		/// <summary>
		/// A float image of N1 columns (NAXIS1) by N2 rows (NAXIS2); Data is indexed [y, x].
		/// </summary>
		public class ImageType
		{
			public int N1;
			public int N2;
			public float[,] Data;

			public ImageType(int n1, int n2)
			{
				N1 = n1;
				N2 = n2;
				Data = new float[n2, n1];
			}
		}
	}
}
