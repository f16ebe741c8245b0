using System;
using System.Windows.Forms;
using System.Drawing;

namespace AltaNix
{
	/// <summary>
	/// Make a control blink back and forth between its current colour and another
	/// </summary>
	public class ControlBlinker
	{
		private Control _control;
		private Timer _timer;
		private bool isBlinkColor = false;

		public ControlBlinker(Control control)
		{
			_control = control;
			// A Forms timer ticks on the UI thread, so setting BackColor here needs no
			// marshalling.
			_timer = new System.Windows.Forms.Timer();
			_timer.Tick += _timer_Tick;
			BlinkMilliseconds = 1000;
			BlinkColor = Color.Red;
		}

		/// <summary>
		/// Called on timer tick to change colors
		/// </summary>
		private void _timer_Tick(object sender, EventArgs e)
		{
			// Morph back and forth between the two
			if (isBlinkColor)
			{
				_control.ResetBackColor();
			}
			else
			{
				_control.BackColor = BlinkColor;
			}

			isBlinkColor = !isBlinkColor;
		}

		#region Client Methods and Properties

		/// <summary>
		/// Enable and start blinking the control
		/// </summary>
		public void Start()
		{
			Enabled = true;
		}

		/// <summary>
		/// Disable and stop blinking the control
		/// </summary>
		public void Stop()
		{
			Enabled = false;
		}

		/// <summary>
		/// Returns if we're running (blinking)
		/// </summary>
		public bool Enabled
		{
			get { return _timer.Enabled;  }
			set
			{
				_timer.Enabled = value;
				// Every state change starts from the control's own colour and a known phase.
				_control.ResetBackColor();

				isBlinkColor = false;

				if (value == true)
				{
					// Call the initial tick
					_timer_Tick(null, null);
				}
			}
		}

		/// <summary>
		/// Color to blink
		/// </summary>
		public Color BlinkColor { get; set; }

		/// <summary>
		/// Blink toggle time (1000 = 1 second)
		/// </summary>
		public int BlinkMilliseconds
		{
			get { return _timer.Interval; }
			set { _timer.Interval = value; }
		}

		#endregion
	}
}
