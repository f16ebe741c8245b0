/*
 * Holds the mount controller's connection choice and motion limits for a modal dialog. The caller
 * sets the properties, which write into the controls, and reads them back after OK. The numeric
 * properties keep backing fields that only the OK handler updates, so a Cancel or a refused entry
 * leaves the values the caller set. The address and the check and radio states are read straight
 * from the controls, so they show whatever is on screen even after Cancel.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Edits how the mount controller is reached (Ethernet address or COM port) and its motion
    /// limits. The caller sets the properties before ShowDialog and reads them after OK.
    /// </summary>
    public partial class MountControllerSettingsForm : Form
    {
        /// <summary>
        /// These hold the last accepted values. OK replaces them with what it reads from the boxes,
        /// which show at most three decimals: 1.23456 is shown as 1.235.
        /// </summary>
        private double _slewSpeed, _acceleration, _jerk;
        private int _comPort;

        public MountControllerSettingsForm()
        {
            InitializeComponent();
        }

        public string IPAddress
        {
            // Trimmed so that stray spaces do not fail the full-text match in the OK handler.
            get { return textBoxIPAddress.Text.Trim(); }
            set { textBoxIPAddress.Text = value; }
        }

        public int ComPort
        {
            get { return _comPort; }
            set { _comPort = value; textBoxComPort.Text = value.ToString(); }
        }

        public bool UseComPort
        {
            get { return radioButtonComPort.Checked; }
            // Both buttons are set so that exactly one is checked, whatever the designer's initial
            // state.
            set { radioButtonComPort.Checked = value; radioButtonEthernet.Checked = !value; }
        }

        public bool UseUpperLimitForAltHome
        {
            get { return checkBoxUpperLimitAltHome.Checked; }
            set { checkBoxUpperLimitAltHome.Checked = value; }
        }

        public double SlewSpeedDegsPerSec
        {
            get { return _slewSpeed; }
            set { _slewSpeed = value; textBoxSlewSpeed.Text = value.ToString("0.###"); }
        }

        public double AccelerationDegsPerSecSqr
        {
            get { return _acceleration; }
            set { _acceleration = value; textBoxAcceleration.Text = value.ToString("0.###"); }
        }

        public double JerkDegsPerSecCubed
        {
            get { return _jerk; }
            set { _jerk = value; textBoxJerk.Text = value.ToString("0.###"); }
        }

        public bool AzmFastApproach
        {
            get { return checkBoxAzmFastApproach.Checked; }
            set { checkBoxAzmFastApproach.Checked = value; }
        }

        public bool AltFastApproach
        {
            get { return checkBoxAltFastApproach.Checked; }
            set { checkBoxAltFastApproach.Checked = value; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            System.Net.IPAddress ip;
            // Starts at the stored port, so the port box is not read when Ethernet is chosen and
            // the old value is kept.
            int port = _comPort;
            // A short form such as "192.168.0" would parse as another address, so the text must be the address in full.
            if (radioButtonEthernet.Checked && !(System.Net.IPAddress.TryParse(IPAddress, out ip) && ip.ToString() == IPAddress))
            {
                // Returning without setting DialogResult keeps the dialog open for correction.
                DialogInput.Refuse(textBoxIPAddress, errorProvider1, "Enter an IP address such as 192.168.0.40.");
                return;
            }
            // Clears any error left by an earlier refused attempt.
            errorProvider1.SetError(textBoxIPAddress, "");
            // The port is checked only for a COM connection, within 1 to 255.
            if (radioButtonComPort.Checked && !DialogInput.TryGetInt(textBoxComPort, errorProvider1, 1, 255, out port)) return;
            double speed, acceleration, jerk;
            if (!DialogInput.TryGetDouble(textBoxSlewSpeed, errorProvider1, out speed)) return;
            if (!DialogInput.TryGetDouble(textBoxAcceleration, errorProvider1, out acceleration)) return;
            if (!DialogInput.TryGetDouble(textBoxJerk, errorProvider1, out jerk)) return;
            // Fields change only after every check has passed, so a failure partway leaves none of
            // them updated.
            _comPort = port;
            _slewSpeed = speed;
            _acceleration = acceleration;
            _jerk = jerk;
            // Setting DialogResult closes a dialog shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
