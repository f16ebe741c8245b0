/*
 * Opens a FITS file in a viewer control, with a value grid docked on the right and a status line
 * at the bottom. The image is loaded in the constructor but handed to the viewer only in OnShown.
 * The grid edits the levels through a Levels object. The viewer's level event refreshes the grid,
 * and mouse moves over the image write the image size, the mouse position and the zoom to the
 * status line.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SimpleFits;
using TalviRen.UserControls;

namespace FitsViewer
{
	/// <summary>
	/// The viewer's levels as editable members for the value grid.
	/// </summary>
	public class Levels
	{
		private readonly FitsViewControl _viewer;

		public Levels(FitsViewControl viewer)
		{
			_viewer = viewer;
		}

		public double BlackLevel
		{
			get { return _viewer.BlackLevel; }
			// The viewer takes both levels in one call, so setting one level passes the other's
			// current value.
			set { _viewer.SetBlackWhiteLevels(value, _viewer.WhiteLevel); }
		}

		public double WhiteLevel
		{
			get { return _viewer.WhiteLevel; }
			set { _viewer.SetBlackWhiteLevels(_viewer.BlackLevel, value); }
		}
	}

	public class ViewerForm : Form
	{
		private readonly FitsViewControl _viewer = new FitsViewControl { Dock = DockStyle.Fill };
		private readonly ucValueGrid _grid = new ucValueGrid { Dock = DockStyle.Right, Width = 230 };
		private readonly Label _status = new Label { Dock = DockStyle.Bottom, Height = 20 };
		private readonly FitsImage _image;

		public ViewerForm(string fileName)
		{
			Text = "FITS viewer - " + Path.GetFileName(fileName);
			ClientSize = new Size(900, 600);

			Controls.Add(_viewer);
			Controls.Add(_grid);
			Controls.Add(_status);

			_image = new FitsImage(fileName);
			// Keeps the grid's shown values in step whenever the viewer reports new levels.
			_viewer.BlackWhiteLevelsUpdated += (sender, e) => _grid.Refresh();
			_viewer.MouseMoveOnImage += (x, y) =>
			{
				_status.Text = string.Format("{0}x{1}  mouse at image {2:0.0}, {3:0.0}  zoom {4:0.###}",
					_image.Width, _image.Height, x, y, _viewer.ZoomScale);
			};
		}

		/// <summary>
		/// The image is set once the viewer has its final size, so the first image is centred in it.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			_viewer.SetFitsImage(_image);
			// The grid gets its Levels only after the image is set, so it first reads the levels
			// the viewer holds for this image.
			_grid.Add(new Levels(_viewer));
			_grid.Refresh();
		}
	}
}
