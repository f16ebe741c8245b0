/*
 * A settings panel for the autofocus sweep. updateDisplayWithSettings copies
 * Config.Instance.Focuser.AutoFocus into the boxes, and settings_Changed writes them back and
 * saves the config file. The public getters hand the host the raw box text, so the host does the
 * parsing. StartAutoFocus and StopAutoFocus guard one busy flag before raising EventStart or
 * EventStop, and ScriptIsFinished clears that flag when a sweep ends by itself. The move-to-best
 * button raises EventMoveToTarget only once ClassServer reports a successful sweep.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Autofocus panel: shows and saves the autofocus settings of Config.Instance.Focuser.AutoFocus
    /// and raises the start, stop and move-to-best events that Form1's sweep (timerScript) handles.
    /// </summary>
    public partial class uFocusScript : System.Windows.Forms.UserControl
    {
        private ClassCommon cCommon;
        /// <summary>
        /// Set while updateDisplayWithSettings fills the controls, so that settings_Changed, if
        /// fired by those assignments, returns without saving half-filled fields.
        /// </summary>
        private bool _loadingSettings = false;
        /// <summary>
        /// True from StartAutoFocus until StopAutoFocus or ScriptIsFinished; it makes a second
        /// start, or a stop while idle, do nothing.
        /// </summary>
        private bool _autoFocusBusy = false;

        public event EventHandler EventStart;
        public event EventHandler EventMoveToTarget;
        public event EventHandler EventStop;

        public uFocusScript()
        {
            InitializeComponent();
            // StartAutoFocus sets this again on every start without the demo, so a demo folder
            // chosen earlier does not stick.
            ScriptFocusFolder = FileUtilities.DocumentsObservingTodayFocusImages() + "\\";
            ScriptFocusFirstFile = "";
        }

        /// <summary>
        /// cCommon stays null until Init runs; the demo check box handler tests for that and then
        /// only changes the folder.
        /// </summary>
        public void Init(ClassCommon cCommon1)
        {
            cCommon = cCommon1;
        }

        /// <summary>The folder the sweep's images go to, with a trailing backslash.</summary>
        public string ScriptFocusFolder { get; set; }

        /// <summary>The name of the sweep's first image, handed to the focus analyser.</summary>
        public string ScriptFocusFirstFile { get; set; }

        public bool AutoFocusBusyBool
        {
            get { return _autoFocusBusy; }
        }

        public string AutoFocusStatus
        {
            set { labelAutoFocusStatus.Text = value; }
        }

        public bool AutoFocusDemoEnabled
        {
            get { return checkBoxAutoFocusDemo.Checked; }
            set { checkBoxAutoFocusDemo.Checked = value; }
        }

        /// <summary>
        /// These getters return the text as typed, which may not parse; settings_Changed only skips
        /// saving in that case, so the host must parse and check the values itself.
        /// </summary>
        public string ScriptFocusSize
        {
            get { return textBoxStepSize.Text; }
        }

        public string ScriptFocusImageCount
        {
            get { return textBoxImageCount.Text; }
        }

        public string ScriptExposure
        {
            get { return textBoxExposure.Text; }
        }

        public string ScriptBin
        {
            get { return textBoxBin.Text; }
        }

        public bool SubFrameOneThirdChecked
        {
            get { return checkBoxSubframe.Checked; }
        }

        public bool ChangeFilterBeforeImage
        {
            get { return checkBoxChangeFilter.Checked; }
        }

        public string FilterIndexBeforeImageStartAtOne
        {
            get { return textBoxFilterIndex.Text; }
        }

        /// <summary>
        /// The keep-open seconds box, the same value that is saved as keepPlateSolveOpenSeconds.
        /// </summary>
        public string AutoClosePlateSolveArgument
        {
            get { return textBoxKeepOpenSeconds.Text; }
        }

        /// <summary>The best position of the last sweep that found one.</summary>
        public double PositionTargetBestFocus
        {
            // Read from ClassServer, not from this panel; buttonScriptsFocusMoveToBest_Click
            // checks ClassServer.LastAutoFocusSuccess before raising the event that uses it.
            get { return ClassServer.LastAutoFocusBestPositionMicrons; }
        }

        public void updateDisplayWithSettings()
        {
            cAutoFocus af = Config.Instance.Focuser.AutoFocus;
            _loadingSettings = true;
            // The display rounds: a step of 12.345 shows as 12.3 and an exposure of 2 as 2.000,
            // and the next accepted change saves the rounded text back, because settings_Changed
            // reads every box.
            textBoxStepSize.Text = af.stepSizeMicron.ToString("0.0");
            textBoxImageCount.Text = af.imageCount.ToString("0");
            textBoxExposure.Text = af.exposure.ToString("0.000");
            textBoxBin.Text = af.bin.ToString("0");
            checkBoxSubframe.Checked = af.subframeCentralQuarterPix;
            checkBoxChangeFilter.Checked = af.changeFilterBeforeImage;
            textBoxFilterIndex.Text = af.filterIndexBeforeImageStartAtOne.ToString("0");
            textBoxKeepOpenSeconds.Text = af.keepPlateSolveOpenSeconds.ToString();
            _loadingSettings = false;
        }

        /// <summary>
        /// A changed field is saved to Config.xml once every field holds a valid number.
        /// </summary>
        private void settings_Changed(object sender, EventArgs e)
        {
            if (_loadingSettings) return;
            double stepSize, exposure;
            int imageCount, bin, keepOpen;
            short filterIndex;
            // All six boxes must parse before anything is written. One bad box, such as an empty
            // bin field, skips the save and leaves every stored value as it was, the two check
            // boxes included. TryParse uses the current culture, as the ToString calls above do.
            if (!double.TryParse(textBoxStepSize.Text, out stepSize) || !int.TryParse(textBoxImageCount.Text, out imageCount)
                || !double.TryParse(textBoxExposure.Text, out exposure) || !int.TryParse(textBoxBin.Text, out bin)
                || !short.TryParse(textBoxFilterIndex.Text, out filterIndex) || !int.TryParse(textBoxKeepOpenSeconds.Text, out keepOpen))
            {
                return;
            }
            cAutoFocus af = Config.Instance.Focuser.AutoFocus;
            af.stepSizeMicron = stepSize;
            af.imageCount = imageCount;
            af.exposure = exposure;
            af.bin = bin;
            af.subframeCentralQuarterPix = checkBoxSubframe.Checked;
            af.changeFilterBeforeImage = checkBoxChangeFilter.Checked;
            // filterIndex is parsed as a short, so a value above 32767 fails the parse and blocks
            // the save.
            af.filterIndexBeforeImageStartAtOne = filterIndex;
            af.keepPlateSolveOpenSeconds = keepOpen;
            // The whole config file is written on each accepted change.
            Config.Instance.SaveToFile();
        }

        /// <summary>The demo sweeps and analyses the images of Observing\AutoFocusDemo, as at start.</summary>
        private void checkBoxAutoFocusDemo_CheckedChanged(object sender, EventArgs e)
        {
            if (cCommon != null) cCommon.cStatus.AutoFocusDemo = checkBoxAutoFocusDemo.Checked;
            // Turning the demo off leaves the demo folder in place until the next StartAutoFocus
            // replaces it with today's folder.
            if (checkBoxAutoFocusDemo.Checked) ScriptFocusFolder = FileUtilities.DocumentsZenbeTro_Instruments() + "\\Observing\\AutoFocusDemo\\";
        }

        public void buttonScriptsFocusStart_Click(object sender, EventArgs e)
        {
            StartAutoFocus();
        }

        private void buttonScriptsFocusStop_Click(object sender, EventArgs e)
        {
            StopAutoFocus();
        }

        private void buttonScriptsFocusMoveToBest_Click(object sender, EventArgs e)
        {
            if (!ClassServer.LastAutoFocusSuccess)
            {
                AutoFocusStatus = "No best focus found yet.";
                return;
            }
            if (EventMoveToTarget != null) EventMoveToTarget(this, EventArgs.Empty);
        }

        public void StartAutoFocus()
        {
            // A start while busy is ignored, so EventStart fires once per sweep.
            if (_autoFocusBusy) return;
            if (!AutoFocusDemoEnabled)
            {
                ScriptFocusFolder = FileUtilities.DocumentsObservingTodayFocusImages() + "\\";
            }
            // The flag is set before EventStart is raised, so a handler that calls StopAutoFocus
            // or ScriptIsFinished at once does clear it.
            _autoFocusBusy = true;
            AutoFocusStatus = "Auto Focus Started";
            if (EventStart != null) EventStart(this, EventArgs.Empty);
        }

        public void StopAutoFocus()
        {
            // A stop while idle raises no EventStop.
            if (!_autoFocusBusy) return;
            _autoFocusBusy = false;
            if (EventStop != null) EventStop(this, EventArgs.Empty);
        }

        public void ScriptIsFinished()
        {
            // Clears the flag without raising EventStop, for a sweep that ended by itself.
            _autoFocusBusy = false;
        }
    }
}
