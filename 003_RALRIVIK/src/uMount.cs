/*
 * Hosts the mount page of the user interface and drives the telescope mount from it. Init loads or
 * creates the mount and plate-solve settings files, fills the text boxes and the two combo boxes,
 * and hooks arrow keys to generalizedButtonPress. That method reads shared static state in
 * MountClass and either issues a small incremental goto in apparent RA/Dec or sets a slew rate on
 * the phi or theta channel, after checking encoder limits. ConnectMount and DisconnectMount open
 * and close the controller link. All user-visible outcomes go out through events, so a host form
 * must subscribe to see them, and Init must be called after construction.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace RALRIVIK
{
    //Main Tasks:
    //  displaying mount GUI
    //
    //Outside references:
    //  cCommon: ReadXML/WriteXML for settingsMount.xml and plateSolveSettings.xml
    public partial class uMount : UserControl
    {
        /// <summary>
        /// Stays null until Init assigns it, so Init must run before anything that reads or writes
        /// the settings files.
        /// </summary>
        ClassCommon cCommon; //object reference

        /// <summary>
        /// Handlers receive the message text as the sender argument and EventArgs.Empty as the
        /// arguments, so a subscriber must cast sender to string.
        /// </summary>
        public event EventHandler EventSetMessage;
        public string strMessage; // used to make sure event is not called when there is no message
        public event EventHandler EventSetlabelTopConnectedMountColor;
        public event EventHandler EventPlateSolve;
        public event EventHandler EventTimerEnable;  
        public event EventHandler EventTimerDisable;
        /// <summary>
        /// Raised with the new connection state boxed as a bool in the sender argument: true after
        /// a successful connect, false after a disconnect.
        /// </summary>
        public event EventHandler EventConnectMount;
        private Boolean flagMountConnected = false;

        public string strTimerName;

        public Color labelTopConnectedMountBC;
        private bool flagUpdateMountDisplay = false;
        private System.ComponentModel.IContainer components = null;

        private FlowLayoutPanel flowLayoutPanel1;
        private Button buttonPark;
        private Button buttonParkGetPosition;
        public Label label6;
        public Label label5;
        private Label label4;
        private Button buttonParkSave;
        private NumericUpDown numericTargetAzimuthDegs;
        private NumericUpDown numericTargetAltitudeDegs;
        private Panel panel1;
        private Label label3;
        private TextBox textMountStatusAzmUnwrapDegs;
        private TextBox textBoxPlateSolveArcsecPerPixel;
        private Panel panel42;
        private Button buttonMountEnable;
        private Button buttonMountConnect;
        public Label lblConnect;
        private Panel panelMountMove;
        private TextBox textBoxMountIncrement;
        public Label labelMountIncrementUnit;
        private CheckBox checkBoxKeyPress;
        private Button buttonMountMoveAzmNegative;
        private CheckBox checkBoxTracking;
        private Button buttonMountMoveAzmPositive;
        private Button buttonMountStop;
        private ComboBox comboBoxMountSpeed;
        private Button buttonMountMoveAltPositive;
        private Button buttonMountMoveAltNegative;
        private TextBox textBoxKeyPress;
        private Panel panelMountScroll;
        private Panel panelMountCompleteHeight;
        private Panel panel34;
        private CheckBox checkBoxMountSensorsAzmHomeCw;
        private CheckBox checkBoxMountSensorsAltHomeUp;
        private CheckBox checkBoxSoftwareLimitsActive;
        private Label label139;
        private TextBox textBoxMountStatusAltLowerTrackLimitDegree;
        private Label label137;
        private TextBox textBoxMountStatusAltUpperTrackLimitDegree;
        private TextBox textMountStatusAzmCcwTrackLimitDegree;
        private Label label136;
        private TextBox textMountStatusAzmCwTrackLimitDegree;
        private Label label135;
        private Label label133;
        private TextBox textBoxMountStatusAltLowerGotoLimitDegree;
        private Label label131;
        private TextBox textBoxMountStatusAltUpperGotoLimitDegree;
        private TextBox textMountStatusAzmCwGotoLimitDegree;
        private Label label130;
        private TextBox textMountStatusAzmCcwGotoLimitDegree;
        private Label label129;
        private Label label128;
        private Label label67;
        private Label label122;
        private Label label123;
        private Label label125;
        private Label label126;
        private TextBox textBoxMountStatusAltLowerLimitDegree;
        private TextBox textBoxMountStatusAltHomeDegree;
        private TextBox textBoxMountStatusAltUpperLimitDegree;
        private Label label121;
        private Button buttonMountSensorsCancel;
        private Button buttonMountSensorsSave;
        private TextBox textMountStatusAzmCCWLimitDegree;
        private TextBox textMountStatusAzmHomeDegree;
        private TextBox textMountStatusAzmCWLimitDegree;
        private Label label89;
        private Label label75;
        private Label labelMountStatusAzmRegionBool;
        private Label label93;
        private Label label98;
        private Label label73;
        private Label label21;
        private Label labelMountStatusAzmCwRegionBool;
        private Label label95;
        private Label labelMountStatusAltUpperLimitBool;
        private Label labelMountStatusAltHomeBool;
        private Label labelMountStatusAzmHomeBool;
        private Label labelMountStatusAzmCcwLimitBool;
        private Label labelMountAltEncoderDegree;
        private Label label55;
        private Label labelMountAzmEncoderDegree;
        private Label labelMountStatusAltLowerLimit;
        private Label labelMountStatusAzmCWLimitBool;
        private Panel panel36;
        private Label label107;
        private Button buttonPlateSolveSaveSettings;
        private TextBox textBox1;
        private Label label79;
        private Label label100;
        private Label label106;
        private TextBox textBoxPlateSolveBin;
        private Label label101;
        private TextBox textBoxPlateSolveExposureTime;
        private Panel panel40;
        private TextBox textBoxMountSettingRmsWindowSeconds;
        private Label label77;
        private Button buttonMountSettingsCancel;
        private CheckBox checkBoxCalculateErrorInSky;
        private Label label114;
        private Button buttonMountSettingsSave;
        private Label label124;
        private TextBox textBoxMountSettingGotoRmsErrorArcsecond;
        private Label label120;
        private TextBox textBoxVelocityTimeScaleFast;
        private Panel panel31;
        private Label label29;
        private Label label20;
        private Label labelDecTarget;
        private Label labelRaErr;
        public Label label116;
        private Label labelMountDec;
        private Label labelMountDec2000;
        private Label labelMountRA;
        public Label label78;
        private Label labelMountRA2000;
        private Label label64;
        public Label label117;
        private Label labelRaRmsError;
        private Label label85;
        private Label labelDecRmsError;
        public Label label71;
        private Label label66;
        private Label labelDecErr;
        public Label labelDecErrxxx;
        private Label labelRaTarget;
        public Label label115;
        private Panel panel15;
        private Button buttonMountTargetModel;
        private CheckBox checkBoxMountTargetJ2000;
        private Label label88;
        private TextBox textBoxTargetDec;
        private TextBox textBoxTargetRa;
        public Label label62;
        public Label label63;
        private Button buttonGet;
        private Button buttonGoto;
        private Panel panel33;
        private Button buttonMountEditModel;
        private Label label105;
        private Label label72;
        private Label label74;
        private Label labelMountPointXPCalPoints;
        private Label labelMountRMSPointingError;
        private Label label103;
        private Panel panel35;
        private Label label134;
        private Label label138;
        private Label label141;
        private Label label142;
        private Label label132;
        private Label label111;
        private Label labelAutoMountModelRangeEndAlt;
        private Label labelAutoMountModelRangeEndAzm;
        private Label labelAutoMountModelRangeBeginAlt;
        private Label labelAutoMountModelRangeBeginAzm;
        private Label label140;
        private TextBox textBox6;
        private Label label97;
        private Label label127;
        private Button buttonAutoMountModel;
        private Button buttonAutoMountModelStop;
        private Label label91;
        private TextBox textBoxAutoMountModelAltStart;
        private TextBox textBoxAutoMountModelAltSteps;
        private TextBox textBoxAutoMountModelAzmEndDegrees;
        private TextBox textBoxAutoMountModelAltEnd;
        private TextBox textBoxAutoMountModelAzmSteps;
        private Label label65;
        private Label label68;
        private TextBox textBoxAutoMountModelAzmStartDegrees;
        private Panel panel37;
        private Label label144;
        private Label labelMountMotorNetworkOperational;
        private Label label90;
        private Label label80;
        private Label labelMountStatusAltDriveEnabled;
        private Label label109;
        private Label labelMountStatusAzmDriveEnabled;
        private Panel panel8;
        private Label label145;
        private Label labelMountLST;
        public Label label31;
        private Label labelMountPositionAzm;
        private Label labelMountPositionAlt;
        public Label label99;
        public Label label110;
        private Label labelMountPositionRa;
        private Label labelMountPositionDec;
        public Label label60;
        public Label label61;
        private Panel panel26;
        private Label label118;
        private Label label119;
        private Label labelMountAzmEncoder;
        public Label label92;
        public Label label102;
        private Label labelMountThetaRateSet2;
        private Label labelMountAltEncoder;
        private Label labelMountPhiRateSet2;
        private Label label76;
        public Label label104;
        public Label label56;
        private Label labelMountAzmRmsError;
        private Label label81;
        private Label labelMountAltRmsError;
        private Label labelMountCalculatedPhiRate;
        public Label label108;
        private Label labelAltPXP;
        private Label labelMountAzmTarget;
        public Label label57;
        public Label label94;
        public Label label96;
        private Label labelMountCalculatedThetaRate;
        private Label labelMountAltTarget;
        public Label label87;
        private Label labelMountAzmError;
        private Label label83;
        private Label labelMountAltError;
        public Label label86;
        private Label labelAzmPXP;
        private Label label2;
        private Label label1;
        private Label labelCommands;
        internal ComboBox comboBoxMountCommands;
        private Label labelAirmass;
        public Label label7;
        private Label label15;
        private Label label11;
        private Label label18;
        private Label label14;
        private Label label9;
        private Label label13;
        private Label label10;
        private Label label16;
        private Label label12;
        private Label label8;
        private TextBox textBoxVelocityThresholdMedium;
        private TextBox textBoxVelocityThresholdFast;
        private TextBox textBoxVelocityTimeScaleSlow;
        private TextBox textBoxVelocityTimeScaleMedium;
        private Label label19;
        private Label label17;
        private TextBox textBoxAutoMountModelNumPasses;
        private CheckBox checkBoxShowJ2000RaDec;
        private Label labelEffectivePlateScaleArcsecPerPix;
        private Label label22;

        /// <summary>
        /// Builds the designer controls only; the key handlers, combo box items and settings values
        /// come from Init.
        /// </summary>
        public uMount()
        {
            InitializeComponent();
        }

        //INIT
        public void Init(ClassCommon cCommon1)
        {
            // copy references
            cCommon = cCommon1;

            // The key handlers hang off this text box rather than the whole control, so arrow keys
            // move the mount only while that box has focus.
            textBoxKeyPress.KeyDown += new KeyEventHandler(Form1_KeyDown);
            textBoxKeyPress.KeyUp += new KeyEventHandler(Form1_KeyUp);

            //Mount
            //read the documet for plateSolve and the mountSettings
            string[] settingsDoc = new string[2] { FileUtilities.DocumentsMount() + @"\settingsMount.xml", FileUtilities.DocumentsPlateSolve() + @"\plateSolveSettings.xml" };
            // Parallel to settingsDoc: entry i names the settings section that WriteXML and
            // ReadXML use for file i.
            string[] settings = new string[2] { "settingsMount", "plateSolveSettings" };

            // For each file, a missing one is first written with the current in-memory settings
            // and then read back. As a result, ReadXML never runs against a file that does not
            // exist.
            for (int i = 0; i < settingsDoc.Length; i++)
            {
                if (!File.Exists(settingsDoc[i]))
                {
                    //write XML for the settings document
                    cCommon.WriteXML(settings[i], settingsDoc[i]);
                } //if file doesn't exist

                //read settings options
                cCommon.ReadXML(settings[i], settingsDoc[i]);
            } //for each settingsDoc

            // These run after the loop so the text boxes show the values just loaded from disk
            // rather than in-memory defaults.
            SetMountSensorsTextBoxesToCurrentSettings();
            SetMountSettingsTextBoxesToCurrentSettings();
            SetPlateSolveSettingsTextBoxesToCurrentSettings();

            //fill commands listbox
            comboBoxMountCommands.Items.Add("HOME - Send Telescope to Home");
            // Separator entries take up indices in the list like any other item, so the index of
            // every item after them depends on their position.
            comboBoxMountCommands.Items.Add("------------");
            comboBoxMountCommands.Items.Add("MOUNT MODEL - Remove All Cal Points");
            comboBoxMountCommands.Items.Add("MOUNT MODEL - Add Cal Point Here");
            comboBoxMountCommands.Items.Add("MOUNT MODEL - Edit Model");
            comboBoxMountCommands.Items.Add("MOUNT MODEL - Save Model as Default");
            comboBoxMountCommands.Items.Add("MOUNT MODEL - Calibrate Home Sensors");
            comboBoxMountCommands.Items.Add("MOUNT MODEL - Mark Encoders as Initialized");
            comboBoxMountCommands.Items.Add("MOUNT MODEL - Reset Encoder Initialization");
            comboBoxMountCommands.Items.Add("------------");
            comboBoxMountCommands.Items.Add("SETTINGS - Edit Location");
            comboBoxMountCommands.Items.Add("SETTINGS - Controller");

            //fill speed listbox
            comboBoxMountSpeed.Items.Add("10 Degree/s");
            comboBoxMountSpeed.Items.Add("5 Degree/s");
            comboBoxMountSpeed.Items.Add("1 Degree/s");
            comboBoxMountSpeed.Items.Add("10 Arcminute/s");
            comboBoxMountSpeed.Items.Add("1 Arcminute/s");
            comboBoxMountSpeed.Items.Add("Increment RA/Dec");
            // Index 0 (10 degrees per second) is the default. The order of these six items must
            // match the switch and the index-5 test in generalizedButtonPress: indices 0 to 4 are
            // slew rates and index 5 selects incremental RA/Dec moves.
            comboBoxMountSpeed.SelectedIndex = 0;
        }
        
        //DEFINE parameters that are references that can be update from other threads
        public int comboBoxMountSpeedSelectedIndex
        {
            // Reads and writes the combo box selection directly. generalizedButtonPress uses this
            // to decide between increment mode and rate mode.
            get { return comboBoxMountSpeed.SelectedIndex; }
            set { comboBoxMountSpeed.SelectedIndex = value; }
        }

        public string textBoxAutoMountModelNumPasses1
        {
            // Exposes the raw text of the auto-model and plate-solve inputs as strings. No parsing
            // or validation happens here, so callers must convert the text and handle bad input
            // themselves.
            get { return textBoxAutoMountModelNumPasses.Text; }
            set { ; }
        }
        public string textBoxAutoMountModelAltSteps1
        {
            get { return textBoxAutoMountModelAltSteps.Text; }
            set { ; }
        }
        public string textBoxAutoMountModelAzmSteps1
        {
            get { return textBoxAutoMountModelAzmSteps.Text; }
            set { ; }
        }
        public string textBoxAutoMountModelAltStart1
        {
            get { return textBoxAutoMountModelAltStart.Text; }
            set { ; }
        }
        public string textBoxAutoMountModelAzmStartDegrees1
        {
            get { return textBoxAutoMountModelAzmStartDegrees.Text; }
            set { ; }
        }
        public string textBoxAutoMountModelAltEnd1
        {
            get { return textBoxAutoMountModelAltEnd.Text; }
            set { ; }
        }
        public string textBoxAutoMountModelAzmEndDegrees1
        {
            get { return textBoxAutoMountModelAzmEndDegrees.Text; }
            set { ; }
        }
        public string textBoxPlateSolveBin1
        {
            get { return textBoxPlateSolveBin.Text; }
            set { ; }
        }
        public string textBoxPlateSolveExposureTime1
        {
            get { return textBoxPlateSolveExposureTime.Text; }
            set { ; }
        }
        public string textBoxTargetRa1
        {
            get { return textBoxTargetRa.Text; }
            set { ; }
        }
        public string textBoxTargetDec1
        {
            get { return textBoxTargetDec.Text; }
            set { ; }
        }
        //For whenever the user checks or unchecks J2000
        public bool checkBoxMountTargetJ20001
        {
            // Reads and writes the J2000 check box, so other code can query or force the epoch
            // choice for the target coordinates.
            get { return checkBoxMountTargetJ2000.Checked; }
            set { checkBoxMountTargetJ2000.Checked = value; }
        }
        

        /// <summary>
        /// axis 0 drives the phi channel and axis 1 drives the theta channel. mousePressedDown
        /// distinguishes press from release. In increment mode (speed index 5) only a press does
        /// anything: it shifts the target RA or Dec by the increment text box value and calls
        /// gotoApparentRaDec. In rate mode a press sets a limit-checked rate, and a release stops
        /// the channel.
        /// </summary>
        public void generalizedButtonPress(int axis, bool positiveDirection, bool mousePressedDown)
        {
            // Any axis value other than 0 falls through to theta.
            MountClass.channel drive = null;
            if (axis == 0)
            {
                drive = MountClass.phi;
            }
            else
            {
                drive = MountClass.theta;
            }
            // Every array read in this method uses this one index, so each limit or position
            // decision in a call works from the same sample slot.
            int prevInd = MountClass.getPreviousIndex();
            //figure out scrollType

            if (comboBoxMountSpeedSelectedIndex == 5) //for Increment
            {
                // A release in increment mode does nothing, because each press is a complete
                // discrete step.
                if (mousePressedDown)
                {
                    //axis=0 for Phi control: means we want to change RA (apparent)
                    //axis=1 for Theta control: means we want to change Dec
                    if (!(MountClass.setPointHasBeenSet))
                    {
                        MountClass.targetRaRadians = MountClass.RaArray[prevInd];
                        MountClass.targetDecRadians = MountClass.DecArray[prevInd];
                        MountClass.setPointHasBeenSet = true;
                    }
                    // When tracking is off, the stored target is reseeded on every press. This way
                    // increments start from the present position rather than a target the mount
                    // has drifted away from.
                    if (!(MountClass.trackingOn))
                    {
                        //if mount is not running, then update the target array first
                        MountClass.targetRaRadians = MountClass.RaArray[prevInd];
                        MountClass.targetDecRadians = MountClass.DecArray[prevInd];
                    }

                    // Despite its name this ends up in radians. For example, a text of "10" gives
                    // 10·π/180/3600 ≈ 4.848e-5 rad. Unparsable text leaves it at 0, so the goto
                    // below targets the unchanged position.
                    double arcsecAmount = 0; // user specified
                    try
                    {
                        arcsecAmount = Convert.ToDouble(textBoxMountIncrement.Text)*Math.PI / 180.0 / 3600.0;
                    }
                    catch
                    {
                        //will catch any TextBox junk, which will leave as 0 arcsec
                    }
                    if (axis == 0)
                    {
                        double newRa = 0;
                        // The RA step is divided by cos(Dec) so the on-sky distance stays roughly
                        // the entered value. At Dec 60° cos is 0.5, so 4.848e-5 rad becomes
                        // 9.696e-5 rad of RA.
                        double cosDec = Math.Cos(MountClass.DecArray[prevInd]);
                        arcsecAmount = arcsecAmount / cosDec;  //RA KLUDGE
                        // The cos(Dec) value is sent out as a status message before the goto, and
                        // the goto's own message replaces it right after.
                        strMessage = cosDec.ToString();
                        if (EventSetMessage != null) { EventSetMessage(strMessage, EventArgs.Empty); }

                        if (positiveDirection) { newRa = MountClass.targetRaRadians + arcsecAmount; }
                        else { newRa = MountClass.targetRaRadians - arcsecAmount; }
                        // Wraps RA into 0 to 2π. For example, 6.2830 + 0.0010 = 6.2840 exceeds 2π
                        // ≈ 6.28319, so it becomes about 0.0008.
                        if (newRa > 2 * Math.PI) { newRa = newRa - 2 * Math.PI; }
                        if (newRa < 0) { newRa = newRa + 2 * Math.PI; }

                        //make it go there
                        strMessage = MountClass.gotoApparentRaDec(newRa, MountClass.targetDecRadians);
                        if (EventSetMessage != null) { EventSetMessage(strMessage, EventArgs.Empty); }
                    }
                    else //axis must =1 for Theta control
                    {
                        // Only Dec changes on the theta axis; the target RA is reused unchanged.
                        double newDec = 0;
                        if (positiveDirection) { newDec = MountClass.targetDecRadians + arcsecAmount; }
                        else { newDec = MountClass.targetDecRadians - arcsecAmount; }

                        //make it go there
                        strMessage = MountClass.gotoApparentRaDec(MountClass.targetRaRadians, newDec);
                        if (EventSetMessage != null) { EventSetMessage(strMessage, EventArgs.Empty); }
                    }
                }
            }
            else
            {
                // Rate (jog) mode: buttonIsPressed marks the channel as under manual control until
                // the matching release clears it.
                if (mousePressedDown)
                {
                    //use the speed currently specified by the combobox listbox
                    drive.buttonIsPressed = true;
                    double desRate = 0;
                    // Rates are in radians per second. Index 5 never reaches here, and an
                    // unselected combo (-1) matches no case, which leaves desRate at 0 so the
                    // press holds the axis still.
                    switch (comboBoxMountSpeedSelectedIndex)
                    {
                        case (0):
                            // 10 × 2π/360 ≈ 0.1745 rad/s.
                            desRate = 10 * (2 * Math.PI / 360); //10 deg/sec
                            break;
                        case (1):
                            desRate = 5 * (2 * Math.PI / 360); // 5 deg/sec
                            break;
                        case (2):
                            desRate = 1 * (2 * Math.PI / 360); // 1 deg/sec
                            break;
                        case (3):
                            // One arcminute is 1/60 degree, so 10 arcmin/s ≈ 2.909e-3 rad/s.
                            desRate = 10 * ((2 * Math.PI / 360) / 60); // 10 arcmin/sec
                            break;
                        case (4):
                            desRate = 1 * ((2 * Math.PI / 360) / 60); // 1 arcmin/sec
                            break;
                           
                    }//switch
                    if (axis == 0)
                    {
                        // The 1.5 deg/s threshold means only indices 2 to 4 (1 deg/s and slower)
                        // are scaled; the 5 and 10 deg/s slews are left as chosen.
                        if (desRate < (1.5 * (2 * Math.PI / 360)))
                        {
                            //compensate the slower speeds for the current altitude
                            double DecCor = 1 / Math.Cos(MountClass.AltCalculatedArray[prevInd]); // KLUDGE
                            // 1/cos(altitude) grows without bound toward the zenith. The cap of 5
                            // applies once cos(alt) drops below 0.2, about 78.5° altitude. At 60°
                            // the factor is 2, so a 1 deg/s jog becomes 2 deg/s.
                            if (DecCor > 5) { DecCor = 5; } // don't goto infinity!
                            desRate = desRate * DecCor;
                        }
                        // The sign is applied after the scaling, so the negative direction gets
                        // the same compensated magnitude.
                        if (!(positiveDirection)) { desRate = -desRate; }
                    }
                    if (axis == 1)
                    {
                        if (!(positiveDirection)) { desRate = -desRate; }
                    }

                    //Limit Changes
                    if (axis == 0)
                    {
                        // Zeroes the rate only when the azimuth encoder is already past a limit
                        // and the requested motion would go further out. Moving back inside the
                        // limits is still allowed.
                        if ((MountClass.AzmEncoderArray[prevInd] > MountClass.Settings.azmEncCwGotoLimitRad && desRate > 0) ||
                            (MountClass.AzmEncoderArray[prevInd] < MountClass.Settings.azmEncCcwGotoLimitRad && desRate < 0)) { desRate = 0;  strMessage = "Error - Goto Beyond Azm Limit."; if (EventSetMessage != null) { EventSetMessage(strMessage, EventArgs.Empty); } }
                        // The track limits are tested separately. If both tests trip, both
                        // messages are sent and the track-limit text is the one left in
                        // strMessage.
                        if ((MountClass.AzmEncoderArray[prevInd] > MountClass.Settings.azmEncCwTrackLimitRad && desRate > 0) ||
                            (MountClass.AzmEncoderArray[prevInd] < MountClass.Settings.azmEncCcwTrackLimitRad && desRate < 0)) { desRate = 0;  strMessage = "Error - Goto Beyond Azm Track Limit."; if (EventSetMessage != null) { EventSetMessage(strMessage, EventArgs.Empty); } }


                    }
                    else
                    {
                        // A negative altitude rate is blocked below the lower goto limit, and a
                        // positive one is blocked above the upper track limit. Motion away from
                        // either limit passes through.
                        if ((MountClass.AltEncoderArray[prevInd] < MountClass.Settings.altEncLowerGotoLimitRad && desRate < 0) ||
                            (MountClass.AltEncoderArray[prevInd] < MountClass.Settings.altEncLowerGotoLimitRad && desRate < 0)) { desRate = 0;  strMessage = "Error - Goto Beyond Alt Limit."; if (EventSetMessage != null) { EventSetMessage(strMessage, EventArgs.Empty); } }
                        if ((MountClass.AltEncoderArray[prevInd] > MountClass.Settings.altEncUpperTrackLimitRad && desRate > 0) ||
                            (MountClass.AltEncoderArray[prevInd] > MountClass.Settings.altEncUpperTrackLimitRad && desRate > 0)) { desRate = 0;  strMessage = "Error - Goto Beyond Alt Track Limit."; if (EventSetMessage != null) { EventSetMessage(strMessage, EventArgs.Empty); } }

                    }
                    //make the move
                    drive.setRate(desRate);
                }
                else //button no longer pressed
                {
                    // Release stops the channel whatever the direction argument, so the
                    // positiveDirection value passed on key-up has no effect.
                    drive.setRate(0);
                    //allow the track timer to decelerate for JOG mode.
                    if (MountClass.trackingOn)
                    {
                        // While tracking, the channel is flagged with the time of release so it
                        // can slow down and then resume tracking instead of staying stopped.
                        drive.allowToDecelThenTrack = true;
                        drive.timeStartedAllowToDecelTheTrack = DateTime.Now;
                    }
                    else
                    {
                        // Without tracking the flag is cleared so the channel simply stays at rate
                        // 0.
                        drive.allowToDecelThenTrack = false;
                    }
                    // Cleared last, after the rate and deceleration flags are already set for the
                    // release.
                    drive.buttonIsPressed = false;
                }
            }//else scrollType
        }//generalizedButtonPress

        public void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            bool mousePressedDown = true;
            // Keys enum names such as Right and Up are upper-cased so they can be matched as
            // strings. Any other key falls through the switch and is ignored.
            string key = e.KeyCode.ToString().ToUpper();
            // Right/Left map to axis 0 (phi) and Up/Down to axis 1 (theta). Held keys can fire
            // KeyDown repeatedly. In rate mode that just resets the same rate, but in increment
            // mode each repeat takes another step.
            switch (key)
            {
                case ("RIGHT"):
                    this.generalizedButtonPress(0, true, mousePressedDown);
                    break;
                case ("LEFT"):
                    this.generalizedButtonPress(0, false, mousePressedDown);
                    break;
                case ("UP"):
                    this.generalizedButtonPress(1, true, mousePressedDown);
                    break;
                case ("DOWN"):
                    this.generalizedButtonPress(1, false, mousePressedDown);
                    break;
            } //end switch
        } //end Form1_KeyDown

        public void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // Each arrow release sends a release for its own axis, which stops that channel in
            // rate mode and does nothing in increment mode.
            bool mousePressedDown = false;
            string key = e.KeyCode.ToString().ToUpper();
            switch (key)
            {
                case ("RIGHT"):
                    this.generalizedButtonPress(0, true, mousePressedDown);
                    break;
                case ("LEFT"):
                    this.generalizedButtonPress(0, false, mousePressedDown);
                    break;
                case ("UP"):
                    this.generalizedButtonPress(1, true, mousePressedDown);
                    break;
                case ("DOWN"):
                    this.generalizedButtonPress(1, false, mousePressedDown);
                    break;
            } //end switch
        }//end Form1_KeyUp
        

        //Mount ================================================================================================================
        public void ConnectMount() { ConnectMount(false); }
        /// <summary>
        /// With useLocalConnect true, the controller is addressed on the loopback interface instead
        /// of the IP address in the settings. Failures are reported through EventSetMessage and end
        /// the method early. Only a successful connection reaches
        /// UpdateGuiAfterMountConnectDisconnect.
        /// </summary>
        public void ConnectMount(bool useLocalConnect)
        {
            strMessage = "";
            // Both controller time offsets are zeroed before each attempt, so values from an
            // earlier session are not carried into the new one.
            MountClass.LSTControllerOffset = 0;    MountClass.JDControllerOffset = 0;

            // The button shows the in-progress state immediately. The early returns below leave it
            // this way, because they skip the GUI update at the end.
            buttonMountConnect.Text = "CONNECTING";
            buttonMountConnect.BackColor = Color.Yellow;
            if (EventSetMessage != null) { EventSetMessage("Connecting to mount...", EventArgs.Empty); }
            // Connection type passed to Connect: 2 when the settings select a COM port, 3 for
            // Ethernet.
            short conType = 0;
            try
            {
                // use the right ip address, whether debug (loop back) or from file.
                if (useLocalConnect)
                {
                    MountClass.Parker.bstrIP = "127.0.0.1";
                }
                else
                {
                    MountClass.Parker.bstrIP = MountClass.Settings.parkerIPAddress;
                }
                
                // For a serial connection the port number comes from the settings and no ping is
                // done. The IP set just above is still assigned but only used in messages.
                if (MountClass.Settings.connectViaComPort)
                {
                    conType = 2;
                    MountClass.Parker.nPort = MountClass.Settings.parkerComPort;
                }
                else
                {
                    conType = 3; // Ethernet
                    // do a ping to make sure the port exists.
                    try
                    {
                        // Ethernet connections are pinged first so an unreachable address gives a
                        // clear message instead of failing inside Connect.
                        MountClass.Parker.EthernetPing();
                    }
                    catch (Exception)
                    {
                        if (EventSetMessage != null) { EventSetMessage("Unable to ping controller at " + MountClass.Parker.bstrIP, EventArgs.Empty); }
                        return;
                    }
                }

                // Connect can return without throwing while the controller is unreachable, which
                // is why the isOffline check follows.
                MountClass.Parker.Connect(conType, 0);

                // have to test for off-line condition
                if (MountClass.Parker.isOffline)
                {
                    if (EventSetMessage != null) { EventSetMessage("Controller not responding at " + MountClass.Parker.bstrIP, EventArgs.Empty); }
                    return;
                }
                // The offsets added to the P-parameter numbers below are multiplied by this slot
                // value, so with 0 the queries use the base numbers as written.
                int slotForAxes = 0; // controller is always slot 0
 
                //test to see if the controller is an A3
                System.Array ackYoke = (System.Array)MountClass.Parker.GetACRCustom("P" + Convert.ToString(4120 + slotForAxes));
                // test to see if the controller is a G6a
                System.Array ackBeginScript = (System.Array)MountClass.Parker.GetACRCustom("P" + Convert.ToString(12334 + 256 * slotForAxes) + ",P" + Convert.ToString(1233 + 256 * slotForAxes) + ",P" + Convert.ToString(12349 + 256 * slotForAxes) + ",P" + Convert.ToString(12348 + 256 * slotForAxes) + ",P" + Convert.ToString(12350 + 256 * slotForAxes) + ",P" + Convert.ToString(12351 + 256 * slotForAxes));

                // Reached only after the connection and both parameter queries have succeeded. A
                // failed query throws into the catch below and suppresses this notification.
                if (EventConnectMount != null) { flagMountConnected = true; EventConnectMount(flagMountConnected, EventArgs.Empty); }
            }//try
            catch (Exception z)
            { //report the error and continue
                if (EventSetMessage != null)
                {
                    // The message names the COM port or the IP address, depending on the
                    // connection type, and then appends the exception text.
                    string emessage = "";
                    if (MountClass.Settings.connectViaComPort)
                        emessage = "Unable to connect to mount on COM" + MountClass.Parker.nPort;
                    else
                        emessage = "Unable to connect to mount at " + MountClass.Parker.bstrIP;
                    emessage += ": " + z.Message;

                    EventSetMessage(emessage, EventArgs.Empty);
                }
                // Disconnect runs after any failure inside the try, so a half-open link is not
                // left behind when the method returns.
                MountClass.Parker.Disconnect(); // make sure we are cleaned up.
                return;
            }//catch

            // Refreshes the controls for the new connection state; reached only on success.
            UpdateGuiAfterMountConnectDisconnect();
        }//ConnectMount
        /// <summary>
        /// Always disconnects and raises EventConnectMount with false when a subscriber exists,
        /// then refreshes the GUI. No connected-state check guards it.
        /// </summary>
        public void DisconnectMount()
            {
            strMessage = "";
                // The controller time offsets are zeroed as in ConnectMount, so the next
                // connection starts without stale offsets.
                MountClass.LSTControllerOffset = 0;    MountClass.JDControllerOffset = 0;
                // This text is only stored in the field; no EventSetMessage is raised here, so
                // callers must read strMessage to show it.
                strMessage = "Mount Disconnecting";
                MountClass.Parker.Disconnect();
                if (EventConnectMount != null) { flagMountConnected = false; EventConnectMount(flagMountConnected, EventArgs.Empty); }

                // Called on every disconnect, so the controls reflect the disconnected state even
                // if the controller had not been connected.
                UpdateGuiAfterMountConnectDisconnect();
            }

    }//partial class
}//namespace
