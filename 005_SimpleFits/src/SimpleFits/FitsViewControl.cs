/*
 * Displays a FITS image in a scrollable, zoomable WinForms control. Setting Image turns its pixels
 * into a grayscale bitmap between BlackLevel and WhiteLevel, sizes the scroll area and can centre
 * the view once. OnPaint draws the bitmap through a cached texture brush, under a transform that
 * puts image pixel (0,0) at the client centre shifted by the scroll offset. ControlToImageXY
 * inverts that mapping for mouse events. Dragging, the wheel and the context menu all work by
 * changing ZoomScale and AutoScrollPosition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using AltaNix;
using AltaNix.Controls;

namespace SimpleFits
{
	public partial class FitsViewControl : UserControl
	{
		#region User-visible variables and properties

		/// <summary>
		/// Created the first time the mouse-info item is used and then reused, so repeated clicks
		/// show the same window.
		/// </summary>
		private FitsViewMouseInfoForm _mouseInfoForm;

		public bool AutoSetBlackWhiteLevelsOnNewImages { get; set; } = true;
		public bool AutoCenterNextImage { get; set; } = true;

		/// <summary>
		/// Display pixels per image pixel: at 2, each image pixel covers two screen pixels in each
		/// direction.
		/// </summary>
		private double _zoomScale = 1;
		/// <summary>
		/// Painted with the rendering origin at the scroll offset, so its hatch moves with the
		/// scrolled content.
		/// </summary>
		public Brush BackgroundBrush { get; set; } = new HatchBrush(HatchStyle.DiagonalCross, Color.Gray, Color.DimGray);

		#endregion

		// The raw image and bitmap we're dealing with here
		private GenericFitsImage _fitsImage;
		/// <summary>
		/// Replaced only through FitsBitmap, whose setter disposes the previous bitmap and brush.
		/// </summary>
		private Bitmap _fitsBitmap = null;
		private Boolean IsBitmapTransposed = false;
		/// <summary>
		/// Brush over the current bitmap. OnPaint builds it when needed, and it is cleared whenever
		/// the bitmap is redrawn or replaced.
		/// </summary>
		private TextureBrush _fitsBitmapBrush = null;
		private ImageAttributes _fitsBitmapAttributes = new ImageAttributes();

		// Mouse interaction variables
		private bool _isDragging = false;
		/// <summary>
		/// Mouse position at the previous drag step, in control coordinates, used to compute each
		/// move's delta.
		/// </summary>
		private int _lastDragMouseX;
		private int _lastDragMouseY;

		public FitsViewControl()
		{
			InitializeComponent();
			DoubleBuffered = true;

			// BlackLevel and WhiteLevel start at 0, so this call passes the equality check. With
			// no image yet, RefreshBitmap returns at once.
			SetBlackWhiteLevels(100, 1500);

			// Hook up context menu handlers
			toolStripMenuItemSetBlackWhite.Click += toolStripMenuItemSetBlackWhite_Click;
			toolStripMenuItemMouseInfo.Click += toolStripMenuItemMouseInfo_Click;
			toolStripMenuItemCenter.Click += toolStripMenuItemCenter_Click;
			toolStripMenuItemFit.Click += toolStripMenuItemFit_Click;
			toolStripMenuItemZoom50.Click += toolStripMenuItemZoom50_Click;
			toolStripMenuItemZoom100.Click += toolStripMenuItemZoom100_Click;
			toolStripMenuItemZoom200.Click += toolStripMenuItemZoom200_Click;
			toolStripMenuItemZoom400.Click += toolStripMenuItemZoom400_Click;
			toolStripMenuItemTopLeft.Click += toolStripMenuItemTopLeft_Click;
			toolStripMenuItemBottomRight.Click += toolStripMenuItemBottomRight_Click;
			toolStripMenuItemBottomLeft.Click += toolStripMenuItemBottomLeft_Click;
			toolStripMenuItemTopRight.Click += toolStripMenuItemTopRight_Click;
		}

		/// <summary>
		/// Item to view.  If set after other parameters, our parameters will prevail.
		/// </summary>
		public GenericFitsImage Image
		{
			get { return _fitsImage; }
			// Automatic levels are the mean minus and plus three standard deviations; mean 1000
			// and deviation 50 give 850 to 1150. Only images wrapping a FitsImage get them, and
			// other images keep the current levels. A null value clears the image and does nothing
			// else.
			set
			{
				_fitsImage = value;
				if (_fitsImage != null)
				{
					var simpleImage = _fitsImage.Internal as FitsImage;
					if (AutoSetBlackWhiteLevelsOnNewImages && simpleImage != null)
					{
						// Compute new black/white levels
						var stats = simpleImage.BasicStats();
						SetBlackWhiteLevels(stats.Mean - 3*stats.StdDev, stats.Mean + 3*stats.StdDev);
					}

					RefreshBitmap();
					UpdateAutoScroll();

					if (AutoCenterNextImage)
					{
						CenterImage();
						// Cleared after the first centring, so later images keep the current
						// scroll position.
						AutoCenterNextImage  = false;
					}
				}
			}
		}

		/// <summary>
		/// Wraps the raw image so both image types go through the Image setter.
		/// </summary>
		public void SetFitsImage(FitsImage image)
		{
			Image = new SimpleFitsImage(image);
		}

		public void SetSrsImage(SRSLib.ImageLib.ImageType image)
		{
			Image = new SrsFitsImage(image);
		}

		public double ZoomScale
		{
			get { return _zoomScale; }
			// Resizes the scroll area but does not repaint; the menu handlers invalidate after
			// setting it.
			set
			{
				_zoomScale = value;
				UpdateAutoScroll();
			}
		}

		/// <summary>
		/// Current black level for displaying greyscale image
		/// </summary>
		public double BlackLevel { get; private set; }

		/// <summary>
		/// Current white level for displaying greyscale image
		/// </summary>
		public double WhiteLevel { get; private set; }

		/// <summary>
		/// Set new black and white levels for image
		/// </summary>
		public void SetBlackWhiteLevels(double blackLevel, double whiteLevel)
		{
			// Equal levels skip both the bitmap rebuild and the BlackWhiteLevelsUpdated event, so
			// setting the same levels again does nothing.
			if (blackLevel == BlackLevel && whiteLevel == WhiteLevel)
			{
				// Don't report if they're already set
				return;
			}

			BlackLevel = blackLevel;
			WhiteLevel = whiteLevel;

			// Refresh bitmap
			RefreshBitmap();

			BlackWhiteLevelsUpdated?.Invoke(this, null);
		}

		/// <summary>
		/// Convert GUI pixel into image pixel
		/// </summary>
		public void ControlToImageXY(double cX, double cY, out double imX, out double imY)
		{
			// Inverse of the paint transform. Image pixel (0,0) is drawn at the client centre plus
			// the scroll offset, which AutoScrollPosition reports as negative. With width 400,
			// scroll X -300, zoom 2 and mouse X 100, this gives (100 + 300 - 200) / 2 = 100.
			imX = cX - AutoScrollPosition.X - (ClientRectangle.Width / 2);
			imY = cY - AutoScrollPosition.Y - (ClientRectangle.Height / 2);

			imX = imX/ZoomScale;
			imY = imY/ZoomScale;
		}

	

		/// <summary>
		/// Without controlX/controlY (left at int.MinValue), the pixel lands at the viewport
		/// centre, because a scroll of imX*ZoomScale cancels the half-width in the paint transform.
		/// With them, the scroll is shifted by half the width minus controlX, so the pixel lands at
		/// that control position. At zoom 1, width 400, imX 0 and controlX 5, the scroll is 195,
		/// which puts image column 0 five pixels from the left edge.
		/// </summary>
		public void ScrollToImagePixel(int imX, int imY, int controlX=int.MinValue, int controlY=int.MinValue)
		{
			int w = ClientRectangle.Width;
			int h = ClientRectangle.Height;

			double displayX = imX*ZoomScale;
			double displayY = imY*ZoomScale;

			if (controlX != int.MinValue)
			{
				displayX = displayX + (w/2) - controlX;
			}

			if (controlY != int.MinValue)
			{
				displayY = displayY + (h/2) - controlY;
			}

			var scrollPoint = new Point((int)displayX, (int)displayY);

			AutoScrollPosition = scrollPoint;
		}

		public void Zoom(double zoomFactor)
		{
			// Scaling the scroll offset by the factor keeps the same image pixel at the viewport
			// centre: offset 200 at zoom 1 centres pixel 200, and after Zoom(2) offset 400 at zoom
			// 2 still does. ZoomScale is set before the position, so the scroll area is already
			// sized for the new zoom.
			var newPos = AutoScrollPosition;
			newPos.X = (int)(-newPos.X * zoomFactor);
			newPos.Y = (int)(-newPos.Y * zoomFactor);

			ZoomScale = ZoomScale * zoomFactor;
			Invalidate();

			AutoScrollPosition = newPos;
		}

		public void FitImageToViewport()
		{
			if (Image == null)
			{
				return;
			}

			int w = ClientRectangle.Width;
			int h = ClientRectangle.Height;

			int imW = Image.Width;
			int imH = Image.Height;

			// Compute scale to fit
			var sX = (double)w/imW;
			var sY = (double)h/imH;

			ZoomScale = Math.Min(sX, sY);
			CenterImage();
		}

		public void CenterImage()
		{
			if (Image == null)
			{
				return;
			}

			// Integer halves: a 101-pixel-wide image centres on column 50.
			ScrollToImagePixel(Image.Width / 2, Image.Height / 2);
		}

		#region User Events

		/// <summary>
		/// Black and white levels were changed
		/// </summary>
		public event EventHandler BlackWhiteLevelsUpdated;

		/// <summary>
		/// Mouse has moved on panel, in image coordinates (not control's GUI coordinates)
		/// </summary>
		public event Action<double, double> MouseMoveOnImage;

		/// <summary>
		/// Mouse has been clicked on panel, in image coordinates (not control's GUI coordinates)
		/// </summary>
		public event Action<double, double> MouseClickOnImage;

		/// <summary>
		/// Optional method to draw overlays on top of image
		/// </summary>
		public event Action<Graphics> DrawImageOverlay;
		#endregion

		#region Private Implementation

	

		/// <summary>
		/// Update bitmap image from image/stretch
		/// </summary>
		private void RefreshBitmap()
		{
			if (Image == null)
			{
				return;
			}

			// The wrappers return null for the array they don't hold, so a null double array
			// selects the float path.
			if (Image.Pixels != null)
			{
				RefreshBitmapDouble();
			}
			else
			{
				RefreshBitmapFloat();
			}
		}

		/// <summary>
		/// Update bitmap image from image/stretch
		/// </summary>
		private void RefreshBitmapDouble()
		{
			if (Image == null)
			{
				return;
			}

			// Handle resizing
			if ((FitsBitmap == null) || (Image.Width != FitsBitmap.Width) || (Image.Height != FitsBitmap.Height))
			{
				FitsBitmap = new Bitmap(Image.Width, Image.Height);
				UpdateAutoScroll();
			}

			var bitmapSw = Stopwatch.StartNew();
			FitsToBitmap.MakeBitmap(Image, BlackLevel, WhiteLevel, FitsBitmap);
			IsBitmapTransposed = false;
			Console.WriteLine("Bitmap generated in " + bitmapSw.ElapsedMilliseconds + " ms");
			// The brush holds the old bitmap contents, so it is disposed here and OnPaint rebuilds
			// it lazily.
			_fitsBitmapBrush?.Dispose();
			_fitsBitmapBrush = null;

			// Refresh repaints at once instead of waiting for the next paint cycle as Invalidate
			// does.
			Refresh(); // Cause repaint
		}

		/// <summary>
		/// Holds one slice's source and destination pointers and the scale for DrawBitmapSlice.
		/// </summary>
		private class BitmapSliceParams
		{
			public unsafe float* pixelPtr;
			public unsafe byte* bmpPtr;
			public unsafe byte* bmpEndPtr;
			public double grayscaleFactor;
		}
		/// <summary>
		/// Reads floats from pixelPtr until bmpPtr reaches bmpEndPtr, writing the same gray to the
		/// three colour bytes and 255 to alpha. Each value becomes (value - BlackLevel) *
		/// grayscaleFactor, clamped to 0..255; black 100, factor 0.5 and value 300 give 100. The
		/// float buffer must hold one value per four bitmap bytes.
		/// </summary>
		private unsafe void DrawBitmapSlice(BitmapSliceParams p)
		{
			float* pixelPtr = p.pixelPtr;
			byte* bmpPtr = p.bmpPtr;
			byte* bmpEndPtr = p.bmpEndPtr;
			double grayscaleFactor = p.grayscaleFactor;

			while (bmpPtr < bmpEndPtr)
			{
				var pixelValue = (*pixelPtr++ - BlackLevel) * grayscaleFactor;
				if (pixelValue < 0) pixelValue = 0;
				if (pixelValue >= 256) pixelValue = 255;
				byte grayscaleValue = (byte)pixelValue;
				*bmpPtr++ = grayscaleValue;
				*bmpPtr++ = grayscaleValue;
				*bmpPtr++ = grayscaleValue;
				*bmpPtr++ = 255;
			}
		}

		/// <summary>
		/// A new client size changes both the scroll range and the centre used by the paint
		/// transform.
		/// </summary>
		protected override void OnClientSizeChanged(EventArgs e)
		{
			base.OnClientSizeChanged(e);
			UpdateAutoScroll();
			Invalidate();
		}

		private void UpdateAutoScroll()
		{
			if (Image != null)
			{
				// Adding the client size makes the scroll range run from 0 to the scaled image
				// size, so any image pixel, edges included, can be centred.
				AutoScrollMinSize = new Size((int) Math.Ceiling(Image.Width*ZoomScale + ClientRectangle.Width),
					(int) Math.Ceiling(Image.Height*ZoomScale + ClientRectangle.Height));
			}
		}

		/// <summary>
		/// Disposes the old bitmap and its brush before taking the new one, since that brush was
		/// built from the old bitmap.
		/// </summary>
		private Bitmap FitsBitmap
		{
			get { return _fitsBitmap; }
			set
			{
				if (_fitsBitmap != null)
				{
					Console.WriteLine("Disposing old bitmap...");
					_fitsBitmap.Dispose();
					_fitsBitmap = null;
				}

				if (_fitsBitmapBrush != null)
				{
					Trace.WriteLine("Disposing old brush...");
					_fitsBitmapBrush.Dispose();
					_fitsBitmapBrush = null;
				}

				_fitsBitmap = value;
			}
		}

		#endregion

		#region Overrides
		protected override void OnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var sw = Stopwatch.StartNew();

			Graphics g = e.Graphics;

			// Set original so we paint the background consistently (clipping it)
			g.RenderingOrigin = new Point(AutoScrollPosition.X, AutoScrollPosition.Y);

			// Filled before the null-image check, so an empty control still shows the background.
			g.FillRectangle(BackgroundBrush, ClientRectangle);

			g.RenderingOrigin = new Point(0, 0);
			// From 2x up, nearest neighbour keeps enlarged image pixels as sharp squares; below
			// that, bicubic smooths the reduced view.
			if (ZoomScale >= 2.0)
			{
				g.InterpolationMode = InterpolationMode.NearestNeighbor;
			}
			else
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			}

			// Puts image pixel (0,0) at the client centre shifted by the scroll offset, then
			// scales by ZoomScale; ControlToImageXY is the inverse.
			g.TranslateTransform(AutoScrollPosition.X + (ClientRectangle.Width / 2), AutoScrollPosition.Y + (ClientRectangle.Height / 2));
			g.ScaleTransform((float)ZoomScale, (float)ZoomScale);

			if (Image == null)
			{
				return;
			}
			// Captured after the translate and scale, so restoring it below leaves
			// DrawImageOverlay drawing in image pixel coordinates.
			var originalTransform = g.Transform.Clone();
			if (IsBitmapTransposed)
			{
			}

			// Rebuilt here after RefreshBitmapDouble or the FitsBitmap setter has cleared it.
			if (_fitsBitmapBrush == null)
			{
				var texRec = new Rectangle(0, 0, FitsBitmap.Width, FitsBitmap.Height);
				_fitsBitmapBrush = new TextureBrush(FitsBitmap, texRec, _fitsBitmapAttributes);
			}
			g.FillRectangle(_fitsBitmapBrush, new Rectangle(0,0,_fitsBitmap.Width, _fitsBitmap.Height));

			// The frame sits one image pixel outside the bitmap on every side, so it scales with
			// the zoom.
			g.DrawRectangle(Pens.Orange, -1, -1, _fitsBitmap.Width+2, _fitsBitmap.Height+2);

			g.Transform = originalTransform;

			
			Trace.WriteLine(string.Format("OnPaint before DrawImageOverlay: {0:0.0} ms", sw.Elapsed.TotalMilliseconds));

			if (DrawImageOverlay != null)
			{
				DrawImageOverlay(g);
			}

			sw.Stop();
			Trace.WriteLine(string.Format("OnPaint Finished: {0:0.0} ms", sw.Elapsed.TotalMilliseconds));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Only the left button starts a drag.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			_isDragging = true;
			_lastDragMouseX = e.X;
			_lastDragMouseY = e.Y;

			// Reset on each press so OnMouseUp can tell a click from a drag.
			_totalDragDistanceX = 0;
			_totalDragDistanceY = 0;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Less than 2 pixels of total movement on both axes counts as a click, which is
			// reported in image coordinates.
			if (_totalDragDistanceX < 2 && _totalDragDistanceY < 2)
			{
				// This was a click rather than a drag
				double imX, imY;
				ControlToImageXY(e.X, e.Y, out imX, out imY);

				if (MouseClickOnImage != null)
				{
					MouseClickOnImage(imX, imY);
				}
			}

			_isDragging = false;
		}

		/// <summary>
		/// Sums of absolute mouse movement since the last left press, so back-and-forth motion adds
		/// up rather than cancelling.
		/// </summary>
		private int _totalDragDistanceX = 0;
		private int _totalDragDistanceY = 0;

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (_isDragging)
			{
				var dX = e.X - _lastDragMouseX;
				var dY = e.Y - _lastDragMouseY;
				// AutoScrollPosition reads negative, so its negation is the scroll offset.
				// Subtracting the mouse delta makes the image follow the pointer.
				AutoScrollPosition = new Point(-AutoScrollPosition.X - dX, -AutoScrollPosition.Y - dY);

				_lastDragMouseX = e.X;
				_lastDragMouseY = e.Y;
				_totalDragDistanceX += Math.Abs(dX);
				_totalDragDistanceY += Math.Abs(dY);
			}

			// Moves are reported in image coordinates whether or not a drag is in progress.
			double imX, imY;
			ControlToImageXY(e.X, e.Y, out imX, out imY);


			if (MouseMoveOnImage != null)
			{
				MouseMoveOnImage(imX, imY);
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			Console.WriteLine(string.Format("Delta: {0}", e.Delta));
			var mouseScrollLines = SystemInformation.MouseWheelScrollDelta;
			Console.WriteLine(string.Format("SysInfo: {0}", mouseScrollLines));

			// Each wheel event zooms by 1.2 or 1/1.2 depending only on the sign of Delta, so every
			// notch steps the same amount. The wheel zooms here instead of scrolling.
			const double scale = 1.2;

			if (e.Delta > 0)
			{
				Zoom(scale);
			}
			else
			{
				Zoom(1.0 / scale);
			}

			Refresh();
		}

		protected override bool IsInputKey(Keys keyData)
		{
		   // Arrow keys are claimed as input keys so they reach OnKeyDown instead of moving focus.
		   if ((keyData == Keys.Up) || (keyData == Keys.Down)) return true;
			else if ((keyData == Keys.Left) || (keyData == Keys.Right)) return true;
			else return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Move mouse cursor
			var keysPos = new Point(Cursor.Position.X, Cursor.Position.Y);

			if (e.KeyCode == Keys.Left) { keysPos.X--; }
			if (e.KeyCode == Keys.Right) { keysPos.X++; }
			if (e.KeyCode == Keys.Up) { keysPos.Y--; }
			if (e.KeyCode == Keys.Down) { keysPos.Y++; }

			// Each arrow key moves the screen cursor one screen pixel, which at zoom 4 is a
			// quarter of an image pixel.
			Cursor.Position = keysPos;

			base.OnKeyDown(e);
		}
		#endregion

		#region Context Menu Handlers

		private void toolStripMenuItemCenter_Click(object sender, EventArgs e)
		{
			CenterImage();
			Invalidate();
		}

		private void toolStripMenuItemFit_Click(object sender, EventArgs e)
		{
			FitImageToViewport();
			Invalidate();
		}

		private void toolStripMenuItemZoom50_Click(object sender, EventArgs e)
		{
			ZoomScale = 0.5;
			Invalidate();
		}

		private void toolStripMenuItemZoom100_Click(object sender, EventArgs e)
		{
			ZoomScale = 1;
			Invalidate();
		}

		private void toolStripMenuItemZoom200_Click(object sender, EventArgs e)
		{
			ZoomScale = 2.0;
			Invalidate();
		}

		private void toolStripMenuItemZoom400_Click(object sender, EventArgs e)
		{
			ZoomScale = 4.0;
			Invalidate();
		}

		private void toolStripMenuItemTopLeft_Click(object sender, EventArgs e)
		{
			// Places image pixel (0,0) five control pixels in from the top-left corner; the other
			// corner items do the same for their own corners.
			ScrollToImagePixel(0, 0, 5, 5);
		}

		private void toolStripMenuItemTopRight_Click(object sender, EventArgs e)
		{
			if (Image == null)
			{
				return;
			}

			// Image.Width is the right edge of the last column, so that edge lands five pixels
			// inside the right side.
			ScrollToImagePixel(Image.Width, 0, ClientRectangle.Width - 5, 5);
		}

		private void toolStripMenuItemBottomLeft_Click(object sender, EventArgs e)
		{
			if (Image == null)
			{
				return;
			}

			ScrollToImagePixel(0, Image.Height, 5, ClientRectangle.Height - 5);
		}

		private void toolStripMenuItemBottomRight_Click(object sender, EventArgs e)
		{
			if (Image == null)
			{
				return;
			}

			ScrollToImagePixel(Image.Width, Image.Height, ClientRectangle.Width - 5, ClientRectangle.Height - 5);
		}

		private void toolStripMenuItemMouseInfo_Click(object sender, EventArgs e)
		{
			if (_mouseInfoForm == null)
			{
				_mouseInfoForm = new FitsViewMouseInfoForm(this);

				if (ParentForm != null)
				{
					_mouseInfoForm.Owner = ParentForm;
				}
			}

			_mouseInfoForm.Show();
		}

		private void toolStripMenuItemSetBlackWhite_Click(object sender, EventArgs e)
		{
			// Create form that pokes on BlackWhiteLevelsUpdated event and calls its own
			// with new data

			var adjustForm = new BlackWhiteAdjustForm(this);
			// Each click creates a new form. The handler below keeps the form's levels in step
			// with every later level change, whatever its source.
			adjustForm.AutoApply = true;

			EventHandler updateForm = (sender2, e2) =>
			{
				adjustForm.BlackLevel = BlackLevel;
				adjustForm.WhiteLevel = WhiteLevel;
			};
			BlackWhiteLevelsUpdated += updateForm;

			// This will update the form once
			updateForm(null, null);

			// Display the form
			adjustForm.Owner = this.ParentForm;
			adjustForm.Show();

		}
		#endregion

		#region Designer Stuff
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemMouseInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSetBlackWhite = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemZoom50 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemZoom100 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemZoom200 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemZoom400 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemFit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemTopLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemTopRight = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemBottomLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemBottomRight = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMouseInfo,
            this.toolStripMenuItemSetBlackWhite,
            this.toolStripSeparator1,
            this.toolStripMenuItemZoom50,
            this.toolStripMenuItemZoom100,
            this.toolStripMenuItemZoom200,
            this.toolStripMenuItemZoom400,
            this.toolStripMenuItemFit,
            this.toolStripSeparator2,
            this.toolStripMenuItemCenter,
            this.toolStripMenuItemTopLeft,
            this.toolStripMenuItemTopRight,
            this.toolStripMenuItemBottomLeft,
            this.toolStripMenuItemBottomRight});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(197, 280);
			// 
			// toolStripMenuItemMouseInfo
			// 
			this.toolStripMenuItemMouseInfo.Name = "toolStripMenuItemMouseInfo";
			this.toolStripMenuItemMouseInfo.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemMouseInfo.Text = "Mouse &info";
			// 
			// toolStripMenuItemSetBlackWhite
			// 
			this.toolStripMenuItemSetBlackWhite.Name = "toolStripMenuItemSetBlackWhite";
			this.toolStripMenuItemSetBlackWhite.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemSetBlackWhite.Text = "Set black/white levels...";
			// 
			// toolStripMenuItemZoom50
			// 
			this.toolStripMenuItemZoom50.Name = "toolStripMenuItemZoom50";
			this.toolStripMenuItemZoom50.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemZoom50.Text = "&50%";
			// 
			// toolStripMenuItemZoom100
			// 
			this.toolStripMenuItemZoom100.Name = "toolStripMenuItemZoom100";
			this.toolStripMenuItemZoom100.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemZoom100.Text = "&100%";
			// 
			// toolStripMenuItemZoom200
			// 
			this.toolStripMenuItemZoom200.Name = "toolStripMenuItemZoom200";
			this.toolStripMenuItemZoom200.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemZoom200.Text = "&200%";
			// 
			// toolStripMenuItemZoom400
			// 
			this.toolStripMenuItemZoom400.Name = "toolStripMenuItemZoom400";
			this.toolStripMenuItemZoom400.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemZoom400.Text = "&400%";
			// 
			// toolStripMenuItemFit
			// 
			this.toolStripMenuItemFit.Name = "toolStripMenuItemFit";
			this.toolStripMenuItemFit.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemFit.Text = "&Zoom to Fit";
			// 
			// toolStripMenuItemCenter
			// 
			this.toolStripMenuItemCenter.Name = "toolStripMenuItemCenter";
			this.toolStripMenuItemCenter.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemCenter.Text = "&Center";
			// 
			// toolStripMenuItemTopLeft
			// 
			this.toolStripMenuItemTopLeft.Name = "toolStripMenuItemTopLeft";
			this.toolStripMenuItemTopLeft.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemTopLeft.Text = "Top left";
			// 
			// toolStripMenuItemTopRight
			// 
			this.toolStripMenuItemTopRight.Name = "toolStripMenuItemTopRight";
			this.toolStripMenuItemTopRight.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemTopRight.Text = "Top right";
			// 
			// toolStripMenuItemBottomLeft
			// 
			this.toolStripMenuItemBottomLeft.Name = "toolStripMenuItemBottomLeft";
			this.toolStripMenuItemBottomLeft.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemBottomLeft.Text = "Bottom left";
			// 
			// toolStripMenuItemBottomRight
			// 
			this.toolStripMenuItemBottomRight.Name = "toolStripMenuItemBottomRight";
			this.toolStripMenuItemBottomRight.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItemBottomRight.Text = "Bottom right";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
			// 
			// FitsViewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(500, 500);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Name = "FitsViewControl";
			this.Size = new System.Drawing.Size(335, 293);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemZoom50;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemZoom100;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemZoom200;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemZoom400;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCenter;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetBlackWhite;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTopLeft;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBottomRight;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMouseInfo;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBottomLeft;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTopRight;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		#endregion
	}
}
