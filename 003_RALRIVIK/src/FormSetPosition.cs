/*
 * Shows a channel's function, position, offset, encoder count and its value without offset, and
 * prefills the box with the current position. OK sets resetPositionTrue from the checkbox and
 * stores the new position, then closes with OK.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Sets the position a channel reads now (the caller turns it into an offset), or with Reset
    /// clears the offset.
    /// </summary>
    public partial class FormSetPosition : Form
    {
        public Form MyParentForm;
        public bool resetPositionTrue;
        public double position;

        public FormSetPosition(double position, int decimalPlaces, bool reverse, string function, double offset, double encoder, double unit)
        {
            InitializeComponent();
            this.position = position;
            // decimalPlaces is clamped to 0..15, e.g. 3 gives "F3", -2 gives "F0" and 20 gives
            // "F15".
            string format = "F" + Math.Max(0, Math.Min(15, decimalPlaces));
            labelFunction.Text = function + (reverse ? " (reversed)" : "");
            labelCurrent.Text = "Position " + position.ToString(format) + ", offset " + offset.ToString(format);
            labelEncoder.Text = "Encoder " + encoder.ToString("F0") + " = " + unit.ToString(format) + " without offset";
            textBoxPosition.Text = position.ToString(format);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double value = position;
            // With Reset checked the box isn't parsed, so bad text doesn't block OK and position
            // keeps its original value.
            if (!checkBoxReset.Checked && !DialogInput.TryGetDouble(textBoxPosition, errorProvider1, out value)) return;
            resetPositionTrue = checkBoxReset.Checked;
            position = value;
            DialogResult = DialogResult.OK;
        }
    }
}
