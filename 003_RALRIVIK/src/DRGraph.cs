/*
 * Renders line plots, point symbols, arrows and a legend into an off-screen 32-bit bitmap, then
 * hands that bitmap to a PictureBox. Callers queue data with the Add methods and set the data
 * window directly or with AutoSetPlotArea and ExpandPlotArea. They then call DrawGraph, which
 * rebuilds the buffer at the box's current size and paints the legend, grid, curves, symbols,
 * arrows, labels and border in that order. Every data-to-screen mapping goes through
 * ScaleXtoPixels and ScaleYtoPixels, which read the shared margins, window and axis-type state, so
 * changing any of these before DrawGraph moves every item. Queued items stay until ResetGraph
 * clears their counts.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RALRIVIK {
	public class DRGraph {
		#region DataMembers
		/// <summary>
		/// Target of every draw call. Init replaces it on each DrawGraph, so anything drawn from
		/// outside through DrawPixel or DrawLine is discarded at the next redraw.
		/// </summary>
		private Bitmap videoBuffer;
		private Graphics graphics;
		/// <summary>
		/// False only before the first Init; tells Init whether there is an earlier bitmap and
		/// Graphics to dispose.
		/// </summary>
		private bool haveBuffer;
		/// <summary>
		/// Pixel size of the PictureBox captured in Init; all margin arithmetic uses these values,
		/// not the live control size.
		/// </summary>
		private int picW;
		private int picH;

		/// <summary>
		/// Grid colours: minor lines, major (labelled) lines, and, on log axes, lines that fall
		/// exactly on a power of ten.
		/// </summary>
		public Color MinorColor { get; set; }
		public Color MajorColor { get; set; }
		public Color DecadeColor { get; set; }
		public Color BorderColor { get; set; }
		public Color TextColor { get; set; }
		/// <summary>
		/// True (LOG) selects a base-10 logarithmic axis; false (LINEAR) selects a linear one.
		/// </summary>
		public bool XAxisType { get; set; }
		public bool YAxisType { get; set; }

		/// <summary>
		/// Pixel gaps between the picture edges and the plot rectangle; DrawLegend overwrites
		/// RightMargin whenever legend entries exist.
		/// </summary>
		public int RightMargin { get; set; }
		public int LeftMargin { get; set; }
		public int TopMargin { get; set; }
		public int BottomMargin { get; set; }

		/// <summary>
		/// Roughly the smallest pixel gap wanted between adjacent grid lines; the grid routines
		/// turn it into a round data step.
		/// </summary>
		public int XGridDensity { get; set; }
		public int YGridDensity { get; set; }

		/// <summary>
		/// Scale-factor captions such as "x 1E6". The grid routines set them and DrawLabels prints
		/// them, so the grid must be drawn before the labels.
		/// </summary>
		private string xtext;
		private string ytext;

		public string XAxisLabel { get; set; }
		public string YAxisLabel { get; set; }
		public string GraphTitle { get; set; }

		public double Xmin { get; set; }
		public double Ymin { get; set; }
		public double Xmax { get; set; }
		public double Ymax { get; set; }

		/// <summary>
		/// Curve points stored one column per curve as [pointIndex, curveIndex], with a colour and
		/// a point count for each curve.
		/// </summary>
		private double[,] xPoint;
		private double[,] yPoint;
		private Color[] graphColor;
		private int numGraph;
		private int[] numPoints;

		/// <summary>
		/// Parallel arrays of queued markers, one entry per AddSymbol call; symType holds one of
		/// the POINT..ARROW codes.
		/// </summary>
		private int numSymbol;
		private double[] xSym;
		private double[] ySym;
		private Color[] symColor;
		private int[] symType;

		/// <summary>
		/// Parallel arrays of queued arrows, kept in data coordinates.
		/// </summary>
		private int numArrows;
		private float[] beginXArrow;
		private float[] beginYArrow;
		private float[] endXArrow;
		private float[] endYArrow;
		private Color[] arrowColor;

		/// <summary>
		/// Legend rows; a legSymbol below zero means no marker, and legLine adds a short line
		/// sample.
		/// </summary>
		private int numLeg;
		private string[] legString;
		private int[] legSymbol;
		private Color[] legColor;
		private bool[] legLine;

		public const bool LOG = true;
		public const bool LINEAR = false;
		/// <summary>
		/// Justification codes shared by horizontal and vertical alignment: for vertical alignment
		/// LEFT means top and RIGHT means bottom.
		/// </summary>
		private const int LEFT = -1;
		private const int CENTER = 0;
		private const int RIGHT = 1;
		/// <summary>
		/// Symbol codes for AddSymbol and AddLegend; NONE, and any value not listed, draws nothing.
		/// </summary>
		public const int NONE = -1;
		public const int POINT = 0;
		public const int CIRCLE = 1;
		public const int CROSS = 2;
		public const int PLUS = 3;
		public const int DIAMOND = 4;
		public const int SQUARE = 5;
		public const int ARROW = 6;
		const float LegendFontSize = 9;
		#endregion

		public DRGraph(PictureBox pic) {
			MinorColor = Color.FromArgb(20, 40, 20);
			MajorColor = Color.FromArgb(40, 70, 40);
			DecadeColor = Color.FromArgb(50, 100, 50);
			BorderColor = Color.FromArgb(150, 170, 200);
			TextColor = Color.FromArgb(220, 210, 200);
			XAxisType = LINEAR;
			YAxisType = LINEAR;
			RightMargin = 25;
			TopMargin = 25;
			LeftMargin = 55;
			BottomMargin = 40;
			XGridDensity = 15;
			YGridDensity = 15;
			Xmin = 0.0;
			Xmax = 1.0;
			Ymin = 0.0;
			Ymax = 1.0;
			XAxisLabel = "";
			YAxisLabel = "";
			GraphTitle = "";
			// Fixed capacities that the Add methods index into directly: 10 curves of up to 10000
			// points, 100000 symbols, 100 arrows and 20 legend rows.
			xPoint = new double[10000, 10];
			yPoint = new double[10000, 10];
			graphColor = new Color[10];
			numPoints = new int[10];
			numGraph = 0;
			numSymbol = 0;
			xSym = new double[100000];
			ySym = new double[100000];
			symType = new int[100000];
			symColor = new Color[100000];
			numArrows = 0;
			beginXArrow = new float[100];
			beginYArrow = new float[100];
			endXArrow = new float[100];
			endYArrow = new float[100];
			arrowColor = new Color[100];
			numLeg = 0;
			legLine = new bool[20];
			legSymbol = new int[20];
			legString = new string[20];
			legColor = new Color[20];
			// Allocates a first buffer so the scale conversions work before any DrawGraph call.
			Init(pic);
		}

		/// <summary>
		/// Recreates the buffer at the PictureBox's current size, disposing the previous bitmap and
		/// Graphics, and clears the scale captions that the grid routines refill.
		/// </summary>
		private void Init(PictureBox pic) {
			if (haveBuffer) {
				videoBuffer.Dispose();
				graphics.Dispose();
			}
			videoBuffer = new Bitmap(pic.Width, pic.Height, PixelFormat.Format32bppRgb);
			graphics = Graphics.FromImage(videoBuffer);
			haveBuffer = true;
			picW = pic.Width;
			picH = pic.Height;
			xtext = "";
			ytext = "";
		}

		public void SetPlotArea(double Xmin, double Ymin, double Xmax, double Ymax) {
			this.Xmin = Xmin;
			this.Ymin = Ymin;
			this.Xmax = Xmax;
			this.Ymax = Ymax;
		}

		/// <summary>
		/// Note the argument order: Top, Right, Bottom, Left.
		/// </summary>
		public void SetMargins(int Top, int Right, int Bottom, int Left) {
			RightMargin = Right;
			LeftMargin = Left;
			BottomMargin = Bottom;
			TopMargin = Top;
		}

		public void SetLabels(string XAxisLabel, string YAxisLabel, string GraphTitle) {
			this.XAxisLabel = XAxisLabel;
			this.YAxisLabel = YAxisLabel;
			this.GraphTitle = GraphTitle;
		}

		/// <summary>
		/// Maps a data X to a pixel column. It returns 1e30 when the plot width is not positive,
		/// the window is empty or reversed, or a log axis gets a non-positive bound or value;
		/// IsInside and the grid range tests reject that value. Example: picW 640, margins 55 and
		/// 25, window 0..1 and x 0.5 give 55 + 560 * 0.5 = 335.
		/// </summary>
		public double ScaleXtoPixels(double x) {
			double w = picW - (RightMargin + LeftMargin);
			if (w <= 0.0) return (1e30);
			if (Xmax <= Xmin) return (1e30);
			if (XAxisType) {
				if (Xmax <= 0.0 || Xmin <= 0.0 || x <= 0.0) return (1e30);
				return (LeftMargin + w * (Math.Log10(x) - Math.Log10(Xmin)) / (Math.Log10(Xmax) - Math.Log10(Xmin)));
			}
			return (LeftMargin + w * (x - Xmin) / (Xmax - Xmin));
		}

		/// <summary>
		/// Same mapping for Y, flipped because pixel rows grow downward: Ymin lands on picH -
		/// BottomMargin and Ymax on TopMargin. With picH 480 and margins 25 and 40, h is 415, so
		/// Ymin maps to 440 and Ymax to 25.
		/// </summary>
		public double ScaleYtoPixels(double y) {
			double h = picH - (TopMargin + BottomMargin);
			if (h <= 0.0) return (1e30);
			if (Ymax <= Ymin) return (1e30);
			if (YAxisType) {
				if (Ymax <= 0.0 || Ymin <= 0.0 || y <= 0.0) return (1e30);
				return (picH - BottomMargin - h * (Math.Log10(y) - Math.Log10(Ymin)) / (Math.Log10(Ymax) - Math.Log10(Ymin)));
			}
			return (picH - BottomMargin - h * (y - Ymin) / (Ymax - Ymin));
		}

		/// <summary>
		/// Inverse of ScaleXtoPixels. On a log axis it interpolates the exponent and raises 10 to
		/// it, so the pixel value itself needs no sign check.
		/// </summary>
		public double ScalePixelsToX(double i) {
			double w = picW - (RightMargin + LeftMargin);
			if (w <= 0.0) return (1e30);
			if (Xmax <= Xmin) return (1e30);
			if (XAxisType) {
				if (Xmax <= 0.0 || Xmin <= 0.0) return (1e30);
				return (Math.Pow(10, (i - LeftMargin) * (Math.Log10(Xmax) - Math.Log10(Xmin)) / w + Math.Log10(Xmin)));
			}
			return (Xmin + (i - LeftMargin) * (Xmax - Xmin) / w);
		}

		/// <summary>
		/// Inverse of ScaleYtoPixels, measured upward from the bottom edge of the plot rectangle.
		/// </summary>
		public double ScalePixelsToY(double j) {
			double h = picH - (TopMargin + BottomMargin);
			if (h <= 0.0) return (1e30);
			if (Ymax <= Ymin) return (1e30);
			if (YAxisType) {
				if (Ymax <= 0.0 || Ymin <= 0.0) return (1e30);
				return (Math.Pow(10, (picH - BottomMargin - j) * (Math.Log10(Ymax) - Math.Log10(Ymin)) / h + Math.Log10(Ymin)));
			}
			return (Ymin + (picH - BottomMargin - j) * (Ymax - Ymin) / h);
		}

		public void DrawPixel(int i, int j, Color color) {
			videoBuffer.SetPixel(i, j, color);
		}

		/// <summary>
		/// Called last in DrawGraph, so the box receives the frame only after every layer is
		/// painted.
		/// </summary>
		private void LoadImageFromBuffer(PictureBox pic) {
			pic.Image = (Image)videoBuffer;
		}

		/// <summary>
		/// Coordinates are pixels, not data values; a pen is created and disposed on each call.
		/// </summary>
		public void DrawLine(double i0, double j0, double i1, double j1, Color color, int width = 1) {
			Pen pen = new Pen(color, width);
			graphics.DrawLine(pen, (float)i0, (float)j0, (float)i1, (float)j1);
			pen.Dispose();
		}

		private void DrawLinearXGrid() {
			double beginX;
			double spacing;
			double xpos;
			int i;
			double maxval, logmax, firstmag, firstscale, scale, logspac, firstspac;
			int numsub = 0;
			int subvalue = 0;

			// If the largest magnitude is 10^5 or more, or below 10^-3, values are rescaled by
			// 10^-exponent and the exponent goes into xtext. Example: Xmax 250000 gives exponent
			// 5, factor 1e-5 and the caption "x 1E5", so ticks read 0, 0.5, 1 and so on.
			maxval = Math.Max(Math.Abs(Xmin), Math.Abs(Xmax));
			logmax = Math.Log10(maxval);
			firstmag = Math.Floor(logmax);
			if (firstmag > 4.0 || firstmag < -3.0) firstscale = Math.Pow(10, -firstmag);
			else firstscale = 1.0;
			if (firstscale != 1.0) xtext = "x 1E" + Convert.ToString(firstmag);
			else xtext = "";

			beginX = picW - (RightMargin + LeftMargin);
			// Data step, in scaled units, that spans XGridDensity pixels. Its mantissa picks the
			// smallest of 2, 2.5, 4 and 5 that exceeds it, or 10 from 5 up, with numsub steps per
			// labelled line. Example: 0..100 over 600 pixels gives 2.5, so step 4, numsub 5,
			// labels every 20.
			firstspac = (XGridDensity * (Xmax - Xmin) * firstscale / beginX);
			logspac = Math.Log10(firstspac);
			i = (int)Math.Floor(logspac);
			scale = firstspac / Math.Pow(10, i);
			spacing = 10;
			numsub = 5;
			if (scale < 5) {
				spacing = 5;
				numsub = 5;
			}
			if (scale < 4) {
				spacing = 4;
				numsub = 5;
			}
			if (scale < 2.5) {
				spacing = 2.5;
				numsub = 4;
			}
			if (scale < 2) {
				spacing = 2;
				numsub = 5;
			}
			spacing *= Math.Pow(10, i);
			// Starts at the multiple of the labelled interval at or below Xmin, so labels fall on
			// round values and subvalue 0 lines up with them; lines left of the plot are dropped
			// by the range test.
			beginX = spacing * numsub * Math.Floor(Xmin * firstscale / (numsub * spacing));
			while (beginX <= Xmax * firstscale) {
				Color color;
				if (subvalue == 0) color = MajorColor;
				else color = MinorColor;
				xpos = ScaleXtoPixels(beginX / firstscale);
				// Only lines inside the plot rectangle are drawn. Labels use Clip, and the tick is
				// lengthened 4 pixels below the border only when its label was actually drawn.
				if (xpos >= LeftMargin && xpos <= picW - RightMargin) {
					DrawLine(xpos, TopMargin, xpos, picH - BottomMargin, color, 1);
					if (subvalue == 0) {
						// Rounding to 7 places hides floating-point drift from adding the step
						// repeatedly.
						string text = Convert.ToString(Math.Round(beginX, 7));
						bool draw = DrawText(text, xpos, picH - BottomMargin + 5, TextColor, CENTER, 
							LEFT, true, false, 8);
						if (draw) DrawLine(xpos, TopMargin, xpos, picH - BottomMargin + 4, color, 1);
					}
				}
				beginX = beginX + spacing;
				subvalue++;
				// Counts steps so that every numsub-th line is major and labelled.
				subvalue %= numsub;
			}
		}

		/// <summary>
		/// Draws log X lines decade by decade, and within each decade interval by interval over
		/// [m*10^d, (m+1)*10^d]. Low mantissas, which are wide on screen, get a finer step than the
		/// narrow high ones.
		/// </summary>
		private void DrawLogXGrid() {
			double firstDecade, firstMantissa, xval, xpos, magnitude;
			int subvalue, numx;
			Color color = new Color();
			double maxval, minval, firstscale, subd;
			string text;

			minval = Math.Floor(Math.Log10(Xmin));
			maxval = Math.Floor(Math.Log10(Xmax));
			// Outside 10^-3..10^5 the values are rescaled by a power of ten near the mid exponent,
			// snapped to a multiple of 3 by the four tests below (C# % keeps the sign). Example:
			// 1e-6..1e-3 gives round(-5.25) = -5, -5 % 3 = -2, so subd becomes -6 and the caption
			// reads "x 1E-6".
			if (minval < -3 || maxval > 5) subd = Math.Round((minval + maxval - 1.5) / 2);
			else subd = 0;
			if (subd % 3 == 1) subd--;
			if (subd % 3 == 2) subd++;
			if (subd % 3 == -1) subd++;
			if (subd % 3 == -2) subd--;
			firstscale = Math.Pow(10, -subd);
			if (subd != 0) xtext = "x 1E" + Convert.ToString(subd);
			else xtext = "";
			// The first interval starts at the leading digit of the scaled Xmin; for example, 370
			// gives decade 2 and mantissa 3, so the start is 300.
			firstDecade = Math.Floor(Math.Log10(Xmin * firstscale));
			firstMantissa = Math.Floor(Xmin * firstscale / Math.Pow(10, firstDecade));
			numx = picW - RightMargin - LeftMargin;
			// Pixels per decade on this axis.
			magnitude = numx / Math.Log10(Xmax / Xmin);
			while (firstMantissa * Math.Pow(10, firstDecade) <= Xmax * firstscale) {
				// Pixels per decade divided by mantissa+1 serves as this interval's pixel scale. A
				// larger value makes LogGridSpacing return a smaller step, so the wide
				// low-mantissa intervals get denser lines.
				xval = magnitude / (firstMantissa + 1);
				double nextslice;
				double nextgrid;
				LogGridSpacing(XGridDensity, xval, out nextgrid, out nextslice);
				// Converts the step from mantissa units into data units of the current decade.
				nextgrid *= Math.Pow(10, firstDecade);
				xval = firstMantissa * Math.Pow(10, firstDecade);
				// Reset so the first line of each interval, at its whole mantissa, is major and
				// labelled.
				subvalue = 0;
				while (xval <= (firstMantissa + 1) * Math.Pow(10, firstDecade)) {
					if (subvalue == 0) color = MajorColor;
					else color = MinorColor;
					// Exact powers of ten get the decade colour; the test works only when Log10
					// returns an exact integer for them.
					if (Math.Log10(xval) == Math.Round(Math.Log10(xval))) color = DecadeColor;
					xpos = ScaleXtoPixels(xval / firstscale);
					if (xpos >= LeftMargin && xpos <= picW - RightMargin) {
						DrawLine(xpos, TopMargin, xpos, picH - BottomMargin, color, 1);
						if (subvalue == 0) {
							text = Convert.ToString(Math.Round(xval, 5));
							bool draw = DrawText(text, xpos, picH - BottomMargin + 5, TextColor, CENTER, 
								LEFT, true, false, 8);
							if (draw) DrawLine(xpos, TopMargin, xpos, picH - BottomMargin + 4, color, 1);
						}
					}
					xval += nextgrid;
					subvalue++;
					// nextslice is the number of steps from one major line to the next.
					if (subvalue == nextslice) subvalue = 0;
				}
				firstMantissa++;
				// Mantissa wraps from 10 to 1 of the next decade, so [9e2, 1e3] is followed by
				// [1e3, 2e3].
				if (firstMantissa == 10) {
					firstMantissa = 1;
					firstDecade++;
				}
			}
		}

		/// <summary>
		/// Vertical counterpart of DrawLogXGrid. It uses Ymin and Ymax, draws horizontal lines with
		/// labels right-aligned left of the plot, and fills ytext.
		/// </summary>
		private void DrawLogYGrid() {
			double firstDecade, firstMantissa, yval, ypos, magnitude;
			int subvalue, numy;
			Color color;
			double maxval, minval, firstscale, subd;
			string text;

			minval = Math.Floor(Math.Log10(Ymin));
			maxval = Math.Floor(Math.Log10(Ymax));
			if (minval < -3 || maxval > 5) subd = Math.Round((minval + maxval - 1.5) / 2);
			else subd = 0;
			if (subd % 3 == 1) subd--;
			if (subd % 3 == 2) subd++;
			if (subd % 3 == -1) subd++;
			if (subd % 3 == -2) subd--;
			firstscale = Math.Pow(10, -subd);
			if (subd != 0) ytext = "x 1E" + Convert.ToString(subd);
			else ytext = "";
			firstDecade = Math.Floor(Math.Log10(Ymin * firstscale));
			firstMantissa = Math.Floor(Ymin * firstscale / Math.Pow(10, firstDecade));
			numy = picH - BottomMargin - TopMargin;
			magnitude = numy / Math.Log10(Ymax / Ymin);

			while (firstMantissa * Math.Pow(10, firstDecade) <= Ymax * firstscale) {
				double nextslice;
				double nextgrid;
				yval = magnitude / (firstMantissa + 1);
				LogGridSpacing(YGridDensity, yval, out nextgrid, out nextslice);
				nextgrid *= Math.Pow(10, firstDecade);
				yval = firstMantissa * Math.Pow(10, firstDecade);
				subvalue = 0;
				while (yval <= (firstMantissa + 1) * Math.Pow(10, firstDecade)) {
					if (subvalue == 0) color = MajorColor;
					else color = MinorColor;
					if (Math.Log10(yval) == Math.Round(Math.Log10(yval))) color = DecadeColor;
					ypos = ScaleYtoPixels(yval / firstscale);
					if (ypos >= TopMargin && ypos <= picH - BottomMargin) {
						DrawLine(LeftMargin, ypos, picW - RightMargin, ypos, color, 1);
						if (subvalue == 0) {
							text = Convert.ToString(Math.Round(yval, 5));
							bool draw = DrawText(text, LeftMargin - 5, ypos, TextColor, RIGHT, 
								CENTER, true, false, 8);
							if (draw) DrawLine(LeftMargin - 4, ypos, picW - RightMargin, ypos, color, 1);
						}
					}
					yval += nextgrid;
					subvalue++;
					if (subvalue == nextslice) subvalue = 0;
				}
				firstMantissa++;
				if (firstMantissa == 10) {
					firstMantissa = 1;
					firstDecade++;
				}
			}
		}

		/// <summary>
		/// Splits MinDensity/PlotScale into a power of ten and a mantissa. The mantissa picks a
		/// step of 2, 2.5, 5 or 10 and the number of steps between majors (5, 4, 2, 5). Example:
		/// 15/100 = 0.15 gives exponent -1 and mantissa 1.5, so the step is 0.2 with a major every
		/// 5 steps, i.e. every 1.0.
		/// </summary>
		private void LogGridSpacing(double MinDensity, double PlotScale, out double GridSpacing, out double MajorSpacing) {
			double scale;
			double logspac;

			scale = MinDensity / PlotScale;
			logspac = Math.Floor(Math.Log10(scale));
			scale /= Math.Pow(10, logspac);
			GridSpacing = 10;
			MajorSpacing = 5;
			if (scale < 5) {
				GridSpacing = 5;
				MajorSpacing = 2;
			}
			if (scale < 2.5) {
				GridSpacing = 2.5;
				MajorSpacing = 4;
			}
			if (scale < 2) {
				GridSpacing = 2;
				MajorSpacing = 5;
			}
			GridSpacing = GridSpacing * Math.Pow(10, logspac);
		}

		/// <summary>
		/// Vertical counterpart of DrawLinearXGrid, filling ytext; its labels are drawn without
		/// Clip and rounded to 6 places.
		/// </summary>
		private void DrawLinearYGrid() {
			double beginY;
			double spacing;
			double ypos;
			int i;
			double maxval, logmax, firstmag, firstscale, scale, logspac, firstspac;
			int numsub = 0;
			int subvalue = 0;
			string text;

			maxval = Math.Max(Math.Abs(Ymin), Math.Abs(Ymax));
			logmax = Math.Log10(maxval);
			firstmag = Math.Floor(logmax);
			if (firstmag > 4 || firstmag < -3) firstscale = Math.Pow(10, -firstmag);
			else firstscale = 1;
			if (firstscale != 1) ytext = "x 1E" + Convert.ToString(firstmag);
			else ytext = "";
			beginY = picH - (TopMargin + BottomMargin);
			firstspac = YGridDensity * (Ymax - Ymin) * firstscale / beginY;
			logspac = Math.Log10(firstspac);
			i = (int)Math.Floor(logspac);
			scale = firstspac / Math.Pow(10, i);
			spacing = 10;
			numsub = 5;
			if (scale < 5) {
				spacing = 5;
				numsub = 5;
			}
			if (scale < 4) {
				spacing = 4;
				numsub = 5;
			}
			if (scale < 2.5) {
				spacing = 2.5;
				numsub = 4;
			}
			if (scale < 2) {
				spacing = 2;
				numsub = 5;
			}
			spacing *= Math.Pow(10, i);
			beginY = spacing * numsub * Math.Floor(Ymin * firstscale / (numsub * spacing));

			while (beginY <= Ymax * firstscale) {
				Color color;
				if (subvalue == 0) color = MajorColor;
				else color = MinorColor;
				ypos = ScaleYtoPixels(beginY / firstscale);
				if (ypos >= TopMargin && ypos <= picH - BottomMargin) {
					DrawLine(LeftMargin, ypos, picW - RightMargin, ypos, color, 1);
					if (subvalue == 0) {
						text = Convert.ToString(Math.Round(beginY, 6));
						bool draw = DrawText(text, LeftMargin - 5, ypos, TextColor, RIGHT, 
							CENTER, false, false, 8);
						if (draw) DrawLine(LeftMargin - 4, ypos, picW - RightMargin, ypos, color, 1);
					}
				}
				beginY = beginY + spacing;
				subvalue++;
				subvalue %= numsub;
			}
		}

		/// <summary>
		/// Draws s at pixel (x, y), justified by Hjustify and Vjustify, and reports whether it
		/// drew. With Clip set, it scans a box slightly larger than the text (6 pixels to the left,
		/// 1 above and below) and skips the text if any pixel there already has the text colour, so
		/// tick labels do not overprint. FillBackGround paints a black box even when the text is
		/// skipped.
		/// </summary>
		private bool DrawText(string s, double x, double y, Color color,
			int Hjustify = LEFT, int Vjustify = LEFT, bool Clip = false, bool FillBackGround = false,
			double size = 8) {
			SolidBrush textbrush;
			SolidBrush backbrush;
			Font font;
			int i, j;
			SizeF textsize;
			int k, l, width, height;
			bool pixel = false;
			bool draw;
			Color backcolor = Color.Black;

			textbrush = new SolidBrush(color);
			backbrush = new SolidBrush(backcolor);
			i = (int)Math.Round(x);
			j = (int)Math.Round(y);
			font = new Font("Arial", (float)size);
			textsize = graphics.MeasureString(s, font);
			width = (int)Math.Round(textsize.Width);
			height = (int)Math.Round(textsize.Height);
			if (Hjustify == CENTER) i -= width / 2;
			if (Hjustify == RIGHT) i -= width;
			if (Vjustify == CENTER) j -= height / 2;
			if (Vjustify == RIGHT) j -= height;
			if (Clip) {
				for (k = i - 6; k < i + width; k++) {
					for (l = j - 1; l < j + height + 1; l++) {
						backcolor = videoBuffer.GetPixel(k, l);
						if (backcolor == color) pixel = true;
					}
				}
			}
			if (Clip == false || (Clip == true && pixel == false)) draw = true;
			else draw = false;
			if (FillBackGround) graphics.FillRectangle(backbrush, i - 2, j - 2, width + 3, height + 3);
			if (draw) graphics.DrawString(s, font, textbrush, i, j);
			return draw;
		}

		/// <summary>
		/// Draws s rotated by angle degrees about (x, y), using StringFormat alignment for
		/// justification. The transform is reset before and after, so later drawing is unaffected.
		/// </summary>
		private void DrawRotatedText(string s, double x, double y, Color color, double angle,
			int Hjustify = LEFT, int Vjustify = LEFT, double size = 8) {
			SolidBrush textbrush;
			Font font;
			StringFormat format = new StringFormat();

			textbrush = new SolidBrush(color);
			font = new Font("Arial", (float)size);
			if (Hjustify == LEFT) {
				format.Alignment = StringAlignment.Near;
			}
			if (Hjustify == CENTER) {
				format.Alignment = StringAlignment.Center;
			}
			if (Hjustify == RIGHT) {
				format.Alignment = StringAlignment.Far;
			}
			if (Vjustify == LEFT) {
				format.LineAlignment = StringAlignment.Near;
			}
			if (Vjustify == CENTER) {
				format.LineAlignment = StringAlignment.Center;
			}
			if (Vjustify == RIGHT) {
				format.LineAlignment = StringAlignment.Far;
			}
			graphics.ResetTransform();
			graphics.TranslateTransform((float)x, (float)y);
			graphics.RotateTransform((float)angle);
			graphics.DrawString(s, font, textbrush, 0F, 0F, format);
			graphics.ResetTransform();
		}

		/// <summary>
		/// Each axis picks log or linear independently, so the two types can be mixed.
		/// </summary>
		private void DrawGrid() {
			if (XAxisType) DrawLogXGrid();
			else DrawLinearXGrid();
			if (YAxisType) DrawLogYGrid();
			else DrawLinearYGrid();
		}

		private void DrawBorder() {
			DrawLine(LeftMargin, TopMargin, picW - RightMargin, TopMargin, BorderColor, 1);
			DrawLine(LeftMargin, picH - BottomMargin, picW - RightMargin, picH - BottomMargin, BorderColor, 1);
			DrawLine(LeftMargin, TopMargin, LeftMargin, picH - BottomMargin, BorderColor, 1);
			DrawLine(picW - RightMargin, TopMargin, picW - RightMargin, picH - BottomMargin, BorderColor, 1);
		}

		/// <summary>
		/// Sizes the legend from its widest label and row count, and centres it vertically beside
		/// the plot. It also sets RightMargin so the plot narrows to make room, which is why
		/// DrawGraph calls it before anything that reads the margins.
		/// </summary>
		private void DrawLegend() {
			int i, left, right, top, bottom, line;
			int width = 0;
			int legsym = 0;
			int height = 0;
			int legheight = 0;
			Color color;
			Font font;

			if (numLeg == 0) return;
			font = new Font("Arial", LegendFontSize);
			// Row height is measured on a sample with ascenders and descenders, so every row gets
			// the same pitch.
			legheight = (int)Math.Round(graphics.MeasureString("Tqp", font).Height);

			for (i = 0; i < numLeg; i++) {
				Font font2 = new Font("Arial", LegendFontSize);
				SizeF stringsize2 = graphics.MeasureString(legString[i], font2);
				// A 20-pixel sample column is reserved if any row has a marker or a line.
				if (legSymbol[i] >= 0) legsym = Math.Max(legsym, 20);
				if (legLine[i]) legsym = Math.Max(legsym, 20);

				width = Math.Max((int)Math.Round(stringsize2.Width), width);
				height += (legheight + 3);
			}
			bottom = picH - (TopMargin + BottomMargin);
			width += 10 + legsym;
			height += 10;
			// Here bottom still holds the plot height, used to centre the box on the plot area.
			top = TopMargin + bottom / 2 - height / 2;
			// Use right margin to make room for legend
			RightMargin = width + 20;
			// The box starts 10 pixels right of the plot border and ends 10 pixels short of the
			// picture edge.
			left = picW - RightMargin + 10;
			right = left + width;
			bottom = top + height;
			color = BorderColor;
			DrawLine(left, top, left, bottom, color);
			DrawLine(right, top, right, bottom, color);
			DrawLine(left, top, right, top, color);
			DrawLine(left, bottom, right, bottom, color);
			for (i = 0; i < numLeg; i++) {
				// Row centres sit 14 pixels below the top and then legheight+3 apart. The marker
				// is centred at left+13, and the line sample spans left+6 to left+20 inside the
				// sample column.
				line = top + 14 + i * (legheight + 3);
				DrawText(legString[i], left + 5 + legsym, line, legColor[i], LEFT, CENTER, false, false, LegendFontSize);
				if (legSymbol[i] >= 0) DrawSymbol(left + 13, line, legColor[i], legSymbol[i]);
				if (legLine[i]) DrawLine(left + 6, line, left + 20, line, legColor[i]);
			}
		}

		/// <summary>
		/// Must run after DrawGrid, which sets the xtext and ytext captions printed here.
		/// </summary>
		private void DrawLabels() {
			double midhorizontal;
			double midvertical;

			// Integer division, so the centre of the plot area is truncated to a whole pixel.
			midhorizontal = (picW - RightMargin + LeftMargin) / 2;
			midvertical = (picH - BottomMargin + TopMargin) / 2;

			// Title
			DrawText(GraphTitle, midhorizontal, 4, TextColor, CENTER, LEFT, false, false, 10);
			// Horizontal axis label
			DrawText(XAxisLabel, midhorizontal, picH - 20, TextColor, CENTER, LEFT, false, false, 10);
			// Vertical axis label
			DrawRotatedText(YAxisLabel, 4, midvertical, TextColor, -90, CENTER, LEFT, 10);
			// Y scale factor text string
			DrawText(ytext, LeftMargin + 3, TopMargin + 3, TextColor, LEFT, LEFT, false, true, 9);
			// X scale factor text string
			DrawText(xtext, picW - RightMargin - 1, picH - BottomMargin - 2, TextColor, RIGHT, RIGHT, false, true, 9);
		}

		/// <summary>
		/// Draws one curve as a polyline clipped to the plot rectangle. Segments with both ends
		/// inside are drawn whole, and segments crossing the border are cut at the edge by
		/// FindIntersection, which always receives the inside end first. Segments with both ends
		/// outside are skipped.
		/// </summary>
		private void DrawXYGraph(int GraphNum) {
			int i, np;
			double ip, jp, k, l;
			double xclip = 0, yclip = 0;
			bool inside1, inside2;

			// A curve with fewer than two points draws nothing.
			np = numPoints[GraphNum];
			ip = ScaleXtoPixels(xPoint[0, GraphNum]);
			jp = ScaleYtoPixels(yPoint[0, GraphNum]);
			inside1 = IsInside(ip, jp);
			for (i = 1; i < np; i++) {
				k = ScaleXtoPixels(xPoint[i, GraphNum]);
				l = ScaleYtoPixels(yPoint[i, GraphNum]);
				inside2 = IsInside(k, l);
				if (inside1 & inside2)
					DrawLine(ip, jp, k, l, graphColor[GraphNum]);
				if (inside1 && !inside2) {
					FindIntersection(ip, jp, k, l, ref xclip, ref yclip);
					DrawLine(ip, jp, xclip, yclip, graphColor[GraphNum]);
				}
				if (!inside1 & inside2) {
					FindIntersection(k, l, ip, jp, ref xclip, ref yclip);
					DrawLine(k, l, xclip, yclip, graphColor[GraphNum]);
				}
				ip = k;
				jp = l;
				inside1 = inside2;
			}
		}

		/// <summary>
		/// Positions are rounded to whole pixels and checked with IsInside before each marker is
		/// drawn.
		/// </summary>
		private void DrawSymbols() {
			int i, j;
			int type;
			Color color;

			for (int k = 0; k < numSymbol; k++) {
				i = (int)Math.Round(ScaleXtoPixels(xSym[k]));
				j = (int)Math.Round(ScaleYtoPixels(ySym[k]));
				color = symColor[k];
				type = symType[k];
				if (IsInside(i, j))
					DrawSymbol(i, j, color, type);
			}
		}

		/// <summary>
		/// Draws a small marker centred on (i0, j0). POINT sets a single pixel in the bitmap; the
		/// other shapes use the shared Graphics.
		/// </summary>
		private void DrawSymbol(int i0, int j0, Color color, int type) {
			Pen pen = new Pen(color);

			if (type == POINT) videoBuffer.SetPixel(i0, j0, color);
			if (type == CIRCLE) graphics.DrawEllipse(pen, i0 - 4, j0 - 4, 8, 8);
			if (type == CROSS) {
				graphics.DrawLine(pen, i0 - 3, j0 - 3, i0 + 3, j0 + 3);
				graphics.DrawLine(pen, i0 + 3, j0 - 3, i0 - 3, j0 + 3);
			}
			if (type == PLUS) {
				graphics.DrawLine(pen, i0 - 4, j0, i0 + 4, j0);
				graphics.DrawLine(pen, i0, j0 - 4, i0, j0 + 4);
			}
			if (type == SQUARE) {
				graphics.DrawLine(pen, i0 - 3, j0 - 3, i0 + 3, j0 - 3);
				graphics.DrawLine(pen, i0 + 3, j0 + 3, i0 + 3, j0 - 3);
				graphics.DrawLine(pen, i0 + 3, j0 + 3, i0 - 3, j0 + 3);
				graphics.DrawLine(pen, i0 - 3, j0 - 3, i0 - 3, j0 + 3);
			}
			if (type == DIAMOND) {
				graphics.DrawLine(pen, i0 - 4, j0, i0, j0 - 4);
				graphics.DrawLine(pen, i0, j0 - 4, i0 + 4, j0);
				graphics.DrawLine(pen, i0 + 4, j0, i0, j0 + 4);
				graphics.DrawLine(pen, i0, j0 + 4, i0 - 4, j0);
			}
			if (type == ARROW) {
				graphics.DrawLine(pen, i0 - 8, j0, i0 + 8, j0);
				graphics.DrawLine(pen, i0 + 4, j0 - 4, i0 + 8, j0);
				graphics.DrawLine(pen, i0 + 4, j0 + 4, i0 + 8, j0);
			}
		}

		/// <summary>
		/// dx, dy is the pixel vector from the tip back toward the start, scaled to length 8. The
		/// two head strokes are that vector rotated by +30 and -30 degrees (cos 0.866, sin 0.5) and
		/// added to the tip. Arrows are not tested against the plot rectangle.
		/// </summary>
		private void DrawArrows() {
			float dx, dy, length;

			for (int c = 0; c < numArrows; c++) {
				dx = (float)(ScaleXtoPixels(beginXArrow[c]) - ScaleXtoPixels(endXArrow[c]));
				dy = (float)(ScaleYtoPixels(beginYArrow[c]) - ScaleYtoPixels(endYArrow[c]));
				length = (float)Math.Sqrt(dx * dx + dy * dy);
				dx = 8 * dx / length;
				dy = 8 * dy / length;

				PointF myP1 = new PointF(
					(float)Math.Round(ScaleXtoPixels(beginXArrow[c])),
					(float)Math.Round(ScaleYtoPixels(beginYArrow[c])));

				PointF myP2 = new PointF(
					(float)Math.Round(ScaleXtoPixels(endXArrow[c])),
					(float)Math.Round(ScaleYtoPixels(endYArrow[c])));
				
				PointF myP3Left = new PointF(
					(float)(myP2.X + dx * 0.866 + dy * (-.5)),
					(float)(myP2.Y + dx * .5 + dy * 0.866));

				PointF myP3Right = new PointF(
					(float)(myP2.X + dx * 0.866 + dy * .5),
					(float)(myP2.Y + dx * -.5 + dy * 0.866));

				using (Pen myPen = new Pen(arrowColor[c])) {
					graphics.DrawLine(myPen, myP1, myP2);
					graphics.DrawLine(myPen, myP2, myP3Left);
					graphics.DrawLine(myPen, myP2, myP3Right);
				}
			}
		}

		/// <summary>
		/// The order matters: DrawLegend changes RightMargin, the grid fills the captions
		/// DrawLabels prints, and the border goes last so it covers the grid and curve ends. If the
		/// plot area is under 30 pixels either way, the window is empty or reversed, or a log axis
		/// has a non-positive minimum, only the legend is drawn.
		/// </summary>
		public void DrawGraph(PictureBox pic) {
			Init(pic);
			DrawLegend();
			if (picW - (LeftMargin + RightMargin) >= 30
				&& picH - (TopMargin + BottomMargin) >= 30
				&& Xmax > Xmin
				&& Ymax > Ymin
				&& !(XAxisType && Xmin <= 0)
				&& !(YAxisType && Ymin <= 0)) {
				DrawGrid();
				for (int i = 0; i < numGraph; i++) DrawXYGraph(i);
				DrawSymbols();
				DrawArrows();
				DrawLabels();
				DrawBorder();
			}
			LoadImageFromBuffer(pic);
		}

		/// <summary>
		/// Copies NumPoints values from X and Y into the next free curve slot; both arrays must
		/// hold at least that many entries.
		/// </summary>
		public void AddGraph(double[] X, double[] Y, int NumPoints, Color color) {
			numPoints[numGraph] = NumPoints;
			graphColor[numGraph] = color;
			for (int i = 0; i < numPoints[numGraph]; i++) {
				xPoint[i, numGraph] = X[i];
				yPoint[i, numGraph] = Y[i];
			}
			numGraph++;
		}

		public void AddSymbol(double X, double Y, int Symbol, Color color) {
			xSym[numSymbol] = X;
			ySym[numSymbol] = Y;
			symType[numSymbol] = Symbol;
			symColor[numSymbol] = color;
			numSymbol++;
		}

		/// <summary>
		/// Endpoints are data coordinates, mapped to pixels at draw time.
		/// </summary>
		public void AddArrow(float beginX, float beginY, float endX, float endY, Color color) {
			beginXArrow[numArrows] = beginX;
			beginYArrow[numArrows] = beginY;
			endXArrow[numArrows] = endX;
			endYArrow[numArrows] = endY;
			arrowColor[numArrows] = color;
			numArrows++;
		}

		/// <summary>
		/// Symbol NONE leaves the row without a marker; DrawLine adds a short line sample in Color.
		/// </summary>
		public void AddLegend(string Label, Color Color, int Symbol = NONE, bool DrawLine = false) {
			legString[numLeg] = Label;
			legSymbol[numLeg] = Symbol;
			legLine[numLeg] = DrawLine;
			legColor[numLeg] = Color;
			numLeg++;
		}

		/// <summary>
		/// Fits the window to all queued curve points and symbols, seeding the extremes from the
		/// first point of curve 0; arrows are not included. A single point or constant values leave
		/// max equal to min, which DrawGraph rejects.
		/// </summary>
		public void AutoSetPlotArea() {
			double minval, maxval;
			int i, j;
			Xmin = minval = xPoint[0, 0];
			Xmax = maxval = xPoint[0, 0];
			Ymin = minval = yPoint[0, 0];
			Ymax = maxval = yPoint[0, 0];
			for (i = 0; i < numGraph; i++) {
				for (j = 0; j < numPoints[i]; j++) {
					Xmin = Math.Min(xPoint[j, i], Xmin);
					Xmax = Math.Max(xPoint[j, i], Xmax);
					Ymin = Math.Min(yPoint[j, i], Ymin);
					Ymax = Math.Max(yPoint[j, i], Ymax);
				}
			}
			for (j = 0; j < numSymbol; j++) {
				Xmin = Math.Min(xSym[j], Xmin);
				Xmax = Math.Max(xSym[j], Xmax);
				Ymin = Math.Min(ySym[j], Ymin);
				Ymax = Math.Max(ySym[j], Ymax);
			}
		}

		/// <summary>
		/// Widens each side by the given fraction of the current range; for example, 0.05 on 0..100
		/// gives -5..105. A zero range stays zero.
		/// </summary>
		public void ExpandPlotArea(double FractionalScaling) {
			double width, height;
			width = Xmax - Xmin;
			height = Ymax - Ymin;
			Xmin -= FractionalScaling * width;
			Xmax += FractionalScaling * width;
			Ymin -= FractionalScaling * height;
			Ymax += FractionalScaling * height;
		}

		/// <summary>
		/// Only the counts are cleared; later Add calls overwrite the stored values. The window,
		/// labels and margins, including a RightMargin set by the legend, are kept.
		/// </summary>
		public void ResetGraph() {
			numSymbol = 0;
			numArrows = 0;
			numGraph = 0;
			numLeg = 0;
		}

		/// <summary>
		/// Finds where the segment from the inside point (x0, y0) to the outside point (x1, y1)
		/// meets the plot border. Edges are tested bottom, top, right, then left, and a later match
		/// overwrites both outputs, so when the outside point lies beyond a corner the vertical
		/// edge wins.
		/// </summary>
		private void FindIntersection(double x0, double y0, double x1, double y1, ref double xclip, ref double yclip) {
			double xleft = LeftMargin;
			double xright = picW - RightMargin;
			double ytop = TopMargin;
			double ybottom = picH - BottomMargin;
			if (y1 > ybottom) {
				yclip = ybottom;
				if (y1 - y0 != 0) xclip = x0 + (x1 - x0) * (yclip - y0) / (y1 - y0);
			}
			if (y1 < ytop) {
				yclip = ytop;
				if (y1 - y0 != 0) xclip = x0 + (x1 - x0) * (yclip - y0) / (y1 - y0);
			}
			if (x1 > xright) {
				xclip = xright;
				if (x1 - x0 != 0) yclip = y0 + (y1 - y0) * (xclip - x0) / (x1 - x0);
			}
			if (x1 < xleft) {
				xclip = xleft;
				if (x1 - x0 != 0) yclip = y0 + (y1 - y0) * (xclip - x0) / (x1 - x0);
			}
		}

		/// <summary>
		/// Inclusive test against the plot rectangle, in pixels.
		/// </summary>
		private bool IsInside(double x, double y) {
			double xleft = LeftMargin;
			double xright = picW - RightMargin;
			double ytop = TopMargin;
			double ybottom = picH - BottomMargin;
			if (x < xleft || x > xright || y < ytop || y > ybottom) return false;
			return true;
		}
	}
}
