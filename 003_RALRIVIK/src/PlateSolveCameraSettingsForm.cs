/*
 * Exposes the subframe that plate solving should use, read directly from the controls. The four
 * numeric boxes are enabled only while the subframe box is ticked. Their getters return values
 * even when the boxes are disabled, so callers need to check UseCustomSubframe first.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// The part of the camera frame that plate solving exposes, in unbinned pixels; the whole
    /// frame unless a subframe is ticked.
    /// </summary>
    public partial class PlateSolveCameraSettingsForm : AltaNix.SingleInstanceForm
    {
        public PlateSolveCameraSettingsForm()
        {
            InitializeComponent();
        }

        public bool UseCustomSubframe
        {
            get { return checkBoxUseCustomSubframe.Checked; }
        }

        public int StartXUnbinned
        {
            get { return (int)numericUpDownStartX.Value; }
        }

        public int StartYUnbinned
        {
            get { return (int)numericUpDownStartY.Value; }
        }

        public int NumX
        {
            get { return (int)numericUpDownNumX.Value; }
        }

        public int NumY
        {
            get { return (int)numericUpDownNumY.Value; }
        }

        /// <summary>
        /// Enables the boxes only while the subframe box is ticked.
        /// </summary>
        private void checkBoxUseCustomSubframe_CheckedChanged(object sender, EventArgs e)
        {
            bool on = checkBoxUseCustomSubframe.Checked;
            numericUpDownStartX.Enabled = on;
            numericUpDownStartY.Enabled = on;
            numericUpDownNumX.Enabled = on;
            numericUpDownNumY.Enabled = on;
        }
    }
}
