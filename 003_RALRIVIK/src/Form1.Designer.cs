namespace RALRIVIK
{
    partial class Form1
    {
        /// <summary>
        /// The window's controls, menus, timers, serial ports and tool tip. components and Dispose
        /// stand in Form1.cs and Form1.LoadAndMenuItems.cs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            observingFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            focuser1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hedrickFocuserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rotatingFocuserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            notAssignedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            focuser2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hedrickFocuserToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            rotatingFocuserToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            notAssignedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            port3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            m3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cDK700ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pw1000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            siderealTechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            notAssginedToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            serverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            joystickSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            domeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            autoMountHelperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            newGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            plateSolveCameraSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            startPlateSolve2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            resetConnectionToMaximDLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            additionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            timerInterfaceDisplayRecentValues = new System.Windows.Forms.Timer(components);
            timerUpdateMountDisplay = new System.Windows.Forms.Timer(components);
            timerRcv = new System.Windows.Forms.Timer(components);
            timerRcv2 = new System.Windows.Forms.Timer(components);
            timerRcv3 = new System.Windows.Forms.Timer(components);
            timerProcessRcvMessages = new System.Windows.Forms.Timer(components);
            timerProcessRcvMessages2 = new System.Windows.Forms.Timer(components);
            timerProcessRcvMessages3 = new System.Windows.Forms.Timer(components);
            timerSendWaitingMessages = new System.Windows.Forms.Timer(components);
            timerSendWaitingMessages2 = new System.Windows.Forms.Timer(components);
            timerSendWaitingMessages3 = new System.Windows.Forms.Timer(components);
            timerRequestStandardData = new System.Windows.Forms.Timer(components);
            timerRequestStandardData2 = new System.Windows.Forms.Timer(components);
            timerRequestStandardData3 = new System.Windows.Forms.Timer(components);
            timerSendSecondGoto = new System.Windows.Forms.Timer(components);
            timerSendSecondGoto3 = new System.Windows.Forms.Timer(components);
            timerTempCompensation = new System.Windows.Forms.Timer(components);
            timerSendRate = new System.Windows.Forms.Timer(components);
            timerPlateSolve = new System.Windows.Forms.Timer(components);
            timerMountDemo = new System.Windows.Forms.Timer(components);
            timerAutoMountModel = new System.Windows.Forms.Timer(components);
            timerScript = new System.Windows.Forms.Timer(components);
            timerTemperatureLogger = new System.Windows.Forms.Timer(components);
            serialPort1 = new System.IO.Ports.SerialPort(components);
            serialPort2 = new System.IO.Ports.SerialPort(components);
            serialPort3 = new System.IO.Ports.SerialPort(components);
            toolTipStatusMessage = new System.Windows.Forms.ToolTip(components);
            panelRight = new System.Windows.Forms.Panel();
            panelStatus = new System.Windows.Forms.Panel();
            labelUT = new System.Windows.Forms.Label();
            buttonHide = new System.Windows.Forms.Button();
            labelTopConnected1 = new System.Windows.Forms.Label();
            labelTopConnected2 = new System.Windows.Forms.Label();
            labelTopConnected3 = new System.Windows.Forms.Label();
            labelTopConnectedMount = new System.Windows.Forms.Label();
            label1A = new System.Windows.Forms.Label();
            label1B = new System.Windows.Forms.Label();
            label2A = new System.Windows.Forms.Label();
            label2B = new System.Windows.Forms.Label();
            label3A = new System.Windows.Forms.Label();
            label3B = new System.Windows.Forms.Label();
            labelAzmMoving = new System.Windows.Forms.Label();
            buttonStopAll = new System.Windows.Forms.Button();
            buttonStopMount = new System.Windows.Forms.Button();
            buttonStopScript = new System.Windows.Forms.Button();
            labelMessage = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabMount = new System.Windows.Forms.TabPage();
            tabFocus = new System.Windows.Forms.TabPage();
            tabRotate = new System.Windows.Forms.TabPage();
            tabPageM3WF = new System.Windows.Forms.TabPage();
            tabSensor1 = new System.Windows.Forms.TabPage();
            tabFocusScript = new System.Windows.Forms.TabPage();
            uMount1 = new RALRIVIK.uMount();
            uSensor1 = new RALRIVIK.uSensor();
            uFocusScript1 = new RALRIVIK.uFocusScript();
            panelFocusPortStatus = new System.Windows.Forms.Panel();
            labelFocusPortStatus = new System.Windows.Forms.Label();
            labelFocusPort = new System.Windows.Forms.Label();
            comboBoxSerialComFocus = new System.Windows.Forms.ComboBox();
            comboBoxSerialComFocusPort2 = new System.Windows.Forms.ComboBox();
            buttonConnectFocus = new System.Windows.Forms.Button();
            buttonConnectFocusPort2 = new System.Windows.Forms.Button();
            labelFocusCommands = new System.Windows.Forms.Label();
            comboBoxOptionsFocus = new System.Windows.Forms.ComboBox();
            labelFocusPositionCaption = new System.Windows.Forms.Label();
            textBoxFocusPosition = new System.Windows.Forms.TextBox();
            buttonFocusGet = new System.Windows.Forms.Button();
            labelFocusTargetCaption = new System.Windows.Forms.Label();
            textBoxGotoFoc = new System.Windows.Forms.TextBox();
            buttonFocusGoto = new System.Windows.Forms.Button();
            buttonStopA = new System.Windows.Forms.Button();
            buttonFocMoveIn = new System.Windows.Forms.Button();
            buttonFocMoveOut = new System.Windows.Forms.Button();
            comboBoxFocSpeed = new System.Windows.Forms.ComboBox();
            textBoxFocJog = new System.Windows.Forms.TextBox();
            buttonFocusSave = new System.Windows.Forms.Button();
            buttonGetPositionSaveFocus = new System.Windows.Forms.Button();
            button10 = new System.Windows.Forms.Button();
            groupBoxTempCompensation = new System.Windows.Forms.GroupBox();
            labelTempCompensationPrimaryCaption = new System.Windows.Forms.Label();
            labelTempCompensationPrimaryTemp = new System.Windows.Forms.Label();
            labelTempCompensationDeltaTempCaption = new System.Windows.Forms.Label();
            textBoxTempCompensationDeltaTemp = new System.Windows.Forms.TextBox();
            labelTempCompensationMoveCaption = new System.Windows.Forms.Label();
            textBoxTempCompensationMove = new System.Windows.Forms.TextBox();
            labelTempCompensationMoveMaxCaption = new System.Windows.Forms.Label();
            textBoxTempCompensationMoveMax = new System.Windows.Forms.TextBox();
            buttonStartTempCompensation = new System.Windows.Forms.Button();
            labelTempCompensationStartingPositionCaption = new System.Windows.Forms.Label();
            labelTempCompensationStartingPosition = new System.Windows.Forms.Label();
            labelTempCompensationStartingTemperatureCaption = new System.Windows.Forms.Label();
            labelTempCompensationStartingTemperature = new System.Windows.Forms.Label();
            labelTempCompensationStartTimeCaption = new System.Windows.Forms.Label();
            labelTempCompensationStartTime = new System.Windows.Forms.Label();
            groupBoxTempCompensationLastMove = new System.Windows.Forms.GroupBox();
            labelTempCompensationLastPositionCaption = new System.Windows.Forms.Label();
            labelTempCompensationLastPosition = new System.Windows.Forms.Label();
            labelTempCompensationLastTemperatureCaption = new System.Windows.Forms.Label();
            labelTempCompensationLastTemperature = new System.Windows.Forms.Label();
            labelTempCompensationLastTimeCaption = new System.Windows.Forms.Label();
            labelTempCompensationLastTime = new System.Windows.Forms.Label();
            panelRotatePortStatus = new System.Windows.Forms.Panel();
            labelRotatePortStatus = new System.Windows.Forms.Label();
            labelRotatePort = new System.Windows.Forms.Label();
            comboBoxSerialComRotate = new System.Windows.Forms.ComboBox();
            comboBoxSerialComRotatePort2 = new System.Windows.Forms.ComboBox();
            buttonConnectRotate = new System.Windows.Forms.Button();
            buttonConnectRotatePort2 = new System.Windows.Forms.Button();
            labelRotateCommands = new System.Windows.Forms.Label();
            comboBoxOptionsRotate = new System.Windows.Forms.ComboBox();
            labelRotatePositionCaption = new System.Windows.Forms.Label();
            textBoxRotatePosition = new System.Windows.Forms.TextBox();
            lblRotateUnit = new System.Windows.Forms.Label();
            buttonRotateGet = new System.Windows.Forms.Button();
            labelRotateTargetCaption = new System.Windows.Forms.Label();
            textBoxGotoRot = new System.Windows.Forms.TextBox();
            buttonRotateGoto = new System.Windows.Forms.Button();
            buttonStopB = new System.Windows.Forms.Button();
            buttonRotCCW = new System.Windows.Forms.Button();
            buttonRotCW = new System.Windows.Forms.Button();
            comboBoxRotSpeed = new System.Windows.Forms.ComboBox();
            textBoxRotJog = new System.Windows.Forms.TextBox();
            buttonRotateSave = new System.Windows.Forms.Button();
            button11 = new System.Windows.Forms.Button();
            buttonSavedPositionsRotate = new System.Windows.Forms.Button();
            button9 = new System.Windows.Forms.Button();
            buttonSetPosition = new System.Windows.Forms.Button();
            checkBoxRotateAltAzDerotate = new System.Windows.Forms.CheckBox();
            labelRotateRateCaption = new System.Windows.Forms.Label();
            textBoxRateB = new System.Windows.Forms.TextBox();
            buttonRotateSetRate = new System.Windows.Forms.Button();
            pictureBoxB = new System.Windows.Forms.PictureBox();
            groupBoxPositionAngle = new System.Windows.Forms.GroupBox();
            labelMountFieldRotationCaption = new System.Windows.Forms.Label();
            labelMountFieldRotation = new System.Windows.Forms.Label();
            labelRotatorMechanicalPositionCaption = new System.Windows.Forms.Label();
            labelRotatorMechanicalPosition = new System.Windows.Forms.Label();
            labelCameraFieldAngleCaption = new System.Windows.Forms.Label();
            labelCameraFieldAngle = new System.Windows.Forms.Label();
            labelFieldRotationOffsetCaption = new System.Windows.Forms.Label();
            numericFieldRotationOffsetDegs = new System.Windows.Forms.NumericUpDown();
            labelTargetPACaption = new System.Windows.Forms.Label();
            numericTargetPADegs = new System.Windows.Forms.NumericUpDown();
            buttonGotoPA = new System.Windows.Forms.Button();
            buttonCalibratePositionAngle = new System.Windows.Forms.Button();
            checkBoxMaintainPositionAngleAfterSlew = new System.Windows.Forms.CheckBox();
            checkBoxUsePaOverAscom = new System.Windows.Forms.CheckBox();
            comboBoxFlipPA180Mode = new System.Windows.Forms.ComboBox();
            buttonSaveFieldRotationSettings = new System.Windows.Forms.Button();
            radioButtonActivePort1 = new System.Windows.Forms.RadioButton();
            radioButtonActivePort2 = new System.Windows.Forms.RadioButton();
            labelPort1ControllerOnOff_onM3 = new System.Windows.Forms.Label();
            labelPort2ControllerOnOff_onM3 = new System.Windows.Forms.Label();
            checkBoxM3autoSelectOnGoto = new System.Windows.Forms.CheckBox();
            labelM3WFConnectionStatus = new System.Windows.Forms.Label();
            panelM3WFPortSelection = new System.Windows.Forms.Panel();
            buttonGotoPort1WF = new System.Windows.Forms.Button();
            buttonGotoPort2WF = new System.Windows.Forms.Button();
            buttonStopM3WF = new System.Windows.Forms.Button();
            labelM3Direction = new System.Windows.Forms.Label();
            panelM3WFDiagnostics = new System.Windows.Forms.Panel();
            labelM3ControllerStatus = new System.Windows.Forms.Label();
            labelM3WFStatus = new System.Windows.Forms.Label();
            labelM3MoveTimeoutMsec = new System.Windows.Forms.Label();
            labelM3StatusBits = new System.Windows.Forms.Label();
            buttonResetM3Motor = new System.Windows.Forms.Button();
            labelM3EfaPort = new System.Windows.Forms.Label();
            comboBoxSerialComM3 = new System.Windows.Forms.ComboBox();
            buttonConnectM3 = new System.Windows.Forms.Button();
            buttonGotoM3_1 = new System.Windows.Forms.Button();
            buttonGotoM3_2 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            checkBoxTabM3UnlockCalibration = new System.Windows.Forms.CheckBox();
            panelM3Calibrate = new System.Windows.Forms.Panel();
            labelM3OptionsCaption = new System.Windows.Forms.Label();
            comboBoxOptionsM3 = new System.Windows.Forms.ComboBox();
            labelM3TiltCaption = new System.Windows.Forms.Label();
            labelM3RotateCaption = new System.Windows.Forms.Label();
            labelM3CurrentCaption = new System.Windows.Forms.Label();
            textBoxPosition3A = new System.Windows.Forms.TextBox();
            textBoxPosition3B = new System.Windows.Forms.TextBox();
            labelM3Preset1Caption = new System.Windows.Forms.Label();
            textBoxTarget3A_1 = new System.Windows.Forms.TextBox();
            textBoxTarget3B_1 = new System.Windows.Forms.TextBox();
            buttonTargetSave1 = new System.Windows.Forms.Button();
            buttonSaveManualM3_1 = new System.Windows.Forms.Button();
            labelM3Preset2Caption = new System.Windows.Forms.Label();
            textBoxTarget3A_2 = new System.Windows.Forms.TextBox();
            textBoxTarget3B_2 = new System.Windows.Forms.TextBox();
            buttonTargetSave2 = new System.Windows.Forms.Button();
            buttonSaveManualM3_2 = new System.Windows.Forms.Button();
            buttonM3Up = new System.Windows.Forms.Button();
            buttonM3Left = new System.Windows.Forms.Button();
            buttonM3StopMoveCalibratePanel = new System.Windows.Forms.Button();
            buttonM3Right = new System.Windows.Forms.Button();
            buttonM3Down = new System.Windows.Forms.Button();
            comboBoxM3Speed = new System.Windows.Forms.ComboBox();
            textBoxJog3 = new System.Windows.Forms.TextBox();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabMount2 = new System.Windows.Forms.TabPage();
            tabPageCatalog = new System.Windows.Forms.TabPage();
            tabMountPositions = new System.Windows.Forms.TabPage();
            tabFocusPositions = new System.Windows.Forms.TabPage();
            tabRotatePosition = new System.Windows.Forms.TabPage();
            tabDebugMount = new System.Windows.Forms.TabPage();
            tabDebugEFA = new System.Windows.Forms.TabPage();
            panelPlateSolveButtons = new System.Windows.Forms.Panel();
            buttonStartAutoPlateSolve = new System.Windows.Forms.Button();
            buttonStopAutoPlateSolve = new System.Windows.Forms.Button();
            userControlMountGraphs1 = new RALRIVIK.userControlMountGraphs();
            listViewCatalog = new System.Windows.Forms.ListView();
            textBoxCatalogInfo = new System.Windows.Forms.TextBox();
            panelCatalogTop = new System.Windows.Forms.Panel();
            listBoxSelectedCatalog = new System.Windows.Forms.ListBox();
            checkBoxCatalogIncludePm = new System.Windows.Forms.CheckBox();
            buttonCatalogGoto = new System.Windows.Forms.Button();
            buttonCatalogAddToModel = new System.Windows.Forms.Button();
            buttonClearAllPxp = new System.Windows.Forms.Button();
            buttonMountCatalogDemoStart = new System.Windows.Forms.Button();
            buttonMountCatalogDemoStop = new System.Windows.Forms.Button();
            buttonCatalogDemoSettings = new System.Windows.Forms.Button();
            panelMountPositionsTop = new System.Windows.Forms.Panel();
            listViewMountPositions = new System.Windows.Forms.ListView();
            buttonGetPositionSaveMount = new System.Windows.Forms.Button();
            buttonGetTargetSaveMount = new System.Windows.Forms.Button();
            buttonMountPositionsNew = new System.Windows.Forms.Button();
            buttonGetTargetEditMount = new System.Windows.Forms.Button();
            buttonGetTargetDeleteMount = new System.Windows.Forms.Button();
            buttonMountPositionsGoto = new System.Windows.Forms.Button();
            buttonReloadMountPositions = new System.Windows.Forms.Button();
            linkLabelMountPositionsCsv = new System.Windows.Forms.LinkLabel();
            panelFocusPositionsTop = new System.Windows.Forms.Panel();
            listViewFocus = new System.Windows.Forms.ListView();
            labelFocusSavedPositions = new System.Windows.Forms.Label();
            buttonMakeTarget = new System.Windows.Forms.Button();
            buttonFocusEdit = new System.Windows.Forms.Button();
            buttonFocusDelete = new System.Windows.Forms.Button();
            buttonFocDelete = new System.Windows.Forms.Button();
            panelRotatePositionsTop = new System.Windows.Forms.Panel();
            listViewRotate = new System.Windows.Forms.ListView();
            labelRotateSavedPositions = new System.Windows.Forms.Label();
            button6 = new System.Windows.Forms.Button();
            button7 = new System.Windows.Forms.Button();
            buttonRotateDelete = new System.Windows.Forms.Button();
            panelDebugMountTop = new System.Windows.Forms.Panel();
            textTerminal = new TalviRen.Controls.TerminalTextBox();
            labelSetEncodersAzmCaption = new System.Windows.Forms.Label();
            textBoxMountSetEncodersAzm = new System.Windows.Forms.TextBox();
            buttonMountSetEncoders = new System.Windows.Forms.Button();
            buttonMountDebugHomeFindAzm = new System.Windows.Forms.Button();
            buttonMountDebugHomeCalibrateAzm = new System.Windows.Forms.Button();
            labelSetEncodersAltCaption = new System.Windows.Forms.Label();
            textBoxMountSetEncodersAlt = new System.Windows.Forms.TextBox();
            buttonMountSetAltEncoder = new System.Windows.Forms.Button();
            buttonMountDebugHomeFindAlt = new System.Windows.Forms.Button();
            buttonMountDebugHomeCalibrateAlt = new System.Windows.Forms.Button();
            labelSyncOffsetCaption = new System.Windows.Forms.Label();
            numericAzmSyncOffset = new System.Windows.Forms.NumericUpDown();
            numericAltSyncOffset = new System.Windows.Forms.NumericUpDown();
            buttonApplySyncOffset = new System.Windows.Forms.Button();
            labelVelocityCaption = new System.Windows.Forms.Label();
            textBoxMountVelocityRa = new System.Windows.Forms.TextBox();
            textBoxMountVelocityDec = new System.Windows.Forms.TextBox();
            buttonMountSetVelocityBothRaDec = new System.Windows.Forms.Button();
            buttonMountSetVelocityBothRaDecStop = new System.Windows.Forms.Button();
            labelDriveAzmCaption = new System.Windows.Forms.Label();
            labelMountDebugDriveEnabledAzm = new System.Windows.Forms.Label();
            buttonMountDebugEnableAzm = new System.Windows.Forms.Button();
            buttonMountDebugDisableAzm = new System.Windows.Forms.Button();
            buttonMountDebugStopAzm = new System.Windows.Forms.Button();
            labelDriveAltCaption = new System.Windows.Forms.Label();
            labelMountDebugDriveEnabledAlt = new System.Windows.Forms.Label();
            buttonMountDebugEnableAlt = new System.Windows.Forms.Button();
            buttonMountDebugDisableAlt = new System.Windows.Forms.Button();
            buttonMountDebugStopAlt = new System.Windows.Forms.Button();
            buttonMountDebugStopBoth = new System.Windows.Forms.Button();
            buttonMountResetController = new System.Windows.Forms.Button();
            checkBoxDisplayParkerCommunication = new System.Windows.Forms.CheckBox();
            checkBoxMountDebugRecordLogComm = new System.Windows.Forms.CheckBox();
            checkBoxMountDebugRecordLogStatus = new System.Windows.Forms.CheckBox();
            panelDebugEfaTop = new System.Windows.Forms.Panel();
            textBoxDebug = new System.Windows.Forms.TextBox();
            checkBoxShowBytes = new System.Windows.Forms.CheckBox();
            checkBoxShowErrors = new System.Windows.Forms.CheckBox();
            checkBoxDebugPort1 = new System.Windows.Forms.CheckBox();
            checkBoxDebugPort2 = new System.Windows.Forms.CheckBox();
            checkBoxDebugPort3 = new System.Windows.Forms.CheckBox();
            checkBoxDebugDontShowTemperature = new System.Windows.Forms.CheckBox();
            checkBoxDebugOnlyShowTemperature = new System.Windows.Forms.CheckBox();
            checkBoxSuspendRequestStandardData = new System.Windows.Forms.CheckBox();
            checkBoxEfaLogToFile = new System.Windows.Forms.CheckBox();
            menuStrip1.SuspendLayout();
            panelRight.SuspendLayout();
            panelStatus.SuspendLayout();
            tabControl1.SuspendLayout();
            tabMount.SuspendLayout();
            tabFocus.SuspendLayout();
            tabRotate.SuspendLayout();
            tabPageM3WF.SuspendLayout();
            tabSensor1.SuspendLayout();
            tabFocusScript.SuspendLayout();
            panelFocusPortStatus.SuspendLayout();
            groupBoxTempCompensation.SuspendLayout();
            groupBoxTempCompensationLastMove.SuspendLayout();
            panelRotatePortStatus.SuspendLayout();
            groupBoxPositionAngle.SuspendLayout();
            panelM3WFPortSelection.SuspendLayout();
            panelM3WFDiagnostics.SuspendLayout();
            panelM3Calibrate.SuspendLayout();
            tabControl2.SuspendLayout();
            tabMount2.SuspendLayout();
            tabPageCatalog.SuspendLayout();
            tabMountPositions.SuspendLayout();
            tabFocusPositions.SuspendLayout();
            tabRotatePosition.SuspendLayout();
            tabDebugMount.SuspendLayout();
            tabDebugEFA.SuspendLayout();
            panelPlateSolveButtons.SuspendLayout();
            panelCatalogTop.SuspendLayout();
            panelMountPositionsTop.SuspendLayout();
            panelFocusPositionsTop.SuspendLayout();
            panelRotatePositionsTop.SuspendLayout();
            panelDebugMountTop.SuspendLayout();
            panelDebugEfaTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericFieldRotationOffsetDegs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericTargetPADegs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericAzmSyncOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericAltSyncOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxB).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, focuser1ToolStripMenuItem, focuser2ToolStripMenuItem, port3ToolStripMenuItem, mountToolStripMenuItem, toolsToolStripMenuItem, additionalToolStripMenuItem, debugToolStripMenuItem, helpToolStripMenuItem });
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.Text = "File";
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { saveToolStripMenuItem, observingFolderToolStripMenuItem, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // saveToolStripMenuItem
            // 
            saveToolStripMenuItem.Text = "Save";
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            saveToolStripMenuItem.Click += saveToolStripMenuItem_Click;
            // 
            // observingFolderToolStripMenuItem
            // 
            observingFolderToolStripMenuItem.Text = "Observing Folder";
            observingFolderToolStripMenuItem.Name = "observingFolderToolStripMenuItem";
            observingFolderToolStripMenuItem.Click += observingFolderToolStripMenuItem_Click;
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // focuser1ToolStripMenuItem
            // 
            focuser1ToolStripMenuItem.Text = "Port 1";
            focuser1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { hedrickFocuserToolStripMenuItem, rotatingFocuserToolStripMenuItem, notAssignedToolStripMenuItem });
            focuser1ToolStripMenuItem.Name = "focuser1ToolStripMenuItem";
            focuser1ToolStripMenuItem.Click += focuser1ToolStripMenuItem_Click;
            // 
            // hedrickFocuserToolStripMenuItem
            // 
            hedrickFocuserToolStripMenuItem.Text = "Hedrick Focuser";
            hedrickFocuserToolStripMenuItem.Name = "hedrickFocuserToolStripMenuItem";
            hedrickFocuserToolStripMenuItem.Click += hedrickFocuserToolStripMenuItem_Click;
            // 
            // rotatingFocuserToolStripMenuItem
            // 
            rotatingFocuserToolStripMenuItem.Text = "Rotating Focuser IRF90";
            rotatingFocuserToolStripMenuItem.Name = "rotatingFocuserToolStripMenuItem";
            rotatingFocuserToolStripMenuItem.Click += rotatingFocuserToolSTripMenuItem_Click;
            // 
            // notAssignedToolStripMenuItem
            // 
            notAssignedToolStripMenuItem.Text = "Not Assigned";
            notAssignedToolStripMenuItem.Name = "notAssignedToolStripMenuItem";
            notAssignedToolStripMenuItem.Click += notAssignedToolStripMenuItem_Click;
            // 
            // focuser2ToolStripMenuItem
            // 
            focuser2ToolStripMenuItem.Text = "Port 2";
            focuser2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { hedrickFocuserToolStripMenuItem1, rotatingFocuserToolStripMenuItem1, notAssignedToolStripMenuItem1 });
            focuser2ToolStripMenuItem.Name = "focuser2ToolStripMenuItem";
            // 
            // hedrickFocuserToolStripMenuItem1
            // 
            hedrickFocuserToolStripMenuItem1.Text = "Hedrick Focuser";
            hedrickFocuserToolStripMenuItem1.Name = "hedrickFocuserToolStripMenuItem1";
            hedrickFocuserToolStripMenuItem1.Click += hedrickFocuserToolStripMenuItem1_Click;
            // 
            // rotatingFocuserToolStripMenuItem1
            // 
            rotatingFocuserToolStripMenuItem1.Text = "Rotating Focuser IRF90";
            rotatingFocuserToolStripMenuItem1.Name = "rotatingFocuserToolStripMenuItem1";
            rotatingFocuserToolStripMenuItem1.Click += rotatingFocuserToolStripMenuItem1_Click;
            // 
            // notAssignedToolStripMenuItem1
            // 
            notAssignedToolStripMenuItem1.Text = "Not Assigned";
            notAssignedToolStripMenuItem1.Name = "notAssignedToolStripMenuItem1";
            notAssignedToolStripMenuItem1.Click += notAssignedToolStripMenuItem1_Click;
            // 
            // port3ToolStripMenuItem
            // 
            port3ToolStripMenuItem.Text = "Port 3";
            port3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { m3ToolStripMenuItem });
            port3ToolStripMenuItem.Name = "port3ToolStripMenuItem";
            // 
            // m3ToolStripMenuItem
            // 
            m3ToolStripMenuItem.Text = "M3";
            m3ToolStripMenuItem.Name = "m3ToolStripMenuItem";
            m3ToolStripMenuItem.Click += m3ToolStripMenuItem_Click;
            // 
            // mountToolStripMenuItem
            // 
            mountToolStripMenuItem.Text = "Mount";
            mountToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { cDK700ToolStripMenuItem, pw1000ToolStripMenuItem, siderealTechToolStripMenuItem, notAssginedToolStripMenuItem3 });
            mountToolStripMenuItem.Name = "mountToolStripMenuItem";
            // 
            // cDK700ToolStripMenuItem
            // 
            cDK700ToolStripMenuItem.Text = "CDK700";
            cDK700ToolStripMenuItem.Name = "cDK700ToolStripMenuItem";
            cDK700ToolStripMenuItem.Click += cDK700ToolStripMenuItem_Click;
            // 
            // pw1000ToolStripMenuItem
            // 
            pw1000ToolStripMenuItem.Text = "PW1000";
            pw1000ToolStripMenuItem.Name = "pw1000ToolStripMenuItem";
            pw1000ToolStripMenuItem.Click += pw1000ToolStripMenuItem_Click;
            // 
            // siderealTechToolStripMenuItem
            // 
            siderealTechToolStripMenuItem.Text = "Sidereal Tech";
            siderealTechToolStripMenuItem.Name = "siderealTechToolStripMenuItem";
            siderealTechToolStripMenuItem.Click += siderealTechToolStripMenuItem_Click;
            // 
            // notAssginedToolStripMenuItem3
            // 
            notAssginedToolStripMenuItem3.Text = "Not Assigned";
            notAssginedToolStripMenuItem3.Name = "notAssginedToolStripMenuItem3";
            notAssginedToolStripMenuItem3.Click += notAssginedToolStripMenuItem3_Click;
            // 
            // toolsToolStripMenuItem
            // 
            toolsToolStripMenuItem.Text = "Tools";
            toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { serverToolStripMenuItem, joystickSettingsToolStripMenuItem, domeToolStripMenuItem, autoMountHelperToolStripMenuItem, newGraphToolStripMenuItem, plateSolveCameraSettingsToolStripMenuItem, startPlateSolve2ToolStripMenuItem, resetConnectionToMaximDLToolStripMenuItem });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            // 
            // serverToolStripMenuItem
            // 
            serverToolStripMenuItem.Text = "Server...";
            serverToolStripMenuItem.Name = "serverToolStripMenuItem";
            serverToolStripMenuItem.Click += serverToolStripMenuItem_Click;
            // 
            // joystickSettingsToolStripMenuItem
            // 
            joystickSettingsToolStripMenuItem.Text = "Joystick Settings";
            joystickSettingsToolStripMenuItem.Name = "joystickSettingsToolStripMenuItem";
            joystickSettingsToolStripMenuItem.Click += JoystickSettingsToolStripMenuItem_Click;
            // 
            // domeToolStripMenuItem
            // 
            domeToolStripMenuItem.Text = "Dome";
            domeToolStripMenuItem.Name = "domeToolStripMenuItem";
            domeToolStripMenuItem.Click += DomeToolStripMenuItem_Click;
            // 
            // autoMountHelperToolStripMenuItem
            // 
            autoMountHelperToolStripMenuItem.Text = "Auto Mount Helper";
            autoMountHelperToolStripMenuItem.Name = "autoMountHelperToolStripMenuItem";
            autoMountHelperToolStripMenuItem.Click += AutoMountHelperToolStripMenuItem_Click;
            // 
            // newGraphToolStripMenuItem
            // 
            newGraphToolStripMenuItem.Text = "New Graph";
            newGraphToolStripMenuItem.Name = "newGraphToolStripMenuItem";
            newGraphToolStripMenuItem.Click += newGraphToolStripMenuItem_Click;
            // 
            // plateSolveCameraSettingsToolStripMenuItem
            // 
            plateSolveCameraSettingsToolStripMenuItem.Text = "Plate Solve Camera Settings";
            plateSolveCameraSettingsToolStripMenuItem.Name = "plateSolveCameraSettingsToolStripMenuItem";
            plateSolveCameraSettingsToolStripMenuItem.Click += plateSolveCameraSettingsToolStripMenuItem_Click;
            // 
            // startPlateSolve2ToolStripMenuItem
            // 
            startPlateSolve2ToolStripMenuItem.Text = "Start PlateSolve2";
            startPlateSolve2ToolStripMenuItem.Name = "startPlateSolve2ToolStripMenuItem";
            startPlateSolve2ToolStripMenuItem.Click += startPlateSolve2ToolStripMenuItem_Click;
            // 
            // resetConnectionToMaximDLToolStripMenuItem
            // 
            resetConnectionToMaximDLToolStripMenuItem.Text = "Reset Connection to Maxim DL";
            resetConnectionToMaximDLToolStripMenuItem.Name = "resetConnectionToMaximDLToolStripMenuItem";
            resetConnectionToMaximDLToolStripMenuItem.Click += resetConnectionToMaximDLToolStripMenuItem_Click;
            // 
            // additionalToolStripMenuItem
            // 
            additionalToolStripMenuItem.Text = "Additional";
            additionalToolStripMenuItem.Name = "additionalToolStripMenuItem";
            // 
            // debugToolStripMenuItem
            // 
            debugToolStripMenuItem.Text = "Debug";
            debugToolStripMenuItem.Visible = false;
            debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.Text = "Help";
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { helpToolStripMenuItem1, aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.MouseDown += helpToolStripMenuItem_MouseDown;
            // 
            // helpToolStripMenuItem1
            // 
            helpToolStripMenuItem1.Text = "Help";
            helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            helpToolStripMenuItem1.Click += helpToolStripMenuItem1_Click;
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click_1;
            // 
            // timerInterfaceDisplayRecentValues
            // 
            timerInterfaceDisplayRecentValues.Interval = 200;
            timerInterfaceDisplayRecentValues.Tick += timerInterfaceDisplayRecentValues_Tick;
            // 
            // timerUpdateMountDisplay
            // 
            timerUpdateMountDisplay.Interval = 250;
            timerUpdateMountDisplay.Tick += timerUpdateMountDisplay_Tick;
            // 
            // timerRcv
            // 
            timerRcv.Interval = 50;
            timerRcv.Tick += timerRcv_Tick;
            // 
            // timerRcv2
            // 
            timerRcv2.Interval = 50;
            timerRcv2.Tick += timerRcv2_Tick;
            // 
            // timerRcv3
            // 
            timerRcv3.Interval = 50;
            timerRcv3.Tick += timerRcv3_Tick;
            // 
            // timerProcessRcvMessages
            // 
            timerProcessRcvMessages.Interval = 50;
            timerProcessRcvMessages.Tick += timerProcessRcvMessages_Tick;
            // 
            // timerProcessRcvMessages2
            // 
            timerProcessRcvMessages2.Interval = 50;
            timerProcessRcvMessages2.Tick += timerProcessRcvMessage2_Tick;
            // 
            // timerProcessRcvMessages3
            // 
            timerProcessRcvMessages3.Interval = 50;
            timerProcessRcvMessages3.Tick += timerProcessRcvMessage3_Tick;
            // 
            // timerSendWaitingMessages
            // 
            timerSendWaitingMessages.Interval = 50;
            timerSendWaitingMessages.Tick += timerSendWaitingMessages_Tick;
            // 
            // timerSendWaitingMessages2
            // 
            timerSendWaitingMessages2.Interval = 50;
            timerSendWaitingMessages2.Tick += timerSendWaitingMessages2_Tick;
            // 
            // timerSendWaitingMessages3
            // 
            timerSendWaitingMessages3.Interval = 50;
            timerSendWaitingMessages3.Tick += timerSendWaitingMessages3_Tick;
            // 
            // timerRequestStandardData
            // 
            timerRequestStandardData.Interval = 50;
            timerRequestStandardData.Tick += timerRequestStandardData_Tick;
            // 
            // timerRequestStandardData2
            // 
            timerRequestStandardData2.Interval = 50;
            timerRequestStandardData2.Tick += timerRequestStandardData2_Tick;
            // 
            // timerRequestStandardData3
            // 
            timerRequestStandardData3.Interval = 50;
            timerRequestStandardData3.Tick += timerRequestStandardData3_Tick;
            // 
            // timerSendSecondGoto
            // 
            timerSendSecondGoto.Interval = 100;
            timerSendSecondGoto.Tick += timerSendSecondGoto_Tick;
            // 
            // timerSendSecondGoto3
            // 
            timerSendSecondGoto3.Interval = 100;
            timerSendSecondGoto3.Tick += timerSendSecondGoto3_Tick;
            // 
            // timerTempCompensation
            // 
            timerTempCompensation.Interval = 5000;
            timerTempCompensation.Tick += timerTempCompensation_Tick;
            // 
            // timerSendRate
            // 
            timerSendRate.Interval = 1000;
            timerSendRate.Tick += timerSendRate_Tick;
            // 
            // timerPlateSolve
            // 
            timerPlateSolve.Interval = 500;
            timerPlateSolve.Tick += timerPlateSolve_Tick;
            // 
            // timerMountDemo
            // 
            timerMountDemo.Interval = 1000;
            timerMountDemo.Tick += timerMountDemo_Tick;
            // 
            // timerAutoMountModel
            // 
            timerAutoMountModel.Interval = 500;
            timerAutoMountModel.Tick += timerAutoMountModel_Tick;
            // 
            // timerScript
            // 
            timerScript.Interval = 250;
            timerScript.Tick += timerScript_Tick;
            // 
            // timerTemperatureLogger
            // 
            timerTemperatureLogger.Interval = 60000;
            timerTemperatureLogger.Enabled = true;
            timerTemperatureLogger.Tick += timerTemperatureLogger_Tick;
            // 
            // serialPort1
            // 
            // 
            // serialPort2
            // 
            // 
            // serialPort3
            // 
            // 
            // toolTipStatusMessage
            // 
            // 
            // panelRight
            // 
            panelRight.Size = new System.Drawing.Size(380, 676);
            panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            panelRight.Name = "panelRight";
            panelRight.TabIndex = 0;
            panelRight.Controls.Add(tabControl1);
            panelRight.Controls.Add(panelStatus);
            // 
            // panelStatus
            // 
            panelStatus.Size = new System.Drawing.Size(380, 122);
            panelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            panelStatus.Name = "panelStatus";
            panelStatus.TabIndex = 1;
            panelStatus.Controls.Add(labelUT);
            panelStatus.Controls.Add(buttonHide);
            panelStatus.Controls.Add(labelTopConnected1);
            panelStatus.Controls.Add(labelTopConnected2);
            panelStatus.Controls.Add(labelTopConnected3);
            panelStatus.Controls.Add(labelTopConnectedMount);
            panelStatus.Controls.Add(label1A);
            panelStatus.Controls.Add(label1B);
            panelStatus.Controls.Add(label2A);
            panelStatus.Controls.Add(label2B);
            panelStatus.Controls.Add(label3A);
            panelStatus.Controls.Add(label3B);
            panelStatus.Controls.Add(labelAzmMoving);
            panelStatus.Controls.Add(buttonStopAll);
            panelStatus.Controls.Add(buttonStopMount);
            panelStatus.Controls.Add(buttonStopScript);
            panelStatus.Controls.Add(labelMessage);
            // 
            // labelUT
            // 
            labelUT.Location = new System.Drawing.Point(4, 6);
            labelUT.Size = new System.Drawing.Size(200, 18);
            labelUT.Text = "UT";
            labelUT.Name = "labelUT";
            labelUT.TabIndex = 2;
            // 
            // buttonHide
            // 
            buttonHide.Location = new System.Drawing.Point(300, 2);
            buttonHide.Size = new System.Drawing.Size(74, 26);
            buttonHide.Text = "HIDE";
            buttonHide.Name = "buttonHide";
            buttonHide.TabIndex = 3;
            buttonHide.Click += buttonHide_Click;
            // 
            // labelTopConnected1
            // 
            labelTopConnected1.Location = new System.Drawing.Point(4, 30);
            labelTopConnected1.Size = new System.Drawing.Size(44, 20);
            labelTopConnected1.Text = "P1";
            labelTopConnected1.BackColor = System.Drawing.Color.Black;
            labelTopConnected1.ForeColor = System.Drawing.Color.White;
            labelTopConnected1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelTopConnected1.Name = "labelTopConnected1";
            labelTopConnected1.TabIndex = 4;
            // 
            // labelTopConnected2
            // 
            labelTopConnected2.Location = new System.Drawing.Point(52, 30);
            labelTopConnected2.Size = new System.Drawing.Size(44, 20);
            labelTopConnected2.Text = "P2";
            labelTopConnected2.BackColor = System.Drawing.Color.Black;
            labelTopConnected2.ForeColor = System.Drawing.Color.White;
            labelTopConnected2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelTopConnected2.Name = "labelTopConnected2";
            labelTopConnected2.TabIndex = 5;
            // 
            // labelTopConnected3
            // 
            labelTopConnected3.Location = new System.Drawing.Point(100, 30);
            labelTopConnected3.Size = new System.Drawing.Size(44, 20);
            labelTopConnected3.Text = "P3";
            labelTopConnected3.BackColor = System.Drawing.Color.Black;
            labelTopConnected3.ForeColor = System.Drawing.Color.White;
            labelTopConnected3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelTopConnected3.Name = "labelTopConnected3";
            labelTopConnected3.TabIndex = 6;
            // 
            // labelTopConnectedMount
            // 
            labelTopConnectedMount.Location = new System.Drawing.Point(148, 30);
            labelTopConnectedMount.Size = new System.Drawing.Size(56, 20);
            labelTopConnectedMount.Text = "MOUNT";
            labelTopConnectedMount.BackColor = System.Drawing.Color.Black;
            labelTopConnectedMount.ForeColor = System.Drawing.Color.White;
            labelTopConnectedMount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelTopConnectedMount.Name = "labelTopConnectedMount";
            labelTopConnectedMount.TabIndex = 7;
            // 
            // label1A
            // 
            label1A.Location = new System.Drawing.Point(4, 54);
            label1A.Size = new System.Drawing.Size(30, 20);
            label1A.Text = "1A";
            label1A.BackColor = System.Drawing.Color.Black;
            label1A.ForeColor = System.Drawing.Color.White;
            label1A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1A.Name = "label1A";
            label1A.TabIndex = 8;
            // 
            // label1B
            // 
            label1B.Location = new System.Drawing.Point(38, 54);
            label1B.Size = new System.Drawing.Size(30, 20);
            label1B.Text = "1B";
            label1B.BackColor = System.Drawing.Color.Black;
            label1B.ForeColor = System.Drawing.Color.White;
            label1B.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1B.Name = "label1B";
            label1B.TabIndex = 9;
            // 
            // label2A
            // 
            label2A.Location = new System.Drawing.Point(72, 54);
            label2A.Size = new System.Drawing.Size(30, 20);
            label2A.Text = "2A";
            label2A.BackColor = System.Drawing.Color.Black;
            label2A.ForeColor = System.Drawing.Color.White;
            label2A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label2A.Name = "label2A";
            label2A.TabIndex = 10;
            // 
            // label2B
            // 
            label2B.Location = new System.Drawing.Point(106, 54);
            label2B.Size = new System.Drawing.Size(30, 20);
            label2B.Text = "2B";
            label2B.BackColor = System.Drawing.Color.Black;
            label2B.ForeColor = System.Drawing.Color.White;
            label2B.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label2B.Name = "label2B";
            label2B.TabIndex = 11;
            // 
            // label3A
            // 
            label3A.Location = new System.Drawing.Point(140, 54);
            label3A.Size = new System.Drawing.Size(30, 20);
            label3A.Text = "3A";
            label3A.BackColor = System.Drawing.Color.Black;
            label3A.ForeColor = System.Drawing.Color.White;
            label3A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label3A.Name = "label3A";
            label3A.TabIndex = 12;
            // 
            // label3B
            // 
            label3B.Location = new System.Drawing.Point(174, 54);
            label3B.Size = new System.Drawing.Size(30, 20);
            label3B.Text = "3B";
            label3B.BackColor = System.Drawing.Color.Black;
            label3B.ForeColor = System.Drawing.Color.White;
            label3B.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label3B.Name = "label3B";
            label3B.TabIndex = 13;
            // 
            // labelAzmMoving
            // 
            labelAzmMoving.Location = new System.Drawing.Point(214, 54);
            labelAzmMoving.Size = new System.Drawing.Size(60, 20);
            labelAzmMoving.Text = "RMS";
            labelAzmMoving.BackColor = System.Drawing.Color.Black;
            labelAzmMoving.ForeColor = System.Drawing.Color.White;
            labelAzmMoving.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelAzmMoving.Name = "labelAzmMoving";
            labelAzmMoving.TabIndex = 14;
            // 
            // buttonStopAll
            // 
            buttonStopAll.Location = new System.Drawing.Point(4, 78);
            buttonStopAll.Size = new System.Drawing.Size(110, 26);
            buttonStopAll.Text = "STOP ALL";
            buttonStopAll.Name = "buttonStopAll";
            buttonStopAll.TabIndex = 15;
            buttonStopAll.Click += buttonStopAll_Click;
            // 
            // buttonStopMount
            // 
            buttonStopMount.Location = new System.Drawing.Point(118, 78);
            buttonStopMount.Size = new System.Drawing.Size(110, 26);
            buttonStopMount.Text = "STOP MOUNT";
            buttonStopMount.Name = "buttonStopMount";
            buttonStopMount.TabIndex = 16;
            buttonStopMount.Click += buttonStopMount_Click;
            // 
            // buttonStopScript
            // 
            buttonStopScript.Location = new System.Drawing.Point(232, 78);
            buttonStopScript.Size = new System.Drawing.Size(142, 26);
            buttonStopScript.Text = "STOP SCRIPT";
            buttonStopScript.Visible = false;
            buttonStopScript.Name = "buttonStopScript";
            buttonStopScript.TabIndex = 17;
            buttonStopScript.Click += buttonStopScript_Click;
            // 
            // labelMessage
            // 
            labelMessage.Location = new System.Drawing.Point(4, 104);
            labelMessage.Size = new System.Drawing.Size(372, 18);
            labelMessage.Text = "";
            labelMessage.AutoEllipsis = true;
            labelMessage.Name = "labelMessage";
            labelMessage.TabIndex = 18;
            // 
            // tabControl1
            // 
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Name = "tabControl1";
            tabControl1.TabIndex = 19;
            tabControl1.Controls.Add(tabMount);
            tabControl1.Controls.Add(tabFocus);
            tabControl1.Controls.Add(tabRotate);
            tabControl1.Controls.Add(tabPageM3WF);
            tabControl1.Controls.Add(tabSensor1);
            tabControl1.Controls.Add(tabFocusScript);
            // 
            // tabMount
            // 
            tabMount.Text = "Mount";
            tabMount.AutoScroll = true;
            tabMount.UseVisualStyleBackColor = true;
            tabMount.Name = "tabMount";
            tabMount.TabIndex = 20;
            tabMount.Controls.Add(uMount1);
            // 
            // tabFocus
            // 
            tabFocus.Text = "Focus";
            tabFocus.AutoScroll = true;
            tabFocus.UseVisualStyleBackColor = true;
            tabFocus.Name = "tabFocus";
            tabFocus.TabIndex = 21;
            tabFocus.Controls.Add(panelFocusPortStatus);
            tabFocus.Controls.Add(labelFocusPort);
            tabFocus.Controls.Add(comboBoxSerialComFocus);
            tabFocus.Controls.Add(comboBoxSerialComFocusPort2);
            tabFocus.Controls.Add(buttonConnectFocus);
            tabFocus.Controls.Add(buttonConnectFocusPort2);
            tabFocus.Controls.Add(labelFocusCommands);
            tabFocus.Controls.Add(comboBoxOptionsFocus);
            tabFocus.Controls.Add(labelFocusPositionCaption);
            tabFocus.Controls.Add(textBoxFocusPosition);
            tabFocus.Controls.Add(buttonFocusGet);
            tabFocus.Controls.Add(labelFocusTargetCaption);
            tabFocus.Controls.Add(textBoxGotoFoc);
            tabFocus.Controls.Add(buttonFocusGoto);
            tabFocus.Controls.Add(buttonStopA);
            tabFocus.Controls.Add(buttonFocMoveIn);
            tabFocus.Controls.Add(buttonFocMoveOut);
            tabFocus.Controls.Add(comboBoxFocSpeed);
            tabFocus.Controls.Add(textBoxFocJog);
            tabFocus.Controls.Add(buttonFocusSave);
            tabFocus.Controls.Add(buttonGetPositionSaveFocus);
            tabFocus.Controls.Add(button10);
            tabFocus.Controls.Add(groupBoxTempCompensation);
            // 
            // tabRotate
            // 
            tabRotate.Text = "Rotate";
            tabRotate.AutoScroll = true;
            tabRotate.UseVisualStyleBackColor = true;
            tabRotate.Name = "tabRotate";
            tabRotate.TabIndex = 22;
            tabRotate.Controls.Add(panelRotatePortStatus);
            tabRotate.Controls.Add(labelRotatePort);
            tabRotate.Controls.Add(comboBoxSerialComRotate);
            tabRotate.Controls.Add(comboBoxSerialComRotatePort2);
            tabRotate.Controls.Add(buttonConnectRotate);
            tabRotate.Controls.Add(buttonConnectRotatePort2);
            tabRotate.Controls.Add(labelRotateCommands);
            tabRotate.Controls.Add(comboBoxOptionsRotate);
            tabRotate.Controls.Add(labelRotatePositionCaption);
            tabRotate.Controls.Add(textBoxRotatePosition);
            tabRotate.Controls.Add(lblRotateUnit);
            tabRotate.Controls.Add(buttonRotateGet);
            tabRotate.Controls.Add(labelRotateTargetCaption);
            tabRotate.Controls.Add(textBoxGotoRot);
            tabRotate.Controls.Add(buttonRotateGoto);
            tabRotate.Controls.Add(buttonStopB);
            tabRotate.Controls.Add(buttonRotCCW);
            tabRotate.Controls.Add(buttonRotCW);
            tabRotate.Controls.Add(comboBoxRotSpeed);
            tabRotate.Controls.Add(textBoxRotJog);
            tabRotate.Controls.Add(buttonRotateSave);
            tabRotate.Controls.Add(button11);
            tabRotate.Controls.Add(buttonSavedPositionsRotate);
            tabRotate.Controls.Add(button9);
            tabRotate.Controls.Add(buttonSetPosition);
            tabRotate.Controls.Add(checkBoxRotateAltAzDerotate);
            tabRotate.Controls.Add(labelRotateRateCaption);
            tabRotate.Controls.Add(textBoxRateB);
            tabRotate.Controls.Add(buttonRotateSetRate);
            tabRotate.Controls.Add(pictureBoxB);
            tabRotate.Controls.Add(groupBoxPositionAngle);
            // 
            // tabPageM3WF
            // 
            tabPageM3WF.Text = "M3";
            tabPageM3WF.AutoScroll = true;
            tabPageM3WF.UseVisualStyleBackColor = true;
            tabPageM3WF.Name = "tabPageM3WF";
            tabPageM3WF.TabIndex = 23;
            tabPageM3WF.Controls.Add(radioButtonActivePort1);
            tabPageM3WF.Controls.Add(radioButtonActivePort2);
            tabPageM3WF.Controls.Add(labelPort1ControllerOnOff_onM3);
            tabPageM3WF.Controls.Add(labelPort2ControllerOnOff_onM3);
            tabPageM3WF.Controls.Add(checkBoxM3autoSelectOnGoto);
            tabPageM3WF.Controls.Add(labelM3WFConnectionStatus);
            tabPageM3WF.Controls.Add(panelM3WFPortSelection);
            tabPageM3WF.Controls.Add(panelM3WFDiagnostics);
            tabPageM3WF.Controls.Add(labelM3EfaPort);
            tabPageM3WF.Controls.Add(comboBoxSerialComM3);
            tabPageM3WF.Controls.Add(buttonConnectM3);
            tabPageM3WF.Controls.Add(buttonGotoM3_1);
            tabPageM3WF.Controls.Add(buttonGotoM3_2);
            tabPageM3WF.Controls.Add(button5);
            tabPageM3WF.Controls.Add(checkBoxTabM3UnlockCalibration);
            tabPageM3WF.Controls.Add(panelM3Calibrate);
            // 
            // tabSensor1
            // 
            tabSensor1.Text = "Sensors";
            tabSensor1.AutoScroll = true;
            tabSensor1.UseVisualStyleBackColor = true;
            tabSensor1.Name = "tabSensor1";
            tabSensor1.TabIndex = 24;
            tabSensor1.Controls.Add(uSensor1);
            // 
            // tabFocusScript
            // 
            tabFocusScript.Text = "Auto Focus";
            tabFocusScript.AutoScroll = true;
            tabFocusScript.UseVisualStyleBackColor = true;
            tabFocusScript.Name = "tabFocusScript";
            tabFocusScript.TabIndex = 25;
            tabFocusScript.Controls.Add(uFocusScript1);
            // 
            // uMount1
            // 
            uMount1.Dock = System.Windows.Forms.DockStyle.Fill;
            uMount1.Name = "uMount1";
            uMount1.TabIndex = 26;
            uMount1.EventSetMessage += EventSetMessage;
            uMount1.EventSetlabelTopConnectedMountColor += uMount1_EventSetlabelTopConnectedMountColor;
            uMount1.EventPlateSolve += uMount1_EventPlateSolve;
            uMount1.EventTimerDisable += uMount1_EventTimerDisable;
            uMount1.EventTimerEnable += uMount1_EventTimerEnable;
            uMount1.EventConnectMount += uMount1_EventConnectMount;
            // 
            // uSensor1
            // 
            uSensor1.Dock = System.Windows.Forms.DockStyle.Fill;
            uSensor1.Name = "uSensor1";
            uSensor1.TabIndex = 27;
            uSensor1.EventTurnFansOnOff += uSensor1_EventTurnFansOnOff;
            uSensor1.EventSetMessage += uSensor1_EventSetMessage;
            uSensor1.EventSetFocusLabelTempCompensationPrimaryTemp += uSensor1_EventSetFocusLabelTempCompensationPrimaryTemp;
            uSensor1.EventTurnHeatersOnOff += USensor1_EventTurnHeatersOnOff;
            // 
            // uFocusScript1
            // 
            uFocusScript1.Dock = System.Windows.Forms.DockStyle.Fill;
            uFocusScript1.Name = "uFocusScript1";
            uFocusScript1.TabIndex = 28;
            uFocusScript1.EventStart += uFocusScript1_EventStart;
            uFocusScript1.EventMoveToTarget += uFocusScript1_EventMoveToTarget;
            uFocusScript1.EventStop += uFocusScript1_EventStop;
            // 
            // panelFocusPortStatus
            // 
            panelFocusPortStatus.Location = new System.Drawing.Point(8, 6);
            panelFocusPortStatus.Size = new System.Drawing.Size(170, 22);
            panelFocusPortStatus.Name = "panelFocusPortStatus";
            panelFocusPortStatus.TabIndex = 29;
            panelFocusPortStatus.Controls.Add(labelFocusPortStatus);
            // 
            // labelFocusPortStatus
            // 
            labelFocusPortStatus.Text = "Port 1 Active";
            labelFocusPortStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            labelFocusPortStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelFocusPortStatus.Name = "labelFocusPortStatus";
            labelFocusPortStatus.TabIndex = 30;
            labelFocusPortStatus.AutoSize = true;
            // 
            // labelFocusPort
            // 
            labelFocusPort.Location = new System.Drawing.Point(8, 38);
            labelFocusPort.Size = new System.Drawing.Size(40, 18);
            labelFocusPort.Text = "Port";
            labelFocusPort.Name = "labelFocusPort";
            labelFocusPort.TabIndex = 31;
            // 
            // comboBoxSerialComFocus
            // 
            comboBoxSerialComFocus.Location = new System.Drawing.Point(50, 36);
            comboBoxSerialComFocus.Size = new System.Drawing.Size(160, 21);
            comboBoxSerialComFocus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSerialComFocus.Name = "comboBoxSerialComFocus";
            comboBoxSerialComFocus.TabIndex = 32;
            // 
            // comboBoxSerialComFocusPort2
            // 
            comboBoxSerialComFocusPort2.Location = new System.Drawing.Point(50, 36);
            comboBoxSerialComFocusPort2.Size = new System.Drawing.Size(160, 21);
            comboBoxSerialComFocusPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSerialComFocusPort2.Name = "comboBoxSerialComFocusPort2";
            comboBoxSerialComFocusPort2.TabIndex = 33;
            comboBoxSerialComFocusPort2.DropDown += comboBoxPort2_DropDown;
            // 
            // buttonConnectFocus
            // 
            buttonConnectFocus.Location = new System.Drawing.Point(218, 34);
            buttonConnectFocus.Size = new System.Drawing.Size(136, 26);
            buttonConnectFocus.Text = "CONNECT";
            buttonConnectFocus.Name = "buttonConnectFocus";
            buttonConnectFocus.TabIndex = 34;
            buttonConnectFocus.Click += buttonConnectFocus_Click;
            // 
            // buttonConnectFocusPort2
            // 
            buttonConnectFocusPort2.Location = new System.Drawing.Point(218, 34);
            buttonConnectFocusPort2.Size = new System.Drawing.Size(136, 26);
            buttonConnectFocusPort2.Text = "CONNECT";
            buttonConnectFocusPort2.Name = "buttonConnectFocusPort2";
            buttonConnectFocusPort2.TabIndex = 35;
            buttonConnectFocusPort2.Click += buttonConnectFocusPort2_Click;
            // 
            // labelFocusCommands
            // 
            labelFocusCommands.Location = new System.Drawing.Point(8, 68);
            labelFocusCommands.Size = new System.Drawing.Size(90, 18);
            labelFocusCommands.Text = "Commands ▼";
            labelFocusCommands.Name = "labelFocusCommands";
            labelFocusCommands.TabIndex = 36;
            labelFocusCommands.Click += LabelFocusCommands_Click;
            // 
            // comboBoxOptionsFocus
            // 
            comboBoxOptionsFocus.Location = new System.Drawing.Point(100, 66);
            comboBoxOptionsFocus.Size = new System.Drawing.Size(254, 21);
            comboBoxOptionsFocus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOptionsFocus.Name = "comboBoxOptionsFocus";
            comboBoxOptionsFocus.TabIndex = 37;
            // 
            // labelFocusPositionCaption
            // 
            labelFocusPositionCaption.Location = new System.Drawing.Point(8, 98);
            labelFocusPositionCaption.Size = new System.Drawing.Size(90, 18);
            labelFocusPositionCaption.Text = "Position";
            labelFocusPositionCaption.Name = "labelFocusPositionCaption";
            labelFocusPositionCaption.TabIndex = 38;
            // 
            // textBoxFocusPosition
            // 
            textBoxFocusPosition.Location = new System.Drawing.Point(100, 96);
            textBoxFocusPosition.Size = new System.Drawing.Size(120, 20);
            textBoxFocusPosition.ReadOnly = true;
            textBoxFocusPosition.Name = "textBoxFocusPosition";
            textBoxFocusPosition.TabIndex = 39;
            // 
            // buttonFocusGet
            // 
            buttonFocusGet.Location = new System.Drawing.Point(228, 94);
            buttonFocusGet.Size = new System.Drawing.Size(60, 26);
            buttonFocusGet.Text = "GET";
            buttonFocusGet.Name = "buttonFocusGet";
            buttonFocusGet.TabIndex = 40;
            buttonFocusGet.Click += buttonFocusGet_Click;
            // 
            // labelFocusTargetCaption
            // 
            labelFocusTargetCaption.Location = new System.Drawing.Point(8, 128);
            labelFocusTargetCaption.Size = new System.Drawing.Size(90, 18);
            labelFocusTargetCaption.Text = "Target";
            labelFocusTargetCaption.Name = "labelFocusTargetCaption";
            labelFocusTargetCaption.TabIndex = 41;
            // 
            // textBoxGotoFoc
            // 
            textBoxGotoFoc.Location = new System.Drawing.Point(100, 126);
            textBoxGotoFoc.Size = new System.Drawing.Size(120, 20);
            textBoxGotoFoc.Name = "textBoxGotoFoc";
            textBoxGotoFoc.TabIndex = 42;
            // 
            // buttonFocusGoto
            // 
            buttonFocusGoto.Location = new System.Drawing.Point(228, 124);
            buttonFocusGoto.Size = new System.Drawing.Size(60, 26);
            buttonFocusGoto.Text = "GOTO";
            buttonFocusGoto.Name = "buttonFocusGoto";
            buttonFocusGoto.TabIndex = 43;
            buttonFocusGoto.Click += buttonFocusGoto_Click;
            // 
            // buttonStopA
            // 
            buttonStopA.Location = new System.Drawing.Point(294, 124);
            buttonStopA.Size = new System.Drawing.Size(60, 26);
            buttonStopA.Text = "STOP";
            buttonStopA.Name = "buttonStopA";
            buttonStopA.TabIndex = 44;
            buttonStopA.Click += buttonStopA_Click;
            // 
            // buttonFocMoveIn
            // 
            buttonFocMoveIn.Location = new System.Drawing.Point(8, 156);
            buttonFocMoveIn.Size = new System.Drawing.Size(84, 36);
            buttonFocMoveIn.Text = "IN";
            buttonFocMoveIn.Name = "buttonFocMoveIn";
            buttonFocMoveIn.TabIndex = 45;
            // 
            // buttonFocMoveOut
            // 
            buttonFocMoveOut.Location = new System.Drawing.Point(98, 156);
            buttonFocMoveOut.Size = new System.Drawing.Size(84, 36);
            buttonFocMoveOut.Text = "OUT";
            buttonFocMoveOut.Name = "buttonFocMoveOut";
            buttonFocMoveOut.TabIndex = 46;
            // 
            // comboBoxFocSpeed
            // 
            comboBoxFocSpeed.Location = new System.Drawing.Point(190, 163);
            comboBoxFocSpeed.Size = new System.Drawing.Size(90, 21);
            comboBoxFocSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxFocSpeed.Name = "comboBoxFocSpeed";
            comboBoxFocSpeed.TabIndex = 47;
            // 
            // textBoxFocJog
            // 
            textBoxFocJog.Location = new System.Drawing.Point(286, 163);
            textBoxFocJog.Size = new System.Drawing.Size(68, 20);
            textBoxFocJog.Name = "textBoxFocJog";
            textBoxFocJog.TabIndex = 48;
            // 
            // buttonFocusSave
            // 
            buttonFocusSave.Location = new System.Drawing.Point(8, 200);
            buttonFocusSave.Size = new System.Drawing.Size(110, 26);
            buttonFocusSave.Text = "SAVE TARGET";
            buttonFocusSave.Name = "buttonFocusSave";
            buttonFocusSave.TabIndex = 49;
            buttonFocusSave.Click += buttonFocusSave_Click;
            // 
            // buttonGetPositionSaveFocus
            // 
            buttonGetPositionSaveFocus.Location = new System.Drawing.Point(122, 200);
            buttonGetPositionSaveFocus.Size = new System.Drawing.Size(114, 26);
            buttonGetPositionSaveFocus.Text = "SAVE POSITION";
            buttonGetPositionSaveFocus.Name = "buttonGetPositionSaveFocus";
            buttonGetPositionSaveFocus.TabIndex = 50;
            buttonGetPositionSaveFocus.Click += buttonGetPositionSaveFocus_Click;
            // 
            // button10
            // 
            button10.Location = new System.Drawing.Point(240, 200);
            button10.Size = new System.Drawing.Size(114, 26);
            button10.Text = "SAVED LIST";
            button10.Name = "button10";
            button10.TabIndex = 51;
            button10.Click += button10_Click_1;
            // 
            // groupBoxTempCompensation
            // 
            groupBoxTempCompensation.Location = new System.Drawing.Point(8, 234);
            groupBoxTempCompensation.Size = new System.Drawing.Size(346, 300);
            groupBoxTempCompensation.Text = "Temperature Compensation";
            groupBoxTempCompensation.Name = "groupBoxTempCompensation";
            groupBoxTempCompensation.TabIndex = 52;
            groupBoxTempCompensation.Controls.Add(labelTempCompensationPrimaryCaption);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationPrimaryTemp);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationDeltaTempCaption);
            groupBoxTempCompensation.Controls.Add(textBoxTempCompensationDeltaTemp);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationMoveCaption);
            groupBoxTempCompensation.Controls.Add(textBoxTempCompensationMove);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationMoveMaxCaption);
            groupBoxTempCompensation.Controls.Add(textBoxTempCompensationMoveMax);
            groupBoxTempCompensation.Controls.Add(buttonStartTempCompensation);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationStartingPositionCaption);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationStartingPosition);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationStartingTemperatureCaption);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationStartingTemperature);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationStartTimeCaption);
            groupBoxTempCompensation.Controls.Add(labelTempCompensationStartTime);
            groupBoxTempCompensation.Controls.Add(groupBoxTempCompensationLastMove);
            // 
            // labelTempCompensationPrimaryCaption
            // 
            labelTempCompensationPrimaryCaption.Location = new System.Drawing.Point(8, 22);
            labelTempCompensationPrimaryCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationPrimaryCaption.Text = "Primary temperature";
            labelTempCompensationPrimaryCaption.Name = "labelTempCompensationPrimaryCaption";
            labelTempCompensationPrimaryCaption.TabIndex = 53;
            // 
            // labelTempCompensationPrimaryTemp
            // 
            labelTempCompensationPrimaryTemp.Location = new System.Drawing.Point(170, 22);
            labelTempCompensationPrimaryTemp.Size = new System.Drawing.Size(160, 18);
            labelTempCompensationPrimaryTemp.Text = "N.C.";
            labelTempCompensationPrimaryTemp.Name = "labelTempCompensationPrimaryTemp";
            labelTempCompensationPrimaryTemp.TabIndex = 54;
            // 
            // labelTempCompensationDeltaTempCaption
            // 
            labelTempCompensationDeltaTempCaption.Location = new System.Drawing.Point(8, 48);
            labelTempCompensationDeltaTempCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationDeltaTempCaption.Text = "Step (°C)";
            labelTempCompensationDeltaTempCaption.Name = "labelTempCompensationDeltaTempCaption";
            labelTempCompensationDeltaTempCaption.TabIndex = 55;
            // 
            // textBoxTempCompensationDeltaTemp
            // 
            textBoxTempCompensationDeltaTemp.Location = new System.Drawing.Point(170, 46);
            textBoxTempCompensationDeltaTemp.Size = new System.Drawing.Size(80, 20);
            textBoxTempCompensationDeltaTemp.Name = "textBoxTempCompensationDeltaTemp";
            textBoxTempCompensationDeltaTemp.TabIndex = 56;
            // 
            // labelTempCompensationMoveCaption
            // 
            labelTempCompensationMoveCaption.Location = new System.Drawing.Point(8, 74);
            labelTempCompensationMoveCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationMoveCaption.Text = "Move per step";
            labelTempCompensationMoveCaption.Name = "labelTempCompensationMoveCaption";
            labelTempCompensationMoveCaption.TabIndex = 57;
            // 
            // textBoxTempCompensationMove
            // 
            textBoxTempCompensationMove.Location = new System.Drawing.Point(170, 72);
            textBoxTempCompensationMove.Size = new System.Drawing.Size(80, 20);
            textBoxTempCompensationMove.Name = "textBoxTempCompensationMove";
            textBoxTempCompensationMove.TabIndex = 58;
            // 
            // labelTempCompensationMoveMaxCaption
            // 
            labelTempCompensationMoveMaxCaption.Location = new System.Drawing.Point(8, 100);
            labelTempCompensationMoveMaxCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationMoveMaxCaption.Text = "Max single move";
            labelTempCompensationMoveMaxCaption.Name = "labelTempCompensationMoveMaxCaption";
            labelTempCompensationMoveMaxCaption.TabIndex = 59;
            // 
            // textBoxTempCompensationMoveMax
            // 
            textBoxTempCompensationMoveMax.Location = new System.Drawing.Point(170, 98);
            textBoxTempCompensationMoveMax.Size = new System.Drawing.Size(80, 20);
            textBoxTempCompensationMoveMax.Name = "textBoxTempCompensationMoveMax";
            textBoxTempCompensationMoveMax.TabIndex = 60;
            // 
            // buttonStartTempCompensation
            // 
            buttonStartTempCompensation.Location = new System.Drawing.Point(260, 46);
            buttonStartTempCompensation.Size = new System.Drawing.Size(78, 78);
            buttonStartTempCompensation.Text = "START";
            buttonStartTempCompensation.Name = "buttonStartTempCompensation";
            buttonStartTempCompensation.TabIndex = 61;
            buttonStartTempCompensation.Click += buttonStartTempCompensation_Click;
            // 
            // labelTempCompensationStartingPositionCaption
            // 
            labelTempCompensationStartingPositionCaption.Location = new System.Drawing.Point(8, 130);
            labelTempCompensationStartingPositionCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationStartingPositionCaption.Text = "Start position";
            labelTempCompensationStartingPositionCaption.Name = "labelTempCompensationStartingPositionCaption";
            labelTempCompensationStartingPositionCaption.TabIndex = 62;
            // 
            // labelTempCompensationStartingPosition
            // 
            labelTempCompensationStartingPosition.Location = new System.Drawing.Point(170, 130);
            labelTempCompensationStartingPosition.Size = new System.Drawing.Size(160, 18);
            labelTempCompensationStartingPosition.Text = "0";
            labelTempCompensationStartingPosition.Name = "labelTempCompensationStartingPosition";
            labelTempCompensationStartingPosition.TabIndex = 63;
            // 
            // labelTempCompensationStartingTemperatureCaption
            // 
            labelTempCompensationStartingTemperatureCaption.Location = new System.Drawing.Point(8, 152);
            labelTempCompensationStartingTemperatureCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationStartingTemperatureCaption.Text = "Start temperature";
            labelTempCompensationStartingTemperatureCaption.Name = "labelTempCompensationStartingTemperatureCaption";
            labelTempCompensationStartingTemperatureCaption.TabIndex = 64;
            // 
            // labelTempCompensationStartingTemperature
            // 
            labelTempCompensationStartingTemperature.Location = new System.Drawing.Point(170, 152);
            labelTempCompensationStartingTemperature.Size = new System.Drawing.Size(160, 18);
            labelTempCompensationStartingTemperature.Text = "0";
            labelTempCompensationStartingTemperature.Name = "labelTempCompensationStartingTemperature";
            labelTempCompensationStartingTemperature.TabIndex = 65;
            // 
            // labelTempCompensationStartTimeCaption
            // 
            labelTempCompensationStartTimeCaption.Location = new System.Drawing.Point(8, 174);
            labelTempCompensationStartTimeCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationStartTimeCaption.Text = "Start time";
            labelTempCompensationStartTimeCaption.Name = "labelTempCompensationStartTimeCaption";
            labelTempCompensationStartTimeCaption.TabIndex = 66;
            // 
            // labelTempCompensationStartTime
            // 
            labelTempCompensationStartTime.Location = new System.Drawing.Point(170, 174);
            labelTempCompensationStartTime.Size = new System.Drawing.Size(160, 18);
            labelTempCompensationStartTime.Text = "";
            labelTempCompensationStartTime.Name = "labelTempCompensationStartTime";
            labelTempCompensationStartTime.TabIndex = 67;
            // 
            // groupBoxTempCompensationLastMove
            // 
            groupBoxTempCompensationLastMove.Location = new System.Drawing.Point(8, 198);
            groupBoxTempCompensationLastMove.Size = new System.Drawing.Size(330, 94);
            groupBoxTempCompensationLastMove.Text = "Last Move";
            groupBoxTempCompensationLastMove.Name = "groupBoxTempCompensationLastMove";
            groupBoxTempCompensationLastMove.TabIndex = 68;
            groupBoxTempCompensationLastMove.Controls.Add(labelTempCompensationLastPositionCaption);
            groupBoxTempCompensationLastMove.Controls.Add(labelTempCompensationLastPosition);
            groupBoxTempCompensationLastMove.Controls.Add(labelTempCompensationLastTemperatureCaption);
            groupBoxTempCompensationLastMove.Controls.Add(labelTempCompensationLastTemperature);
            groupBoxTempCompensationLastMove.Controls.Add(labelTempCompensationLastTimeCaption);
            groupBoxTempCompensationLastMove.Controls.Add(labelTempCompensationLastTime);
            // 
            // labelTempCompensationLastPositionCaption
            // 
            labelTempCompensationLastPositionCaption.Location = new System.Drawing.Point(8, 20);
            labelTempCompensationLastPositionCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationLastPositionCaption.Text = "Position";
            labelTempCompensationLastPositionCaption.Name = "labelTempCompensationLastPositionCaption";
            labelTempCompensationLastPositionCaption.TabIndex = 69;
            // 
            // labelTempCompensationLastPosition
            // 
            labelTempCompensationLastPosition.Location = new System.Drawing.Point(162, 20);
            labelTempCompensationLastPosition.Size = new System.Drawing.Size(160, 18);
            labelTempCompensationLastPosition.Text = "";
            labelTempCompensationLastPosition.Name = "labelTempCompensationLastPosition";
            labelTempCompensationLastPosition.TabIndex = 70;
            // 
            // labelTempCompensationLastTemperatureCaption
            // 
            labelTempCompensationLastTemperatureCaption.Location = new System.Drawing.Point(8, 42);
            labelTempCompensationLastTemperatureCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationLastTemperatureCaption.Text = "Temperature";
            labelTempCompensationLastTemperatureCaption.Name = "labelTempCompensationLastTemperatureCaption";
            labelTempCompensationLastTemperatureCaption.TabIndex = 71;
            // 
            // labelTempCompensationLastTemperature
            // 
            labelTempCompensationLastTemperature.Location = new System.Drawing.Point(162, 42);
            labelTempCompensationLastTemperature.Size = new System.Drawing.Size(160, 18);
            labelTempCompensationLastTemperature.Text = "";
            labelTempCompensationLastTemperature.Name = "labelTempCompensationLastTemperature";
            labelTempCompensationLastTemperature.TabIndex = 72;
            // 
            // labelTempCompensationLastTimeCaption
            // 
            labelTempCompensationLastTimeCaption.Location = new System.Drawing.Point(8, 64);
            labelTempCompensationLastTimeCaption.Size = new System.Drawing.Size(150, 18);
            labelTempCompensationLastTimeCaption.Text = "Time";
            labelTempCompensationLastTimeCaption.Name = "labelTempCompensationLastTimeCaption";
            labelTempCompensationLastTimeCaption.TabIndex = 73;
            // 
            // labelTempCompensationLastTime
            // 
            labelTempCompensationLastTime.Location = new System.Drawing.Point(162, 64);
            labelTempCompensationLastTime.Size = new System.Drawing.Size(160, 18);
            labelTempCompensationLastTime.Text = "";
            labelTempCompensationLastTime.Name = "labelTempCompensationLastTime";
            labelTempCompensationLastTime.TabIndex = 74;
            // 
            // panelRotatePortStatus
            // 
            panelRotatePortStatus.Location = new System.Drawing.Point(8, 6);
            panelRotatePortStatus.Size = new System.Drawing.Size(170, 22);
            panelRotatePortStatus.Name = "panelRotatePortStatus";
            panelRotatePortStatus.TabIndex = 75;
            panelRotatePortStatus.Controls.Add(labelRotatePortStatus);
            // 
            // labelRotatePortStatus
            // 
            labelRotatePortStatus.Text = "Port 1 Active";
            labelRotatePortStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            labelRotatePortStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelRotatePortStatus.Name = "labelRotatePortStatus";
            labelRotatePortStatus.TabIndex = 76;
            labelRotatePortStatus.AutoSize = true;
            // 
            // labelRotatePort
            // 
            labelRotatePort.Location = new System.Drawing.Point(8, 38);
            labelRotatePort.Size = new System.Drawing.Size(40, 18);
            labelRotatePort.Text = "Port";
            labelRotatePort.Name = "labelRotatePort";
            labelRotatePort.TabIndex = 77;
            // 
            // comboBoxSerialComRotate
            // 
            comboBoxSerialComRotate.Location = new System.Drawing.Point(50, 36);
            comboBoxSerialComRotate.Size = new System.Drawing.Size(160, 21);
            comboBoxSerialComRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSerialComRotate.Name = "comboBoxSerialComRotate";
            comboBoxSerialComRotate.TabIndex = 78;
            // 
            // comboBoxSerialComRotatePort2
            // 
            comboBoxSerialComRotatePort2.Location = new System.Drawing.Point(50, 36);
            comboBoxSerialComRotatePort2.Size = new System.Drawing.Size(160, 21);
            comboBoxSerialComRotatePort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSerialComRotatePort2.Name = "comboBoxSerialComRotatePort2";
            comboBoxSerialComRotatePort2.TabIndex = 79;
            comboBoxSerialComRotatePort2.DropDown += comboBoxPort2_DropDown;
            // 
            // buttonConnectRotate
            // 
            buttonConnectRotate.Location = new System.Drawing.Point(218, 34);
            buttonConnectRotate.Size = new System.Drawing.Size(136, 26);
            buttonConnectRotate.Text = "CONNECT";
            buttonConnectRotate.Name = "buttonConnectRotate";
            buttonConnectRotate.TabIndex = 80;
            buttonConnectRotate.Click += buttonConnectRotate_Click;
            // 
            // buttonConnectRotatePort2
            // 
            buttonConnectRotatePort2.Location = new System.Drawing.Point(218, 34);
            buttonConnectRotatePort2.Size = new System.Drawing.Size(136, 26);
            buttonConnectRotatePort2.Text = "CONNECT";
            buttonConnectRotatePort2.Name = "buttonConnectRotatePort2";
            buttonConnectRotatePort2.TabIndex = 81;
            buttonConnectRotatePort2.Click += buttonConnectRotatePort2_Click;
            // 
            // labelRotateCommands
            // 
            labelRotateCommands.Location = new System.Drawing.Point(8, 68);
            labelRotateCommands.Size = new System.Drawing.Size(90, 18);
            labelRotateCommands.Text = "Commands ▼";
            labelRotateCommands.Name = "labelRotateCommands";
            labelRotateCommands.TabIndex = 82;
            labelRotateCommands.Click += LabelRotateCommands_Click;
            // 
            // comboBoxOptionsRotate
            // 
            comboBoxOptionsRotate.Location = new System.Drawing.Point(100, 66);
            comboBoxOptionsRotate.Size = new System.Drawing.Size(254, 21);
            comboBoxOptionsRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOptionsRotate.Name = "comboBoxOptionsRotate";
            comboBoxOptionsRotate.TabIndex = 83;
            // 
            // labelRotatePositionCaption
            // 
            labelRotatePositionCaption.Location = new System.Drawing.Point(8, 98);
            labelRotatePositionCaption.Size = new System.Drawing.Size(90, 18);
            labelRotatePositionCaption.Text = "Position";
            labelRotatePositionCaption.Name = "labelRotatePositionCaption";
            labelRotatePositionCaption.TabIndex = 84;
            // 
            // textBoxRotatePosition
            // 
            textBoxRotatePosition.Location = new System.Drawing.Point(100, 96);
            textBoxRotatePosition.Size = new System.Drawing.Size(120, 20);
            textBoxRotatePosition.ReadOnly = true;
            textBoxRotatePosition.Name = "textBoxRotatePosition";
            textBoxRotatePosition.TabIndex = 85;
            // 
            // lblRotateUnit
            // 
            lblRotateUnit.Location = new System.Drawing.Point(222, 98);
            lblRotateUnit.Size = new System.Drawing.Size(30, 18);
            lblRotateUnit.Text = "°";
            lblRotateUnit.Name = "lblRotateUnit";
            lblRotateUnit.TabIndex = 86;
            // 
            // buttonRotateGet
            // 
            buttonRotateGet.Location = new System.Drawing.Point(254, 94);
            buttonRotateGet.Size = new System.Drawing.Size(60, 26);
            buttonRotateGet.Text = "GET";
            buttonRotateGet.Name = "buttonRotateGet";
            buttonRotateGet.TabIndex = 87;
            buttonRotateGet.Click += buttonRotateGet_Click;
            // 
            // labelRotateTargetCaption
            // 
            labelRotateTargetCaption.Location = new System.Drawing.Point(8, 128);
            labelRotateTargetCaption.Size = new System.Drawing.Size(90, 18);
            labelRotateTargetCaption.Text = "Target";
            labelRotateTargetCaption.Name = "labelRotateTargetCaption";
            labelRotateTargetCaption.TabIndex = 88;
            // 
            // textBoxGotoRot
            // 
            textBoxGotoRot.Location = new System.Drawing.Point(100, 126);
            textBoxGotoRot.Size = new System.Drawing.Size(120, 20);
            textBoxGotoRot.Name = "textBoxGotoRot";
            textBoxGotoRot.TabIndex = 89;
            // 
            // buttonRotateGoto
            // 
            buttonRotateGoto.Location = new System.Drawing.Point(228, 124);
            buttonRotateGoto.Size = new System.Drawing.Size(60, 26);
            buttonRotateGoto.Text = "GOTO";
            buttonRotateGoto.Name = "buttonRotateGoto";
            buttonRotateGoto.TabIndex = 90;
            buttonRotateGoto.Click += buttonRotateGoto_Click;
            // 
            // buttonStopB
            // 
            buttonStopB.Location = new System.Drawing.Point(294, 124);
            buttonStopB.Size = new System.Drawing.Size(60, 26);
            buttonStopB.Text = "STOP";
            buttonStopB.Name = "buttonStopB";
            buttonStopB.TabIndex = 91;
            buttonStopB.Click += buttonStopB_Click;
            // 
            // buttonRotCCW
            // 
            buttonRotCCW.Location = new System.Drawing.Point(8, 156);
            buttonRotCCW.Size = new System.Drawing.Size(84, 36);
            buttonRotCCW.Text = "CCW";
            buttonRotCCW.Name = "buttonRotCCW";
            buttonRotCCW.TabIndex = 92;
            // 
            // buttonRotCW
            // 
            buttonRotCW.Location = new System.Drawing.Point(98, 156);
            buttonRotCW.Size = new System.Drawing.Size(84, 36);
            buttonRotCW.Text = "CW";
            buttonRotCW.Name = "buttonRotCW";
            buttonRotCW.TabIndex = 93;
            // 
            // comboBoxRotSpeed
            // 
            comboBoxRotSpeed.Location = new System.Drawing.Point(190, 163);
            comboBoxRotSpeed.Size = new System.Drawing.Size(90, 21);
            comboBoxRotSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxRotSpeed.Name = "comboBoxRotSpeed";
            comboBoxRotSpeed.TabIndex = 94;
            // 
            // textBoxRotJog
            // 
            textBoxRotJog.Location = new System.Drawing.Point(286, 163);
            textBoxRotJog.Size = new System.Drawing.Size(68, 20);
            textBoxRotJog.Name = "textBoxRotJog";
            textBoxRotJog.TabIndex = 95;
            // 
            // buttonRotateSave
            // 
            buttonRotateSave.Location = new System.Drawing.Point(8, 200);
            buttonRotateSave.Size = new System.Drawing.Size(110, 26);
            buttonRotateSave.Text = "SAVE TARGET";
            buttonRotateSave.Name = "buttonRotateSave";
            buttonRotateSave.TabIndex = 96;
            buttonRotateSave.Click += buttonRotateSave_Click;
            // 
            // button11
            // 
            button11.Location = new System.Drawing.Point(122, 200);
            button11.Size = new System.Drawing.Size(114, 26);
            button11.Text = "SAVE POSITION";
            button11.Name = "button11";
            button11.TabIndex = 97;
            button11.Click += button11_Click;
            // 
            // buttonSavedPositionsRotate
            // 
            buttonSavedPositionsRotate.Location = new System.Drawing.Point(240, 200);
            buttonSavedPositionsRotate.Size = new System.Drawing.Size(114, 26);
            buttonSavedPositionsRotate.Text = "SAVED LIST";
            buttonSavedPositionsRotate.Name = "buttonSavedPositionsRotate";
            buttonSavedPositionsRotate.TabIndex = 98;
            buttonSavedPositionsRotate.Click += buttonSavedPositionsRotate_Click;
            // 
            // button9
            // 
            button9.Location = new System.Drawing.Point(8, 230);
            button9.Size = new System.Drawing.Size(110, 26);
            button9.Text = "SAVE AS TEXT";
            button9.Name = "button9";
            button9.TabIndex = 99;
            button9.Click += button9_Click;
            // 
            // buttonSetPosition
            // 
            buttonSetPosition.Location = new System.Drawing.Point(122, 230);
            buttonSetPosition.Size = new System.Drawing.Size(114, 26);
            buttonSetPosition.Text = "SET POSITION";
            buttonSetPosition.Name = "buttonSetPosition";
            buttonSetPosition.TabIndex = 100;
            buttonSetPosition.Click += buttonSetPosition_Click;
            // 
            // checkBoxRotateAltAzDerotate
            // 
            checkBoxRotateAltAzDerotate.Location = new System.Drawing.Point(8, 262);
            checkBoxRotateAltAzDerotate.Size = new System.Drawing.Size(200, 22);
            checkBoxRotateAltAzDerotate.Text = "Derotate (alt-az)";
            checkBoxRotateAltAzDerotate.Visible = false;
            checkBoxRotateAltAzDerotate.Name = "checkBoxRotateAltAzDerotate";
            checkBoxRotateAltAzDerotate.TabIndex = 101;
            checkBoxRotateAltAzDerotate.CheckedChanged += checkBoxRotateAltAzDerotate_CheckedChanged;
            // 
            // labelRotateRateCaption
            // 
            labelRotateRateCaption.Location = new System.Drawing.Point(8, 292);
            labelRotateRateCaption.Size = new System.Drawing.Size(110, 18);
            labelRotateRateCaption.Text = "Rate (arcsec/s)";
            labelRotateRateCaption.Name = "labelRotateRateCaption";
            labelRotateRateCaption.TabIndex = 102;
            // 
            // textBoxRateB
            // 
            textBoxRateB.Location = new System.Drawing.Point(122, 290);
            textBoxRateB.Size = new System.Drawing.Size(114, 20);
            textBoxRateB.Name = "textBoxRateB";
            textBoxRateB.TabIndex = 103;
            // 
            // buttonRotateSetRate
            // 
            buttonRotateSetRate.Location = new System.Drawing.Point(240, 288);
            buttonRotateSetRate.Size = new System.Drawing.Size(114, 26);
            buttonRotateSetRate.Text = "SET RATE";
            buttonRotateSetRate.Name = "buttonRotateSetRate";
            buttonRotateSetRate.TabIndex = 104;
            buttonRotateSetRate.Click += buttonRotateSetRate_Click;
            // 
            // pictureBoxB
            // 
            pictureBoxB.Location = new System.Drawing.Point(8, 320);
            pictureBoxB.Size = new System.Drawing.Size(346, 70);
            pictureBoxB.BackColor = System.Drawing.Color.Black;
            pictureBoxB.Name = "pictureBoxB";
            pictureBoxB.TabIndex = 105;
            // 
            // groupBoxPositionAngle
            // 
            groupBoxPositionAngle.Location = new System.Drawing.Point(8, 396);
            groupBoxPositionAngle.Size = new System.Drawing.Size(346, 250);
            groupBoxPositionAngle.Text = "Position Angle";
            groupBoxPositionAngle.Name = "groupBoxPositionAngle";
            groupBoxPositionAngle.TabIndex = 106;
            groupBoxPositionAngle.Controls.Add(labelMountFieldRotationCaption);
            groupBoxPositionAngle.Controls.Add(labelMountFieldRotation);
            groupBoxPositionAngle.Controls.Add(labelRotatorMechanicalPositionCaption);
            groupBoxPositionAngle.Controls.Add(labelRotatorMechanicalPosition);
            groupBoxPositionAngle.Controls.Add(labelCameraFieldAngleCaption);
            groupBoxPositionAngle.Controls.Add(labelCameraFieldAngle);
            groupBoxPositionAngle.Controls.Add(labelFieldRotationOffsetCaption);
            groupBoxPositionAngle.Controls.Add(numericFieldRotationOffsetDegs);
            groupBoxPositionAngle.Controls.Add(labelTargetPACaption);
            groupBoxPositionAngle.Controls.Add(numericTargetPADegs);
            groupBoxPositionAngle.Controls.Add(buttonGotoPA);
            groupBoxPositionAngle.Controls.Add(buttonCalibratePositionAngle);
            groupBoxPositionAngle.Controls.Add(checkBoxMaintainPositionAngleAfterSlew);
            groupBoxPositionAngle.Controls.Add(checkBoxUsePaOverAscom);
            groupBoxPositionAngle.Controls.Add(comboBoxFlipPA180Mode);
            groupBoxPositionAngle.Controls.Add(buttonSaveFieldRotationSettings);
            // 
            // labelMountFieldRotationCaption
            // 
            labelMountFieldRotationCaption.Location = new System.Drawing.Point(8, 20);
            labelMountFieldRotationCaption.Size = new System.Drawing.Size(170, 18);
            labelMountFieldRotationCaption.Text = "Field rotation (°)";
            labelMountFieldRotationCaption.Name = "labelMountFieldRotationCaption";
            labelMountFieldRotationCaption.TabIndex = 107;
            // 
            // labelMountFieldRotation
            // 
            labelMountFieldRotation.Location = new System.Drawing.Point(180, 20);
            labelMountFieldRotation.Size = new System.Drawing.Size(150, 18);
            labelMountFieldRotation.Text = "";
            labelMountFieldRotation.Name = "labelMountFieldRotation";
            labelMountFieldRotation.TabIndex = 108;
            // 
            // labelRotatorMechanicalPositionCaption
            // 
            labelRotatorMechanicalPositionCaption.Location = new System.Drawing.Point(8, 42);
            labelRotatorMechanicalPositionCaption.Size = new System.Drawing.Size(170, 18);
            labelRotatorMechanicalPositionCaption.Text = "Rotator position (°)";
            labelRotatorMechanicalPositionCaption.Name = "labelRotatorMechanicalPositionCaption";
            labelRotatorMechanicalPositionCaption.TabIndex = 109;
            // 
            // labelRotatorMechanicalPosition
            // 
            labelRotatorMechanicalPosition.Location = new System.Drawing.Point(180, 42);
            labelRotatorMechanicalPosition.Size = new System.Drawing.Size(150, 18);
            labelRotatorMechanicalPosition.Text = "";
            labelRotatorMechanicalPosition.Name = "labelRotatorMechanicalPosition";
            labelRotatorMechanicalPosition.TabIndex = 110;
            // 
            // labelCameraFieldAngleCaption
            // 
            labelCameraFieldAngleCaption.Location = new System.Drawing.Point(8, 64);
            labelCameraFieldAngleCaption.Size = new System.Drawing.Size(170, 18);
            labelCameraFieldAngleCaption.Text = "Camera PA (°)";
            labelCameraFieldAngleCaption.Name = "labelCameraFieldAngleCaption";
            labelCameraFieldAngleCaption.TabIndex = 111;
            // 
            // labelCameraFieldAngle
            // 
            labelCameraFieldAngle.Location = new System.Drawing.Point(180, 64);
            labelCameraFieldAngle.Size = new System.Drawing.Size(150, 18);
            labelCameraFieldAngle.Text = "";
            labelCameraFieldAngle.Name = "labelCameraFieldAngle";
            labelCameraFieldAngle.TabIndex = 112;
            // 
            // labelFieldRotationOffsetCaption
            // 
            labelFieldRotationOffsetCaption.Location = new System.Drawing.Point(8, 90);
            labelFieldRotationOffsetCaption.Size = new System.Drawing.Size(170, 18);
            labelFieldRotationOffsetCaption.Text = "Offset (°)";
            labelFieldRotationOffsetCaption.Name = "labelFieldRotationOffsetCaption";
            labelFieldRotationOffsetCaption.TabIndex = 113;
            // 
            // numericFieldRotationOffsetDegs
            // 
            numericFieldRotationOffsetDegs.Location = new System.Drawing.Point(180, 88);
            numericFieldRotationOffsetDegs.Size = new System.Drawing.Size(100, 20);
            numericFieldRotationOffsetDegs.DecimalPlaces = 3;
            numericFieldRotationOffsetDegs.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            numericFieldRotationOffsetDegs.Name = "numericFieldRotationOffsetDegs";
            numericFieldRotationOffsetDegs.TabIndex = 114;
            // 
            // labelTargetPACaption
            // 
            labelTargetPACaption.Location = new System.Drawing.Point(8, 116);
            labelTargetPACaption.Size = new System.Drawing.Size(170, 18);
            labelTargetPACaption.Text = "Target PA (°)";
            labelTargetPACaption.Name = "labelTargetPACaption";
            labelTargetPACaption.TabIndex = 115;
            // 
            // numericTargetPADegs
            // 
            numericTargetPADegs.Location = new System.Drawing.Point(180, 114);
            numericTargetPADegs.Size = new System.Drawing.Size(100, 20);
            numericTargetPADegs.DecimalPlaces = 3;
            numericTargetPADegs.Maximum = new decimal(new int[] { 720, 0, 0, 0 });
            numericTargetPADegs.Minimum = new decimal(new int[] { 720, 0, 0, -2147483648 });
            numericTargetPADegs.Name = "numericTargetPADegs";
            numericTargetPADegs.TabIndex = 116;
            // 
            // buttonGotoPA
            // 
            buttonGotoPA.Location = new System.Drawing.Point(8, 142);
            buttonGotoPA.Size = new System.Drawing.Size(160, 26);
            buttonGotoPA.Text = "GOTO PA";
            buttonGotoPA.Name = "buttonGotoPA";
            buttonGotoPA.TabIndex = 117;
            buttonGotoPA.Click += ButtonGotoPA_Click;
            // 
            // buttonCalibratePositionAngle
            // 
            buttonCalibratePositionAngle.Location = new System.Drawing.Point(176, 142);
            buttonCalibratePositionAngle.Size = new System.Drawing.Size(160, 26);
            buttonCalibratePositionAngle.Text = "CALIBRATE PA";
            buttonCalibratePositionAngle.Name = "buttonCalibratePositionAngle";
            buttonCalibratePositionAngle.TabIndex = 118;
            buttonCalibratePositionAngle.Click += ButtonCalibratePositionAngle_Click;
            // 
            // checkBoxMaintainPositionAngleAfterSlew
            // 
            checkBoxMaintainPositionAngleAfterSlew.Location = new System.Drawing.Point(8, 172);
            checkBoxMaintainPositionAngleAfterSlew.Size = new System.Drawing.Size(330, 22);
            checkBoxMaintainPositionAngleAfterSlew.Text = "Hold PA after a mount slew";
            checkBoxMaintainPositionAngleAfterSlew.Name = "checkBoxMaintainPositionAngleAfterSlew";
            checkBoxMaintainPositionAngleAfterSlew.TabIndex = 119;
            // 
            // checkBoxUsePaOverAscom
            // 
            checkBoxUsePaOverAscom.Location = new System.Drawing.Point(8, 194);
            checkBoxUsePaOverAscom.Size = new System.Drawing.Size(330, 22);
            checkBoxUsePaOverAscom.Text = "ASCOM rotator moves are PA";
            checkBoxUsePaOverAscom.Name = "checkBoxUsePaOverAscom";
            checkBoxUsePaOverAscom.TabIndex = 120;
            // 
            // comboBoxFlipPA180Mode
            // 
            comboBoxFlipPA180Mode.Location = new System.Drawing.Point(8, 220);
            comboBoxFlipPA180Mode.Size = new System.Drawing.Size(200, 21);
            comboBoxFlipPA180Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxFlipPA180Mode.Items.AddRange(new object[] { "No flip", "Flip above latitude", "Flip below latitude" });
            comboBoxFlipPA180Mode.Name = "comboBoxFlipPA180Mode";
            comboBoxFlipPA180Mode.TabIndex = 121;
            // 
            // buttonSaveFieldRotationSettings
            // 
            buttonSaveFieldRotationSettings.Location = new System.Drawing.Point(216, 218);
            buttonSaveFieldRotationSettings.Size = new System.Drawing.Size(120, 26);
            buttonSaveFieldRotationSettings.Text = "SAVE";
            buttonSaveFieldRotationSettings.Name = "buttonSaveFieldRotationSettings";
            buttonSaveFieldRotationSettings.TabIndex = 122;
            buttonSaveFieldRotationSettings.Click += ButtonSaveFieldRotationSettings_Click;
            // 
            // radioButtonActivePort1
            // 
            radioButtonActivePort1.Location = new System.Drawing.Point(8, 6);
            radioButtonActivePort1.Size = new System.Drawing.Size(120, 22);
            radioButtonActivePort1.Text = "Port 1 active";
            radioButtonActivePort1.Checked = true;
            radioButtonActivePort1.Name = "radioButtonActivePort1";
            radioButtonActivePort1.TabIndex = 123;
            radioButtonActivePort1.CheckedChanged += radioButtonActivePort1_CheckChanged;
            // 
            // radioButtonActivePort2
            // 
            radioButtonActivePort2.Location = new System.Drawing.Point(132, 6);
            radioButtonActivePort2.Size = new System.Drawing.Size(120, 22);
            radioButtonActivePort2.Text = "Port 2 active";
            radioButtonActivePort2.Name = "radioButtonActivePort2";
            radioButtonActivePort2.TabIndex = 124;
            // 
            // labelPort1ControllerOnOff_onM3
            // 
            labelPort1ControllerOnOff_onM3.Location = new System.Drawing.Point(258, 8);
            labelPort1ControllerOnOff_onM3.Size = new System.Drawing.Size(44, 20);
            labelPort1ControllerOnOff_onM3.Text = "P1";
            labelPort1ControllerOnOff_onM3.BackColor = System.Drawing.Color.Black;
            labelPort1ControllerOnOff_onM3.ForeColor = System.Drawing.Color.White;
            labelPort1ControllerOnOff_onM3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelPort1ControllerOnOff_onM3.Name = "labelPort1ControllerOnOff_onM3";
            labelPort1ControllerOnOff_onM3.TabIndex = 125;
            // 
            // labelPort2ControllerOnOff_onM3
            // 
            labelPort2ControllerOnOff_onM3.Location = new System.Drawing.Point(306, 8);
            labelPort2ControllerOnOff_onM3.Size = new System.Drawing.Size(44, 20);
            labelPort2ControllerOnOff_onM3.Text = "P2";
            labelPort2ControllerOnOff_onM3.BackColor = System.Drawing.Color.Black;
            labelPort2ControllerOnOff_onM3.ForeColor = System.Drawing.Color.White;
            labelPort2ControllerOnOff_onM3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelPort2ControllerOnOff_onM3.Name = "labelPort2ControllerOnOff_onM3";
            labelPort2ControllerOnOff_onM3.TabIndex = 126;
            // 
            // checkBoxM3autoSelectOnGoto
            // 
            checkBoxM3autoSelectOnGoto.Location = new System.Drawing.Point(8, 30);
            checkBoxM3autoSelectOnGoto.Size = new System.Drawing.Size(340, 22);
            checkBoxM3autoSelectOnGoto.Text = "Select the active port with the M3 goto";
            checkBoxM3autoSelectOnGoto.Name = "checkBoxM3autoSelectOnGoto";
            checkBoxM3autoSelectOnGoto.TabIndex = 127;
            // 
            // labelM3WFConnectionStatus
            // 
            labelM3WFConnectionStatus.Location = new System.Drawing.Point(8, 56);
            labelM3WFConnectionStatus.Size = new System.Drawing.Size(346, 20);
            labelM3WFConnectionStatus.Text = "";
            labelM3WFConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelM3WFConnectionStatus.Name = "labelM3WFConnectionStatus";
            labelM3WFConnectionStatus.TabIndex = 128;
            // 
            // panelM3WFPortSelection
            // 
            panelM3WFPortSelection.Location = new System.Drawing.Point(8, 80);
            panelM3WFPortSelection.Size = new System.Drawing.Size(346, 62);
            panelM3WFPortSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelM3WFPortSelection.Name = "panelM3WFPortSelection";
            panelM3WFPortSelection.TabIndex = 129;
            panelM3WFPortSelection.Controls.Add(buttonGotoPort1WF);
            panelM3WFPortSelection.Controls.Add(buttonGotoPort2WF);
            panelM3WFPortSelection.Controls.Add(buttonStopM3WF);
            panelM3WFPortSelection.Controls.Add(labelM3Direction);
            // 
            // buttonGotoPort1WF
            // 
            buttonGotoPort1WF.Location = new System.Drawing.Point(4, 4);
            buttonGotoPort1WF.Size = new System.Drawing.Size(110, 30);
            buttonGotoPort1WF.Text = "PORT 1";
            buttonGotoPort1WF.Name = "buttonGotoPort1WF";
            buttonGotoPort1WF.TabIndex = 130;
            buttonGotoPort1WF.Click += ButtonGotoPort1WF_Click;
            // 
            // buttonGotoPort2WF
            // 
            buttonGotoPort2WF.Location = new System.Drawing.Point(118, 4);
            buttonGotoPort2WF.Size = new System.Drawing.Size(110, 30);
            buttonGotoPort2WF.Text = "PORT 2";
            buttonGotoPort2WF.Name = "buttonGotoPort2WF";
            buttonGotoPort2WF.TabIndex = 131;
            buttonGotoPort2WF.Click += ButtonGotoPort2WF_Click;
            // 
            // buttonStopM3WF
            // 
            buttonStopM3WF.Location = new System.Drawing.Point(232, 4);
            buttonStopM3WF.Size = new System.Drawing.Size(108, 30);
            buttonStopM3WF.Text = "STOP";
            buttonStopM3WF.Name = "buttonStopM3WF";
            buttonStopM3WF.TabIndex = 132;
            buttonStopM3WF.Click += ButtonStopM3WF_Click;
            // 
            // labelM3Direction
            // 
            labelM3Direction.Location = new System.Drawing.Point(4, 38);
            labelM3Direction.Size = new System.Drawing.Size(336, 18);
            labelM3Direction.Text = "";
            labelM3Direction.Name = "labelM3Direction";
            labelM3Direction.TabIndex = 133;
            // 
            // panelM3WFDiagnostics
            // 
            panelM3WFDiagnostics.Location = new System.Drawing.Point(8, 146);
            panelM3WFDiagnostics.Size = new System.Drawing.Size(346, 98);
            panelM3WFDiagnostics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelM3WFDiagnostics.Name = "panelM3WFDiagnostics";
            panelM3WFDiagnostics.TabIndex = 134;
            panelM3WFDiagnostics.Controls.Add(labelM3ControllerStatus);
            panelM3WFDiagnostics.Controls.Add(labelM3WFStatus);
            panelM3WFDiagnostics.Controls.Add(labelM3MoveTimeoutMsec);
            panelM3WFDiagnostics.Controls.Add(labelM3StatusBits);
            panelM3WFDiagnostics.Controls.Add(buttonResetM3Motor);
            // 
            // labelM3ControllerStatus
            // 
            labelM3ControllerStatus.Location = new System.Drawing.Point(4, 4);
            labelM3ControllerStatus.Size = new System.Drawing.Size(336, 18);
            labelM3ControllerStatus.Text = "";
            labelM3ControllerStatus.Name = "labelM3ControllerStatus";
            labelM3ControllerStatus.TabIndex = 135;
            // 
            // labelM3WFStatus
            // 
            labelM3WFStatus.Location = new System.Drawing.Point(4, 24);
            labelM3WFStatus.Size = new System.Drawing.Size(336, 18);
            labelM3WFStatus.Text = "";
            labelM3WFStatus.Name = "labelM3WFStatus";
            labelM3WFStatus.TabIndex = 136;
            // 
            // labelM3MoveTimeoutMsec
            // 
            labelM3MoveTimeoutMsec.Location = new System.Drawing.Point(4, 44);
            labelM3MoveTimeoutMsec.Size = new System.Drawing.Size(160, 18);
            labelM3MoveTimeoutMsec.Text = "";
            labelM3MoveTimeoutMsec.Name = "labelM3MoveTimeoutMsec";
            labelM3MoveTimeoutMsec.TabIndex = 137;
            // 
            // labelM3StatusBits
            // 
            labelM3StatusBits.Location = new System.Drawing.Point(168, 44);
            labelM3StatusBits.Size = new System.Drawing.Size(172, 18);
            labelM3StatusBits.Text = "";
            labelM3StatusBits.Name = "labelM3StatusBits";
            labelM3StatusBits.TabIndex = 138;
            // 
            // buttonResetM3Motor
            // 
            buttonResetM3Motor.Location = new System.Drawing.Point(4, 64);
            buttonResetM3Motor.Size = new System.Drawing.Size(160, 26);
            buttonResetM3Motor.Text = "RESET MOTOR";
            buttonResetM3Motor.Name = "buttonResetM3Motor";
            buttonResetM3Motor.TabIndex = 139;
            buttonResetM3Motor.Click += ButtonResetM3Motor_Click;
            // 
            // labelM3EfaPort
            // 
            labelM3EfaPort.Location = new System.Drawing.Point(8, 254);
            labelM3EfaPort.Size = new System.Drawing.Size(40, 18);
            labelM3EfaPort.Text = "Port";
            labelM3EfaPort.Name = "labelM3EfaPort";
            labelM3EfaPort.TabIndex = 140;
            // 
            // comboBoxSerialComM3
            // 
            comboBoxSerialComM3.Location = new System.Drawing.Point(50, 252);
            comboBoxSerialComM3.Size = new System.Drawing.Size(160, 21);
            comboBoxSerialComM3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSerialComM3.Name = "comboBoxSerialComM3";
            comboBoxSerialComM3.TabIndex = 141;
            // 
            // buttonConnectM3
            // 
            buttonConnectM3.Location = new System.Drawing.Point(218, 250);
            buttonConnectM3.Size = new System.Drawing.Size(136, 26);
            buttonConnectM3.Text = "CONNECT";
            buttonConnectM3.Name = "buttonConnectM3";
            buttonConnectM3.TabIndex = 142;
            buttonConnectM3.Click += buttonConnectM3_Click;
            // 
            // buttonGotoM3_1
            // 
            buttonGotoM3_1.Location = new System.Drawing.Point(8, 282);
            buttonGotoM3_1.Size = new System.Drawing.Size(110, 26);
            buttonGotoM3_1.Text = "GOTO PRESET 1";
            buttonGotoM3_1.Name = "buttonGotoM3_1";
            buttonGotoM3_1.TabIndex = 143;
            buttonGotoM3_1.Click += buttonGotoM3_1_Click;
            // 
            // buttonGotoM3_2
            // 
            buttonGotoM3_2.Location = new System.Drawing.Point(122, 282);
            buttonGotoM3_2.Size = new System.Drawing.Size(114, 26);
            buttonGotoM3_2.Text = "GOTO PRESET 2";
            buttonGotoM3_2.Name = "buttonGotoM3_2";
            buttonGotoM3_2.TabIndex = 144;
            buttonGotoM3_2.Click += buttonGotoM3_2_Click;
            // 
            // button5
            // 
            button5.Location = new System.Drawing.Point(240, 282);
            button5.Size = new System.Drawing.Size(114, 26);
            button5.Text = "STOP M3";
            button5.Name = "button5";
            button5.TabIndex = 145;
            button5.Click += button5_Click;
            // 
            // checkBoxTabM3UnlockCalibration
            // 
            checkBoxTabM3UnlockCalibration.Location = new System.Drawing.Point(8, 314);
            checkBoxTabM3UnlockCalibration.Size = new System.Drawing.Size(200, 22);
            checkBoxTabM3UnlockCalibration.Text = "Unlock calibration";
            checkBoxTabM3UnlockCalibration.Name = "checkBoxTabM3UnlockCalibration";
            checkBoxTabM3UnlockCalibration.TabIndex = 146;
            checkBoxTabM3UnlockCalibration.CheckedChanged += checkBoxTabM3UnlockCalibration_CheckedChanged;
            // 
            // panelM3Calibrate
            // 
            panelM3Calibrate.Location = new System.Drawing.Point(8, 340);
            panelM3Calibrate.Size = new System.Drawing.Size(346, 240);
            panelM3Calibrate.Visible = false;
            panelM3Calibrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelM3Calibrate.Name = "panelM3Calibrate";
            panelM3Calibrate.TabIndex = 147;
            panelM3Calibrate.Controls.Add(labelM3OptionsCaption);
            panelM3Calibrate.Controls.Add(comboBoxOptionsM3);
            panelM3Calibrate.Controls.Add(labelM3TiltCaption);
            panelM3Calibrate.Controls.Add(labelM3RotateCaption);
            panelM3Calibrate.Controls.Add(labelM3CurrentCaption);
            panelM3Calibrate.Controls.Add(textBoxPosition3A);
            panelM3Calibrate.Controls.Add(textBoxPosition3B);
            panelM3Calibrate.Controls.Add(labelM3Preset1Caption);
            panelM3Calibrate.Controls.Add(textBoxTarget3A_1);
            panelM3Calibrate.Controls.Add(textBoxTarget3B_1);
            panelM3Calibrate.Controls.Add(buttonTargetSave1);
            panelM3Calibrate.Controls.Add(buttonSaveManualM3_1);
            panelM3Calibrate.Controls.Add(labelM3Preset2Caption);
            panelM3Calibrate.Controls.Add(textBoxTarget3A_2);
            panelM3Calibrate.Controls.Add(textBoxTarget3B_2);
            panelM3Calibrate.Controls.Add(buttonTargetSave2);
            panelM3Calibrate.Controls.Add(buttonSaveManualM3_2);
            panelM3Calibrate.Controls.Add(buttonM3Up);
            panelM3Calibrate.Controls.Add(buttonM3Left);
            panelM3Calibrate.Controls.Add(buttonM3StopMoveCalibratePanel);
            panelM3Calibrate.Controls.Add(buttonM3Right);
            panelM3Calibrate.Controls.Add(buttonM3Down);
            panelM3Calibrate.Controls.Add(comboBoxM3Speed);
            panelM3Calibrate.Controls.Add(textBoxJog3);
            // 
            // labelM3OptionsCaption
            // 
            labelM3OptionsCaption.Location = new System.Drawing.Point(4, 6);
            labelM3OptionsCaption.Size = new System.Drawing.Size(80, 18);
            labelM3OptionsCaption.Text = "Commands";
            labelM3OptionsCaption.Name = "labelM3OptionsCaption";
            labelM3OptionsCaption.TabIndex = 148;
            // 
            // comboBoxOptionsM3
            // 
            comboBoxOptionsM3.Location = new System.Drawing.Point(88, 4);
            comboBoxOptionsM3.Size = new System.Drawing.Size(250, 21);
            comboBoxOptionsM3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxOptionsM3.Name = "comboBoxOptionsM3";
            comboBoxOptionsM3.TabIndex = 149;
            // 
            // labelM3TiltCaption
            // 
            labelM3TiltCaption.Location = new System.Drawing.Point(88, 32);
            labelM3TiltCaption.Size = new System.Drawing.Size(80, 18);
            labelM3TiltCaption.Text = "Tilt (A)";
            labelM3TiltCaption.Name = "labelM3TiltCaption";
            labelM3TiltCaption.TabIndex = 150;
            // 
            // labelM3RotateCaption
            // 
            labelM3RotateCaption.Location = new System.Drawing.Point(172, 32);
            labelM3RotateCaption.Size = new System.Drawing.Size(80, 18);
            labelM3RotateCaption.Text = "Rotate (B)";
            labelM3RotateCaption.Name = "labelM3RotateCaption";
            labelM3RotateCaption.TabIndex = 151;
            // 
            // labelM3CurrentCaption
            // 
            labelM3CurrentCaption.Location = new System.Drawing.Point(4, 54);
            labelM3CurrentCaption.Size = new System.Drawing.Size(80, 18);
            labelM3CurrentCaption.Text = "Current";
            labelM3CurrentCaption.Name = "labelM3CurrentCaption";
            labelM3CurrentCaption.TabIndex = 152;
            // 
            // textBoxPosition3A
            // 
            textBoxPosition3A.Location = new System.Drawing.Point(88, 52);
            textBoxPosition3A.Size = new System.Drawing.Size(80, 20);
            textBoxPosition3A.ReadOnly = true;
            textBoxPosition3A.Name = "textBoxPosition3A";
            textBoxPosition3A.TabIndex = 153;
            // 
            // textBoxPosition3B
            // 
            textBoxPosition3B.Location = new System.Drawing.Point(172, 52);
            textBoxPosition3B.Size = new System.Drawing.Size(80, 20);
            textBoxPosition3B.ReadOnly = true;
            textBoxPosition3B.Name = "textBoxPosition3B";
            textBoxPosition3B.TabIndex = 154;
            // 
            // labelM3Preset1Caption
            // 
            labelM3Preset1Caption.Location = new System.Drawing.Point(4, 80);
            labelM3Preset1Caption.Size = new System.Drawing.Size(80, 18);
            labelM3Preset1Caption.Text = "Preset 1";
            labelM3Preset1Caption.Name = "labelM3Preset1Caption";
            labelM3Preset1Caption.TabIndex = 155;
            // 
            // textBoxTarget3A_1
            // 
            textBoxTarget3A_1.Location = new System.Drawing.Point(88, 78);
            textBoxTarget3A_1.Size = new System.Drawing.Size(80, 20);
            textBoxTarget3A_1.Name = "textBoxTarget3A_1";
            textBoxTarget3A_1.TabIndex = 156;
            // 
            // textBoxTarget3B_1
            // 
            textBoxTarget3B_1.Location = new System.Drawing.Point(172, 78);
            textBoxTarget3B_1.Size = new System.Drawing.Size(80, 20);
            textBoxTarget3B_1.Name = "textBoxTarget3B_1";
            textBoxTarget3B_1.TabIndex = 157;
            // 
            // buttonTargetSave1
            // 
            buttonTargetSave1.Location = new System.Drawing.Point(256, 76);
            buttonTargetSave1.Size = new System.Drawing.Size(40, 26);
            buttonTargetSave1.Text = "◄";
            buttonTargetSave1.Name = "buttonTargetSave1";
            buttonTargetSave1.TabIndex = 158;
            buttonTargetSave1.Click += buttonTargetSave1_Click;
            // 
            // buttonSaveManualM3_1
            // 
            buttonSaveManualM3_1.Location = new System.Drawing.Point(298, 76);
            buttonSaveManualM3_1.Size = new System.Drawing.Size(42, 26);
            buttonSaveManualM3_1.Text = "SAVE";
            buttonSaveManualM3_1.Name = "buttonSaveManualM3_1";
            buttonSaveManualM3_1.TabIndex = 159;
            buttonSaveManualM3_1.Click += buttonSaveManualM3_1_Click;
            // 
            // labelM3Preset2Caption
            // 
            labelM3Preset2Caption.Location = new System.Drawing.Point(4, 106);
            labelM3Preset2Caption.Size = new System.Drawing.Size(80, 18);
            labelM3Preset2Caption.Text = "Preset 2";
            labelM3Preset2Caption.Name = "labelM3Preset2Caption";
            labelM3Preset2Caption.TabIndex = 160;
            // 
            // textBoxTarget3A_2
            // 
            textBoxTarget3A_2.Location = new System.Drawing.Point(88, 104);
            textBoxTarget3A_2.Size = new System.Drawing.Size(80, 20);
            textBoxTarget3A_2.Name = "textBoxTarget3A_2";
            textBoxTarget3A_2.TabIndex = 161;
            // 
            // textBoxTarget3B_2
            // 
            textBoxTarget3B_2.Location = new System.Drawing.Point(172, 104);
            textBoxTarget3B_2.Size = new System.Drawing.Size(80, 20);
            textBoxTarget3B_2.Name = "textBoxTarget3B_2";
            textBoxTarget3B_2.TabIndex = 162;
            // 
            // buttonTargetSave2
            // 
            buttonTargetSave2.Location = new System.Drawing.Point(256, 102);
            buttonTargetSave2.Size = new System.Drawing.Size(40, 26);
            buttonTargetSave2.Text = "◄";
            buttonTargetSave2.Name = "buttonTargetSave2";
            buttonTargetSave2.TabIndex = 163;
            buttonTargetSave2.Click += buttonTargetSave2_Click;
            // 
            // buttonSaveManualM3_2
            // 
            buttonSaveManualM3_2.Location = new System.Drawing.Point(298, 102);
            buttonSaveManualM3_2.Size = new System.Drawing.Size(42, 26);
            buttonSaveManualM3_2.Text = "SAVE";
            buttonSaveManualM3_2.Name = "buttonSaveManualM3_2";
            buttonSaveManualM3_2.TabIndex = 164;
            buttonSaveManualM3_2.Click += buttonSaveManualM3_2_Click;
            // 
            // buttonM3Up
            // 
            buttonM3Up.Location = new System.Drawing.Point(88, 134);
            buttonM3Up.Size = new System.Drawing.Size(80, 26);
            buttonM3Up.Text = "UP";
            buttonM3Up.Name = "buttonM3Up";
            buttonM3Up.TabIndex = 165;
            // 
            // buttonM3Left
            // 
            buttonM3Left.Location = new System.Drawing.Point(4, 162);
            buttonM3Left.Size = new System.Drawing.Size(80, 26);
            buttonM3Left.Text = "LEFT";
            buttonM3Left.Name = "buttonM3Left";
            buttonM3Left.TabIndex = 166;
            // 
            // buttonM3StopMoveCalibratePanel
            // 
            buttonM3StopMoveCalibratePanel.Location = new System.Drawing.Point(88, 162);
            buttonM3StopMoveCalibratePanel.Size = new System.Drawing.Size(80, 26);
            buttonM3StopMoveCalibratePanel.Text = "STOP";
            buttonM3StopMoveCalibratePanel.Name = "buttonM3StopMoveCalibratePanel";
            buttonM3StopMoveCalibratePanel.TabIndex = 167;
            buttonM3StopMoveCalibratePanel.Click += buttonM3StopMoveCalibratePanel_Click;
            // 
            // buttonM3Right
            // 
            buttonM3Right.Location = new System.Drawing.Point(172, 162);
            buttonM3Right.Size = new System.Drawing.Size(80, 26);
            buttonM3Right.Text = "RIGHT";
            buttonM3Right.Name = "buttonM3Right";
            buttonM3Right.TabIndex = 168;
            // 
            // buttonM3Down
            // 
            buttonM3Down.Location = new System.Drawing.Point(88, 190);
            buttonM3Down.Size = new System.Drawing.Size(80, 26);
            buttonM3Down.Text = "DOWN";
            buttonM3Down.Name = "buttonM3Down";
            buttonM3Down.TabIndex = 169;
            // 
            // comboBoxM3Speed
            // 
            comboBoxM3Speed.Location = new System.Drawing.Point(256, 136);
            comboBoxM3Speed.Size = new System.Drawing.Size(84, 21);
            comboBoxM3Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxM3Speed.Name = "comboBoxM3Speed";
            comboBoxM3Speed.TabIndex = 170;
            comboBoxM3Speed.SelectedIndexChanged += comboBoxM3Speed_SelectedIndexChanged;
            // 
            // textBoxJog3
            // 
            textBoxJog3.Location = new System.Drawing.Point(256, 164);
            textBoxJog3.Size = new System.Drawing.Size(84, 20);
            textBoxJog3.Name = "textBoxJog3";
            textBoxJog3.TabIndex = 171;
            // 
            // tabControl2
            // 
            tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl2.Name = "tabControl2";
            tabControl2.TabIndex = 172;
            tabControl2.Controls.Add(tabMount2);
            tabControl2.Controls.Add(tabPageCatalog);
            tabControl2.Controls.Add(tabMountPositions);
            tabControl2.Controls.Add(tabFocusPositions);
            tabControl2.Controls.Add(tabRotatePosition);
            tabControl2.Controls.Add(tabDebugMount);
            tabControl2.Controls.Add(tabDebugEFA);
            // 
            // tabMount2
            // 
            tabMount2.Text = "Mount Graphs";
            tabMount2.UseVisualStyleBackColor = true;
            tabMount2.Name = "tabMount2";
            tabMount2.TabIndex = 173;
            tabMount2.Controls.Add(userControlMountGraphs1);
            tabMount2.Controls.Add(panelPlateSolveButtons);
            // 
            // tabPageCatalog
            // 
            tabPageCatalog.Text = "Catalog";
            tabPageCatalog.UseVisualStyleBackColor = true;
            tabPageCatalog.Name = "tabPageCatalog";
            tabPageCatalog.TabIndex = 174;
            tabPageCatalog.Controls.Add(listViewCatalog);
            tabPageCatalog.Controls.Add(textBoxCatalogInfo);
            tabPageCatalog.Controls.Add(panelCatalogTop);
            // 
            // tabMountPositions
            // 
            tabMountPositions.Text = "Mount Positions";
            tabMountPositions.UseVisualStyleBackColor = true;
            tabMountPositions.Name = "tabMountPositions";
            tabMountPositions.TabIndex = 175;
            tabMountPositions.Controls.Add(listViewMountPositions);
            tabMountPositions.Controls.Add(panelMountPositionsTop);
            // 
            // tabFocusPositions
            // 
            tabFocusPositions.Text = "Focus Positions";
            tabFocusPositions.UseVisualStyleBackColor = true;
            tabFocusPositions.Name = "tabFocusPositions";
            tabFocusPositions.TabIndex = 176;
            tabFocusPositions.Controls.Add(listViewFocus);
            tabFocusPositions.Controls.Add(panelFocusPositionsTop);
            // 
            // tabRotatePosition
            // 
            tabRotatePosition.Text = "Rotate Positions";
            tabRotatePosition.UseVisualStyleBackColor = true;
            tabRotatePosition.Name = "tabRotatePosition";
            tabRotatePosition.TabIndex = 177;
            tabRotatePosition.Controls.Add(listViewRotate);
            tabRotatePosition.Controls.Add(panelRotatePositionsTop);
            // 
            // tabDebugMount
            // 
            tabDebugMount.Text = "Mount Debug";
            tabDebugMount.UseVisualStyleBackColor = true;
            tabDebugMount.Name = "tabDebugMount";
            tabDebugMount.TabIndex = 178;
            tabDebugMount.Controls.Add(textTerminal);
            tabDebugMount.Controls.Add(panelDebugMountTop);
            // 
            // tabDebugEFA
            // 
            tabDebugEFA.Text = "Debug EFA";
            tabDebugEFA.UseVisualStyleBackColor = true;
            tabDebugEFA.Name = "tabDebugEFA";
            tabDebugEFA.TabIndex = 179;
            tabDebugEFA.Controls.Add(textBoxDebug);
            tabDebugEFA.Controls.Add(panelDebugEfaTop);
            // 
            // panelPlateSolveButtons
            // 
            panelPlateSolveButtons.Size = new System.Drawing.Size(706, 34);
            panelPlateSolveButtons.Dock = System.Windows.Forms.DockStyle.Top;
            panelPlateSolveButtons.Name = "panelPlateSolveButtons";
            panelPlateSolveButtons.TabIndex = 180;
            panelPlateSolveButtons.Controls.Add(buttonStartAutoPlateSolve);
            panelPlateSolveButtons.Controls.Add(buttonStopAutoPlateSolve);
            // 
            // buttonStartAutoPlateSolve
            // 
            buttonStartAutoPlateSolve.Location = new System.Drawing.Point(4, 4);
            buttonStartAutoPlateSolve.Size = new System.Drawing.Size(140, 26);
            buttonStartAutoPlateSolve.Text = "PLATE SOLVE";
            buttonStartAutoPlateSolve.Name = "buttonStartAutoPlateSolve";
            buttonStartAutoPlateSolve.TabIndex = 181;
            buttonStartAutoPlateSolve.Click += buttonStartAutoPlateSolve_Click;
            // 
            // buttonStopAutoPlateSolve
            // 
            buttonStopAutoPlateSolve.Location = new System.Drawing.Point(148, 4);
            buttonStopAutoPlateSolve.Size = new System.Drawing.Size(140, 26);
            buttonStopAutoPlateSolve.Text = "STOP PLATE SOLVE";
            buttonStopAutoPlateSolve.Name = "buttonStopAutoPlateSolve";
            buttonStopAutoPlateSolve.TabIndex = 182;
            buttonStopAutoPlateSolve.Click += buttonStopAutoPlateSolve_Click;
            // 
            // userControlMountGraphs1
            // 
            userControlMountGraphs1.Dock = System.Windows.Forms.DockStyle.Fill;
            userControlMountGraphs1.Name = "userControlMountGraphs1";
            userControlMountGraphs1.TabIndex = 183;
            // 
            // listViewCatalog
            // 
            listViewCatalog.View = System.Windows.Forms.View.Details;
            listViewCatalog.FullRowSelect = true;
            listViewCatalog.HideSelection = false;
            listViewCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewCatalog.MultiSelect = false;
            listViewCatalog.Name = "listViewCatalog";
            listViewCatalog.TabIndex = 184;
            // 
            // textBoxCatalogInfo
            // 
            textBoxCatalogInfo.Size = new System.Drawing.Size(210, 600);
            textBoxCatalogInfo.Dock = System.Windows.Forms.DockStyle.Right;
            textBoxCatalogInfo.Multiline = true;
            textBoxCatalogInfo.ReadOnly = true;
            textBoxCatalogInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBoxCatalogInfo.Name = "textBoxCatalogInfo";
            textBoxCatalogInfo.TabIndex = 185;
            // 
            // panelCatalogTop
            // 
            panelCatalogTop.Size = new System.Drawing.Size(556, 96);
            panelCatalogTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelCatalogTop.Name = "panelCatalogTop";
            panelCatalogTop.TabIndex = 186;
            panelCatalogTop.Controls.Add(listBoxSelectedCatalog);
            panelCatalogTop.Controls.Add(checkBoxCatalogIncludePm);
            panelCatalogTop.Controls.Add(buttonCatalogGoto);
            panelCatalogTop.Controls.Add(buttonCatalogAddToModel);
            panelCatalogTop.Controls.Add(buttonClearAllPxp);
            panelCatalogTop.Controls.Add(buttonMountCatalogDemoStart);
            panelCatalogTop.Controls.Add(buttonMountCatalogDemoStop);
            panelCatalogTop.Controls.Add(buttonCatalogDemoSettings);
            // 
            // listBoxSelectedCatalog
            // 
            listBoxSelectedCatalog.Location = new System.Drawing.Point(6, 6);
            listBoxSelectedCatalog.Size = new System.Drawing.Size(180, 56);
            listBoxSelectedCatalog.Items.AddRange(new object[] { "Navigation Stars", "Messier Objects", "Solar System" });
            listBoxSelectedCatalog.Name = "listBoxSelectedCatalog";
            listBoxSelectedCatalog.TabIndex = 187;
            listBoxSelectedCatalog.SelectedIndexChanged += ListBoxSelectedCatalog_SelectedIndexChanged;
            // 
            // checkBoxCatalogIncludePm
            // 
            checkBoxCatalogIncludePm.Location = new System.Drawing.Point(192, 6);
            checkBoxCatalogIncludePm.Size = new System.Drawing.Size(200, 22);
            checkBoxCatalogIncludePm.Text = "Include proper motion";
            checkBoxCatalogIncludePm.Name = "checkBoxCatalogIncludePm";
            checkBoxCatalogIncludePm.TabIndex = 188;
            checkBoxCatalogIncludePm.CheckedChanged += checkBoxCatalogIncludePm_CheckedChanged;
            // 
            // buttonCatalogGoto
            // 
            buttonCatalogGoto.Location = new System.Drawing.Point(192, 34);
            buttonCatalogGoto.Size = new System.Drawing.Size(70, 26);
            buttonCatalogGoto.Text = "GOTO";
            buttonCatalogGoto.Name = "buttonCatalogGoto";
            buttonCatalogGoto.TabIndex = 189;
            buttonCatalogGoto.Click += buttonCatalogGoto_Click;
            // 
            // buttonCatalogAddToModel
            // 
            buttonCatalogAddToModel.Location = new System.Drawing.Point(266, 34);
            buttonCatalogAddToModel.Size = new System.Drawing.Size(110, 26);
            buttonCatalogAddToModel.Text = "ADD TO MODEL";
            buttonCatalogAddToModel.Name = "buttonCatalogAddToModel";
            buttonCatalogAddToModel.TabIndex = 190;
            buttonCatalogAddToModel.Click += buttonCatalogAddToModel_Click;
            // 
            // buttonClearAllPxp
            // 
            buttonClearAllPxp.Location = new System.Drawing.Point(380, 34);
            buttonClearAllPxp.Size = new System.Drawing.Size(110, 26);
            buttonClearAllPxp.Text = "CLEAR MODEL";
            buttonClearAllPxp.Name = "buttonClearAllPxp";
            buttonClearAllPxp.TabIndex = 191;
            buttonClearAllPxp.Click += buttonClearAllPxp_Click;
            // 
            // buttonMountCatalogDemoStart
            // 
            buttonMountCatalogDemoStart.Location = new System.Drawing.Point(192, 64);
            buttonMountCatalogDemoStart.Size = new System.Drawing.Size(70, 26);
            buttonMountCatalogDemoStart.Text = "DEMO";
            buttonMountCatalogDemoStart.Name = "buttonMountCatalogDemoStart";
            buttonMountCatalogDemoStart.TabIndex = 192;
            buttonMountCatalogDemoStart.Click += buttonMountCatalogDemoStart_Click;
            // 
            // buttonMountCatalogDemoStop
            // 
            buttonMountCatalogDemoStop.Location = new System.Drawing.Point(266, 64);
            buttonMountCatalogDemoStop.Size = new System.Drawing.Size(110, 26);
            buttonMountCatalogDemoStop.Text = "DEMO STOP";
            buttonMountCatalogDemoStop.Name = "buttonMountCatalogDemoStop";
            buttonMountCatalogDemoStop.TabIndex = 193;
            buttonMountCatalogDemoStop.Click += buttonMountCatalogDemoStop_Click;
            // 
            // buttonCatalogDemoSettings
            // 
            buttonCatalogDemoSettings.Location = new System.Drawing.Point(380, 64);
            buttonCatalogDemoSettings.Size = new System.Drawing.Size(110, 26);
            buttonCatalogDemoSettings.Text = "DEMO SETTINGS";
            buttonCatalogDemoSettings.Name = "buttonCatalogDemoSettings";
            buttonCatalogDemoSettings.TabIndex = 194;
            buttonCatalogDemoSettings.Click += buttonCatalogDemoSettings_Click;
            // 
            // panelMountPositionsTop
            // 
            panelMountPositionsTop.Size = new System.Drawing.Size(556, 64);
            panelMountPositionsTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelMountPositionsTop.Name = "panelMountPositionsTop";
            panelMountPositionsTop.TabIndex = 195;
            panelMountPositionsTop.Controls.Add(buttonGetPositionSaveMount);
            panelMountPositionsTop.Controls.Add(buttonGetTargetSaveMount);
            panelMountPositionsTop.Controls.Add(buttonMountPositionsNew);
            panelMountPositionsTop.Controls.Add(buttonGetTargetEditMount);
            panelMountPositionsTop.Controls.Add(buttonGetTargetDeleteMount);
            panelMountPositionsTop.Controls.Add(buttonMountPositionsGoto);
            panelMountPositionsTop.Controls.Add(buttonReloadMountPositions);
            panelMountPositionsTop.Controls.Add(linkLabelMountPositionsCsv);
            // 
            // listViewMountPositions
            // 
            listViewMountPositions.View = System.Windows.Forms.View.Details;
            listViewMountPositions.FullRowSelect = true;
            listViewMountPositions.HideSelection = false;
            listViewMountPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewMountPositions.Name = "listViewMountPositions";
            listViewMountPositions.TabIndex = 196;
            listViewMountPositions.ColumnClick += ListViewMountPositions_ColumnClick;
            // 
            // buttonGetPositionSaveMount
            // 
            buttonGetPositionSaveMount.Location = new System.Drawing.Point(6, 6);
            buttonGetPositionSaveMount.Size = new System.Drawing.Size(110, 26);
            buttonGetPositionSaveMount.Text = "SAVE POSITION";
            buttonGetPositionSaveMount.Name = "buttonGetPositionSaveMount";
            buttonGetPositionSaveMount.TabIndex = 197;
            buttonGetPositionSaveMount.Click += buttonGetPositionSaveMount_Click;
            // 
            // buttonGetTargetSaveMount
            // 
            buttonGetTargetSaveMount.Location = new System.Drawing.Point(120, 6);
            buttonGetTargetSaveMount.Size = new System.Drawing.Size(100, 26);
            buttonGetTargetSaveMount.Text = "SAVE TARGET";
            buttonGetTargetSaveMount.Name = "buttonGetTargetSaveMount";
            buttonGetTargetSaveMount.TabIndex = 198;
            buttonGetTargetSaveMount.Click += buttonGetTargetSaveMount_Click;
            // 
            // buttonMountPositionsNew
            // 
            buttonMountPositionsNew.Location = new System.Drawing.Point(224, 6);
            buttonMountPositionsNew.Size = new System.Drawing.Size(70, 26);
            buttonMountPositionsNew.Text = "NEW";
            buttonMountPositionsNew.Name = "buttonMountPositionsNew";
            buttonMountPositionsNew.TabIndex = 199;
            buttonMountPositionsNew.Click += buttonMountPositionsNew_Click;
            // 
            // buttonGetTargetEditMount
            // 
            buttonGetTargetEditMount.Location = new System.Drawing.Point(298, 6);
            buttonGetTargetEditMount.Size = new System.Drawing.Size(70, 26);
            buttonGetTargetEditMount.Text = "EDIT";
            buttonGetTargetEditMount.Name = "buttonGetTargetEditMount";
            buttonGetTargetEditMount.TabIndex = 200;
            buttonGetTargetEditMount.Click += buttonGetTargetEditMount_Click;
            // 
            // buttonGetTargetDeleteMount
            // 
            buttonGetTargetDeleteMount.Location = new System.Drawing.Point(372, 6);
            buttonGetTargetDeleteMount.Size = new System.Drawing.Size(70, 26);
            buttonGetTargetDeleteMount.Text = "DELETE";
            buttonGetTargetDeleteMount.Name = "buttonGetTargetDeleteMount";
            buttonGetTargetDeleteMount.TabIndex = 201;
            buttonGetTargetDeleteMount.Click += buttonGetTargetDeleteMount_Click;
            // 
            // buttonMountPositionsGoto
            // 
            buttonMountPositionsGoto.Location = new System.Drawing.Point(446, 6);
            buttonMountPositionsGoto.Size = new System.Drawing.Size(70, 26);
            buttonMountPositionsGoto.Text = "GOTO";
            buttonMountPositionsGoto.Name = "buttonMountPositionsGoto";
            buttonMountPositionsGoto.TabIndex = 202;
            buttonMountPositionsGoto.Click += buttonMountPositionsGoto_Click;
            // 
            // buttonReloadMountPositions
            // 
            buttonReloadMountPositions.Location = new System.Drawing.Point(6, 36);
            buttonReloadMountPositions.Size = new System.Drawing.Size(70, 26);
            buttonReloadMountPositions.Text = "RELOAD";
            buttonReloadMountPositions.Name = "buttonReloadMountPositions";
            buttonReloadMountPositions.TabIndex = 203;
            buttonReloadMountPositions.Click += ButtonReloadMountPositions_Click;
            // 
            // linkLabelMountPositionsCsv
            // 
            linkLabelMountPositionsCsv.Location = new System.Drawing.Point(84, 42);
            linkLabelMountPositionsCsv.Size = new System.Drawing.Size(300, 18);
            linkLabelMountPositionsCsv.Text = "MountPosition.csv";
            linkLabelMountPositionsCsv.Name = "linkLabelMountPositionsCsv";
            linkLabelMountPositionsCsv.TabIndex = 204;
            linkLabelMountPositionsCsv.LinkClicked += LinkLabelMountPositionsCsv_LinkClicked;
            // 
            // panelFocusPositionsTop
            // 
            panelFocusPositionsTop.Size = new System.Drawing.Size(556, 34);
            panelFocusPositionsTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelFocusPositionsTop.Name = "panelFocusPositionsTop";
            panelFocusPositionsTop.TabIndex = 205;
            panelFocusPositionsTop.Controls.Add(labelFocusSavedPositions);
            panelFocusPositionsTop.Controls.Add(buttonMakeTarget);
            panelFocusPositionsTop.Controls.Add(buttonFocusEdit);
            panelFocusPositionsTop.Controls.Add(buttonFocusDelete);
            panelFocusPositionsTop.Controls.Add(buttonFocDelete);
            // 
            // listViewFocus
            // 
            listViewFocus.View = System.Windows.Forms.View.Details;
            listViewFocus.FullRowSelect = true;
            listViewFocus.HideSelection = false;
            listViewFocus.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewFocus.Name = "listViewFocus";
            listViewFocus.TabIndex = 206;
            // 
            // labelFocusSavedPositions
            // 
            labelFocusSavedPositions.Location = new System.Drawing.Point(6, 8);
            labelFocusSavedPositions.Size = new System.Drawing.Size(150, 18);
            labelFocusSavedPositions.Text = "Focus Saved Positions";
            labelFocusSavedPositions.Name = "labelFocusSavedPositions";
            labelFocusSavedPositions.TabIndex = 207;
            // 
            // buttonMakeTarget
            // 
            buttonMakeTarget.Location = new System.Drawing.Point(160, 4);
            buttonMakeTarget.Size = new System.Drawing.Size(90, 26);
            buttonMakeTarget.Text = "MAKE TARGET";
            buttonMakeTarget.Name = "buttonMakeTarget";
            buttonMakeTarget.TabIndex = 208;
            buttonMakeTarget.Click += buttonMakeTarget_Click;
            // 
            // buttonFocusEdit
            // 
            buttonFocusEdit.Location = new System.Drawing.Point(254, 4);
            buttonFocusEdit.Size = new System.Drawing.Size(60, 26);
            buttonFocusEdit.Text = "EDIT";
            buttonFocusEdit.Name = "buttonFocusEdit";
            buttonFocusEdit.TabIndex = 209;
            buttonFocusEdit.Click += buttonFocusEdit_Click;
            // 
            // buttonFocusDelete
            // 
            buttonFocusDelete.Location = new System.Drawing.Point(318, 4);
            buttonFocusDelete.Size = new System.Drawing.Size(70, 26);
            buttonFocusDelete.Text = "DELETE";
            buttonFocusDelete.Name = "buttonFocusDelete";
            buttonFocusDelete.TabIndex = 210;
            buttonFocusDelete.Click += buttonFocusDelete_Click;
            // 
            // buttonFocDelete
            // 
            buttonFocDelete.Location = new System.Drawing.Point(392, 4);
            buttonFocDelete.Size = new System.Drawing.Size(100, 26);
            buttonFocDelete.Text = "DELETE ROWS";
            buttonFocDelete.Name = "buttonFocDelete";
            buttonFocDelete.TabIndex = 211;
            buttonFocDelete.Click += buttonFocDelete_Click;
            // 
            // panelRotatePositionsTop
            // 
            panelRotatePositionsTop.Size = new System.Drawing.Size(556, 34);
            panelRotatePositionsTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelRotatePositionsTop.Name = "panelRotatePositionsTop";
            panelRotatePositionsTop.TabIndex = 212;
            panelRotatePositionsTop.Controls.Add(labelRotateSavedPositions);
            panelRotatePositionsTop.Controls.Add(button6);
            panelRotatePositionsTop.Controls.Add(button7);
            panelRotatePositionsTop.Controls.Add(buttonRotateDelete);
            // 
            // listViewRotate
            // 
            listViewRotate.View = System.Windows.Forms.View.Details;
            listViewRotate.FullRowSelect = true;
            listViewRotate.HideSelection = false;
            listViewRotate.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewRotate.Name = "listViewRotate";
            listViewRotate.TabIndex = 213;
            // 
            // labelRotateSavedPositions
            // 
            labelRotateSavedPositions.Location = new System.Drawing.Point(6, 8);
            labelRotateSavedPositions.Size = new System.Drawing.Size(150, 18);
            labelRotateSavedPositions.Text = "Rotate Saved Positions";
            labelRotateSavedPositions.Name = "labelRotateSavedPositions";
            labelRotateSavedPositions.TabIndex = 214;
            // 
            // button6
            // 
            button6.Location = new System.Drawing.Point(254, 4);
            button6.Size = new System.Drawing.Size(60, 26);
            button6.Text = "EDIT";
            button6.Name = "button6";
            button6.TabIndex = 215;
            button6.Click += button6_Click;
            // 
            // button7
            // 
            button7.Location = new System.Drawing.Point(318, 4);
            button7.Size = new System.Drawing.Size(70, 26);
            button7.Text = "DELETE";
            button7.Name = "button7";
            button7.TabIndex = 216;
            button7.Click += button7_Click;
            // 
            // buttonRotateDelete
            // 
            buttonRotateDelete.Location = new System.Drawing.Point(392, 4);
            buttonRotateDelete.Size = new System.Drawing.Size(100, 26);
            buttonRotateDelete.Text = "DELETE ROWS";
            buttonRotateDelete.Name = "buttonRotateDelete";
            buttonRotateDelete.TabIndex = 217;
            buttonRotateDelete.Click += buttonRotateDelete_Click;
            // 
            // panelDebugMountTop
            // 
            panelDebugMountTop.Size = new System.Drawing.Size(556, 206);
            panelDebugMountTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelDebugMountTop.Name = "panelDebugMountTop";
            panelDebugMountTop.TabIndex = 218;
            panelDebugMountTop.Controls.Add(labelSetEncodersAzmCaption);
            panelDebugMountTop.Controls.Add(textBoxMountSetEncodersAzm);
            panelDebugMountTop.Controls.Add(buttonMountSetEncoders);
            panelDebugMountTop.Controls.Add(buttonMountDebugHomeFindAzm);
            panelDebugMountTop.Controls.Add(buttonMountDebugHomeCalibrateAzm);
            panelDebugMountTop.Controls.Add(labelSetEncodersAltCaption);
            panelDebugMountTop.Controls.Add(textBoxMountSetEncodersAlt);
            panelDebugMountTop.Controls.Add(buttonMountSetAltEncoder);
            panelDebugMountTop.Controls.Add(buttonMountDebugHomeFindAlt);
            panelDebugMountTop.Controls.Add(buttonMountDebugHomeCalibrateAlt);
            panelDebugMountTop.Controls.Add(labelSyncOffsetCaption);
            panelDebugMountTop.Controls.Add(numericAzmSyncOffset);
            panelDebugMountTop.Controls.Add(numericAltSyncOffset);
            panelDebugMountTop.Controls.Add(buttonApplySyncOffset);
            panelDebugMountTop.Controls.Add(labelVelocityCaption);
            panelDebugMountTop.Controls.Add(textBoxMountVelocityRa);
            panelDebugMountTop.Controls.Add(textBoxMountVelocityDec);
            panelDebugMountTop.Controls.Add(buttonMountSetVelocityBothRaDec);
            panelDebugMountTop.Controls.Add(buttonMountSetVelocityBothRaDecStop);
            panelDebugMountTop.Controls.Add(labelDriveAzmCaption);
            panelDebugMountTop.Controls.Add(labelMountDebugDriveEnabledAzm);
            panelDebugMountTop.Controls.Add(buttonMountDebugEnableAzm);
            panelDebugMountTop.Controls.Add(buttonMountDebugDisableAzm);
            panelDebugMountTop.Controls.Add(buttonMountDebugStopAzm);
            panelDebugMountTop.Controls.Add(labelDriveAltCaption);
            panelDebugMountTop.Controls.Add(labelMountDebugDriveEnabledAlt);
            panelDebugMountTop.Controls.Add(buttonMountDebugEnableAlt);
            panelDebugMountTop.Controls.Add(buttonMountDebugDisableAlt);
            panelDebugMountTop.Controls.Add(buttonMountDebugStopAlt);
            panelDebugMountTop.Controls.Add(buttonMountDebugStopBoth);
            panelDebugMountTop.Controls.Add(buttonMountResetController);
            panelDebugMountTop.Controls.Add(checkBoxDisplayParkerCommunication);
            panelDebugMountTop.Controls.Add(checkBoxMountDebugRecordLogComm);
            panelDebugMountTop.Controls.Add(checkBoxMountDebugRecordLogStatus);
            // 
            // textTerminal
            // 
            textTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            textTerminal.Multiline = true;
            textTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textTerminal.Name = "textTerminal";
            textTerminal.TabIndex = 219;
            textTerminal.CommandEntered += TextTerminal_CommandEntered;
            // 
            // labelSetEncodersAzmCaption
            // 
            labelSetEncodersAzmCaption.Location = new System.Drawing.Point(6, 8);
            labelSetEncodersAzmCaption.Size = new System.Drawing.Size(110, 18);
            labelSetEncodersAzmCaption.Text = "Azimuth enc. (°)";
            labelSetEncodersAzmCaption.Name = "labelSetEncodersAzmCaption";
            labelSetEncodersAzmCaption.TabIndex = 220;
            // 
            // textBoxMountSetEncodersAzm
            // 
            textBoxMountSetEncodersAzm.Location = new System.Drawing.Point(118, 6);
            textBoxMountSetEncodersAzm.Size = new System.Drawing.Size(70, 20);
            textBoxMountSetEncodersAzm.Name = "textBoxMountSetEncodersAzm";
            textBoxMountSetEncodersAzm.TabIndex = 221;
            // 
            // buttonMountSetEncoders
            // 
            buttonMountSetEncoders.Location = new System.Drawing.Point(192, 4);
            buttonMountSetEncoders.Size = new System.Drawing.Size(80, 26);
            buttonMountSetEncoders.Text = "SET AZM";
            buttonMountSetEncoders.Name = "buttonMountSetEncoders";
            buttonMountSetEncoders.TabIndex = 222;
            buttonMountSetEncoders.Click += buttonMountSetEncoders_Click;
            // 
            // buttonMountDebugHomeFindAzm
            // 
            buttonMountDebugHomeFindAzm.Location = new System.Drawing.Point(276, 4);
            buttonMountDebugHomeFindAzm.Size = new System.Drawing.Size(120, 26);
            buttonMountDebugHomeFindAzm.Text = "FIND HOME AZM";
            buttonMountDebugHomeFindAzm.Name = "buttonMountDebugHomeFindAzm";
            buttonMountDebugHomeFindAzm.TabIndex = 223;
            buttonMountDebugHomeFindAzm.Click += ButtonMountDebugHomeFindAzm_Click;
            // 
            // buttonMountDebugHomeCalibrateAzm
            // 
            buttonMountDebugHomeCalibrateAzm.Location = new System.Drawing.Point(400, 4);
            buttonMountDebugHomeCalibrateAzm.Size = new System.Drawing.Size(150, 26);
            buttonMountDebugHomeCalibrateAzm.Text = "CALIBRATE HOME AZM";
            buttonMountDebugHomeCalibrateAzm.Name = "buttonMountDebugHomeCalibrateAzm";
            buttonMountDebugHomeCalibrateAzm.TabIndex = 224;
            buttonMountDebugHomeCalibrateAzm.Click += buttonMountDebugHomeCalibrateAzm_Click;
            // 
            // labelSetEncodersAltCaption
            // 
            labelSetEncodersAltCaption.Location = new System.Drawing.Point(6, 36);
            labelSetEncodersAltCaption.Size = new System.Drawing.Size(110, 18);
            labelSetEncodersAltCaption.Text = "Altitude enc. (°)";
            labelSetEncodersAltCaption.Name = "labelSetEncodersAltCaption";
            labelSetEncodersAltCaption.TabIndex = 225;
            // 
            // textBoxMountSetEncodersAlt
            // 
            textBoxMountSetEncodersAlt.Location = new System.Drawing.Point(118, 34);
            textBoxMountSetEncodersAlt.Size = new System.Drawing.Size(70, 20);
            textBoxMountSetEncodersAlt.Name = "textBoxMountSetEncodersAlt";
            textBoxMountSetEncodersAlt.TabIndex = 226;
            // 
            // buttonMountSetAltEncoder
            // 
            buttonMountSetAltEncoder.Location = new System.Drawing.Point(192, 32);
            buttonMountSetAltEncoder.Size = new System.Drawing.Size(80, 26);
            buttonMountSetAltEncoder.Text = "SET ALT";
            buttonMountSetAltEncoder.Name = "buttonMountSetAltEncoder";
            buttonMountSetAltEncoder.TabIndex = 227;
            buttonMountSetAltEncoder.Click += buttonMountSetAltEncoder_Click;
            // 
            // buttonMountDebugHomeFindAlt
            // 
            buttonMountDebugHomeFindAlt.Location = new System.Drawing.Point(276, 32);
            buttonMountDebugHomeFindAlt.Size = new System.Drawing.Size(120, 26);
            buttonMountDebugHomeFindAlt.Text = "FIND HOME ALT";
            buttonMountDebugHomeFindAlt.Name = "buttonMountDebugHomeFindAlt";
            buttonMountDebugHomeFindAlt.TabIndex = 228;
            buttonMountDebugHomeFindAlt.Click += ButtonMountDebugHomeFindAlt_Click;
            // 
            // buttonMountDebugHomeCalibrateAlt
            // 
            buttonMountDebugHomeCalibrateAlt.Location = new System.Drawing.Point(400, 32);
            buttonMountDebugHomeCalibrateAlt.Size = new System.Drawing.Size(150, 26);
            buttonMountDebugHomeCalibrateAlt.Text = "CALIBRATE HOME ALT";
            buttonMountDebugHomeCalibrateAlt.Name = "buttonMountDebugHomeCalibrateAlt";
            buttonMountDebugHomeCalibrateAlt.TabIndex = 229;
            buttonMountDebugHomeCalibrateAlt.Click += buttonMountDebugHomeCalibrateAlt_Click;
            // 
            // labelSyncOffsetCaption
            // 
            labelSyncOffsetCaption.Location = new System.Drawing.Point(6, 66);
            labelSyncOffsetCaption.Size = new System.Drawing.Size(110, 18);
            labelSyncOffsetCaption.Text = "Sync offset (″)";
            labelSyncOffsetCaption.Name = "labelSyncOffsetCaption";
            labelSyncOffsetCaption.TabIndex = 230;
            // 
            // numericAzmSyncOffset
            // 
            numericAzmSyncOffset.Location = new System.Drawing.Point(118, 64);
            numericAzmSyncOffset.Size = new System.Drawing.Size(70, 20);
            numericAzmSyncOffset.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            numericAzmSyncOffset.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            numericAzmSyncOffset.Name = "numericAzmSyncOffset";
            numericAzmSyncOffset.TabIndex = 231;
            // 
            // numericAltSyncOffset
            // 
            numericAltSyncOffset.Location = new System.Drawing.Point(192, 64);
            numericAltSyncOffset.Size = new System.Drawing.Size(70, 20);
            numericAltSyncOffset.Maximum = new decimal(new int[] { 36000, 0, 0, 0 });
            numericAltSyncOffset.Minimum = new decimal(new int[] { 36000, 0, 0, -2147483648 });
            numericAltSyncOffset.Name = "numericAltSyncOffset";
            numericAltSyncOffset.TabIndex = 232;
            // 
            // buttonApplySyncOffset
            // 
            buttonApplySyncOffset.Location = new System.Drawing.Point(266, 62);
            buttonApplySyncOffset.Size = new System.Drawing.Size(100, 26);
            buttonApplySyncOffset.Text = "APPLY SYNC";
            buttonApplySyncOffset.Name = "buttonApplySyncOffset";
            buttonApplySyncOffset.TabIndex = 233;
            buttonApplySyncOffset.Click += ButtonApplySyncOffset_Click;
            // 
            // labelVelocityCaption
            // 
            labelVelocityCaption.Location = new System.Drawing.Point(6, 94);
            labelVelocityCaption.Size = new System.Drawing.Size(110, 18);
            labelVelocityCaption.Text = "RA/Dec rate (″/s)";
            labelVelocityCaption.Name = "labelVelocityCaption";
            labelVelocityCaption.TabIndex = 234;
            // 
            // textBoxMountVelocityRa
            // 
            textBoxMountVelocityRa.Location = new System.Drawing.Point(118, 92);
            textBoxMountVelocityRa.Size = new System.Drawing.Size(70, 20);
            textBoxMountVelocityRa.Name = "textBoxMountVelocityRa";
            textBoxMountVelocityRa.TabIndex = 235;
            // 
            // textBoxMountVelocityDec
            // 
            textBoxMountVelocityDec.Location = new System.Drawing.Point(192, 92);
            textBoxMountVelocityDec.Size = new System.Drawing.Size(70, 20);
            textBoxMountVelocityDec.Name = "textBoxMountVelocityDec";
            textBoxMountVelocityDec.TabIndex = 236;
            // 
            // buttonMountSetVelocityBothRaDec
            // 
            buttonMountSetVelocityBothRaDec.Location = new System.Drawing.Point(266, 90);
            buttonMountSetVelocityBothRaDec.Size = new System.Drawing.Size(90, 26);
            buttonMountSetVelocityBothRaDec.Text = "SET RATES";
            buttonMountSetVelocityBothRaDec.Name = "buttonMountSetVelocityBothRaDec";
            buttonMountSetVelocityBothRaDec.TabIndex = 237;
            buttonMountSetVelocityBothRaDec.Click += buttonMountSetVelocityBothRaDec_Click;
            // 
            // buttonMountSetVelocityBothRaDecStop
            // 
            buttonMountSetVelocityBothRaDecStop.Location = new System.Drawing.Point(360, 90);
            buttonMountSetVelocityBothRaDecStop.Size = new System.Drawing.Size(90, 26);
            buttonMountSetVelocityBothRaDecStop.Text = "STOP RATES";
            buttonMountSetVelocityBothRaDecStop.Name = "buttonMountSetVelocityBothRaDecStop";
            buttonMountSetVelocityBothRaDecStop.TabIndex = 238;
            buttonMountSetVelocityBothRaDecStop.Click += buttonMountSetVelocityBothRaDecStop_Click;
            // 
            // labelDriveAzmCaption
            // 
            labelDriveAzmCaption.Location = new System.Drawing.Point(6, 124);
            labelDriveAzmCaption.Size = new System.Drawing.Size(100, 18);
            labelDriveAzmCaption.Text = "Azimuth drive";
            labelDriveAzmCaption.Name = "labelDriveAzmCaption";
            labelDriveAzmCaption.TabIndex = 239;
            // 
            // labelMountDebugDriveEnabledAzm
            // 
            labelMountDebugDriveEnabledAzm.Location = new System.Drawing.Point(110, 124);
            labelMountDebugDriveEnabledAzm.Size = new System.Drawing.Size(50, 18);
            labelMountDebugDriveEnabledAzm.Text = "";
            labelMountDebugDriveEnabledAzm.Name = "labelMountDebugDriveEnabledAzm";
            labelMountDebugDriveEnabledAzm.TabIndex = 240;
            // 
            // buttonMountDebugEnableAzm
            // 
            buttonMountDebugEnableAzm.Location = new System.Drawing.Point(164, 120);
            buttonMountDebugEnableAzm.Size = new System.Drawing.Size(70, 26);
            buttonMountDebugEnableAzm.Text = "ENABLE";
            buttonMountDebugEnableAzm.Name = "buttonMountDebugEnableAzm";
            buttonMountDebugEnableAzm.TabIndex = 241;
            buttonMountDebugEnableAzm.Click += buttonMountDebugEnableAzm_Click;
            // 
            // buttonMountDebugDisableAzm
            // 
            buttonMountDebugDisableAzm.Location = new System.Drawing.Point(238, 120);
            buttonMountDebugDisableAzm.Size = new System.Drawing.Size(70, 26);
            buttonMountDebugDisableAzm.Text = "DISABLE";
            buttonMountDebugDisableAzm.Name = "buttonMountDebugDisableAzm";
            buttonMountDebugDisableAzm.TabIndex = 242;
            buttonMountDebugDisableAzm.Click += buttonMountDebugDisableAzm_Click;
            // 
            // buttonMountDebugStopAzm
            // 
            buttonMountDebugStopAzm.Location = new System.Drawing.Point(312, 120);
            buttonMountDebugStopAzm.Size = new System.Drawing.Size(60, 26);
            buttonMountDebugStopAzm.Text = "STOP";
            buttonMountDebugStopAzm.Name = "buttonMountDebugStopAzm";
            buttonMountDebugStopAzm.TabIndex = 243;
            buttonMountDebugStopAzm.Click += buttonMountDebugStopAzm_Click;
            // 
            // labelDriveAltCaption
            // 
            labelDriveAltCaption.Location = new System.Drawing.Point(6, 152);
            labelDriveAltCaption.Size = new System.Drawing.Size(100, 18);
            labelDriveAltCaption.Text = "Altitude drive";
            labelDriveAltCaption.Name = "labelDriveAltCaption";
            labelDriveAltCaption.TabIndex = 244;
            // 
            // labelMountDebugDriveEnabledAlt
            // 
            labelMountDebugDriveEnabledAlt.Location = new System.Drawing.Point(110, 152);
            labelMountDebugDriveEnabledAlt.Size = new System.Drawing.Size(50, 18);
            labelMountDebugDriveEnabledAlt.Text = "";
            labelMountDebugDriveEnabledAlt.Name = "labelMountDebugDriveEnabledAlt";
            labelMountDebugDriveEnabledAlt.TabIndex = 245;
            // 
            // buttonMountDebugEnableAlt
            // 
            buttonMountDebugEnableAlt.Location = new System.Drawing.Point(164, 148);
            buttonMountDebugEnableAlt.Size = new System.Drawing.Size(70, 26);
            buttonMountDebugEnableAlt.Text = "ENABLE";
            buttonMountDebugEnableAlt.Name = "buttonMountDebugEnableAlt";
            buttonMountDebugEnableAlt.TabIndex = 246;
            buttonMountDebugEnableAlt.Click += buttonMountDebugEnableAlt_Click;
            // 
            // buttonMountDebugDisableAlt
            // 
            buttonMountDebugDisableAlt.Location = new System.Drawing.Point(238, 148);
            buttonMountDebugDisableAlt.Size = new System.Drawing.Size(70, 26);
            buttonMountDebugDisableAlt.Text = "DISABLE";
            buttonMountDebugDisableAlt.Name = "buttonMountDebugDisableAlt";
            buttonMountDebugDisableAlt.TabIndex = 247;
            buttonMountDebugDisableAlt.Click += buttonMountDebugDisableAlt_Click;
            // 
            // buttonMountDebugStopAlt
            // 
            buttonMountDebugStopAlt.Location = new System.Drawing.Point(312, 148);
            buttonMountDebugStopAlt.Size = new System.Drawing.Size(60, 26);
            buttonMountDebugStopAlt.Text = "STOP";
            buttonMountDebugStopAlt.Name = "buttonMountDebugStopAlt";
            buttonMountDebugStopAlt.TabIndex = 248;
            buttonMountDebugStopAlt.Click += buttonMountDebugStopAlt_Click;
            // 
            // buttonMountDebugStopBoth
            // 
            buttonMountDebugStopBoth.Location = new System.Drawing.Point(376, 120);
            buttonMountDebugStopBoth.Size = new System.Drawing.Size(80, 54);
            buttonMountDebugStopBoth.Text = "STOP BOTH";
            buttonMountDebugStopBoth.Name = "buttonMountDebugStopBoth";
            buttonMountDebugStopBoth.TabIndex = 249;
            buttonMountDebugStopBoth.Click += buttonMountDebugStopBoth_Click;
            // 
            // buttonMountResetController
            // 
            buttonMountResetController.Location = new System.Drawing.Point(460, 120);
            buttonMountResetController.Size = new System.Drawing.Size(90, 54);
            buttonMountResetController.Text = "RESET CTRL";
            buttonMountResetController.Name = "buttonMountResetController";
            buttonMountResetController.TabIndex = 250;
            buttonMountResetController.Click += buttonMountResetController_Click;
            // 
            // checkBoxDisplayParkerCommunication
            // 
            checkBoxDisplayParkerCommunication.Location = new System.Drawing.Point(6, 180);
            checkBoxDisplayParkerCommunication.Size = new System.Drawing.Size(180, 22);
            checkBoxDisplayParkerCommunication.Text = "Show controller traffic";
            checkBoxDisplayParkerCommunication.Name = "checkBoxDisplayParkerCommunication";
            checkBoxDisplayParkerCommunication.TabIndex = 251;
            // 
            // checkBoxMountDebugRecordLogComm
            // 
            checkBoxMountDebugRecordLogComm.Location = new System.Drawing.Point(190, 180);
            checkBoxMountDebugRecordLogComm.Size = new System.Drawing.Size(150, 22);
            checkBoxMountDebugRecordLogComm.Text = "Log traffic";
            checkBoxMountDebugRecordLogComm.Name = "checkBoxMountDebugRecordLogComm";
            checkBoxMountDebugRecordLogComm.TabIndex = 252;
            // 
            // checkBoxMountDebugRecordLogStatus
            // 
            checkBoxMountDebugRecordLogStatus.Location = new System.Drawing.Point(344, 180);
            checkBoxMountDebugRecordLogStatus.Size = new System.Drawing.Size(150, 22);
            checkBoxMountDebugRecordLogStatus.Text = "Log status";
            checkBoxMountDebugRecordLogStatus.Name = "checkBoxMountDebugRecordLogStatus";
            checkBoxMountDebugRecordLogStatus.TabIndex = 253;
            checkBoxMountDebugRecordLogStatus.CheckedChanged += checkBoxMountDebugRecordLogStatus_CheckedChanged;
            // 
            // panelDebugEfaTop
            // 
            panelDebugEfaTop.Size = new System.Drawing.Size(556, 56);
            panelDebugEfaTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelDebugEfaTop.Name = "panelDebugEfaTop";
            panelDebugEfaTop.TabIndex = 254;
            panelDebugEfaTop.Controls.Add(checkBoxShowBytes);
            panelDebugEfaTop.Controls.Add(checkBoxShowErrors);
            panelDebugEfaTop.Controls.Add(checkBoxDebugPort1);
            panelDebugEfaTop.Controls.Add(checkBoxDebugPort2);
            panelDebugEfaTop.Controls.Add(checkBoxDebugPort3);
            panelDebugEfaTop.Controls.Add(checkBoxDebugDontShowTemperature);
            panelDebugEfaTop.Controls.Add(checkBoxDebugOnlyShowTemperature);
            panelDebugEfaTop.Controls.Add(checkBoxSuspendRequestStandardData);
            panelDebugEfaTop.Controls.Add(checkBoxEfaLogToFile);
            // 
            // textBoxDebug
            // 
            textBoxDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            textBoxDebug.Multiline = true;
            textBoxDebug.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            textBoxDebug.WordWrap = false;
            textBoxDebug.Name = "textBoxDebug";
            textBoxDebug.TabIndex = 255;
            // 
            // checkBoxShowBytes
            // 
            checkBoxShowBytes.Location = new System.Drawing.Point(6, 6);
            checkBoxShowBytes.Size = new System.Drawing.Size(104, 22);
            checkBoxShowBytes.Text = "Show bytes";
            checkBoxShowBytes.Name = "checkBoxShowBytes";
            checkBoxShowBytes.TabIndex = 256;
            // 
            // checkBoxShowErrors
            // 
            checkBoxShowErrors.Location = new System.Drawing.Point(114, 6);
            checkBoxShowErrors.Size = new System.Drawing.Size(104, 22);
            checkBoxShowErrors.Text = "Show errors";
            checkBoxShowErrors.Name = "checkBoxShowErrors";
            checkBoxShowErrors.TabIndex = 257;
            // 
            // checkBoxDebugPort1
            // 
            checkBoxDebugPort1.Location = new System.Drawing.Point(222, 6);
            checkBoxDebugPort1.Size = new System.Drawing.Size(104, 22);
            checkBoxDebugPort1.Text = "Port 1";
            checkBoxDebugPort1.Name = "checkBoxDebugPort1";
            checkBoxDebugPort1.TabIndex = 258;
            // 
            // checkBoxDebugPort2
            // 
            checkBoxDebugPort2.Location = new System.Drawing.Point(330, 6);
            checkBoxDebugPort2.Size = new System.Drawing.Size(104, 22);
            checkBoxDebugPort2.Text = "Port 2";
            checkBoxDebugPort2.Name = "checkBoxDebugPort2";
            checkBoxDebugPort2.TabIndex = 259;
            // 
            // checkBoxDebugPort3
            // 
            checkBoxDebugPort3.Location = new System.Drawing.Point(438, 6);
            checkBoxDebugPort3.Size = new System.Drawing.Size(104, 22);
            checkBoxDebugPort3.Text = "Port 3";
            checkBoxDebugPort3.Name = "checkBoxDebugPort3";
            checkBoxDebugPort3.TabIndex = 260;
            // 
            // checkBoxDebugDontShowTemperature
            // 
            checkBoxDebugDontShowTemperature.Location = new System.Drawing.Point(6, 30);
            checkBoxDebugDontShowTemperature.Size = new System.Drawing.Size(132, 22);
            checkBoxDebugDontShowTemperature.Text = "Hide temperature";
            checkBoxDebugDontShowTemperature.Name = "checkBoxDebugDontShowTemperature";
            checkBoxDebugDontShowTemperature.TabIndex = 261;
            // 
            // checkBoxDebugOnlyShowTemperature
            // 
            checkBoxDebugOnlyShowTemperature.Location = new System.Drawing.Point(142, 30);
            checkBoxDebugOnlyShowTemperature.Size = new System.Drawing.Size(132, 22);
            checkBoxDebugOnlyShowTemperature.Text = "Only temperature";
            checkBoxDebugOnlyShowTemperature.Name = "checkBoxDebugOnlyShowTemperature";
            checkBoxDebugOnlyShowTemperature.TabIndex = 262;
            // 
            // checkBoxSuspendRequestStandardData
            // 
            checkBoxSuspendRequestStandardData.Location = new System.Drawing.Point(278, 30);
            checkBoxSuspendRequestStandardData.Size = new System.Drawing.Size(132, 22);
            checkBoxSuspendRequestStandardData.Text = "Suspend polling";
            checkBoxSuspendRequestStandardData.Name = "checkBoxSuspendRequestStandardData";
            checkBoxSuspendRequestStandardData.TabIndex = 263;
            // 
            // checkBoxEfaLogToFile
            // 
            checkBoxEfaLogToFile.Location = new System.Drawing.Point(414, 30);
            checkBoxEfaLogToFile.Size = new System.Drawing.Size(132, 22);
            checkBoxEfaLogToFile.Text = "Log to file";
            checkBoxEfaLogToFile.Name = "checkBoxEfaLogToFile";
            checkBoxEfaLogToFile.TabIndex = 264;
            checkBoxEfaLogToFile.CheckedChanged += checkBoxEfaLogToFile_CheckedChanged;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 700);
            Controls.Add(tabControl2);
            Controls.Add(panelRight);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "RALRIVIK";
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            ResizeEnd += Form1_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)numericFieldRotationOffsetDegs).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericTargetPADegs).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericAzmSyncOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericAltSyncOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxB).EndInit();
            panelDebugEfaTop.ResumeLayout(false);
            panelDebugEfaTop.PerformLayout();
            panelDebugMountTop.ResumeLayout(false);
            panelDebugMountTop.PerformLayout();
            panelRotatePositionsTop.ResumeLayout(false);
            panelRotatePositionsTop.PerformLayout();
            panelFocusPositionsTop.ResumeLayout(false);
            panelFocusPositionsTop.PerformLayout();
            panelMountPositionsTop.ResumeLayout(false);
            panelMountPositionsTop.PerformLayout();
            panelCatalogTop.ResumeLayout(false);
            panelCatalogTop.PerformLayout();
            panelPlateSolveButtons.ResumeLayout(false);
            panelPlateSolveButtons.PerformLayout();
            tabDebugEFA.ResumeLayout(false);
            tabDebugEFA.PerformLayout();
            tabDebugMount.ResumeLayout(false);
            tabDebugMount.PerformLayout();
            tabRotatePosition.ResumeLayout(false);
            tabRotatePosition.PerformLayout();
            tabFocusPositions.ResumeLayout(false);
            tabFocusPositions.PerformLayout();
            tabMountPositions.ResumeLayout(false);
            tabMountPositions.PerformLayout();
            tabPageCatalog.ResumeLayout(false);
            tabPageCatalog.PerformLayout();
            tabMount2.ResumeLayout(false);
            tabMount2.PerformLayout();
            tabControl2.ResumeLayout(false);
            panelM3Calibrate.ResumeLayout(false);
            panelM3Calibrate.PerformLayout();
            panelM3WFDiagnostics.ResumeLayout(false);
            panelM3WFDiagnostics.PerformLayout();
            panelM3WFPortSelection.ResumeLayout(false);
            panelM3WFPortSelection.PerformLayout();
            groupBoxPositionAngle.ResumeLayout(false);
            groupBoxPositionAngle.PerformLayout();
            panelRotatePortStatus.ResumeLayout(false);
            panelRotatePortStatus.PerformLayout();
            groupBoxTempCompensationLastMove.ResumeLayout(false);
            groupBoxTempCompensationLastMove.PerformLayout();
            groupBoxTempCompensation.ResumeLayout(false);
            groupBoxTempCompensation.PerformLayout();
            panelFocusPortStatus.ResumeLayout(false);
            panelFocusPortStatus.PerformLayout();
            tabFocusScript.ResumeLayout(false);
            tabFocusScript.PerformLayout();
            tabSensor1.ResumeLayout(false);
            tabSensor1.PerformLayout();
            tabPageM3WF.ResumeLayout(false);
            tabPageM3WF.PerformLayout();
            tabRotate.ResumeLayout(false);
            tabRotate.PerformLayout();
            tabFocus.ResumeLayout(false);
            tabFocus.PerformLayout();
            tabMount.ResumeLayout(false);
            tabMount.PerformLayout();
            tabControl1.ResumeLayout(false);
            panelStatus.ResumeLayout(false);
            panelStatus.PerformLayout();
            panelRight.ResumeLayout(false);
            panelRight.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem observingFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem focuser1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hedrickFocuserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotatingFocuserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notAssignedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem focuser2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hedrickFocuserToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rotatingFocuserToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem notAssignedToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem port3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cDK700ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pw1000ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem siderealTechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notAssginedToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joystickSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem domeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoMountHelperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plateSolveCameraSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startPlateSolve2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetConnectionToMaximDLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem additionalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Timer timerInterfaceDisplayRecentValues;
        private System.Windows.Forms.Timer timerUpdateMountDisplay;
        private System.Windows.Forms.Timer timerRcv;
        private System.Windows.Forms.Timer timerRcv2;
        private System.Windows.Forms.Timer timerRcv3;
        private System.Windows.Forms.Timer timerProcessRcvMessages;
        private System.Windows.Forms.Timer timerProcessRcvMessages2;
        private System.Windows.Forms.Timer timerProcessRcvMessages3;
        private System.Windows.Forms.Timer timerSendWaitingMessages;
        private System.Windows.Forms.Timer timerSendWaitingMessages2;
        private System.Windows.Forms.Timer timerSendWaitingMessages3;
        private System.Windows.Forms.Timer timerRequestStandardData;
        private System.Windows.Forms.Timer timerRequestStandardData2;
        private System.Windows.Forms.Timer timerRequestStandardData3;
        private System.Windows.Forms.Timer timerSendSecondGoto;
        private System.Windows.Forms.Timer timerSendSecondGoto3;
        private System.Windows.Forms.Timer timerTempCompensation;
        private System.Windows.Forms.Timer timerSendRate;
        private System.Windows.Forms.Timer timerPlateSolve;
        private System.Windows.Forms.Timer timerMountDemo;
        private System.Windows.Forms.Timer timerAutoMountModel;
        private System.Windows.Forms.Timer timerScript;
        private System.Windows.Forms.Timer timerTemperatureLogger;
        private System.IO.Ports.SerialPort serialPort1;
        private System.IO.Ports.SerialPort serialPort2;
        private System.IO.Ports.SerialPort serialPort3;
        private System.Windows.Forms.ToolTip toolTipStatusMessage;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelStatus;
        private System.Windows.Forms.Label labelUT;
        private System.Windows.Forms.Button buttonHide;
        private System.Windows.Forms.Label labelTopConnected1;
        private System.Windows.Forms.Label labelTopConnected2;
        private System.Windows.Forms.Label labelTopConnected3;
        private System.Windows.Forms.Label labelTopConnectedMount;
        private System.Windows.Forms.Label label1A;
        private System.Windows.Forms.Label label1B;
        private System.Windows.Forms.Label label2A;
        private System.Windows.Forms.Label label2B;
        private System.Windows.Forms.Label label3A;
        private System.Windows.Forms.Label label3B;
        private System.Windows.Forms.Label labelAzmMoving;
        private System.Windows.Forms.Button buttonStopAll;
        private System.Windows.Forms.Button buttonStopMount;
        private System.Windows.Forms.Button buttonStopScript;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMount;
        private System.Windows.Forms.TabPage tabFocus;
        private System.Windows.Forms.TabPage tabRotate;
        private System.Windows.Forms.TabPage tabPageM3WF;
        private System.Windows.Forms.TabPage tabSensor1;
        private System.Windows.Forms.TabPage tabFocusScript;
        private RALRIVIK.uMount uMount1;
        private RALRIVIK.uSensor uSensor1;
        private RALRIVIK.uFocusScript uFocusScript1;
        private System.Windows.Forms.Panel panelFocusPortStatus;
        private System.Windows.Forms.Label labelFocusPortStatus;
        private System.Windows.Forms.Label labelFocusPort;
        private System.Windows.Forms.ComboBox comboBoxSerialComFocus;
        private System.Windows.Forms.ComboBox comboBoxSerialComFocusPort2;
        private System.Windows.Forms.Button buttonConnectFocus;
        private System.Windows.Forms.Button buttonConnectFocusPort2;
        private System.Windows.Forms.Label labelFocusCommands;
        private System.Windows.Forms.ComboBox comboBoxOptionsFocus;
        private System.Windows.Forms.Label labelFocusPositionCaption;
        private System.Windows.Forms.TextBox textBoxFocusPosition;
        private System.Windows.Forms.Button buttonFocusGet;
        private System.Windows.Forms.Label labelFocusTargetCaption;
        private System.Windows.Forms.TextBox textBoxGotoFoc;
        private System.Windows.Forms.Button buttonFocusGoto;
        private System.Windows.Forms.Button buttonStopA;
        private System.Windows.Forms.Button buttonFocMoveIn;
        private System.Windows.Forms.Button buttonFocMoveOut;
        private System.Windows.Forms.ComboBox comboBoxFocSpeed;
        private System.Windows.Forms.TextBox textBoxFocJog;
        private System.Windows.Forms.Button buttonFocusSave;
        private System.Windows.Forms.Button buttonGetPositionSaveFocus;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.GroupBox groupBoxTempCompensation;
        private System.Windows.Forms.Label labelTempCompensationPrimaryCaption;
        private System.Windows.Forms.Label labelTempCompensationPrimaryTemp;
        private System.Windows.Forms.Label labelTempCompensationDeltaTempCaption;
        private System.Windows.Forms.TextBox textBoxTempCompensationDeltaTemp;
        private System.Windows.Forms.Label labelTempCompensationMoveCaption;
        private System.Windows.Forms.TextBox textBoxTempCompensationMove;
        private System.Windows.Forms.Label labelTempCompensationMoveMaxCaption;
        private System.Windows.Forms.TextBox textBoxTempCompensationMoveMax;
        private System.Windows.Forms.Button buttonStartTempCompensation;
        private System.Windows.Forms.Label labelTempCompensationStartingPositionCaption;
        private System.Windows.Forms.Label labelTempCompensationStartingPosition;
        private System.Windows.Forms.Label labelTempCompensationStartingTemperatureCaption;
        private System.Windows.Forms.Label labelTempCompensationStartingTemperature;
        private System.Windows.Forms.Label labelTempCompensationStartTimeCaption;
        private System.Windows.Forms.Label labelTempCompensationStartTime;
        private System.Windows.Forms.GroupBox groupBoxTempCompensationLastMove;
        private System.Windows.Forms.Label labelTempCompensationLastPositionCaption;
        private System.Windows.Forms.Label labelTempCompensationLastPosition;
        private System.Windows.Forms.Label labelTempCompensationLastTemperatureCaption;
        private System.Windows.Forms.Label labelTempCompensationLastTemperature;
        private System.Windows.Forms.Label labelTempCompensationLastTimeCaption;
        private System.Windows.Forms.Label labelTempCompensationLastTime;
        private System.Windows.Forms.Panel panelRotatePortStatus;
        private System.Windows.Forms.Label labelRotatePortStatus;
        private System.Windows.Forms.Label labelRotatePort;
        private System.Windows.Forms.ComboBox comboBoxSerialComRotate;
        private System.Windows.Forms.ComboBox comboBoxSerialComRotatePort2;
        private System.Windows.Forms.Button buttonConnectRotate;
        private System.Windows.Forms.Button buttonConnectRotatePort2;
        private System.Windows.Forms.Label labelRotateCommands;
        private System.Windows.Forms.ComboBox comboBoxOptionsRotate;
        private System.Windows.Forms.Label labelRotatePositionCaption;
        private System.Windows.Forms.TextBox textBoxRotatePosition;
        private System.Windows.Forms.Label lblRotateUnit;
        private System.Windows.Forms.Button buttonRotateGet;
        private System.Windows.Forms.Label labelRotateTargetCaption;
        private System.Windows.Forms.TextBox textBoxGotoRot;
        private System.Windows.Forms.Button buttonRotateGoto;
        private System.Windows.Forms.Button buttonStopB;
        private System.Windows.Forms.Button buttonRotCCW;
        private System.Windows.Forms.Button buttonRotCW;
        private System.Windows.Forms.ComboBox comboBoxRotSpeed;
        private System.Windows.Forms.TextBox textBoxRotJog;
        private System.Windows.Forms.Button buttonRotateSave;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button buttonSavedPositionsRotate;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button buttonSetPosition;
        private System.Windows.Forms.CheckBox checkBoxRotateAltAzDerotate;
        private System.Windows.Forms.Label labelRotateRateCaption;
        private System.Windows.Forms.TextBox textBoxRateB;
        private System.Windows.Forms.Button buttonRotateSetRate;
        private System.Windows.Forms.PictureBox pictureBoxB;
        private System.Windows.Forms.GroupBox groupBoxPositionAngle;
        private System.Windows.Forms.Label labelMountFieldRotationCaption;
        private System.Windows.Forms.Label labelMountFieldRotation;
        private System.Windows.Forms.Label labelRotatorMechanicalPositionCaption;
        private System.Windows.Forms.Label labelRotatorMechanicalPosition;
        private System.Windows.Forms.Label labelCameraFieldAngleCaption;
        private System.Windows.Forms.Label labelCameraFieldAngle;
        private System.Windows.Forms.Label labelFieldRotationOffsetCaption;
        private System.Windows.Forms.NumericUpDown numericFieldRotationOffsetDegs;
        private System.Windows.Forms.Label labelTargetPACaption;
        private System.Windows.Forms.NumericUpDown numericTargetPADegs;
        private System.Windows.Forms.Button buttonGotoPA;
        private System.Windows.Forms.Button buttonCalibratePositionAngle;
        private System.Windows.Forms.CheckBox checkBoxMaintainPositionAngleAfterSlew;
        private System.Windows.Forms.CheckBox checkBoxUsePaOverAscom;
        private System.Windows.Forms.ComboBox comboBoxFlipPA180Mode;
        private System.Windows.Forms.Button buttonSaveFieldRotationSettings;
        private System.Windows.Forms.RadioButton radioButtonActivePort1;
        private System.Windows.Forms.RadioButton radioButtonActivePort2;
        private System.Windows.Forms.Label labelPort1ControllerOnOff_onM3;
        private System.Windows.Forms.Label labelPort2ControllerOnOff_onM3;
        private System.Windows.Forms.CheckBox checkBoxM3autoSelectOnGoto;
        private System.Windows.Forms.Label labelM3WFConnectionStatus;
        private System.Windows.Forms.Panel panelM3WFPortSelection;
        private System.Windows.Forms.Button buttonGotoPort1WF;
        private System.Windows.Forms.Button buttonGotoPort2WF;
        private System.Windows.Forms.Button buttonStopM3WF;
        private System.Windows.Forms.Label labelM3Direction;
        private System.Windows.Forms.Panel panelM3WFDiagnostics;
        private System.Windows.Forms.Label labelM3ControllerStatus;
        private System.Windows.Forms.Label labelM3WFStatus;
        private System.Windows.Forms.Label labelM3MoveTimeoutMsec;
        private System.Windows.Forms.Label labelM3StatusBits;
        private System.Windows.Forms.Button buttonResetM3Motor;
        private System.Windows.Forms.Label labelM3EfaPort;
        private System.Windows.Forms.ComboBox comboBoxSerialComM3;
        private System.Windows.Forms.Button buttonConnectM3;
        private System.Windows.Forms.Button buttonGotoM3_1;
        private System.Windows.Forms.Button buttonGotoM3_2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox checkBoxTabM3UnlockCalibration;
        private System.Windows.Forms.Panel panelM3Calibrate;
        private System.Windows.Forms.Label labelM3OptionsCaption;
        private System.Windows.Forms.ComboBox comboBoxOptionsM3;
        private System.Windows.Forms.Label labelM3TiltCaption;
        private System.Windows.Forms.Label labelM3RotateCaption;
        private System.Windows.Forms.Label labelM3CurrentCaption;
        private System.Windows.Forms.TextBox textBoxPosition3A;
        private System.Windows.Forms.TextBox textBoxPosition3B;
        private System.Windows.Forms.Label labelM3Preset1Caption;
        private System.Windows.Forms.TextBox textBoxTarget3A_1;
        private System.Windows.Forms.TextBox textBoxTarget3B_1;
        private System.Windows.Forms.Button buttonTargetSave1;
        private System.Windows.Forms.Button buttonSaveManualM3_1;
        private System.Windows.Forms.Label labelM3Preset2Caption;
        private System.Windows.Forms.TextBox textBoxTarget3A_2;
        private System.Windows.Forms.TextBox textBoxTarget3B_2;
        private System.Windows.Forms.Button buttonTargetSave2;
        private System.Windows.Forms.Button buttonSaveManualM3_2;
        private System.Windows.Forms.Button buttonM3Up;
        private System.Windows.Forms.Button buttonM3Left;
        private System.Windows.Forms.Button buttonM3StopMoveCalibratePanel;
        private System.Windows.Forms.Button buttonM3Right;
        private System.Windows.Forms.Button buttonM3Down;
        private System.Windows.Forms.ComboBox comboBoxM3Speed;
        private System.Windows.Forms.TextBox textBoxJog3;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabMount2;
        private System.Windows.Forms.TabPage tabPageCatalog;
        private System.Windows.Forms.TabPage tabMountPositions;
        private System.Windows.Forms.TabPage tabFocusPositions;
        private System.Windows.Forms.TabPage tabRotatePosition;
        private System.Windows.Forms.TabPage tabDebugMount;
        private System.Windows.Forms.TabPage tabDebugEFA;
        private System.Windows.Forms.Panel panelPlateSolveButtons;
        private System.Windows.Forms.Button buttonStartAutoPlateSolve;
        private System.Windows.Forms.Button buttonStopAutoPlateSolve;
        private RALRIVIK.userControlMountGraphs userControlMountGraphs1;
        private System.Windows.Forms.ListView listViewCatalog;
        private System.Windows.Forms.TextBox textBoxCatalogInfo;
        private System.Windows.Forms.Panel panelCatalogTop;
        private System.Windows.Forms.ListBox listBoxSelectedCatalog;
        private System.Windows.Forms.CheckBox checkBoxCatalogIncludePm;
        private System.Windows.Forms.Button buttonCatalogGoto;
        private System.Windows.Forms.Button buttonCatalogAddToModel;
        private System.Windows.Forms.Button buttonClearAllPxp;
        private System.Windows.Forms.Button buttonMountCatalogDemoStart;
        private System.Windows.Forms.Button buttonMountCatalogDemoStop;
        private System.Windows.Forms.Button buttonCatalogDemoSettings;
        private System.Windows.Forms.Panel panelMountPositionsTop;
        private System.Windows.Forms.ListView listViewMountPositions;
        private System.Windows.Forms.Button buttonGetPositionSaveMount;
        private System.Windows.Forms.Button buttonGetTargetSaveMount;
        private System.Windows.Forms.Button buttonMountPositionsNew;
        private System.Windows.Forms.Button buttonGetTargetEditMount;
        private System.Windows.Forms.Button buttonGetTargetDeleteMount;
        private System.Windows.Forms.Button buttonMountPositionsGoto;
        private System.Windows.Forms.Button buttonReloadMountPositions;
        private System.Windows.Forms.LinkLabel linkLabelMountPositionsCsv;
        private System.Windows.Forms.Panel panelFocusPositionsTop;
        private System.Windows.Forms.ListView listViewFocus;
        private System.Windows.Forms.Label labelFocusSavedPositions;
        private System.Windows.Forms.Button buttonMakeTarget;
        private System.Windows.Forms.Button buttonFocusEdit;
        private System.Windows.Forms.Button buttonFocusDelete;
        private System.Windows.Forms.Button buttonFocDelete;
        private System.Windows.Forms.Panel panelRotatePositionsTop;
        private System.Windows.Forms.ListView listViewRotate;
        private System.Windows.Forms.Label labelRotateSavedPositions;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button buttonRotateDelete;
        private System.Windows.Forms.Panel panelDebugMountTop;
        private TalviRen.Controls.TerminalTextBox textTerminal;
        private System.Windows.Forms.Label labelSetEncodersAzmCaption;
        private System.Windows.Forms.TextBox textBoxMountSetEncodersAzm;
        private System.Windows.Forms.Button buttonMountSetEncoders;
        private System.Windows.Forms.Button buttonMountDebugHomeFindAzm;
        private System.Windows.Forms.Button buttonMountDebugHomeCalibrateAzm;
        private System.Windows.Forms.Label labelSetEncodersAltCaption;
        private System.Windows.Forms.TextBox textBoxMountSetEncodersAlt;
        private System.Windows.Forms.Button buttonMountSetAltEncoder;
        private System.Windows.Forms.Button buttonMountDebugHomeFindAlt;
        private System.Windows.Forms.Button buttonMountDebugHomeCalibrateAlt;
        private System.Windows.Forms.Label labelSyncOffsetCaption;
        private System.Windows.Forms.NumericUpDown numericAzmSyncOffset;
        private System.Windows.Forms.NumericUpDown numericAltSyncOffset;
        private System.Windows.Forms.Button buttonApplySyncOffset;
        private System.Windows.Forms.Label labelVelocityCaption;
        private System.Windows.Forms.TextBox textBoxMountVelocityRa;
        private System.Windows.Forms.TextBox textBoxMountVelocityDec;
        private System.Windows.Forms.Button buttonMountSetVelocityBothRaDec;
        private System.Windows.Forms.Button buttonMountSetVelocityBothRaDecStop;
        private System.Windows.Forms.Label labelDriveAzmCaption;
        private System.Windows.Forms.Label labelMountDebugDriveEnabledAzm;
        private System.Windows.Forms.Button buttonMountDebugEnableAzm;
        private System.Windows.Forms.Button buttonMountDebugDisableAzm;
        private System.Windows.Forms.Button buttonMountDebugStopAzm;
        private System.Windows.Forms.Label labelDriveAltCaption;
        private System.Windows.Forms.Label labelMountDebugDriveEnabledAlt;
        private System.Windows.Forms.Button buttonMountDebugEnableAlt;
        private System.Windows.Forms.Button buttonMountDebugDisableAlt;
        private System.Windows.Forms.Button buttonMountDebugStopAlt;
        private System.Windows.Forms.Button buttonMountDebugStopBoth;
        private System.Windows.Forms.Button buttonMountResetController;
        private System.Windows.Forms.CheckBox checkBoxDisplayParkerCommunication;
        private System.Windows.Forms.CheckBox checkBoxMountDebugRecordLogComm;
        private System.Windows.Forms.CheckBox checkBoxMountDebugRecordLogStatus;
        private System.Windows.Forms.Panel panelDebugEfaTop;
        private System.Windows.Forms.TextBox textBoxDebug;
        private System.Windows.Forms.CheckBox checkBoxShowBytes;
        private System.Windows.Forms.CheckBox checkBoxShowErrors;
        private System.Windows.Forms.CheckBox checkBoxDebugPort1;
        private System.Windows.Forms.CheckBox checkBoxDebugPort2;
        private System.Windows.Forms.CheckBox checkBoxDebugPort3;
        private System.Windows.Forms.CheckBox checkBoxDebugDontShowTemperature;
        private System.Windows.Forms.CheckBox checkBoxDebugOnlyShowTemperature;
        private System.Windows.Forms.CheckBox checkBoxSuspendRequestStandardData;
        private System.Windows.Forms.CheckBox checkBoxEfaLogToFile;
    }
}
