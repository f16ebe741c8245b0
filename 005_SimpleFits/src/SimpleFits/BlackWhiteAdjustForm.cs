/*
 * Edits a black level and a white level with two adjustable-value controls and pushes them into
 * the viewer passed to the constructor. The levels are sent when Apply is clicked or, while the
 * auto-apply box is checked, on every adjustment of either control. The level properties read and
 * write the controls directly, so the form keeps no copy of the values.
 */
using System;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using AltaNix.Controls;

namespace SimpleFits {
    public partial class BlackWhiteAdjustForm : SingleInstanceForm {
        FitsViewControl _fitsViewer;

        #region Constructors and dispose
        public BlackWhiteAdjustForm(FitsViewControl fitsViewer) {
            InitializeComponent();
            _fitsViewer = fitsViewer;
        }
        #endregion Constructors and dispose

        public bool AutoApply { get => checkBoxAutoApply.Checked; set => checkBoxAutoApply.Checked = value;
        }
        public double BlackLevel { get => adjustableBlack.Value; set => adjustableBlack.Value = value; }
        public double WhiteLevel { get => adjustableWhite.Value; set => adjustableWhite.Value = value; }

        #region Form events
        #region Control events
        void ButtonApplyHistogram_Click(object sender, EventArgs e) {
            ApplyBlackWhiteLevels();
        }
        #endregion Control events
        #endregion Form events

        #region Methods
        void ApplyBlackWhiteLevels() {
            // Both values are sent together on every call, so moving only the black level also
            // re-sends the current white level.
            _fitsViewer.SetBlackWhiteLevels(adjustableBlack.Value, adjustableWhite.Value);
        }
        #endregion Methods

        void adjustableBlack_AdjustValue(double obj) {
            // While unchecked, an adjustment changes only the control, and the viewer keeps its
            // old levels until Apply is clicked.
            if (checkBoxAutoApply.Checked)
            {
                ApplyBlackWhiteLevels();
            }
        }

        void adjustableWhite_AdjustValue(double obj) {
            if (checkBoxAutoApply.Checked)
            {
                ApplyBlackWhiteLevels();
            }
        }
    }
}
