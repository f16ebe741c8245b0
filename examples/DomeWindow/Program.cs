using System;
using System.Drawing;
using System.Windows.Forms;
using RALRIVIK;

namespace DomeWindow
{
	/// <summary>
	/// Opens the program's dome window the way the main window does (one instance, Owner set,
	/// Show from a button) and plays the mount's part: each "Slew mount" passes the new azimuth to
	/// SlewToAzimuthIfSlaved, and a label shows IsSlavedAndMoving.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}

	class MainForm : Form
	{
		readonly DomeControlForm _domeForm;
		readonly NumericUpDown _mountAzimuth = new NumericUpDown { Left = 12, Top = 48, Width = 80, Maximum = 720, Minimum = -360 };
		readonly Label _state = new Label { Left = 12, Top = 84, Width = 260 };

		public MainForm()
		{
			Text = "Dome window example";
			ClientSize = new Size(290, 112);
			var dome = new Button { Text = "Dome...", Left = 12, Top = 12, Width = 100 };
			dome.Click += (s, e) => _domeForm.Show();
			var slew = new Button { Text = "Slew mount", Left = 100, Top = 46, Width = 100 };
			slew.Click += (s, e) => _domeForm.SlewToAzimuthIfSlaved((double)_mountAzimuth.Value);
			Controls.AddRange(new Control[] { dome, _mountAzimuth, slew, _state });
			_domeForm = new DomeControlForm();
			_domeForm.Owner = this;
			var timer = new Timer { Interval = 500, Enabled = true };
			timer.Tick += (s, e) => _state.Text = "Dome slaved and moving: " + _domeForm.IsSlavedAndMoving;
		}
	}
}
