using System;
using System.Text;
using System.Windows.Forms;
using TalviRen.Hardware.Joystick;

namespace RALRIVIK
{
    /// <summary>
    /// Joystick settings and state. Form1 polls JoystickDriver on its display timer whether or not
    /// this window is shown; the window shows what the last poll read.
    /// </summary>
    public partial class JoystickForm : AltaNix.SingleInstanceForm
    {
        public JoystickForm()
        {
            InitializeComponent();
            JoystickDriver = new JoystickDriver();
            VisibleChanged += delegate { timerRefresh.Enabled = Visible; };
        }

        public JoystickDriver JoystickDriver { get; private set; }

        /// <summary>Mount speed at full stick deflection, arcminutes per second.</summary>
        public double SlowSpeedArcminPerSec
        {
            get { return (double)numericUpDownSlowSpeed.Value; }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (JoystickDriver.DeviceCount == 0)
            {
                labelDevice.Text = "No joystick";
                return;
            }
            JoystickDevice device = JoystickDriver.Joysticks[0];
            var sb = new StringBuilder();
            sb.AppendLine(device.Name + (device.HasError ? " (error)" : ""));
            sb.Append("Axes:");
            foreach (double a in device.Axis) sb.Append(" " + a.ToString("0.00"));
            sb.AppendLine();
            sb.Append("Buttons:");
            for (int i = 0; i < device.Button.Length; i++)
            {
                if (device.Button[i]) sb.Append(" " + i);
            }
            labelDevice.Text = sb.ToString();
        }
    }
}
