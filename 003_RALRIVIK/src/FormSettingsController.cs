/*
 * Lets the user edit one channel's controller settings and hands the results back through public
 * fields. The constructor copies the caller's values into those fields and shows them in the
 * controls. The unlock box enables the controller group. On OK, buttonOK_Click parses every box
 * first and stops at the first bad one. Only when all boxes pass does it copy the control values
 * into the fields and set DialogResult to OK. The caller therefore reads the fields only after an
 * OK result, and checks controllerConfigIsUnlocked to know whether position, limits and hard stop
 * were taken from the dialog.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Edits a channel's controller settings: backlash, goto slow range, COM port, auto connect and
    /// direction; with "Change controller configuration" ticked also the position, the range limits
    /// and the hard stop switch that the caller then sends to the controller.
    /// </summary>
    public partial class FormSettingsController : Form
    {
        /// <summary>
        /// Each field holds the caller's value from construction until a successful OK overwrites
        /// it, so after Cancel or a refused OK the fields still hold what was passed in.
        /// </summary>
        public double backlash;
        public double gotoSlowRange;
        public double configslewLimitMaxInUnit;
        public double configslewLimitMinInUnit;
        public double position;
        public string comPort;
        public bool autoConnectChecked;
        public bool reversePositiveDirection;
        /// <summary>
        /// Stays false unless OK is accepted while the unlock box is ticked.
        /// </summary>
        public bool controllerConfigIsUnlocked;
        public bool rangeLimitChecked;
        public bool hardstopSwitchChecked;

        public FormSettingsController(string function, int decimalPlaces, double position, double maxInUnits, double minInUnits,
            bool unlockNeeded, bool reversePositiveDirection, double backlash, double gotoSlowRange, string units,
            bool autoConnect, string comPort)
        {
            InitializeComponent();
            this.backlash = backlash;
            this.gotoSlowRange = gotoSlowRange;
            this.position = position;
            configslewLimitMaxInUnit = maxInUnits;
            configslewLimitMinInUnit = minInUnits;
            this.comPort = comPort;
            autoConnectChecked = autoConnect;
            this.reversePositiveDirection = reversePositiveDirection;
            // The range limit counts as on when either bound is nonzero. For example, max 0 and
            // min 0 gives off, while max 90 and min 0 gives on.
            rangeLimitChecked = maxInUnits != 0 || minInUnits != 0;
            // The hard stop reading of the controller: when it is on, a position change needs the
            // configuration unlocked.
            hardstopSwitchChecked = unlockNeeded;

            labelFunction.Text = function + " (" + units + ")";
            // The decimal count is clamped to the 0 to 15 range that the "F" format accepts: 3
            // gives "F3" and shows a position of 12.5 as "12.500"; -2 gives "F0"; 20 gives "F15".
            // Backlash and slow range above use plain ToString and ignore this format.
            string format = "F" + Math.Max(0, Math.Min(15, decimalPlaces));
            textBoxBacklash.Text = backlash.ToString();
            textBoxGotoSlowRange.Text = gotoSlowRange.ToString();
            // The port list holds the serial ports present when the dialog opens. The stored port
            // is then written into the text even if it is not in that list.
            comboBoxComPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxComPort.Text = comPort;
            checkBoxAutoConnect.Checked = autoConnect;
            checkBoxReverse.Checked = reversePositiveDirection;
            textBoxPosition.Text = position.ToString(format);
            textBoxMax.Text = maxInUnits.ToString(format);
            textBoxMin.Text = minInUnits.ToString(format);
            checkBoxRangeLimit.Checked = rangeLimitChecked;
            checkBoxHardstop.Checked = hardstopSwitchChecked;
        }

        private void checkBoxUnlock_CheckedChanged(object sender, EventArgs e)
        {
            // Position, limits and hard stop can be edited only while this box is ticked, and OK
            // parses their boxes only in that case.
            groupBoxController.Enabled = checkBoxUnlock.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The controller values start as the current fields, so with the unlock box clear the
            // assignments further down write back the unchanged position and limits.
            double newBacklash, newSlowRange, newPosition = position, newMax = configslewLimitMaxInUnit, newMin = configslewLimitMinInUnit;
            // Every failed check returns before any field is assigned, so a refused OK changes
            // nothing. The checks run in this order: backlash, slow range, COM port, then the
            // three controller boxes.
            if (!DialogInput.TryGetDouble(textBoxBacklash, errorProvider1, out newBacklash)) return;
            if (!DialogInput.TryGetDouble(textBoxGotoSlowRange, errorProvider1, out newSlowRange)) return;
            if (comboBoxComPort.Text.Trim().Length == 0)
            {
                DialogInput.Refuse(comboBoxComPort, errorProvider1, "Choose a COM port.");
                return;
            }
            // Clears an error left by an earlier empty-port attempt once a port has been chosen.
            errorProvider1.SetError(comboBoxComPort, "");
            if (checkBoxUnlock.Checked)
            {
                if (!DialogInput.TryGetDouble(textBoxPosition, errorProvider1, out newPosition)) return;
                if (!DialogInput.TryGetDouble(textBoxMax, errorProvider1, out newMax)) return;
                if (!DialogInput.TryGetDouble(textBoxMin, errorProvider1, out newMin)) return;
            }
            backlash = newBacklash;
            gotoSlowRange = newSlowRange;
            // The port is stored trimmed, so " COM3 " is saved as "COM3".
            comPort = comboBoxComPort.Text.Trim();
            autoConnectChecked = checkBoxAutoConnect.Checked;
            reversePositiveDirection = checkBoxReverse.Checked;
            controllerConfigIsUnlocked = checkBoxUnlock.Checked;
            position = newPosition;
            configslewLimitMaxInUnit = newMax;
            configslewLimitMinInUnit = newMin;
            // Both boxes are read whatever the unlock state, which is why the caller relies on
            // controllerConfigIsUnlocked to decide whether to send them.
            rangeLimitChecked = checkBoxRangeLimit.Checked;
            hardstopSwitchChecked = checkBoxHardstop.Checked;
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
