using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Lets the user hold the automatic mount model after each slew until the dome has been
    /// checked: with the box ticked, each slew sets WaitForNext, and the survey waits while this
    /// window is shown and WaitForNext is set; Continue clears it.
    /// </summary>
    public partial class FormWaitForDome : AltaNix.SingleInstanceForm
    {
        private bool _waitForNext = false;

        public FormWaitForDome()
        {
            InitializeComponent();
            UpdateState();
        }

        public bool AutoCheckOnNextImage
        {
            get { return checkBoxAutoCheck.Checked; }
        }

        public bool WaitForNext
        {
            get { return _waitForNext; }
            set
            {
                _waitForNext = value;
                UpdateState();
            }
        }

        private void UpdateState()
        {
            labelState.Text = _waitForNext ? "Waiting: check the dome, then press Continue." : "Not waiting.";
            buttonContinue.Enabled = _waitForNext;
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            WaitForNext = false;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            UpdateState();
        }
    }
}
