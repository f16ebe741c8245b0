/*
 * A small tool window that subscribes to its viewer's MouseMoveOnImage in the constructor and
 * unsubscribes in Dispose. On each move it rewrites one label with the position and, when the
 * position lies inside the image, the pixel value there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AltaNix;

namespace SimpleFits
{
	/// <summary>
	/// Shows the image coordinates and pixel value under the mouse in a viewer.
	/// </summary>
	public class FitsViewMouseInfoForm : SingleInstanceForm
	{
		private FitsViewControl _viewer;
		private Label _label;

		public FitsViewMouseInfoForm(FitsViewControl viewer)
		{
			_viewer = viewer;
			_label = new Label { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 10), Text = "Move the mouse over the image" };
			Controls.Add(_label);
			Text = "Mouse info";
			ClientSize = new Size(260, 70);
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			ShowInTaskbar = false;
			_viewer.MouseMoveOnImage += Viewer_MouseMoveOnImage;
		}

		private void Viewer_MouseMoveOnImage(double x, double y)
		{
			var text = string.Format("X: {0:0.0}\nY: {1:0.0}", x, y);
			var image = _viewer.Image;
			// Floor rather than a cast, so -0.5 gives -1 and is rejected instead of mapping to
			// column 0.
			int ix = (int)Math.Floor(x), iy = (int)Math.Floor(y);
			if (image != null && ix >= 0 && iy >= 0 && ix < image.Width && iy < image.Height)
			{
				// Reads Pixels when present, otherwise FloatPixels, both indexed row first.
				double value = image.Pixels != null ? image.Pixels[iy, ix] : image.FloatPixels[iy, ix];
				text += string.Format("\nValue: {0:0.###}", value);
			}
			_label.Text = text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_viewer.MouseMoveOnImage -= Viewer_MouseMoveOnImage;
			}
			base.Dispose(disposing);
		}
	}
}
