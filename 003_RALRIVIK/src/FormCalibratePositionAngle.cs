using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Asks for the position angle measured on an image, in degrees.
    /// </summary>
    public partial class FormCalibratePositionAngle : Form
    {
        public FormCalibratePositionAngle()
        {
            InitializeComponent();
        }

        public double ImagePositionAngleDegs { get; private set; }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double value;
            if (!DialogInput.TryGetDouble(textBoxPositionAngle, errorProvider1, out value)) return;
            ImagePositionAngleDegs = value;
            DialogResult = DialogResult.OK;
        }
    }
}
