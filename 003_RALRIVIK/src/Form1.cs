/*
 * Runs the main window of a controller for mount, focuser, rotator and M3 channels. The
 * constructor loads configuration, hands the shared cCommon, cStatus and cExport objects to the
 * user controls, builds the tabs and saved-position lists, and only then starts the display
 * timers. Most methods reach a channel through getChannel, which maps a port and channel to a
 * ClassChannel held in cStatus, so they all read and write the same channel objects. A mount slew
 * event drives the dome and, when enabled, a position-angle move. EFA log text goes through a
 * static, locked rolling file writer that is created on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using TalviRen;
using MaxIm;
using ZedGraph;
using System.Reflection;
using SiTech;
using Access = TalviRen.Access;
using TalviRen.Maxim;
using TalviRen.Platform;
using TalviRen.DmcAxisInfo;
using TalviRen.Sidereal;
using System.Diagnostics;
using TalviRen.Maths;

namespace RALRIVIK
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region declaring variables
        
        /// <summary>
        /// These servers and the shared status objects are built during field initialisation, so
        /// they already exist when the constructor body runs and passes cCommon, cStatus and
        /// cExport to the user controls.
        /// </summary>
        private ClassServer ServerHtml = new ClassServer();
        private tcpServer theTcpServer = new tcpServer();
        private AscomServerFocuser theServerAscomFocuser = new AscomServerFocuser();
        private AscomServerRot theServerAscomRot = new AscomServerRot();
        private AscomServerTele theServerAscomTele = new AscomServerTele();
        public ClassCommon cCommon = new ClassCommon();
        public ClassStatus cStatus = new ClassStatus();
        public ClassExport cExport = new ClassExport();

        private DateTime dtTimeDebugAutoStop = DateTime.Now;
        private DateTime dtTimeDebugStart = DateTime.Now;
        private double lastPhiJoystickRate = 0;
        private double lastThetaJoystickRate = 0;

        private bool flagMountConnected = false;
        private bool _needToAutoconnect = true;
        /// <summary>
        /// A fixed buffer of 256 ints; nothing in this code resizes it.
        /// </summary>
        private int[] communicationBytesToSend = new int[256];
        private bool inTimerSendSecondGoto = false;
        private bool inTimerSendSecondGoto3 = false;
        private bool inTimerInterfaceDisplayRecentValues = false;
        private DateTime dateTimeTurnFansOnOrOff = DateTime.Now;
        private bool inTimerTempCompensation = false;
        private bool inTimerSendRateRotate = false;
        private SiTech.Telescope st = null;
        private double cameraFieldRotationDegs = 0;
        private bool inTimerUpdateMountDisplay_Tick = false;
        private DateTime dtLastuserControlMountGraphsRefresh = DateTime.Now.AddDays(-10);
        private double plateSolveRA = 0;
        private double plateSolveDec = 0;
        private double plateSolveAzmEnc = 0;
        private double plateSolveAltEnc = 0;
        private double plateSolveJD = 0;
        private double plateSolveLST = 0;
        private bool inTimerPlateSolve_Tick = false;
        private int stepForAutoPlateSolve = 0;
        private bool inTimerMountDemo_Tick = false;
        private int catalogDemoTargetIndex = 0;
        private DateTime dateTimeLastGotoStartedDemo = DateTime.Now;
        private Stopwatch goodTrackingTime = new Stopwatch();
        private bool inAutoMountModel = false;
        private int AutoMountModelStep = 0;
        private int AutoMountModelAltTotalSteps = 0;
        private int AutoMountModelAltCurrentStep = 0;
        private int AutoMountModelAzmTotalSteps = 0;
        private int AutoMountModelAzmCurrentStep = 0;
        private int AutoMountModelNumPasses = 0;
        private int AutoMountModelCurrentIteration = 0;
        private double AutoMountModelAltStartRadians = 0;
        private double AutoMountModelAzmStartRadians = 0;
        private double AutoMountModelAltStopRadians = 0;
        private double AutoMountModelAzmStopRadians = 0;
        private DateTime AutoMountModelTimeMoveStarted = DateTime.Now;
        private bool inTimerSendWaitingMessages = false;
        private bool inTimerSendWaitingMessages2 = false;
        private bool inTimerSendWaitingMessages3 = false;
        private bool inTimerRcv1 = false;
        private bool inTimerRcv2 = false;
        private bool inTimerRcv3 = false;
        private bool inTimerProcessRcvMessages = false;
        private bool inTimerProcessRcvMessages2 = false;
        private bool inTimerProcessRcvMessages3 = false;
        private bool inTimerRequestStandardData = false;
        private bool inTimerRequestStandardData2 = false;
        private bool inTimerRequestStandardData3 = false;
        private MountClass theMount = new MountClass();
        /// <summary>
        /// A 300 by 300 bitmap in 24 bits per pixel, allocated once for the lifetime of the form.
        /// </summary>
        private Bitmap imageChartRotate = new Bitmap(300, 300, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        private bool inTimerScript = false;
        private int focusStep = 0;
        private DateTime dtAutoFocusLastCheckedIfGotoIsMoving = DateTime.Now;
        private double positionAutoFocusLastCheckedIfGotoIsMoving = 0;
        private double autoFocusBestFocusPosition = 15000;
        private int scriptStep = 0;
        private int scriptStepTotal = 8;
        private double scriptStartPosition = 15000;
        private double scriptFirstPosition = 15000;
        private double scriptStepSize = 500;
        private DateTime dtAutoFocusFileExists = DateTime.Now;
        private bool AutoFocusFileExists = false;
        private bool _restartTempCompWhenAutofocusFinished = false;
        private short scriptInitialMaxCamStartX = 0;
        private short scriptInitialMaxCamEndX = 512;
        private short scriptInitialMaxCamStartY = 0;
        private short scriptInitialMaxCamEndY = 512;
        private short scriptInitialExposure = -1;
        private short scriptInitialBinX = 1;
        private short scriptInitialBinY = 1;
        private short scriptInitialFilterIndex = 1;
        /// <summary>
        /// Starts as true.
        /// </summary>
        private bool sortDown = true;
        private Stopwatch _timeSinceLastSolarSystemUpdate = Stopwatch.StartNew();
        private Dictionary<TalviRen.Astro.PlanetNames, ListViewItem> _planetListViewItems = new Dictionary<TalviRen.Astro.PlanetNames, ListViewItem>();
        private bool inSetAscomFocusStuff = false;
        private bool inSetAscomRotateStuff = false;
        private int _mountPositionsSortColumn = -1;
        private bool _hasNewPositionAngle = false;
        private double _newPositionAngleDegs = 0;
        private double _lastMountFieldRotationDegs = 0;
        private MaximCamNS.MaximCam MaxCam = null;
        private TalviRen.BackgroundPlateSolver _solver = null;
        private DomeControlForm _domeForm;
        private JoystickForm _joystickForm;
        private GraphForm _graphForm;
        private CatalogDemoSettingsForm _catalogDemoSettingsForm;
        private PlateSolveCameraSettingsForm _plateSolveCameraSettingsForm;
        private FormWaitForDome _formWaitForDome;
        /// <summary>
        /// This is a static lock, so every Form1 instance and every thread shares it. WriteEfaLog
        /// holds it while it checks _writeEfaLogFile and while it creates and writes through
        /// _efaSimpleLogger.
        /// </summary>
        private static readonly object _writeEfaLogLock = new object();
        /// <summary>
        /// Stays false until something else sets it, and while it is false WriteEfaLog writes
        /// nothing.
        /// </summary>
        private static bool _writeEfaLogFile = false;
        /// <summary>
        /// Stays null until the first enabled WriteEfaLog call creates it.
        /// </summary>
        private static RollingFileWriter _efaSimpleLogger = null;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // InitializeComponent must run first, because every designer control used below
            // (uFocusScript1, uMount1, the tab controls and the menu items) is created there.
            InitializeComponent(); // do not delete
            //do your stuff here
            _formWaitForDome = new FormWaitForDome();

            _joystickForm = new JoystickForm();
            _joystickForm.Owner = this;

            _domeForm = new DomeControlForm();
            _domeForm.Owner = this;

            _graphForm = new GraphForm();
            // The anonymous delegate subscribes to a static event, so the static MountClass keeps
            // a reference to this form's graph window. Each parker request forwards its
            // AcrController to _graphForm.
            MountClass.ExternalParkerRequests += delegate(AcrController acr) { _graphForm.GetValuesFromAcrController(acr); };
            _catalogDemoSettingsForm = new CatalogDemoSettingsForm();
            _plateSolveCameraSettingsForm = new PlateSolveCameraSettingsForm();

            // The configuration file is read before uFocusScript1 refreshes its display, so the
            // display shows the loaded settings rather than the defaults.
            Config.Instance.ReadFromFile();
            uFocusScript1.updateDisplayWithSettings();

            // cCommon is given the status and export objects before the mount and sensor controls
            // receive cCommon, so both controls see objects that are already linked.
            cCommon.Init(cStatus, cExport);

            uMount1.Init(cCommon);
            uSensor1.Init(cCommon);

            siderealTechToolStripMenuItem.Visible = false;              // not implemented - should be on off timer in sensor1

            uSensor1.ShowAutoFanControls = false;                       // not implemented - front and back fans are turned on and off by the observing scripts
            uSensor1.ShowHeaterControls = true;                                 // functionality added back in 2.1.4.0

            additionalToolStripMenuItem.Visible = false;
            uFocusScript1.Init(cCommon);
            labelAzmMoving.BackColor = Color.FromArgb(0, 0, 0);
            mountTab();

            updateFormLabelWithVersion();
            initializeFromXmlFile();
            initializeCommunication();
            populateComboBoxes();

            // In the autofocus demo, the focus script reads from a fixed Observing\AutoFocusDemo
            // folder under the instruments documents folder.
            if (cStatus.AutoFocusDemo == true)
            {
                uFocusScript1.AutoFocusDemoEnabled = true;
                uFocusScript1.ScriptFocusFolder = FileUtilities.DocumentsZenbeTro_Instruments() + "\\Observing\\AutoFocusDemo\\";
            }

            // The saved positions are loaded for whichever port is active when the form starts;
            // setInterfaceWithStatus reloads them when the active port changes.
            createlistViewPositions(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
            createlistViewPositions(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
            populateM3Positions(1);
            populateM3Positions(2);

            initializeEventHandlers();
            initializeTemperatureCompensation();
            uSensor1.InitializeTemperatureFanSetup();

            // MountClass.function must be assigned before the switch below and before
            // showHideTabsBasedOnStatus, because both choose their behaviour from this string.
            MountClass.function = cStatus.Mount;
            MountClass.EventMountSlew += new MountSlewEventHandler(MountClass_EventMountSlew); 

            cDK700ToolStripMenuItem.Checked = false; 
            siderealTechToolStripMenuItem.Checked = false;
            notAssginedToolStripMenuItem3.Checked = false;
            
            switch (MountClass.function)
            {
                case "CDK700":
                    cDK700ToolStripMenuItem.Checked = true;
                    break;
                case "SiTech":
                    siderealTechToolStripMenuItem.Checked = true;
                    break;
                case "PW1000":
                    pw1000ToolStripMenuItem.Checked = true;
                    break;
                default:
                    notAssginedToolStripMenuItem3.Checked = true;
                    break;
            }

            // A NumericUpDown throws ArgumentOutOfRangeException if the stored offset or target PA
            // lies outside the control's Minimum and Maximum.
            numericFieldRotationOffsetDegs.Value = (decimal)MountClass.Settings.fieldRotationOffset1;
            numericTargetPADegs.Value = (decimal)MountClass.Settings.targetPA1;

            checkBoxMaintainPositionAngleAfterSlew.Checked = MountClass.Settings.maintainPositionAngleAfterSlew1;
            checkBoxUsePaOverAscom.Checked = MountClass.Settings.usePositionAngleOverAscom1;

            // A rotatePA180Mode of 1 or 2 selects the matching combo entry, and any other value
            // selects index 0. Index 0 makes MountClass_EventMountSlew add no 180° flip.
            if (MountClass.Settings.rotatePA180Mode == 1)
            {
                comboBoxFlipPA180Mode.SelectedIndex = 1;
            }
            else if (MountClass.Settings.rotatePA180Mode == 2)
            {
                comboBoxFlipPA180Mode.SelectedIndex = 2;
            }
            else
            {
                comboBoxFlipPA180Mode.SelectedIndex = 0;
            }

            // Tabs are rebuilt before TabNames.txt is applied. showHideTabsBasedOnStatus re-adds
            // the same TabPage objects each time, so renamed captions survive later rebuilds.
            showHideTabsBasedOnStatus();
            selectTab(1, cStatus.selectedTabTitle);
            setMessage("");
            
            //
            // Check for file to rename tabs
            //

            string filename = FileUtilities.DocumentsInterface() + "\\TabNames.txt";
            if (System.IO.File.Exists(filename))
            {
                try
                {
                    var lines = System.IO.File.ReadAllLines(filename);
                    foreach (string line in lines)
                    {
                        // Format "right, old, new"
                        // or "right, old, new, default" to mean that should be default

                        string[] sTokens = line.Split(',');
                        // A line with fewer than three comma-separated tokens is skipped. For
                        // example, "left, Focus, Focuser A, default" renames the left tab titled
                        // Focus and selects it, while "right, Focus" does nothing.
                        if (sTokens.Length < 3)
                            continue;

                        string sSide = sTokens[0].Trim().ToLower();

                        // Any side other than "left", including a misspelled one, falls through to
                        // the right-hand control.
                        TabControl tcToUse = tabControl1; // right column
                        if (sSide == "left")
                        {
                            tcToUse = tabControl2;
                        }

                        string sOldName = sTokens[1].Trim();
                        string sNewName = sTokens[2].Trim();

                        foreach (TabPage tp in tcToUse.TabPages)
                        {
                            // Matching ignores case and is not stopped at the first hit, so every
                            // tab with the old caption is renamed.
                            if (tp.Text.Equals(sOldName, StringComparison.OrdinalIgnoreCase))
                            {
                                tp.Text = sNewName;
                                if (sTokens.Length >= 4 && sTokens[3].Trim().ToLower() == "default")
                                { 
                                    TabControl parentTabControl = (TabControl)tp.Parent;
                                    parentTabControl.SelectedTab = tp;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {

                }
            }

            // Update AutoFocusConfig.cfg
            try
            {
                // The TCP port and the executable path are recorded in the autofocus
                // configuration. A failure is only traced, so startup continues.
                AutoFocusConfigHelper.UpdateAutoFocusConfig(
                    "RALRIVIK2",
                    cStatus.tcpPortNumber,
                    Paths.CurrentExecutableFilePath);
            }
            catch (Exception except)
            {
                Trace.WriteLine("Error with AutoFocusConfig.cfg: " + except.ToString());
            }

            // The display timers start last, after channels, tabs and event handlers are set up,
            // so their first ticks find everything initialised.
            timerInterfaceDisplayRecentValues.Enabled = true;
            timerUpdateMountDisplay.Enabled = true;

            // If a WriteEfaLog.txt marker file exists in the documents folder, the log-to-file
            // checkbox starts ticked.
            if (File.Exists(FileUtilities.DocumentsRALRIVIK() + "\\WriteEfaLog.txt"))
            {
                checkBoxEfaLogToFile.Checked = true;
            }
        }

        private bool _isDerotationAvailable = false;
        /// <summary>
        /// Visibility and ticked state move together: making derotation available both shows and
        /// checks the checkbox. Assigning the current value returns early, so the checkbox's state
        /// is left alone.
        /// </summary>
        private bool IsDerotationAvailable
        {
            get 
            {
                return _isDerotationAvailable;
            }
            set
            {
                if (value == _isDerotationAvailable) { return; }

                _isDerotationAvailable = value;
                checkBoxRotateAltAzDerotate.Visible = _isDerotationAvailable;
                checkBoxRotateAltAzDerotate.Checked = _isDerotationAvailable;
            }
        }

        /// <summary>
        /// Runs on every mount slew. The target azimuth is converted from radians to degrees for
        /// the dome, which follows only if it is slaved. The position-angle step is then skipped
        /// unless maintaining PA after a slew is checked.
        /// </summary>
        void MountClass_EventMountSlew(double targetRaRads, double targetDecRads, double targetAzmRads, double targetAltRads, double fieldAngleAtTargetRads)
        {
            _domeForm.SlewToAzimuthIfSlaved(MathUtil.RadsToDegs(targetAzmRads));

            //
            // Position angle
            // variable names are confusing; I have tried to change them to something sensible
            //

            if (checkBoxMaintainPositionAngleAfterSlew.Checked == false)
            {
                return;
            }
            double targetPositionAngleDegs = (double)(double)numericTargetPADegs.Value;
            // Flip mode 1 adds 180° when the target declination is above the site latitude, and
            // mode 2 adds it when the declination is below. Example: a target PA of 100, mode 1,
            // declination 60 and latitude 40 give 280 before re-ranging. A declination exactly
            // equal to the latitude never flips.
            if (comboBoxFlipPA180Mode.SelectedIndex == 1 && MathUtil.RadsToDegs(targetDecRads) > MountClass.Settings.latitudeDegrees)
            { targetPositionAngleDegs = targetPositionAngleDegs + 180; }
            if (comboBoxFlipPA180Mode.SelectedIndex == 2 && MathUtil.RadsToDegs(targetDecRads) < MountClass.Settings.latitudeDegrees)
            { targetPositionAngleDegs = targetPositionAngleDegs + 180; }
            targetPositionAngleDegs = MathUtil.RerangeDegs(targetPositionAngleDegs, 0);
            // The field angle arrives in radians and is converted to degrees before being passed
            // with the target PA.
            GotoPositionAngle(targetPositionAngleDegs, fieldAngleAtTargetRads * 180 / Math.PI);
        }

        /// <summary>
        /// Fills the three temperature-compensation text boxes from the focuser channel of the
        /// active port: delta temperature with one decimal, move and maximum single move as whole
        /// numbers.
        /// </summary>
        private void initializeTemperatureCompensation()
        {
            textBoxTempCompensationDeltaTemp.Text = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationDeltaTemp.ToString("0.0");
            textBoxTempCompensationMove.Text = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationDeltaMove.ToString("0");
            textBoxTempCompensationMoveMax.Text = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationMaxSingleMove.ToString("0");
        }

        /// <summary>
        /// Port 1 and port 2 map to focuser1 and focuser2, and M3 maps to cStatus.M3.
        /// EFAChannel.Focuser returns ChanA, and any other channel value returns ChanB. The result
        /// is the live object inside cStatus, so changes made through it change the shared status.
        /// </summary>
        public ClassChannel getChannel(PortNumber portNumber, EFAChannel channelNumber)
        {
            ClassEFA classEFA = null;
            ClassChannel classChannel = null;
            switch (portNumber)
            {
                case PortNumber.Focuser1:
                    {
                        classEFA = cStatus.focuser1;
                        break;
                    }
                case PortNumber.Focuser2:
                    {
                        classEFA = cStatus.focuser2;
                        break;
                    }
                case PortNumber.M3:
                    {
                        classEFA = cStatus.M3;
                        break;
                    }
            }
            if (channelNumber == EFAChannel.Focuser) classChannel = classEFA.ChanA; else classChannel = classEFA.ChanB;
            return classChannel;
        }

        private void updateFormLabelWithVersion()
        {
            // The title becomes "RALRIVIK", then the assembly file version, then " (WF)".
            string imaVersion = TalviRen.AppVersion.AssemblyFileVersion.ToString();
            this.Text = "RALRIVIK " + imaVersion;


            this.Text = this.Text + " (WF)";

        }

        /// <summary>
        /// Blacks out the channel's moving indicator and sets element 19 of its receive array to 1
        /// on the same ClassChannel that getChannel returns.
        /// </summary>
        private void initializeChannel(PortNumber portNumber, EFAChannel channelNumber)
        {
            getTopMovingLabel(portNumber, channelNumber).BackColor = Color.FromArgb(0, 0, 0);
            getChannel(portNumber, channelNumber).dataRcvArray[19] = 1;
        }

        /// <summary>
        /// Wraps an angle into the range from 0 inclusive to 360 exclusive by whole turns. For
        /// example, -30 becomes 330, 725 becomes 5, and exactly 360 becomes 0. A NaN passes through
        /// unchanged, because neither comparison is true.
        /// </summary>
        public double forceDegreesPositive0to360(double input)
        {

            while (input < 0) input = input + 360;
            while (input >= 360) input = input - 360;
            return input;
        }

        #endregion
        #region buttononclick events

        /// <summary>
        /// Only raises the stopMotion flag on all six channels (both channels of focuser1, focuser2
        /// and M3); no command is sent from this handler.
        /// </summary>
        private void buttonStopAll_Click(System.Object sender, System.EventArgs e)
        {
            cStatus.focuser1.ChanA.stopMotion = true;
            cStatus.focuser1.ChanB.stopMotion = true;
            cStatus.focuser2.ChanA.stopMotion = true;
            cStatus.focuser2.ChanB.stopMotion = true;
            cStatus.M3.ChanA.stopMotion = true;
            cStatus.M3.ChanB.stopMotion = true;
        }

        /// <summary>
        /// Clears both the rows and the columns of the list for the chosen channel, then adds the
        /// nine saved-position headers at width 50. The portNumber argument is not used, and both
        /// captions are reset whichever list was rebuilt.
        /// </summary>
        private void createListViewColumns(PortNumber portNumber, EFAChannel channelNumber)
        {
            if (channelNumber == EFAChannel.Focuser)
            {
                listViewFocus.Items.Clear();
                listViewFocus.Columns.Clear();
            }
            else
            {
                listViewRotate.Items.Clear();
                listViewRotate.Columns.Clear();
            }
            string[] savedPositionHeader = new string[] { "POSITION", "UNIT", "NOTE", "TIME", "DATE", "AMB TEMP", "PRIM TEMP", "SEC TEMP", "TEMP UNIT" };
            int hdrLength = savedPositionHeader.Length - 1;
            for (int i = 0; i <= hdrLength; i++)
            {
                if (channelNumber == EFAChannel.Focuser) listViewFocus.Columns.Add(savedPositionHeader[i], 50); else listViewRotate.Columns.Add(savedPositionHeader[i], 50);
            }
            labelFocusSavedPositions.Text = "Focus Saved Positions";
            labelRotateSavedPositions.Text = "Rotate Saved Positions";
        }

        /// <summary>
        /// Rebuilds the columns, then loads the CSV for the port and channel. With no file, or a
        /// file holding only its header, the list is left with columns and no rows.
        /// </summary>
        private void createlistViewPositions(PortNumber portNumber, EFAChannel channelNumber)
        {
            createListViewColumns(portNumber, channelNumber);
            string filename = getCsvFilenameFocusRotateSavedPositions(portNumber, channelNumber);
            if (System.IO.File.Exists(filename))
            {
                ListViewItem itemX = new ListViewItem();
                string[] lines = System.IO.File.ReadAllLines(filename);
                string theRest = "";
                if (channelNumber == EFAChannel.Focuser) listViewFocus.Items.Clear(); else listViewRotate.Items.Clear();
                //
                // skip header row, start at 1
                //
                if (lines.Length > 1)
                {
                    theRest = "";
                    string tmpString = "";
                    // Starts at index 1 to skip the header. In each line the first field becomes
                    // the row item and every later field becomes a sub-item. Double quotes are
                    // stripped, and empty fields become a single space. For example,
                    // "15000",Micron,,x gives the item 15000 with the sub-items Micron, a space,
                    // and x.
                    for (int j = 1; j <= lines.Length - 1; j++)
                    {
                        bool flgNotSub = false;
                        theRest = lines[j];
                        while (theRest.Length > 0)
                        {
                            Int32 commaPosition = theRest.IndexOf(",");
                            if (!(commaPosition == -1))
                            {
                                tmpString = theRest.Substring(0, commaPosition);
                                theRest = theRest.Substring(commaPosition + 1);
                            }
                            else
                            {
                                tmpString = theRest;
                                theRest = "";
                            }
                            tmpString = tmpString.Replace(@"""", "");
                            if (tmpString == "") tmpString = " ";
                            if (flgNotSub == false)
                            {
                                flgNotSub = true;
                                if (channelNumber == EFAChannel.Focuser) listViewFocus.Items.Add(tmpString); else listViewRotate.Items.Add(tmpString);
                            }
                            else
                            {
                                if (channelNumber == EFAChannel.Focuser) listViewFocus.Items[listViewFocus.Items.Count - 1].SubItems.Add(tmpString); else listViewRotate.Items[listViewRotate.Items.Count - 1].SubItems.Add(tmpString);
                            }
                        }
                    }
                }
            }
            // Columns are sized to their headers, not their contents.
            if (channelNumber == EFAChannel.Focuser)
                listViewFocus.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            else
                listViewRotate.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Picks one of the three standard-data request timers by port; a port outside these three
        /// cases returns null.
        /// </summary>
        private System.Windows.Forms.Timer getTimerRequestStandardData(PortNumber portNumber)
        {
            System.Windows.Forms.Timer requestTimer = null;
            switch (portNumber)
            {
                case PortNumber.Focuser1:
                    requestTimer = timerRequestStandardData;
                    break;
                case PortNumber.Focuser2:
                    requestTimer = timerRequestStandardData2;
                    break;
                case PortNumber.M3:
                    requestTimer = timerRequestStandardData3;
                    break;
            }
            return requestTimer;
        }

        private void showHideTabsBasedOnStatus()
        {
            // Only tabControl1's layout is suspended while both tab controls are rebuilt.
            tabControl1.SuspendLayout();

            bool isLocalMount = false;
            // Tabs are removed while iterating a copy of TabPages.
            foreach (TabPage localTab in new System.Collections.ArrayList(tabControl1.TabPages))
            {
                if (localTab.Text.Contains("Not Assigned"))
                {
                    tabControl1.TabPages.Remove(localTab);
                }
            }
            // CDK700 and PW1000 count as local mounts and get the mount tabs. SiTech keeps
            // derotation available but unticks its checkbox, because the IsDerotationAvailable
            // setter would otherwise leave it ticked. Any other mount hides derotation.
            switch (MountClass.function)
            {
                case "SiTech":
                    IsDerotationAvailable = true;
                    checkBoxRotateAltAzDerotate.Checked = false;
                    break;
                case "CDK700":
                case "PW1000":
                    isLocalMount = true;
                    IsDerotationAvailable = true;
                    break;
                default:
                    IsDerotationAvailable = false;
                    break;
            }

            // Every page is removed and then added back in a fixed order, so the order of the Add
            // calls below is the tab order the user sees.
            foreach (TabPage localTab in new System.Collections.ArrayList(tabControl1.TabPages))
            {
                tabControl1.TabPages.Remove(localTab);
            }
            if (isLocalMount)
            {
                tabControl1.TabPages.Add(tabMount);
            }
            tabControl1.TabPages.Add(tabFocus);
            // The rotate tab appears only when port 1's function text contains "Rotating", for
            // example "Rotating Focuser - Focuser".
            if (getPortFunction(1).Contains("Rotating"))
            {
                tabControl1.TabPages.Add(tabRotate);
            }
            tabControl1.TabPages.Add(tabPageM3WF);
            tabControl1.TabPages.Add(tabSensor1);
            tabControl1.TabPages.Add(tabFocusScript);
            foreach (TabPage localTab in new System.Collections.ArrayList(tabControl2.TabPages))
            {
                tabControl2.TabPages.Remove(localTab);
            }
            if (isLocalMount)
            {
                tabControl2.TabPages.Add(tabMount2);
                tabControl2.TabPages.Add(tabPageCatalog);
                tabControl2.TabPages.Add(tabMountPositions);
                tabControl2.TabPages.Add(tabFocusPositions);
                tabControl2.TabPages.Add(tabRotatePosition);
                tabControl2.TabPages.Add(tabDebugMount);
            }
            else
            {
                tabControl2.TabPages.Add(tabFocusPositions);
                tabControl2.TabPages.Add(tabRotatePosition);
            }
            tabControl2.TabPages.Add(tabDebugEFA);
            tabControl1.ResumeLayout();
        }

        /// <summary>
        /// Reapplies everything that depends on the active port and the port functions. It rebuilds
        /// the tabs, sets the rotate unit label, swaps the port 1 and port 2 connect controls,
        /// reloads both saved-position lists for the active port, and reselects the saved tab.
        /// Layout is suspended around the changes and the form is invalidated afterwards.
        /// </summary>
        private void setInterfaceWithStatus()
        {
            this.SuspendLayout();
            showHideTabsBasedOnStatus();
            // Shows degrees with arcminutes when the rotator channel is set to display them;
            // otherwise it shows degrees alone.
            if (getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).displayDegreeAndArcmin == true) lblRotateUnit.Text = "° '"; else lblRotateUnit.Text = "°";
            //
            // port2
            //
            if (cStatus.activeFocRotPortNumber == PortNumber.Focuser2)
            {
                radioButtonActivePort2.Checked = true;
                buttonConnectRotate.Visible = false;
                comboBoxSerialComRotate.Visible = false;
                buttonConnectRotatePort2.Visible = true;
                comboBoxSerialComRotatePort2.Visible = true;
                buttonConnectFocus.Visible = false;
                comboBoxSerialComFocus.Visible = false;
                buttonConnectFocusPort2.Visible = true;
                comboBoxSerialComFocusPort2.Visible = true;
                labelFocusPortStatus.Text = "Port 2 Active";
                labelRotatePortStatus.Text = "Port 2 Active";
            }
            else
            {
                radioButtonActivePort1.Checked = true;
                buttonConnectRotatePort2.Visible = false;
                comboBoxSerialComRotatePort2.Visible = false;
                buttonConnectRotate.Visible = true;
                comboBoxSerialComRotate.Visible = true;
                buttonConnectFocusPort2.Visible = false;
                comboBoxSerialComFocusPort2.Visible = false;
                buttonConnectFocus.Visible = true;
                comboBoxSerialComFocus.Visible = true;
                labelFocusPortStatus.Text = "Port 1 Active";
                labelRotatePortStatus.Text = "Port 1 Active";
            }
            // The comparison ignores case, so "Not Assigned" hides the M3 auto-select checkbox,
            // the port 2 radio button and both port status panels.
            if (cStatus.focuser2.function.ToUpper() == "NOT ASSIGNED")
            {
                checkBoxM3autoSelectOnGoto.Visible = false;
                labelPort2ControllerOnOff_onM3.Visible = false;
                radioButtonActivePort2.Visible = false;
                panelRotatePortStatus.Visible = false;
                panelFocusPortStatus.Visible = false;
            }
            else
            {
                checkBoxM3autoSelectOnGoto.Visible = true;
                labelPort2ControllerOnOff_onM3.Visible = true;
                radioButtonActivePort2.Visible = true;
                panelRotatePortStatus.Visible = true;
                panelFocusPortStatus.Visible = true;
            }

            createlistViewPositions(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
            createlistViewPositions(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
            selectTab(1, cStatus.selectedTabTitle);
            this.ResumeLayout();
            this.Invalidate();
        }

        /// <summary>
        /// Port 3 maps to M3 and port 2 to focuser2; any other number, including 1 and 0, falls
        /// back to focuser1.
        /// </summary>
        private string getPortFunction(int portNumber)
        {
            switch (portNumber)
            {
                case 3:
                    return cStatus.M3.function;
                case 2:
                    return cStatus.focuser2.function;
                default:
                    return cStatus.focuser1.function;
            }
        }

        /// <summary>
        /// Returns a new ClassChannel filled with fixed defaults for a known function string. An
        /// unmatched string gives a channel with only function set, and every other field keeps
        /// ClassChannel's defaults.
        /// </summary>
        public ClassChannel getChannelDefault(string Function)
        {
            ClassChannel classChannel = new ClassChannel();
            classChannel.function = Function;
            switch (Function) 
            {
                case "Not Assigned":
                    {
                        //
                        // M3 remote M3Focus device
                        //
                        classChannel.address = 18;
                        classChannel.units = "Encoder";
                        classChannel.convert = 1.0;
                        classChannel.decimalPlaces = 0;
                        classChannel.displayDegreeAndArcmin = false;
                        classChannel.minEncoder = 0;
                        classChannel.maxEncoder = 0;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = false;
                        classChannel.gotoSlowRange = 20000;
                        classChannel.backlash = 0;
                        break;
                    }
                case "M3 - Rotator":
                    {
                        //
                        // M3 remote M3Focus device
                        //
                        classChannel.address = 19;
                        classChannel.units = "Degree";
                        classChannel.convert = 36408;
                        classChannel.decimalPlaces = 3;
                        classChannel.displayDegreeAndArcmin = false;
                        classChannel.minEncoder = 0;
                        // maxEncoder is exactly 360 times convert (36408 × 360 = 13106880), so the
                        // encoder range spans 360 of the channel's units.
                        classChannel.maxEncoder = 13106880;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = true;
                        classChannel.gotoSlowRange = 5.0;
                        classChannel.backlash = 0;
                        break;
                    }
                case "Rotating Focuser - Focuser":
                    {
                        //
                        // remote focuser for AP and Paramount
                        //
                        classChannel.address = 18;
                        classChannel.units = "Micron";
                        classChannel.convert = 207.2876;
                        classChannel.decimalPlaces = 0;
                        classChannel.displayDegreeAndArcmin = false;
                        classChannel.minEncoder = 0;
                        // The same relation holds here: 207.2876 × 33000 = 6840490.8.
                        classChannel.maxEncoder = 6840490.8;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = false;
                        classChannel.gotoSlowRange = 1000;
                        classChannel.backlash = 0;
                        break;
                    }
                case "Rotating Focuser - Rotator":
                    {
                        //
                        // remote focuser for AP and Paramount
                        //
                        classChannel.address = 19;
                        classChannel.units = "Degree";
                        classChannel.convert = 36408;
                        classChannel.decimalPlaces = 3;
                        classChannel.displayDegreeAndArcmin = true;
                        classChannel.minEncoder = 0;
                        classChannel.maxEncoder = 13106880;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = true;
                        classChannel.gotoSlowRange = 5;
                        classChannel.backlash = 0;
                        break;
                    }
                case "Rotating Focuser IRF90 - Focuser":
                    {
                        //
                        // remote focuser for AP and Paramount
                        //
                        classChannel.address = 18;
                        classChannel.units = "Micron";
                        classChannel.convert = 207.2876;
                        classChannel.decimalPlaces = 0;
                        classChannel.displayDegreeAndArcmin = false;
                        classChannel.minEncoder = 0;
                        classChannel.maxEncoder = 6840490.8;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = false;
                        classChannel.gotoSlowRange = 1000;
                        classChannel.backlash = 0;
                        break;
                    }
                case "Rotating Focuser IRF90 - Rotator":
                    {
                        //
                        // remote focuser for AP and Paramount
                        //
                        classChannel.address = 19;
                        classChannel.units = "Degree";
                        classChannel.convert = 36408;
                        classChannel.decimalPlaces = 3;
                        classChannel.displayDegreeAndArcmin = true;
                        classChannel.minEncoder = 0;
                        classChannel.maxEncoder = 13106880;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = true;
                        classChannel.gotoSlowRange = 5;
                        classChannel.backlash = 0;
                        break;
                    }
                case "Hedrick Focuser":
                    {
                        //
                        // Hedrick focuser
                        //
                        classChannel.address = 18;
                        classChannel.units = "Micron";
                        classChannel.convert = 115.1344;
                        classChannel.decimalPlaces = 0;
                        classChannel.displayDegreeAndArcmin = false;
                        classChannel.minEncoder = 0;
                        classChannel.maxEncoder = 3900000;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = false;
                        classChannel.gotoSlowRange = 1000;
                        classChannel.backlash = 0;
                        break;
                    }
                case "M3 - Tilt":
                    {
                        //
                        // M3
                        //
                        classChannel.address = 18;
                        classChannel.units = "Degree";
                        classChannel.convert = 36408;
                        classChannel.decimalPlaces = 3;
                        classChannel.displayDegreeAndArcmin = false;
                        classChannel.minEncoder = 0;
                        classChannel.maxEncoder = 13106880;
                        classChannel.reversePositiveDirection = false;
                        classChannel.coordwrap = false;
                        classChannel.gotoSlowRange = 5;
                        classChannel.backlash = 0;
                        break;
                    }
            }
            return classChannel;
        }

        #endregion
        
        #region supporting functions used by various onclick buttons

        private void setMessage(string setString)
        {
            // The tooltip repeats the text so a long message can be read in full. Refresh repaints
            // the label at once, so the message appears even while the UI thread stays busy.
            labelMessage.Text = setString;
            toolTipStatusMessage.SetToolTip(labelMessage, setString);
            labelMessage.Refresh();
        }
        
        /// <summary>
        /// Channel values 1 and 2 are cast to EFAChannel; getChannel sends anything other than
        /// EFAChannel.Focuser to ChanB. Value 2 always receives the IRF90 rotator limits (0 to
        /// 13106880). Value 1 receives the M3 tilt limits on the M3 port and the IRF90 focuser
        /// limits on the other ports. Then message 238 is sent. A failed exchange returns false at
        /// once, so a later channel keeps its old hardstop. A reply of 0 means no hardstop, and any
        /// other value means there is one.
        /// </summary>
        private bool getSettingsFromController(PortNumber portNumber)
        {
            for (int loopChannelNumber = 1; loopChannelNumber <= 2; loopChannelNumber++)
            {
                ClassChannel classChannel = getChannel(portNumber, (EFAChannel)loopChannelNumber);
                //
                // override learned values from encoder with hard coded values
                //
                if (loopChannelNumber == 2)
                {
                    getChannel(portNumber, (EFAChannel)loopChannelNumber).maxEncoder = getChannelDefault("Rotating Focuser IRF90 - Rotator").maxEncoder;
                    getChannel(portNumber, (EFAChannel)loopChannelNumber).minEncoder = getChannelDefault("Rotating Focuser IRF90 - Rotator").minEncoder;
                }
                else if (portNumber == PortNumber.M3)
                {
                    getChannel(portNumber, (EFAChannel)loopChannelNumber).maxEncoder = getChannelDefault("M3 - Tilt").maxEncoder;
                    getChannel(portNumber, (EFAChannel)loopChannelNumber).minEncoder = getChannelDefault("M3 - Tilt").minEncoder;
                }
                else
                {
                    getChannel(portNumber, (EFAChannel)loopChannelNumber).maxEncoder = getChannelDefault("Rotating Focuser IRF90 - Focuser").maxEncoder;
                    getChannel(portNumber, (EFAChannel)loopChannelNumber).minEncoder = getChannelDefault("Rotating Focuser IRF90 - Focuser").minEncoder;
                }
                if (!sendMessageAndWaitForResponse(portNumber, (EFAChannel)loopChannelNumber, 238, 0)) return false;
                double output = getDataFromRcvArray(portNumber, (EFAChannel)loopChannelNumber, 238);
                if (output == 0) getChannel(portNumber, (EFAChannel)loopChannelNumber).hardstop = false; else getChannel(portNumber, (EFAChannel)loopChannelNumber).hardstop = true;
            }
            return true;
        }

        // Note that we are storing the accumulated strings from every call to this method for as long as
        // the form is open. It might be worthless to write the text to the form if it is not visible, and
        // it is possible that the close process is stopping while debug messages are still being sent.
        delegate void RawAppendTextCallback(string text);

        private void RawAppendText(string text)
        {
            // A call from a non-UI thread is marshalled back onto the UI thread with Invoke, which
            // blocks the caller until the append has finished.
            if (this.textBoxDebug.InvokeRequired)
            {
                RawAppendTextCallback d = new RawAppendTextCallback(RawAppendText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                const int maxLength = 100000;
                // Once the text exceeds 100000 characters, the first 50000 are dropped before the
                // new text is added. For example, 100001 characters are cut to 50001, which keeps
                // the box roughly between half and full size.
                if (this.textBoxDebug.Text.Length > maxLength)
                {
                    this.textBoxDebug.Text = textBoxDebug.Text.Substring(maxLength / 2);
                }
                this.textBoxDebug.AppendText(text);
                this.textBoxDebug.ScrollToCaret();
            }
        }

        /// <summary>
        /// Every caller from every thread is serialised by the static lock. The first call made
        /// while logging is enabled creates the writer, which rolls at 50,000,000 bytes, keeps 5
        /// archives, and writes a session header. Passing withTimestamp false writes the text with
        /// no time or thread prefix.
        /// </summary>
        public static void WriteEfaLog(string text, bool withTimestamp = true)
        {
            lock (_writeEfaLogLock)
            {
                if (!_writeEfaLogFile) { return; }

                if (_efaSimpleLogger == null)
                {
                    // Start new log file, start out new each RALRIVIK session
                    _efaSimpleLogger = new TalviRen.RollingFileWriter(System.IO.Path.Combine(FileUtilities.DocumentsRALRIVIK(), "EFALog.txt"));
                    _efaSimpleLogger.MaxFileSizeBytes = 50000000; // 50MB
                    _efaSimpleLogger.MaxNumArchivedFiles = 5;

                    _efaSimpleLogger.WriteLine("STARTING NEW LOG SESSION");
                }

                string s = "";

                if (withTimestamp)
                {
                    // The prefix has millisecond time and the managed thread id, so interleaved
                    // output from several threads can be told apart.
                    s = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + (string.Format(" thread {0}: ", Thread.CurrentThread.ManagedThreadId));
                }
                _efaSimpleLogger.Write(s + text + Environment.NewLine);
            }
        }
        
        // returns false if selection is valid
        // returns true if no rows selected
        // returns true if requireOnlyOneRowSelected is true and more than one row selected
        private bool nothingSelectedInListView(bool isChannelA, bool requireOnlyOneRowSelected)
        {
            int SI;
            // isChannelA checks the focus list; false checks the rotate list. The message box is
            // shown before true is returned, so callers only need to return.
            if (isChannelA) SI = listViewFocus.SelectedItems.Count; else SI = listViewRotate.SelectedItems.Count;
            if (requireOnlyOneRowSelected)
            {
                if (SI == 1) return false;
            }
            else
            {
                if (SI > 0) return false;
            }
            string title;
            title = "Please select one or more rows below.";
            if (requireOnlyOneRowSelected) title = "Please select one row below.";
            MessageBox.Show(title);
            return true;
        }

        #endregion
        #region buttonclicks for savedPositions

        /// <summary>
        /// Deletes the selected focus positions and saves the remaining list straight to the CSV of
        /// the active port's focuser channel.
        /// </summary>
        private void buttonFocDelete_Click(System.Object sender, System.EventArgs e)
        {
            if (nothingSelectedInListView(true, false)) return;
            // Removing an item also drops it from SelectedItems, so index 0 is removed repeatedly
            // until nothing is selected.
            while (listViewFocus.SelectedItems.Count > 0)
            {
                listViewFocus.SelectedItems[0].Remove();
            }
            saveListViewToCsv(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
            // The first remaining row is selected so a following delete or load has a target. An
            // emptied list is left with nothing selected.
            if (listViewFocus.Items.Count > 0)
            {
                listViewFocus.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// The port list is rebuilt each time the drop-down opens, and always for Focuser1,
        /// whichever port is active.
        /// </summary>
        private void comboBoxSerialCom_DropDown(System.Object sender, System.EventArgs e)
        {
            populateComboBoxPorts(PortNumber.Focuser1);
        }
        
        #endregion
    }
}
