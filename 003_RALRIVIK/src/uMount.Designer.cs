namespace RALRIVIK
{
    public partial class uMount
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uMount));
            panel42 = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            labelCommands = new System.Windows.Forms.Label();
            comboBoxMountCommands = new System.Windows.Forms.ComboBox();
            buttonMountConnect = new System.Windows.Forms.Button();
            buttonMountEnable = new System.Windows.Forms.Button();
            panelMountMove = new System.Windows.Forms.Panel();
            checkBoxKeyPress = new System.Windows.Forms.CheckBox();
            textBoxMountIncrement = new System.Windows.Forms.TextBox();
            labelMountIncrementUnit = new System.Windows.Forms.Label();
            buttonMountMoveAzmNegative = new System.Windows.Forms.Button();
            lblConnect = new System.Windows.Forms.Label();
            checkBoxTracking = new System.Windows.Forms.CheckBox();
            buttonMountMoveAzmPositive = new System.Windows.Forms.Button();
            buttonMountStop = new System.Windows.Forms.Button();
            comboBoxMountSpeed = new System.Windows.Forms.ComboBox();
            buttonMountMoveAltPositive = new System.Windows.Forms.Button();
            buttonMountMoveAltNegative = new System.Windows.Forms.Button();
            textBoxKeyPress = new System.Windows.Forms.TextBox();
            panelMountScroll = new System.Windows.Forms.Panel();
            panelMountCompleteHeight = new System.Windows.Forms.Panel();
            panel34 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            checkBoxMountSensorsAzmHomeCw = new System.Windows.Forms.CheckBox();
            checkBoxMountSensorsAltHomeUp = new System.Windows.Forms.CheckBox();
            checkBoxSoftwareLimitsActive = new System.Windows.Forms.CheckBox();
            label139 = new System.Windows.Forms.Label();
            textBoxMountStatusAltLowerTrackLimitDegree = new System.Windows.Forms.TextBox();
            label137 = new System.Windows.Forms.Label();
            textBoxMountStatusAltUpperTrackLimitDegree = new System.Windows.Forms.TextBox();
            textMountStatusAzmCcwTrackLimitDegree = new System.Windows.Forms.TextBox();
            label136 = new System.Windows.Forms.Label();
            textMountStatusAzmCwTrackLimitDegree = new System.Windows.Forms.TextBox();
            label135 = new System.Windows.Forms.Label();
            label133 = new System.Windows.Forms.Label();
            textBoxMountStatusAltLowerGotoLimitDegree = new System.Windows.Forms.TextBox();
            label131 = new System.Windows.Forms.Label();
            textBoxMountStatusAltUpperGotoLimitDegree = new System.Windows.Forms.TextBox();
            textMountStatusAzmCwGotoLimitDegree = new System.Windows.Forms.TextBox();
            label130 = new System.Windows.Forms.Label();
            textMountStatusAzmUnwrapDegs = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            textMountStatusAzmCcwGotoLimitDegree = new System.Windows.Forms.TextBox();
            label129 = new System.Windows.Forms.Label();
            label128 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label122 = new System.Windows.Forms.Label();
            label123 = new System.Windows.Forms.Label();
            label125 = new System.Windows.Forms.Label();
            label126 = new System.Windows.Forms.Label();
            textBoxMountStatusAltLowerLimitDegree = new System.Windows.Forms.TextBox();
            textBoxMountStatusAltHomeDegree = new System.Windows.Forms.TextBox();
            textBoxMountStatusAltUpperLimitDegree = new System.Windows.Forms.TextBox();
            label121 = new System.Windows.Forms.Label();
            buttonMountSensorsCancel = new System.Windows.Forms.Button();
            buttonMountSensorsSave = new System.Windows.Forms.Button();
            textMountStatusAzmCCWLimitDegree = new System.Windows.Forms.TextBox();
            textMountStatusAzmHomeDegree = new System.Windows.Forms.TextBox();
            textMountStatusAzmCWLimitDegree = new System.Windows.Forms.TextBox();
            label89 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            labelMountStatusAzmRegionBool = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label98 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            labelMountStatusAzmCwRegionBool = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            labelMountStatusAltUpperLimitBool = new System.Windows.Forms.Label();
            labelMountStatusAltHomeBool = new System.Windows.Forms.Label();
            labelMountStatusAzmHomeBool = new System.Windows.Forms.Label();
            labelMountStatusAzmCcwLimitBool = new System.Windows.Forms.Label();
            labelMountAltEncoderDegree = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            labelMountAzmEncoderDegree = new System.Windows.Forms.Label();
            labelMountStatusAltLowerLimit = new System.Windows.Forms.Label();
            labelMountStatusAzmCWLimitBool = new System.Windows.Forms.Label();
            panel36 = new System.Windows.Forms.Panel();
            textBoxPlateSolveArcsecPerPixel = new System.Windows.Forms.TextBox();
            labelEffectivePlateScaleArcsecPerPix = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label107 = new System.Windows.Forms.Label();
            buttonPlateSolveSaveSettings = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            label79 = new System.Windows.Forms.Label();
            label100 = new System.Windows.Forms.Label();
            label106 = new System.Windows.Forms.Label();
            textBoxPlateSolveBin = new System.Windows.Forms.TextBox();
            label101 = new System.Windows.Forms.Label();
            textBoxPlateSolveExposureTime = new System.Windows.Forms.TextBox();
            panel40 = new System.Windows.Forms.Panel();
            textBoxMountSettingRmsWindowSeconds = new System.Windows.Forms.TextBox();
            label77 = new System.Windows.Forms.Label();
            buttonMountSettingsCancel = new System.Windows.Forms.Button();
            checkBoxCalculateErrorInSky = new System.Windows.Forms.CheckBox();
            label114 = new System.Windows.Forms.Label();
            buttonMountSettingsSave = new System.Windows.Forms.Button();
            label15 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label124 = new System.Windows.Forms.Label();
            textBoxMountSettingGotoRmsErrorArcsecond = new System.Windows.Forms.TextBox();
            label120 = new System.Windows.Forms.Label();
            textBoxVelocityThresholdMedium = new System.Windows.Forms.TextBox();
            textBoxVelocityThresholdFast = new System.Windows.Forms.TextBox();
            textBoxVelocityTimeScaleSlow = new System.Windows.Forms.TextBox();
            textBoxVelocityTimeScaleMedium = new System.Windows.Forms.TextBox();
            textBoxVelocityTimeScaleFast = new System.Windows.Forms.TextBox();
            panel31 = new System.Windows.Forms.Panel();
            label29 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            labelDecTarget = new System.Windows.Forms.Label();
            labelRaErr = new System.Windows.Forms.Label();
            label116 = new System.Windows.Forms.Label();
            labelMountDec = new System.Windows.Forms.Label();
            labelMountDec2000 = new System.Windows.Forms.Label();
            labelMountRA = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            labelMountRA2000 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label117 = new System.Windows.Forms.Label();
            labelRaRmsError = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            labelDecRmsError = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            labelDecErr = new System.Windows.Forms.Label();
            labelDecErrxxx = new System.Windows.Forms.Label();
            labelRaTarget = new System.Windows.Forms.Label();
            label115 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            numericTargetAltitudeDegs = new System.Windows.Forms.NumericUpDown();
            numericTargetAzimuthDegs = new System.Windows.Forms.NumericUpDown();
            buttonParkSave = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            buttonParkGetPosition = new System.Windows.Forms.Button();
            buttonPark = new System.Windows.Forms.Button();
            panel15 = new System.Windows.Forms.Panel();
            buttonMountTargetModel = new System.Windows.Forms.Button();
            checkBoxMountTargetJ2000 = new System.Windows.Forms.CheckBox();
            label88 = new System.Windows.Forms.Label();
            textBoxTargetDec = new System.Windows.Forms.TextBox();
            textBoxTargetRa = new System.Windows.Forms.TextBox();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            buttonGet = new System.Windows.Forms.Button();
            buttonGoto = new System.Windows.Forms.Button();
            panel33 = new System.Windows.Forms.Panel();
            buttonMountEditModel = new System.Windows.Forms.Button();
            label105 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            labelMountPointXPCalPoints = new System.Windows.Forms.Label();
            labelMountRMSPointingError = new System.Windows.Forms.Label();
            label103 = new System.Windows.Forms.Label();
            panel35 = new System.Windows.Forms.Panel();
            label134 = new System.Windows.Forms.Label();
            label138 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label141 = new System.Windows.Forms.Label();
            label142 = new System.Windows.Forms.Label();
            label132 = new System.Windows.Forms.Label();
            label111 = new System.Windows.Forms.Label();
            labelAutoMountModelRangeEndAlt = new System.Windows.Forms.Label();
            labelAutoMountModelRangeEndAzm = new System.Windows.Forms.Label();
            labelAutoMountModelRangeBeginAlt = new System.Windows.Forms.Label();
            labelAutoMountModelRangeBeginAzm = new System.Windows.Forms.Label();
            label140 = new System.Windows.Forms.Label();
            textBox6 = new System.Windows.Forms.TextBox();
            label97 = new System.Windows.Forms.Label();
            label127 = new System.Windows.Forms.Label();
            buttonAutoMountModel = new System.Windows.Forms.Button();
            buttonAutoMountModelStop = new System.Windows.Forms.Button();
            label91 = new System.Windows.Forms.Label();
            textBoxAutoMountModelAltStart = new System.Windows.Forms.TextBox();
            textBoxAutoMountModelAltSteps = new System.Windows.Forms.TextBox();
            textBoxAutoMountModelAzmEndDegrees = new System.Windows.Forms.TextBox();
            textBoxAutoMountModelNumPasses = new System.Windows.Forms.TextBox();
            textBoxAutoMountModelAltEnd = new System.Windows.Forms.TextBox();
            textBoxAutoMountModelAzmSteps = new System.Windows.Forms.TextBox();
            label65 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            textBoxAutoMountModelAzmStartDegrees = new System.Windows.Forms.TextBox();
            panel37 = new System.Windows.Forms.Panel();
            label144 = new System.Windows.Forms.Label();
            labelMountMotorNetworkOperational = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            labelMountStatusAltDriveEnabled = new System.Windows.Forms.Label();
            label109 = new System.Windows.Forms.Label();
            labelMountStatusAzmDriveEnabled = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            label145 = new System.Windows.Forms.Label();
            checkBoxShowJ2000RaDec = new System.Windows.Forms.CheckBox();
            labelMountLST = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            labelMountPositionAzm = new System.Windows.Forms.Label();
            labelAirmass = new System.Windows.Forms.Label();
            labelMountPositionAlt = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            label110 = new System.Windows.Forms.Label();
            labelMountPositionRa = new System.Windows.Forms.Label();
            labelMountPositionDec = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            panel26 = new System.Windows.Forms.Panel();
            label118 = new System.Windows.Forms.Label();
            label119 = new System.Windows.Forms.Label();
            labelMountAzmEncoder = new System.Windows.Forms.Label();
            label92 = new System.Windows.Forms.Label();
            label102 = new System.Windows.Forms.Label();
            labelMountThetaRateSet2 = new System.Windows.Forms.Label();
            labelMountAltEncoder = new System.Windows.Forms.Label();
            labelMountPhiRateSet2 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            label104 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            labelMountAzmRmsError = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            labelMountAltRmsError = new System.Windows.Forms.Label();
            labelMountCalculatedPhiRate = new System.Windows.Forms.Label();
            label108 = new System.Windows.Forms.Label();
            labelAltPXP = new System.Windows.Forms.Label();
            labelMountAzmTarget = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            labelMountCalculatedThetaRate = new System.Windows.Forms.Label();
            labelMountAltTarget = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            labelMountAzmError = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            labelMountAltError = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            labelAzmPXP = new System.Windows.Forms.Label();
            panel42.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panelMountMove.SuspendLayout();
            panelMountScroll.SuspendLayout();
            panelMountCompleteHeight.SuspendLayout();
            panel34.SuspendLayout();
            panel36.SuspendLayout();
            panel40.SuspendLayout();
            panel31.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericTargetAltitudeDegs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericTargetAzimuthDegs).BeginInit();
            panel15.SuspendLayout();
            panel33.SuspendLayout();
            panel35.SuspendLayout();
            panel37.SuspendLayout();
            panel8.SuspendLayout();
            panel26.SuspendLayout();
            SuspendLayout();
            // 
            // panel42
            // 
            panel42.BackColor = System.Drawing.Color.Black;
            panel42.Controls.Add(flowLayoutPanel1);
            panel42.Controls.Add(panelMountMove);
            panel42.Dock = System.Windows.Forms.DockStyle.Top;
            panel42.Location = new System.Drawing.Point(0, 0);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(345, 163);
            panel42.TabIndex = 276;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.Controls.Add(labelCommands);
            flowLayoutPanel1.Controls.Add(comboBoxMountCommands);
            flowLayoutPanel1.Controls.Add(buttonMountConnect);
            flowLayoutPanel1.Controls.Add(buttonMountEnable);
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(314, 25);
            flowLayoutPanel1.TabIndex = 263;
            // 
            // labelCommands
            // 
            labelCommands.Anchor = System.Windows.Forms.AnchorStyles.Left;
            labelCommands.AutoSize = true;
            labelCommands.BackColor = System.Drawing.Color.Transparent;
            labelCommands.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelCommands.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            labelCommands.Location = new System.Drawing.Point(0, 2);
            labelCommands.Margin = new System.Windows.Forms.Padding(0);
            labelCommands.Name = "labelCommands";
            labelCommands.Size = new System.Drawing.Size(98, 20);
            labelCommands.TabIndex = 262;
            labelCommands.Text = "Commands";
            labelCommands.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelCommands.Click += LabelCommands_Click;
            // 
            // comboBoxMountCommands
            // 
            comboBoxMountCommands.Anchor = System.Windows.Forms.AnchorStyles.Left;
            comboBoxMountCommands.BackColor = System.Drawing.SystemColors.Window;
            comboBoxMountCommands.Cursor = System.Windows.Forms.Cursors.Hand;
            comboBoxMountCommands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMountCommands.DropDownWidth = 300;
            comboBoxMountCommands.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxMountCommands.FormattingEnabled = true;
            comboBoxMountCommands.Location = new System.Drawing.Point(98, 0);
            comboBoxMountCommands.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            comboBoxMountCommands.Name = "comboBoxMountCommands";
            comboBoxMountCommands.RightToLeft = System.Windows.Forms.RightToLeft.No;
            comboBoxMountCommands.Size = new System.Drawing.Size(17, 24);
            comboBoxMountCommands.TabIndex = 261;
            comboBoxMountCommands.SelectedIndexChanged += comboBoxMountCommands_SelectedIndexChanged;
            // 
            // buttonMountConnect
            // 
            buttonMountConnect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            buttonMountConnect.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonMountConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonMountConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            buttonMountConnect.ForeColor = System.Drawing.Color.Black;
            buttonMountConnect.Location = new System.Drawing.Point(120, 0);
            buttonMountConnect.Margin = new System.Windows.Forms.Padding(0);
            buttonMountConnect.Name = "buttonMountConnect";
            buttonMountConnect.Size = new System.Drawing.Size(97, 25);
            buttonMountConnect.TabIndex = 167;
            buttonMountConnect.Text = "CONNECT";
            buttonMountConnect.UseVisualStyleBackColor = false;
            buttonMountConnect.Click += buttonMountConnect_Click;
            // 
            // buttonMountEnable
            // 
            buttonMountEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            buttonMountEnable.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonMountEnable.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            buttonMountEnable.ForeColor = System.Drawing.Color.Black;
            buttonMountEnable.Location = new System.Drawing.Point(217, 0);
            buttonMountEnable.Margin = new System.Windows.Forms.Padding(0);
            buttonMountEnable.Name = "buttonMountEnable";
            buttonMountEnable.Size = new System.Drawing.Size(97, 25);
            buttonMountEnable.TabIndex = 168;
            buttonMountEnable.Text = "ENABLE";
            buttonMountEnable.UseVisualStyleBackColor = false;
            buttonMountEnable.Click += buttonMountEnable_Click;
            // 
            // panelMountMove
            // 
            panelMountMove.BackColor = System.Drawing.Color.Black;
            panelMountMove.Controls.Add(checkBoxKeyPress);
            panelMountMove.Controls.Add(textBoxMountIncrement);
            panelMountMove.Controls.Add(labelMountIncrementUnit);
            panelMountMove.Controls.Add(buttonMountMoveAzmNegative);
            panelMountMove.Controls.Add(lblConnect);
            panelMountMove.Controls.Add(checkBoxTracking);
            panelMountMove.Controls.Add(buttonMountMoveAzmPositive);
            panelMountMove.Controls.Add(buttonMountStop);
            panelMountMove.Controls.Add(comboBoxMountSpeed);
            panelMountMove.Controls.Add(buttonMountMoveAltPositive);
            panelMountMove.Controls.Add(buttonMountMoveAltNegative);
            panelMountMove.Controls.Add(textBoxKeyPress);
            panelMountMove.Location = new System.Drawing.Point(6, 34);
            panelMountMove.Name = "panelMountMove";
            panelMountMove.Size = new System.Drawing.Size(337, 124);
            panelMountMove.TabIndex = 256;
            // 
            // checkBoxKeyPress
            // 
            checkBoxKeyPress.AutoSize = true;
            checkBoxKeyPress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxKeyPress.ForeColor = System.Drawing.Color.White;
            checkBoxKeyPress.Location = new System.Drawing.Point(15, 97);
            checkBoxKeyPress.Name = "checkBoxKeyPress";
            checkBoxKeyPress.Size = new System.Drawing.Size(130, 20);
            checkBoxKeyPress.TabIndex = 218;
            checkBoxKeyPress.Text = "Keyboard Arrows";
            checkBoxKeyPress.UseVisualStyleBackColor = true;
            checkBoxKeyPress.Click += checkBoxKeyPress_Click;
            // 
            // textBoxMountIncrement
            // 
            textBoxMountIncrement.BackColor = System.Drawing.Color.Black;
            textBoxMountIncrement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountIncrement.ForeColor = System.Drawing.Color.White;
            textBoxMountIncrement.Location = new System.Drawing.Point(209, 68);
            textBoxMountIncrement.Name = "textBoxMountIncrement";
            textBoxMountIncrement.Size = new System.Drawing.Size(95, 24);
            textBoxMountIncrement.TabIndex = 224;
            textBoxMountIncrement.Text = "60";
            textBoxMountIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountIncrement.Visible = false;
            textBoxMountIncrement.WordWrap = false;
            // 
            // labelMountIncrementUnit
            // 
            labelMountIncrementUnit.BackColor = System.Drawing.Color.Transparent;
            labelMountIncrementUnit.Cursor = System.Windows.Forms.Cursors.Default;
            labelMountIncrementUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountIncrementUnit.ForeColor = System.Drawing.Color.White;
            labelMountIncrementUnit.Location = new System.Drawing.Point(309, 72);
            labelMountIncrementUnit.Name = "labelMountIncrementUnit";
            labelMountIncrementUnit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelMountIncrementUnit.Size = new System.Drawing.Size(24, 24);
            labelMountIncrementUnit.TabIndex = 222;
            labelMountIncrementUnit.Text = "\"";
            labelMountIncrementUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelMountIncrementUnit.Visible = false;
            // 
            // buttonMountMoveAzmNegative
            // 
            buttonMountMoveAzmNegative.BackColor = System.Drawing.Color.Transparent;
            buttonMountMoveAzmNegative.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonMountMoveAzmNegative.BackgroundImage");
            buttonMountMoveAzmNegative.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonMountMoveAzmNegative.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountMoveAzmNegative.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountMoveAzmNegative.ForeColor = System.Drawing.Color.White;
            buttonMountMoveAzmNegative.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonMountMoveAzmNegative.Location = new System.Drawing.Point(13, 28);
            buttonMountMoveAzmNegative.Name = "buttonMountMoveAzmNegative";
            buttonMountMoveAzmNegative.Size = new System.Drawing.Size(60, 40);
            buttonMountMoveAzmNegative.TabIndex = 137;
            buttonMountMoveAzmNegative.UseVisualStyleBackColor = false;
            buttonMountMoveAzmNegative.MouseDown += buttonMountMoveAzmNegative_MouseDown;
            buttonMountMoveAzmNegative.MouseUp += buttonMountMoveAzmNegative_MouseUp;
            // 
            // lblConnect
            // 
            lblConnect.AutoSize = true;
            lblConnect.BackColor = System.Drawing.Color.Violet;
            lblConnect.Cursor = System.Windows.Forms.Cursors.Default;
            lblConnect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblConnect.ForeColor = System.Drawing.Color.Black;
            lblConnect.Location = new System.Drawing.Point(135, 6);
            lblConnect.Name = "lblConnect";
            lblConnect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblConnect.Size = new System.Drawing.Size(81, 16);
            lblConnect.TabIndex = 163;
            lblConnect.Text = "SIMULATOR";
            lblConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxTracking
            // 
            checkBoxTracking.AutoCheck = false;
            checkBoxTracking.AutoSize = true;
            checkBoxTracking.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxTracking.ForeColor = System.Drawing.Color.White;
            checkBoxTracking.Location = new System.Drawing.Point(223, 97);
            checkBoxTracking.Name = "checkBoxTracking";
            checkBoxTracking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxTracking.Size = new System.Drawing.Size(100, 20);
            checkBoxTracking.TabIndex = 129;
            checkBoxTracking.Text = "Tracking On";
            checkBoxTracking.UseVisualStyleBackColor = true;
            checkBoxTracking.Click += checkBoxTracking_Click;
            // 
            // buttonMountMoveAzmPositive
            // 
            buttonMountMoveAzmPositive.BackColor = System.Drawing.Color.Transparent;
            buttonMountMoveAzmPositive.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonMountMoveAzmPositive.BackgroundImage");
            buttonMountMoveAzmPositive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonMountMoveAzmPositive.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountMoveAzmPositive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountMoveAzmPositive.ForeColor = System.Drawing.Color.White;
            buttonMountMoveAzmPositive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonMountMoveAzmPositive.Location = new System.Drawing.Point(131, 28);
            buttonMountMoveAzmPositive.Name = "buttonMountMoveAzmPositive";
            buttonMountMoveAzmPositive.Size = new System.Drawing.Size(60, 40);
            buttonMountMoveAzmPositive.TabIndex = 136;
            buttonMountMoveAzmPositive.UseVisualStyleBackColor = false;
            buttonMountMoveAzmPositive.MouseDown += buttonMountMoveAzmPositive_MouseDown;
            buttonMountMoveAzmPositive.MouseUp += buttonMountMoveAzmPositive_MouseUp;
            // 
            // buttonMountStop
            // 
            buttonMountStop.BackColor = System.Drawing.Color.Red;
            buttonMountStop.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountStop.ForeColor = System.Drawing.Color.Black;
            buttonMountStop.Location = new System.Drawing.Point(262, 6);
            buttonMountStop.Name = "buttonMountStop";
            buttonMountStop.Size = new System.Drawing.Size(71, 30);
            buttonMountStop.TabIndex = 125;
            buttonMountStop.Text = "STOP";
            buttonMountStop.UseVisualStyleBackColor = false;
            buttonMountStop.Click += buttonMountStop_Click;
            // 
            // comboBoxMountSpeed
            // 
            comboBoxMountSpeed.BackColor = System.Drawing.Color.Black;
            comboBoxMountSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMountSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxMountSpeed.ForeColor = System.Drawing.Color.White;
            comboBoxMountSpeed.FormattingEnabled = true;
            comboBoxMountSpeed.Location = new System.Drawing.Point(209, 42);
            comboBoxMountSpeed.MaxDropDownItems = 12;
            comboBoxMountSpeed.Name = "comboBoxMountSpeed";
            comboBoxMountSpeed.Size = new System.Drawing.Size(126, 23);
            comboBoxMountSpeed.TabIndex = 123;
            comboBoxMountSpeed.SelectedIndexChanged += comboBoxMountSpeed_SelectedIndexChanged;
            // 
            // buttonMountMoveAltPositive
            // 
            buttonMountMoveAltPositive.BackColor = System.Drawing.Color.Transparent;
            buttonMountMoveAltPositive.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonMountMoveAltPositive.BackgroundImage");
            buttonMountMoveAltPositive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonMountMoveAltPositive.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountMoveAltPositive.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountMoveAltPositive.ForeColor = System.Drawing.Color.White;
            buttonMountMoveAltPositive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonMountMoveAltPositive.Location = new System.Drawing.Point(72, 9);
            buttonMountMoveAltPositive.Name = "buttonMountMoveAltPositive";
            buttonMountMoveAltPositive.Size = new System.Drawing.Size(60, 40);
            buttonMountMoveAltPositive.TabIndex = 135;
            buttonMountMoveAltPositive.UseVisualStyleBackColor = false;
            buttonMountMoveAltPositive.MouseDown += buttonMountMoveAltPositive_MouseDown;
            buttonMountMoveAltPositive.MouseUp += buttonMountMoveAltPositive_MouseUp;
            // 
            // buttonMountMoveAltNegative
            // 
            buttonMountMoveAltNegative.BackColor = System.Drawing.Color.Transparent;
            buttonMountMoveAltNegative.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonMountMoveAltNegative.BackgroundImage");
            buttonMountMoveAltNegative.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonMountMoveAltNegative.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountMoveAltNegative.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountMoveAltNegative.ForeColor = System.Drawing.Color.White;
            buttonMountMoveAltNegative.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonMountMoveAltNegative.Location = new System.Drawing.Point(72, 48);
            buttonMountMoveAltNegative.Name = "buttonMountMoveAltNegative";
            buttonMountMoveAltNegative.Size = new System.Drawing.Size(60, 40);
            buttonMountMoveAltNegative.TabIndex = 134;
            buttonMountMoveAltNegative.UseVisualStyleBackColor = false;
            buttonMountMoveAltNegative.MouseDown += buttonMountMoveAltNegative_MouseDown;
            buttonMountMoveAltNegative.MouseUp += buttonMountMoveAltNegative_MouseUp;
            // 
            // textBoxKeyPress
            // 
            textBoxKeyPress.BackColor = System.Drawing.Color.Black;
            textBoxKeyPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxKeyPress.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxKeyPress.ForeColor = System.Drawing.Color.White;
            textBoxKeyPress.Location = new System.Drawing.Point(15, 104);
            textBoxKeyPress.Name = "textBoxKeyPress";
            textBoxKeyPress.Size = new System.Drawing.Size(1, 11);
            textBoxKeyPress.TabIndex = 130;
            textBoxKeyPress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxKeyPress.WordWrap = false;
            textBoxKeyPress.Leave += textBoxKeyPress_Leave;
            // 
            // panelMountScroll
            // 
            panelMountScroll.AutoScroll = true;
            panelMountScroll.Controls.Add(panelMountCompleteHeight);
            panelMountScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMountScroll.Location = new System.Drawing.Point(0, 163);
            panelMountScroll.Name = "panelMountScroll";
            panelMountScroll.Size = new System.Drawing.Size(345, 451);
            panelMountScroll.TabIndex = 277;
            // 
            // panelMountCompleteHeight
            // 
            panelMountCompleteHeight.BackColor = System.Drawing.Color.DimGray;
            panelMountCompleteHeight.Controls.Add(panel34);
            panelMountCompleteHeight.Controls.Add(panel36);
            panelMountCompleteHeight.Controls.Add(panel40);
            panelMountCompleteHeight.Controls.Add(panel31);
            panelMountCompleteHeight.Controls.Add(panel1);
            panelMountCompleteHeight.Controls.Add(panel15);
            panelMountCompleteHeight.Controls.Add(panel33);
            panelMountCompleteHeight.Controls.Add(panel35);
            panelMountCompleteHeight.Controls.Add(panel37);
            panelMountCompleteHeight.Controls.Add(panel8);
            panelMountCompleteHeight.Controls.Add(panel26);
            panelMountCompleteHeight.Location = new System.Drawing.Point(-2, -1);
            panelMountCompleteHeight.Name = "panelMountCompleteHeight";
            panelMountCompleteHeight.Size = new System.Drawing.Size(329, 2498);
            panelMountCompleteHeight.TabIndex = 276;
            // 
            // panel34
            // 
            panel34.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel34.Controls.Add(label2);
            panel34.Controls.Add(label1);
            panel34.Controls.Add(checkBoxMountSensorsAzmHomeCw);
            panel34.Controls.Add(checkBoxMountSensorsAltHomeUp);
            panel34.Controls.Add(checkBoxSoftwareLimitsActive);
            panel34.Controls.Add(label139);
            panel34.Controls.Add(textBoxMountStatusAltLowerTrackLimitDegree);
            panel34.Controls.Add(label137);
            panel34.Controls.Add(textBoxMountStatusAltUpperTrackLimitDegree);
            panel34.Controls.Add(textMountStatusAzmCcwTrackLimitDegree);
            panel34.Controls.Add(label136);
            panel34.Controls.Add(textMountStatusAzmCwTrackLimitDegree);
            panel34.Controls.Add(label135);
            panel34.Controls.Add(label133);
            panel34.Controls.Add(textBoxMountStatusAltLowerGotoLimitDegree);
            panel34.Controls.Add(label131);
            panel34.Controls.Add(textBoxMountStatusAltUpperGotoLimitDegree);
            panel34.Controls.Add(textMountStatusAzmCwGotoLimitDegree);
            panel34.Controls.Add(label130);
            panel34.Controls.Add(textMountStatusAzmUnwrapDegs);
            panel34.Controls.Add(label3);
            panel34.Controls.Add(textMountStatusAzmCcwGotoLimitDegree);
            panel34.Controls.Add(label129);
            panel34.Controls.Add(label128);
            panel34.Controls.Add(label67);
            panel34.Controls.Add(label122);
            panel34.Controls.Add(label123);
            panel34.Controls.Add(label125);
            panel34.Controls.Add(label126);
            panel34.Controls.Add(textBoxMountStatusAltLowerLimitDegree);
            panel34.Controls.Add(textBoxMountStatusAltHomeDegree);
            panel34.Controls.Add(textBoxMountStatusAltUpperLimitDegree);
            panel34.Controls.Add(label121);
            panel34.Controls.Add(buttonMountSensorsCancel);
            panel34.Controls.Add(buttonMountSensorsSave);
            panel34.Controls.Add(textMountStatusAzmCCWLimitDegree);
            panel34.Controls.Add(textMountStatusAzmHomeDegree);
            panel34.Controls.Add(textMountStatusAzmCWLimitDegree);
            panel34.Controls.Add(label89);
            panel34.Controls.Add(label75);
            panel34.Controls.Add(labelMountStatusAzmRegionBool);
            panel34.Controls.Add(label93);
            panel34.Controls.Add(label98);
            panel34.Controls.Add(label73);
            panel34.Controls.Add(label21);
            panel34.Controls.Add(labelMountStatusAzmCwRegionBool);
            panel34.Controls.Add(label95);
            panel34.Controls.Add(labelMountStatusAltUpperLimitBool);
            panel34.Controls.Add(labelMountStatusAltHomeBool);
            panel34.Controls.Add(labelMountStatusAzmHomeBool);
            panel34.Controls.Add(labelMountStatusAzmCcwLimitBool);
            panel34.Controls.Add(labelMountAltEncoderDegree);
            panel34.Controls.Add(label55);
            panel34.Controls.Add(labelMountAzmEncoderDegree);
            panel34.Controls.Add(labelMountStatusAltLowerLimit);
            panel34.Controls.Add(labelMountStatusAzmCWLimitBool);
            panel34.Location = new System.Drawing.Point(0, 1883);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(345, 613);
            panel34.TabIndex = 251;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.Magenta;
            label2.Location = new System.Drawing.Point(125, 380);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(98, 18);
            label2.TabIndex = 317;
            label2.Text = "State";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Yellow;
            label1.Location = new System.Drawing.Point(121, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(104, 18);
            label1.TabIndex = 316;
            label1.Text = "State";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxMountSensorsAzmHomeCw
            // 
            checkBoxMountSensorsAzmHomeCw.AutoSize = true;
            checkBoxMountSensorsAzmHomeCw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxMountSensorsAzmHomeCw.ForeColor = System.Drawing.Color.Yellow;
            checkBoxMountSensorsAzmHomeCw.Location = new System.Drawing.Point(114, 137);
            checkBoxMountSensorsAzmHomeCw.Name = "checkBoxMountSensorsAzmHomeCw";
            checkBoxMountSensorsAzmHomeCw.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxMountSensorsAzmHomeCw.Size = new System.Drawing.Size(207, 20);
            checkBoxMountSensorsAzmHomeCw.TabIndex = 3;
            checkBoxMountSensorsAzmHomeCw.Text = "Homing Rule: True = Move Cw";
            checkBoxMountSensorsAzmHomeCw.UseVisualStyleBackColor = true;
            // 
            // checkBoxMountSensorsAltHomeUp
            // 
            checkBoxMountSensorsAltHomeUp.AutoSize = true;
            checkBoxMountSensorsAltHomeUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxMountSensorsAltHomeUp.ForeColor = System.Drawing.Color.Fuchsia;
            checkBoxMountSensorsAltHomeUp.Location = new System.Drawing.Point(117, 446);
            checkBoxMountSensorsAltHomeUp.Name = "checkBoxMountSensorsAltHomeUp";
            checkBoxMountSensorsAltHomeUp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxMountSensorsAltHomeUp.Size = new System.Drawing.Size(204, 20);
            checkBoxMountSensorsAltHomeUp.TabIndex = 11;
            checkBoxMountSensorsAltHomeUp.Text = "Homing Rule:True = Move Up";
            checkBoxMountSensorsAltHomeUp.UseVisualStyleBackColor = true;
            // 
            // checkBoxSoftwareLimitsActive
            // 
            checkBoxSoftwareLimitsActive.AutoSize = true;
            checkBoxSoftwareLimitsActive.Checked = true;
            checkBoxSoftwareLimitsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxSoftwareLimitsActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxSoftwareLimitsActive.ForeColor = System.Drawing.Color.White;
            checkBoxSoftwareLimitsActive.Location = new System.Drawing.Point(169, 9);
            checkBoxSoftwareLimitsActive.Name = "checkBoxSoftwareLimitsActive";
            checkBoxSoftwareLimitsActive.Size = new System.Drawing.Size(156, 20);
            checkBoxSoftwareLimitsActive.TabIndex = 313;
            checkBoxSoftwareLimitsActive.Text = "Software Limits Active";
            checkBoxSoftwareLimitsActive.UseVisualStyleBackColor = true;
            checkBoxSoftwareLimitsActive.Visible = false;
            // 
            // label139
            // 
            label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label139.ForeColor = System.Drawing.Color.Magenta;
            label139.Location = new System.Drawing.Point(0, 563);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(122, 18);
            label139.TabIndex = 312;
            label139.Text = "Lower Track Limit";
            label139.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMountStatusAltLowerTrackLimitDegree
            // 
            textBoxMountStatusAltLowerTrackLimitDegree.BackColor = System.Drawing.Color.Black;
            textBoxMountStatusAltLowerTrackLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountStatusAltLowerTrackLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountStatusAltLowerTrackLimitDegree.ForeColor = System.Drawing.Color.White;
            textBoxMountStatusAltLowerTrackLimitDegree.Location = new System.Drawing.Point(232, 559);
            textBoxMountStatusAltLowerTrackLimitDegree.Name = "textBoxMountStatusAltLowerTrackLimitDegree";
            textBoxMountStatusAltLowerTrackLimitDegree.Size = new System.Drawing.Size(90, 21);
            textBoxMountStatusAltLowerTrackLimitDegree.TabIndex = 16;
            textBoxMountStatusAltLowerTrackLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountStatusAltLowerTrackLimitDegree.WordWrap = false;
            // 
            // label137
            // 
            label137.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label137.ForeColor = System.Drawing.Color.Magenta;
            label137.Location = new System.Drawing.Point(5, 494);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(117, 18);
            label137.TabIndex = 309;
            label137.Text = "Upper Track Limit";
            label137.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMountStatusAltUpperTrackLimitDegree
            // 
            textBoxMountStatusAltUpperTrackLimitDegree.BackColor = System.Drawing.Color.Black;
            textBoxMountStatusAltUpperTrackLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountStatusAltUpperTrackLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountStatusAltUpperTrackLimitDegree.ForeColor = System.Drawing.Color.White;
            textBoxMountStatusAltUpperTrackLimitDegree.Location = new System.Drawing.Point(232, 492);
            textBoxMountStatusAltUpperTrackLimitDegree.Name = "textBoxMountStatusAltUpperTrackLimitDegree";
            textBoxMountStatusAltUpperTrackLimitDegree.Size = new System.Drawing.Size(90, 21);
            textBoxMountStatusAltUpperTrackLimitDegree.TabIndex = 13;
            textBoxMountStatusAltUpperTrackLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountStatusAltUpperTrackLimitDegree.WordWrap = false;
            // 
            // textMountStatusAzmCcwTrackLimitDegree
            // 
            textMountStatusAzmCcwTrackLimitDegree.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmCcwTrackLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmCcwTrackLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmCcwTrackLimitDegree.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmCcwTrackLimitDegree.Location = new System.Drawing.Point(231, 245);
            textMountStatusAzmCcwTrackLimitDegree.Name = "textMountStatusAzmCcwTrackLimitDegree";
            textMountStatusAzmCcwTrackLimitDegree.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmCcwTrackLimitDegree.TabIndex = 8;
            textMountStatusAzmCcwTrackLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmCcwTrackLimitDegree.WordWrap = false;
            // 
            // label136
            // 
            label136.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label136.ForeColor = System.Drawing.Color.Yellow;
            label136.Location = new System.Drawing.Point(2, 246);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(116, 18);
            label136.TabIndex = 305;
            label136.Text = "CCW Track Limit";
            label136.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textMountStatusAzmCwTrackLimitDegree
            // 
            textMountStatusAzmCwTrackLimitDegree.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmCwTrackLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmCwTrackLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmCwTrackLimitDegree.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmCwTrackLimitDegree.Location = new System.Drawing.Point(231, 181);
            textMountStatusAzmCwTrackLimitDegree.Name = "textMountStatusAzmCwTrackLimitDegree";
            textMountStatusAzmCwTrackLimitDegree.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmCwTrackLimitDegree.TabIndex = 5;
            textMountStatusAzmCwTrackLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmCwTrackLimitDegree.WordWrap = false;
            // 
            // label135
            // 
            label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label135.ForeColor = System.Drawing.Color.Yellow;
            label135.Location = new System.Drawing.Point(5, 180);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(113, 18);
            label135.TabIndex = 303;
            label135.Text = "CW Track Limit";
            label135.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label133
            // 
            label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label133.ForeColor = System.Drawing.Color.Magenta;
            label133.Location = new System.Drawing.Point(0, 582);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(122, 18);
            label133.TabIndex = 302;
            label133.Text = "Lower Goto Limit";
            label133.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMountStatusAltLowerGotoLimitDegree
            // 
            textBoxMountStatusAltLowerGotoLimitDegree.BackColor = System.Drawing.Color.Black;
            textBoxMountStatusAltLowerGotoLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountStatusAltLowerGotoLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountStatusAltLowerGotoLimitDegree.ForeColor = System.Drawing.Color.White;
            textBoxMountStatusAltLowerGotoLimitDegree.Location = new System.Drawing.Point(232, 579);
            textBoxMountStatusAltLowerGotoLimitDegree.Name = "textBoxMountStatusAltLowerGotoLimitDegree";
            textBoxMountStatusAltLowerGotoLimitDegree.Size = new System.Drawing.Size(90, 21);
            textBoxMountStatusAltLowerGotoLimitDegree.TabIndex = 17;
            textBoxMountStatusAltLowerGotoLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountStatusAltLowerGotoLimitDegree.WordWrap = false;
            // 
            // label131
            // 
            label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label131.ForeColor = System.Drawing.Color.Magenta;
            label131.Location = new System.Drawing.Point(5, 513);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(117, 18);
            label131.TabIndex = 299;
            label131.Text = "Upper Goto Limit";
            label131.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMountStatusAltUpperGotoLimitDegree
            // 
            textBoxMountStatusAltUpperGotoLimitDegree.BackColor = System.Drawing.Color.Black;
            textBoxMountStatusAltUpperGotoLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountStatusAltUpperGotoLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountStatusAltUpperGotoLimitDegree.ForeColor = System.Drawing.Color.White;
            textBoxMountStatusAltUpperGotoLimitDegree.Location = new System.Drawing.Point(232, 512);
            textBoxMountStatusAltUpperGotoLimitDegree.Name = "textBoxMountStatusAltUpperGotoLimitDegree";
            textBoxMountStatusAltUpperGotoLimitDegree.Size = new System.Drawing.Size(90, 21);
            textBoxMountStatusAltUpperGotoLimitDegree.TabIndex = 14;
            textBoxMountStatusAltUpperGotoLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountStatusAltUpperGotoLimitDegree.WordWrap = false;
            // 
            // textMountStatusAzmCwGotoLimitDegree
            // 
            textMountStatusAzmCwGotoLimitDegree.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmCwGotoLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmCwGotoLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmCwGotoLimitDegree.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmCwGotoLimitDegree.Location = new System.Drawing.Point(231, 199);
            textMountStatusAzmCwGotoLimitDegree.Name = "textMountStatusAzmCwGotoLimitDegree";
            textMountStatusAzmCwGotoLimitDegree.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmCwGotoLimitDegree.TabIndex = 6;
            textMountStatusAzmCwGotoLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmCwGotoLimitDegree.WordWrap = false;
            // 
            // label130
            // 
            label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label130.ForeColor = System.Drawing.Color.Yellow;
            label130.Location = new System.Drawing.Point(22, 198);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(96, 18);
            label130.TabIndex = 294;
            label130.Text = "CW Goto Limit";
            label130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textMountStatusAzmUnwrapDegs
            // 
            textMountStatusAzmUnwrapDegs.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmUnwrapDegs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmUnwrapDegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmUnwrapDegs.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmUnwrapDegs.Location = new System.Drawing.Point(231, 291);
            textMountStatusAzmUnwrapDegs.Name = "textMountStatusAzmUnwrapDegs";
            textMountStatusAzmUnwrapDegs.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmUnwrapDegs.TabIndex = 9;
            textMountStatusAzmUnwrapDegs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmUnwrapDegs.WordWrap = false;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.Yellow;
            label3.Location = new System.Drawing.Point(2, 292);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(116, 18);
            label3.TabIndex = 292;
            label3.Text = "Unwrap Azm";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textMountStatusAzmCcwGotoLimitDegree
            // 
            textMountStatusAzmCcwGotoLimitDegree.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmCcwGotoLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmCcwGotoLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmCcwGotoLimitDegree.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmCcwGotoLimitDegree.Location = new System.Drawing.Point(231, 265);
            textMountStatusAzmCcwGotoLimitDegree.Name = "textMountStatusAzmCcwGotoLimitDegree";
            textMountStatusAzmCcwGotoLimitDegree.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmCcwGotoLimitDegree.TabIndex = 9;
            textMountStatusAzmCcwGotoLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmCcwGotoLimitDegree.WordWrap = false;
            // 
            // label129
            // 
            label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label129.ForeColor = System.Drawing.Color.Yellow;
            label129.Location = new System.Drawing.Point(2, 266);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(116, 18);
            label129.TabIndex = 292;
            label129.Text = "CCW Goto Limit";
            label129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label128
            // 
            label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label128.ForeColor = System.Drawing.Color.Magenta;
            label128.Location = new System.Drawing.Point(229, 380);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(98, 18);
            label128.TabIndex = 291;
            label128.Text = "Position ( ° )";
            label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label67.ForeColor = System.Drawing.Color.Magenta;
            label67.Location = new System.Drawing.Point(11, 381);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(100, 18);
            label67.TabIndex = 290;
            label67.Text = "Altitude";
            label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label122
            // 
            label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label122.ForeColor = System.Drawing.Color.Magenta;
            label122.Location = new System.Drawing.Point(12, 402);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(110, 18);
            label122.TabIndex = 286;
            label122.Text = "Encoder";
            label122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label123
            // 
            label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label123.ForeColor = System.Drawing.Color.Magenta;
            label123.Location = new System.Drawing.Point(33, 421);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(89, 18);
            label123.TabIndex = 289;
            label123.Text = "Home";
            label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label125
            // 
            label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label125.ForeColor = System.Drawing.Color.Magenta;
            label125.Location = new System.Drawing.Point(0, 543);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(122, 18);
            label125.TabIndex = 288;
            label125.Text = "Lower Limit";
            label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label126
            // 
            label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label126.ForeColor = System.Drawing.Color.Magenta;
            label126.Location = new System.Drawing.Point(26, 472);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(96, 18);
            label126.TabIndex = 287;
            label126.Text = "Upper Limit";
            label126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMountStatusAltLowerLimitDegree
            // 
            textBoxMountStatusAltLowerLimitDegree.BackColor = System.Drawing.Color.Black;
            textBoxMountStatusAltLowerLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountStatusAltLowerLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountStatusAltLowerLimitDegree.ForeColor = System.Drawing.Color.White;
            textBoxMountStatusAltLowerLimitDegree.Location = new System.Drawing.Point(232, 539);
            textBoxMountStatusAltLowerLimitDegree.Name = "textBoxMountStatusAltLowerLimitDegree";
            textBoxMountStatusAltLowerLimitDegree.Size = new System.Drawing.Size(90, 21);
            textBoxMountStatusAltLowerLimitDegree.TabIndex = 15;
            textBoxMountStatusAltLowerLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountStatusAltLowerLimitDegree.WordWrap = false;
            // 
            // textBoxMountStatusAltHomeDegree
            // 
            textBoxMountStatusAltHomeDegree.BackColor = System.Drawing.Color.Black;
            textBoxMountStatusAltHomeDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountStatusAltHomeDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountStatusAltHomeDegree.ForeColor = System.Drawing.Color.White;
            textBoxMountStatusAltHomeDegree.Location = new System.Drawing.Point(232, 419);
            textBoxMountStatusAltHomeDegree.Name = "textBoxMountStatusAltHomeDegree";
            textBoxMountStatusAltHomeDegree.Size = new System.Drawing.Size(90, 21);
            textBoxMountStatusAltHomeDegree.TabIndex = 10;
            textBoxMountStatusAltHomeDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountStatusAltHomeDegree.WordWrap = false;
            // 
            // textBoxMountStatusAltUpperLimitDegree
            // 
            textBoxMountStatusAltUpperLimitDegree.BackColor = System.Drawing.Color.Black;
            textBoxMountStatusAltUpperLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountStatusAltUpperLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountStatusAltUpperLimitDegree.ForeColor = System.Drawing.Color.White;
            textBoxMountStatusAltUpperLimitDegree.Location = new System.Drawing.Point(232, 472);
            textBoxMountStatusAltUpperLimitDegree.Name = "textBoxMountStatusAltUpperLimitDegree";
            textBoxMountStatusAltUpperLimitDegree.Size = new System.Drawing.Size(90, 21);
            textBoxMountStatusAltUpperLimitDegree.TabIndex = 12;
            textBoxMountStatusAltUpperLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountStatusAltUpperLimitDegree.WordWrap = false;
            // 
            // label121
            // 
            label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label121.ForeColor = System.Drawing.Color.Yellow;
            label121.Location = new System.Drawing.Point(223, 68);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(104, 18);
            label121.TabIndex = 282;
            label121.Text = "Position ( ° )";
            label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonMountSensorsCancel
            // 
            buttonMountSensorsCancel.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonMountSensorsCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountSensorsCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountSensorsCancel.ForeColor = System.Drawing.Color.Black;
            buttonMountSensorsCancel.Location = new System.Drawing.Point(147, 40);
            buttonMountSensorsCancel.Name = "buttonMountSensorsCancel";
            buttonMountSensorsCancel.Size = new System.Drawing.Size(83, 25);
            buttonMountSensorsCancel.TabIndex = 0;
            buttonMountSensorsCancel.Text = "CANCEL";
            buttonMountSensorsCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonMountSensorsCancel.UseVisualStyleBackColor = false;
            buttonMountSensorsCancel.Click += buttonMountSensorsCancel_Click;
            // 
            // buttonMountSensorsSave
            // 
            buttonMountSensorsSave.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonMountSensorsSave.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountSensorsSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountSensorsSave.ForeColor = System.Drawing.Color.Black;
            buttonMountSensorsSave.Location = new System.Drawing.Point(235, 40);
            buttonMountSensorsSave.Name = "buttonMountSensorsSave";
            buttonMountSensorsSave.Size = new System.Drawing.Size(86, 25);
            buttonMountSensorsSave.TabIndex = 1;
            buttonMountSensorsSave.Text = "SAVE";
            buttonMountSensorsSave.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonMountSensorsSave.UseVisualStyleBackColor = false;
            buttonMountSensorsSave.Click += buttonMountSensorsSave_Click;
            // 
            // textMountStatusAzmCCWLimitDegree
            // 
            textMountStatusAzmCCWLimitDegree.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmCCWLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmCCWLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmCCWLimitDegree.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmCCWLimitDegree.Location = new System.Drawing.Point(231, 225);
            textMountStatusAzmCCWLimitDegree.Name = "textMountStatusAzmCCWLimitDegree";
            textMountStatusAzmCCWLimitDegree.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmCCWLimitDegree.TabIndex = 7;
            textMountStatusAzmCCWLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmCCWLimitDegree.WordWrap = false;
            // 
            // textMountStatusAzmHomeDegree
            // 
            textMountStatusAzmHomeDegree.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmHomeDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmHomeDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmHomeDegree.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmHomeDegree.Location = new System.Drawing.Point(231, 109);
            textMountStatusAzmHomeDegree.Name = "textMountStatusAzmHomeDegree";
            textMountStatusAzmHomeDegree.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmHomeDegree.TabIndex = 2;
            textMountStatusAzmHomeDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmHomeDegree.WordWrap = false;
            // 
            // textMountStatusAzmCWLimitDegree
            // 
            textMountStatusAzmCWLimitDegree.BackColor = System.Drawing.Color.Black;
            textMountStatusAzmCWLimitDegree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textMountStatusAzmCWLimitDegree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textMountStatusAzmCWLimitDegree.ForeColor = System.Drawing.Color.White;
            textMountStatusAzmCWLimitDegree.Location = new System.Drawing.Point(231, 164);
            textMountStatusAzmCWLimitDegree.Name = "textMountStatusAzmCWLimitDegree";
            textMountStatusAzmCWLimitDegree.Size = new System.Drawing.Size(90, 21);
            textMountStatusAzmCWLimitDegree.TabIndex = 4;
            textMountStatusAzmCWLimitDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textMountStatusAzmCWLimitDegree.WordWrap = false;
            // 
            // label89
            // 
            label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label89.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label89.Location = new System.Drawing.Point(6, 6);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(130, 22);
            label89.TabIndex = 245;
            label89.Text = "Mount Sensors";
            label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label75
            // 
            label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label75.ForeColor = System.Drawing.Color.Yellow;
            label75.Location = new System.Drawing.Point(7, 71);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(100, 18);
            label75.TabIndex = 244;
            label75.Text = "Azimuth";
            label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMountStatusAzmRegionBool
            // 
            labelMountStatusAzmRegionBool.BackColor = System.Drawing.Color.Black;
            labelMountStatusAzmRegionBool.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAzmRegionBool.ForeColor = System.Drawing.Color.Yellow;
            labelMountStatusAzmRegionBool.Location = new System.Drawing.Point(124, 344);
            labelMountStatusAzmRegionBool.Name = "labelMountStatusAzmRegionBool";
            labelMountStatusAzmRegionBool.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAzmRegionBool.TabIndex = 231;
            labelMountStatusAzmRegionBool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label93
            // 
            label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label93.ForeColor = System.Drawing.Color.Yellow;
            label93.Location = new System.Drawing.Point(19, 322);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(99, 18);
            label93.TabIndex = 226;
            label93.Text = "CW Region";
            label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label98
            // 
            label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label98.ForeColor = System.Drawing.Color.Yellow;
            label98.Location = new System.Drawing.Point(15, 343);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(103, 18);
            label98.TabIndex = 229;
            label98.Text = "CCW Region";
            label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label73.ForeColor = System.Drawing.Color.Yellow;
            label73.Location = new System.Drawing.Point(8, 89);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(110, 18);
            label73.TabIndex = 193;
            label73.Text = "Encoder";
            label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label21.ForeColor = System.Drawing.Color.Yellow;
            label21.Location = new System.Drawing.Point(29, 108);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(89, 18);
            label21.TabIndex = 240;
            label21.Text = "Home";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAzmCwRegionBool
            // 
            labelMountStatusAzmCwRegionBool.BackColor = System.Drawing.Color.Black;
            labelMountStatusAzmCwRegionBool.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAzmCwRegionBool.ForeColor = System.Drawing.Color.Yellow;
            labelMountStatusAzmCwRegionBool.Location = new System.Drawing.Point(124, 323);
            labelMountStatusAzmCwRegionBool.Name = "labelMountStatusAzmCwRegionBool";
            labelMountStatusAzmCwRegionBool.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAzmCwRegionBool.TabIndex = 227;
            labelMountStatusAzmCwRegionBool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label95
            // 
            label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label95.ForeColor = System.Drawing.Color.Yellow;
            label95.Location = new System.Drawing.Point(2, 226);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(116, 18);
            label95.TabIndex = 228;
            label95.Text = "CCW Limit";
            label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAltUpperLimitBool
            // 
            labelMountStatusAltUpperLimitBool.BackColor = System.Drawing.Color.Black;
            labelMountStatusAltUpperLimitBool.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAltUpperLimitBool.ForeColor = System.Drawing.Color.Magenta;
            labelMountStatusAltUpperLimitBool.Location = new System.Drawing.Point(124, 471);
            labelMountStatusAltUpperLimitBool.Name = "labelMountStatusAltUpperLimitBool";
            labelMountStatusAltUpperLimitBool.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAltUpperLimitBool.TabIndex = 235;
            labelMountStatusAltUpperLimitBool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAltHomeBool
            // 
            labelMountStatusAltHomeBool.BackColor = System.Drawing.Color.Black;
            labelMountStatusAltHomeBool.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAltHomeBool.ForeColor = System.Drawing.Color.Magenta;
            labelMountStatusAltHomeBool.Location = new System.Drawing.Point(124, 420);
            labelMountStatusAltHomeBool.Name = "labelMountStatusAltHomeBool";
            labelMountStatusAltHomeBool.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAltHomeBool.TabIndex = 238;
            labelMountStatusAltHomeBool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAzmHomeBool
            // 
            labelMountStatusAzmHomeBool.BackColor = System.Drawing.Color.Black;
            labelMountStatusAzmHomeBool.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAzmHomeBool.ForeColor = System.Drawing.Color.Yellow;
            labelMountStatusAzmHomeBool.Location = new System.Drawing.Point(124, 109);
            labelMountStatusAzmHomeBool.Name = "labelMountStatusAzmHomeBool";
            labelMountStatusAzmHomeBool.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAzmHomeBool.TabIndex = 241;
            labelMountStatusAzmHomeBool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAzmCcwLimitBool
            // 
            labelMountStatusAzmCcwLimitBool.BackColor = System.Drawing.Color.Black;
            labelMountStatusAzmCcwLimitBool.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAzmCcwLimitBool.ForeColor = System.Drawing.Color.Yellow;
            labelMountStatusAzmCcwLimitBool.Location = new System.Drawing.Point(124, 225);
            labelMountStatusAzmCcwLimitBool.Name = "labelMountStatusAzmCcwLimitBool";
            labelMountStatusAzmCcwLimitBool.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAzmCcwLimitBool.TabIndex = 230;
            labelMountStatusAzmCcwLimitBool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAltEncoderDegree
            // 
            labelMountAltEncoderDegree.BackColor = System.Drawing.Color.Black;
            labelMountAltEncoderDegree.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAltEncoderDegree.ForeColor = System.Drawing.Color.Magenta;
            labelMountAltEncoderDegree.Location = new System.Drawing.Point(124, 399);
            labelMountAltEncoderDegree.Name = "labelMountAltEncoderDegree";
            labelMountAltEncoderDegree.Size = new System.Drawing.Size(103, 20);
            labelMountAltEncoderDegree.TabIndex = 196;
            labelMountAltEncoderDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label55.ForeColor = System.Drawing.Color.Yellow;
            label55.Location = new System.Drawing.Point(22, 162);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(96, 18);
            label55.TabIndex = 224;
            label55.Text = "CW Limit";
            label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAzmEncoderDegree
            // 
            labelMountAzmEncoderDegree.BackColor = System.Drawing.Color.Black;
            labelMountAzmEncoderDegree.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAzmEncoderDegree.ForeColor = System.Drawing.Color.Yellow;
            labelMountAzmEncoderDegree.Location = new System.Drawing.Point(123, 88);
            labelMountAzmEncoderDegree.Name = "labelMountAzmEncoderDegree";
            labelMountAzmEncoderDegree.Size = new System.Drawing.Size(105, 20);
            labelMountAzmEncoderDegree.TabIndex = 194;
            labelMountAzmEncoderDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAltLowerLimit
            // 
            labelMountStatusAltLowerLimit.BackColor = System.Drawing.Color.Black;
            labelMountStatusAltLowerLimit.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAltLowerLimit.ForeColor = System.Drawing.Color.Magenta;
            labelMountStatusAltLowerLimit.Location = new System.Drawing.Point(124, 541);
            labelMountStatusAltLowerLimit.Name = "labelMountStatusAltLowerLimit";
            labelMountStatusAltLowerLimit.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAltLowerLimit.TabIndex = 233;
            labelMountStatusAltLowerLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAzmCWLimitBool
            // 
            labelMountStatusAzmCWLimitBool.BackColor = System.Drawing.Color.Black;
            labelMountStatusAzmCWLimitBool.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAzmCWLimitBool.ForeColor = System.Drawing.Color.Yellow;
            labelMountStatusAzmCWLimitBool.Location = new System.Drawing.Point(124, 163);
            labelMountStatusAzmCWLimitBool.Name = "labelMountStatusAzmCWLimitBool";
            labelMountStatusAzmCWLimitBool.Size = new System.Drawing.Size(103, 20);
            labelMountStatusAzmCWLimitBool.TabIndex = 225;
            labelMountStatusAzmCWLimitBool.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel36
            // 
            panel36.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel36.Controls.Add(textBoxPlateSolveArcsecPerPixel);
            panel36.Controls.Add(labelEffectivePlateScaleArcsecPerPix);
            panel36.Controls.Add(label22);
            panel36.Controls.Add(label107);
            panel36.Controls.Add(buttonPlateSolveSaveSettings);
            panel36.Controls.Add(textBox1);
            panel36.Controls.Add(label79);
            panel36.Controls.Add(label100);
            panel36.Controls.Add(label106);
            panel36.Controls.Add(textBoxPlateSolveBin);
            panel36.Controls.Add(label101);
            panel36.Controls.Add(textBoxPlateSolveExposureTime);
            panel36.Location = new System.Drawing.Point(0, 1413);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(345, 146);
            panel36.TabIndex = 256;
            // 
            // textBoxPlateSolveArcsecPerPixel
            // 
            textBoxPlateSolveArcsecPerPixel.BackColor = System.Drawing.Color.Black;
            textBoxPlateSolveArcsecPerPixel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPlateSolveArcsecPerPixel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxPlateSolveArcsecPerPixel.ForeColor = System.Drawing.Color.White;
            textBoxPlateSolveArcsecPerPixel.Location = new System.Drawing.Point(256, 88);
            textBoxPlateSolveArcsecPerPixel.Name = "textBoxPlateSolveArcsecPerPixel";
            textBoxPlateSolveArcsecPerPixel.Size = new System.Drawing.Size(67, 24);
            textBoxPlateSolveArcsecPerPixel.TabIndex = 264;
            textBoxPlateSolveArcsecPerPixel.Text = "20";
            textBoxPlateSolveArcsecPerPixel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxPlateSolveArcsecPerPixel.WordWrap = false;
            textBoxPlateSolveArcsecPerPixel.TextChanged += TextBoxPlateSolveArcsecPerPixel_TextChanged;
            // 
            // labelEffectivePlateScaleArcsecPerPix
            // 
            labelEffectivePlateScaleArcsecPerPix.AutoSize = true;
            labelEffectivePlateScaleArcsecPerPix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelEffectivePlateScaleArcsecPerPix.ForeColor = System.Drawing.Color.White;
            labelEffectivePlateScaleArcsecPerPix.Location = new System.Drawing.Point(254, 118);
            labelEffectivePlateScaleArcsecPerPix.Name = "labelEffectivePlateScaleArcsecPerPix";
            labelEffectivePlateScaleArcsecPerPix.Size = new System.Drawing.Size(65, 16);
            labelEffectivePlateScaleArcsecPerPix.TabIndex = 261;
            labelEffectivePlateScaleArcsecPerPix.Text = "1.234\"/pix";
            labelEffectivePlateScaleArcsecPerPix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.ForeColor = System.Drawing.Color.White;
            label22.Location = new System.Drawing.Point(48, 118);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(202, 16);
            label22.TabIndex = 261;
            label22.Text = "Effective plate scale with binning:";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label107.ForeColor = System.Drawing.Color.White;
            label107.Location = new System.Drawing.Point(20, 92);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(230, 16);
            label107.TabIndex = 261;
            label107.Text = "Plate Scale (arcsec per pixel, 1x1 bin)";
            label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonPlateSolveSaveSettings
            // 
            buttonPlateSolveSaveSettings.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonPlateSolveSaveSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonPlateSolveSaveSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonPlateSolveSaveSettings.ForeColor = System.Drawing.Color.Black;
            buttonPlateSolveSaveSettings.Location = new System.Drawing.Point(233, 7);
            buttonPlateSolveSaveSettings.Name = "buttonPlateSolveSaveSettings";
            buttonPlateSolveSaveSettings.Size = new System.Drawing.Size(93, 25);
            buttonPlateSolveSaveSettings.TabIndex = 259;
            buttonPlateSolveSaveSettings.Text = "SAVE";
            buttonPlateSolveSaveSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonPlateSolveSaveSettings.UseVisualStyleBackColor = false;
            buttonPlateSolveSaveSettings.Click += buttonPlateSolveSaveSettings_Click;
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.Color.Black;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox1.ForeColor = System.Drawing.Color.White;
            textBox1.Location = new System.Drawing.Point(1067, 282);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(67, 24);
            textBox1.TabIndex = 258;
            textBox1.Text = "0.3";
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBox1.WordWrap = false;
            // 
            // label79
            // 
            label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label79.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label79.Location = new System.Drawing.Point(9, 7);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(325, 22);
            label79.TabIndex = 248;
            label79.Text = "PlateSolve Settings";
            label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label100
            // 
            label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label100.ForeColor = System.Drawing.Color.White;
            label100.Location = new System.Drawing.Point(117, 41);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(133, 18);
            label100.TabIndex = 226;
            label100.Text = "Exposure Time (s)";
            label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label106
            // 
            label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label106.ForeColor = System.Drawing.Color.White;
            label106.Location = new System.Drawing.Point(982, 250);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(79, 18);
            label106.TabIndex = 257;
            label106.Text = "Alt End";
            label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPlateSolveBin
            // 
            textBoxPlateSolveBin.BackColor = System.Drawing.Color.Black;
            textBoxPlateSolveBin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPlateSolveBin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxPlateSolveBin.ForeColor = System.Drawing.Color.White;
            textBoxPlateSolveBin.Location = new System.Drawing.Point(256, 61);
            textBoxPlateSolveBin.Name = "textBoxPlateSolveBin";
            textBoxPlateSolveBin.Size = new System.Drawing.Size(67, 24);
            textBoxPlateSolveBin.TabIndex = 227;
            textBoxPlateSolveBin.Text = "2";
            textBoxPlateSolveBin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxPlateSolveBin.WordWrap = false;
            textBoxPlateSolveBin.TextChanged += TextBoxPlateSolveBin_TextChanged;
            // 
            // label101
            // 
            label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label101.ForeColor = System.Drawing.Color.White;
            label101.Location = new System.Drawing.Point(120, 64);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(130, 18);
            label101.TabIndex = 228;
            label101.Text = "Bin";
            label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPlateSolveExposureTime
            // 
            textBoxPlateSolveExposureTime.BackColor = System.Drawing.Color.Black;
            textBoxPlateSolveExposureTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPlateSolveExposureTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxPlateSolveExposureTime.ForeColor = System.Drawing.Color.White;
            textBoxPlateSolveExposureTime.Location = new System.Drawing.Point(256, 38);
            textBoxPlateSolveExposureTime.Name = "textBoxPlateSolveExposureTime";
            textBoxPlateSolveExposureTime.Size = new System.Drawing.Size(67, 24);
            textBoxPlateSolveExposureTime.TabIndex = 225;
            textBoxPlateSolveExposureTime.Text = "5";
            textBoxPlateSolveExposureTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxPlateSolveExposureTime.WordWrap = false;
            textBoxPlateSolveExposureTime.TextChanged += TextBoxPlateSolveExposureTime_TextChanged;
            // 
            // panel40
            // 
            panel40.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel40.Controls.Add(textBoxMountSettingRmsWindowSeconds);
            panel40.Controls.Add(label77);
            panel40.Controls.Add(buttonMountSettingsCancel);
            panel40.Controls.Add(checkBoxCalculateErrorInSky);
            panel40.Controls.Add(label114);
            panel40.Controls.Add(buttonMountSettingsSave);
            panel40.Controls.Add(label15);
            panel40.Controls.Add(label11);
            panel40.Controls.Add(label18);
            panel40.Controls.Add(label14);
            panel40.Controls.Add(label9);
            panel40.Controls.Add(label13);
            panel40.Controls.Add(label10);
            panel40.Controls.Add(label16);
            panel40.Controls.Add(label12);
            panel40.Controls.Add(label8);
            panel40.Controls.Add(label124);
            panel40.Controls.Add(textBoxMountSettingGotoRmsErrorArcsecond);
            panel40.Controls.Add(label120);
            panel40.Controls.Add(textBoxVelocityThresholdMedium);
            panel40.Controls.Add(textBoxVelocityThresholdFast);
            panel40.Controls.Add(textBoxVelocityTimeScaleSlow);
            panel40.Controls.Add(textBoxVelocityTimeScaleMedium);
            panel40.Controls.Add(textBoxVelocityTimeScaleFast);
            panel40.Location = new System.Drawing.Point(1, 1563);
            panel40.Name = "panel40";
            panel40.Size = new System.Drawing.Size(345, 317);
            panel40.TabIndex = 274;
            // 
            // textBoxMountSettingRmsWindowSeconds
            // 
            textBoxMountSettingRmsWindowSeconds.BackColor = System.Drawing.Color.Black;
            textBoxMountSettingRmsWindowSeconds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountSettingRmsWindowSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountSettingRmsWindowSeconds.ForeColor = System.Drawing.Color.White;
            textBoxMountSettingRmsWindowSeconds.Location = new System.Drawing.Point(233, 47);
            textBoxMountSettingRmsWindowSeconds.Name = "textBoxMountSettingRmsWindowSeconds";
            textBoxMountSettingRmsWindowSeconds.Size = new System.Drawing.Size(90, 24);
            textBoxMountSettingRmsWindowSeconds.TabIndex = 283;
            textBoxMountSettingRmsWindowSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountSettingRmsWindowSeconds.WordWrap = false;
            // 
            // label77
            // 
            label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label77.ForeColor = System.Drawing.Color.White;
            label77.Location = new System.Drawing.Point(-1, 48);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(228, 18);
            label77.TabIndex = 284;
            label77.Text = "RMS Window  (0 - 10s)";
            label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonMountSettingsCancel
            // 
            buttonMountSettingsCancel.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonMountSettingsCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountSettingsCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountSettingsCancel.ForeColor = System.Drawing.Color.Black;
            buttonMountSettingsCancel.Location = new System.Drawing.Point(155, 10);
            buttonMountSettingsCancel.Name = "buttonMountSettingsCancel";
            buttonMountSettingsCancel.Size = new System.Drawing.Size(81, 25);
            buttonMountSettingsCancel.TabIndex = 282;
            buttonMountSettingsCancel.Text = "CANCEL";
            buttonMountSettingsCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonMountSettingsCancel.UseVisualStyleBackColor = false;
            buttonMountSettingsCancel.Click += buttonMountSettingsCancel_Click;
            // 
            // checkBoxCalculateErrorInSky
            // 
            checkBoxCalculateErrorInSky.AutoSize = true;
            checkBoxCalculateErrorInSky.Checked = true;
            checkBoxCalculateErrorInSky.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxCalculateErrorInSky.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxCalculateErrorInSky.ForeColor = System.Drawing.Color.White;
            checkBoxCalculateErrorInSky.Location = new System.Drawing.Point(72, 287);
            checkBoxCalculateErrorInSky.Name = "checkBoxCalculateErrorInSky";
            checkBoxCalculateErrorInSky.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxCalculateErrorInSky.Size = new System.Drawing.Size(245, 20);
            checkBoxCalculateErrorInSky.TabIndex = 275;
            checkBoxCalculateErrorInSky.Text = "Adjust errors to agree with Sky Errors";
            checkBoxCalculateErrorInSky.UseVisualStyleBackColor = true;
            checkBoxCalculateErrorInSky.CheckedChanged += checkBoxCalculateErrorInSky_CheckedChanged;
            // 
            // label114
            // 
            label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label114.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label114.Location = new System.Drawing.Point(7, 10);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(138, 22);
            label114.TabIndex = 274;
            label114.Text = "Mount Settings";
            label114.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonMountSettingsSave
            // 
            buttonMountSettingsSave.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonMountSettingsSave.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountSettingsSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountSettingsSave.ForeColor = System.Drawing.Color.Black;
            buttonMountSettingsSave.Location = new System.Drawing.Point(239, 10);
            buttonMountSettingsSave.Name = "buttonMountSettingsSave";
            buttonMountSettingsSave.Size = new System.Drawing.Size(87, 25);
            buttonMountSettingsSave.TabIndex = 237;
            buttonMountSettingsSave.Text = "SAVE";
            buttonMountSettingsSave.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonMountSettingsSave.UseVisualStyleBackColor = false;
            buttonMountSettingsSave.Click += buttonMountSettingsSave_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.White;
            label15.Location = new System.Drawing.Point(251, 220);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(75, 16);
            label15.TabIndex = 269;
            label15.Text = "arcsec/sec";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(251, 163);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(49, 16);
            label11.TabIndex = 269;
            label11.Text = "arcsec";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.ForeColor = System.Drawing.Color.White;
            label18.Location = new System.Drawing.Point(251, 250);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(30, 16);
            label18.TabIndex = 269;
            label18.Text = "sec";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.White;
            label14.Location = new System.Drawing.Point(251, 193);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(30, 16);
            label14.TabIndex = 269;
            label14.Text = "sec";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.White;
            label9.Location = new System.Drawing.Point(251, 136);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(30, 16);
            label9.TabIndex = 269;
            label9.Text = "sec";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.ForeColor = System.Drawing.Color.White;
            label13.Location = new System.Drawing.Point(18, 220);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(130, 16);
            label13.TabIndex = 269;
            label13.Text = "Slow track threshold:";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.White;
            label10.Location = new System.Drawing.Point(26, 163);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(122, 16);
            label10.TabIndex = 269;
            label10.Text = "Tracking threshold:";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label16.ForeColor = System.Drawing.Color.White;
            label16.Location = new System.Drawing.Point(8, 250);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(140, 16);
            label16.TabIndex = 269;
            label16.Text = "Slow tracking constant";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.White;
            label12.Location = new System.Drawing.Point(8, 193);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(140, 16);
            label12.TabIndex = 269;
            label12.Text = "Fast tracking constant:";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.White;
            label8.Location = new System.Drawing.Point(37, 136);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(111, 16);
            label8.TabIndex = 269;
            label8.Text = "Slewing constant:";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label124
            // 
            label124.AutoSize = true;
            label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label124.ForeColor = System.Drawing.Color.White;
            label124.Location = new System.Drawing.Point(17, 109);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(132, 16);
            label124.TabIndex = 269;
            label124.Text = "Goto Time Scales";
            label124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxMountSettingGotoRmsErrorArcsecond
            // 
            textBoxMountSettingGotoRmsErrorArcsecond.BackColor = System.Drawing.Color.Black;
            textBoxMountSettingGotoRmsErrorArcsecond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxMountSettingGotoRmsErrorArcsecond.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxMountSettingGotoRmsErrorArcsecond.ForeColor = System.Drawing.Color.White;
            textBoxMountSettingGotoRmsErrorArcsecond.Location = new System.Drawing.Point(233, 70);
            textBoxMountSettingGotoRmsErrorArcsecond.Name = "textBoxMountSettingGotoRmsErrorArcsecond";
            textBoxMountSettingGotoRmsErrorArcsecond.Size = new System.Drawing.Size(90, 24);
            textBoxMountSettingGotoRmsErrorArcsecond.TabIndex = 264;
            textBoxMountSettingGotoRmsErrorArcsecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxMountSettingGotoRmsErrorArcsecond.WordWrap = false;
            // 
            // label120
            // 
            label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label120.ForeColor = System.Drawing.Color.White;
            label120.Location = new System.Drawing.Point(-1, 71);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(228, 18);
            label120.TabIndex = 265;
            label120.Text = "Max RMS Encoder Error for Goto ( \" )";
            label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxVelocityThresholdMedium
            // 
            textBoxVelocityThresholdMedium.BackColor = System.Drawing.Color.Black;
            textBoxVelocityThresholdMedium.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxVelocityThresholdMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxVelocityThresholdMedium.ForeColor = System.Drawing.Color.White;
            textBoxVelocityThresholdMedium.Location = new System.Drawing.Point(155, 216);
            textBoxVelocityThresholdMedium.Name = "textBoxVelocityThresholdMedium";
            textBoxVelocityThresholdMedium.Size = new System.Drawing.Size(90, 24);
            textBoxVelocityThresholdMedium.TabIndex = 238;
            textBoxVelocityThresholdMedium.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxVelocityThresholdMedium.WordWrap = false;
            // 
            // textBoxVelocityThresholdFast
            // 
            textBoxVelocityThresholdFast.BackColor = System.Drawing.Color.Black;
            textBoxVelocityThresholdFast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxVelocityThresholdFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxVelocityThresholdFast.ForeColor = System.Drawing.Color.White;
            textBoxVelocityThresholdFast.Location = new System.Drawing.Point(155, 159);
            textBoxVelocityThresholdFast.Name = "textBoxVelocityThresholdFast";
            textBoxVelocityThresholdFast.Size = new System.Drawing.Size(90, 24);
            textBoxVelocityThresholdFast.TabIndex = 238;
            textBoxVelocityThresholdFast.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxVelocityThresholdFast.WordWrap = false;
            // 
            // textBoxVelocityTimeScaleSlow
            // 
            textBoxVelocityTimeScaleSlow.BackColor = System.Drawing.Color.Black;
            textBoxVelocityTimeScaleSlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxVelocityTimeScaleSlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxVelocityTimeScaleSlow.ForeColor = System.Drawing.Color.White;
            textBoxVelocityTimeScaleSlow.Location = new System.Drawing.Point(155, 246);
            textBoxVelocityTimeScaleSlow.Name = "textBoxVelocityTimeScaleSlow";
            textBoxVelocityTimeScaleSlow.Size = new System.Drawing.Size(90, 24);
            textBoxVelocityTimeScaleSlow.TabIndex = 238;
            textBoxVelocityTimeScaleSlow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxVelocityTimeScaleSlow.WordWrap = false;
            // 
            // textBoxVelocityTimeScaleMedium
            // 
            textBoxVelocityTimeScaleMedium.BackColor = System.Drawing.Color.Black;
            textBoxVelocityTimeScaleMedium.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxVelocityTimeScaleMedium.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxVelocityTimeScaleMedium.ForeColor = System.Drawing.Color.White;
            textBoxVelocityTimeScaleMedium.Location = new System.Drawing.Point(155, 189);
            textBoxVelocityTimeScaleMedium.Name = "textBoxVelocityTimeScaleMedium";
            textBoxVelocityTimeScaleMedium.Size = new System.Drawing.Size(90, 24);
            textBoxVelocityTimeScaleMedium.TabIndex = 238;
            textBoxVelocityTimeScaleMedium.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxVelocityTimeScaleMedium.WordWrap = false;
            // 
            // textBoxVelocityTimeScaleFast
            // 
            textBoxVelocityTimeScaleFast.BackColor = System.Drawing.Color.Black;
            textBoxVelocityTimeScaleFast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxVelocityTimeScaleFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxVelocityTimeScaleFast.ForeColor = System.Drawing.Color.White;
            textBoxVelocityTimeScaleFast.Location = new System.Drawing.Point(155, 132);
            textBoxVelocityTimeScaleFast.Name = "textBoxVelocityTimeScaleFast";
            textBoxVelocityTimeScaleFast.Size = new System.Drawing.Size(90, 24);
            textBoxVelocityTimeScaleFast.TabIndex = 238;
            textBoxVelocityTimeScaleFast.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxVelocityTimeScaleFast.WordWrap = false;
            // 
            // panel31
            // 
            panel31.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel31.Controls.Add(label29);
            panel31.Controls.Add(label20);
            panel31.Controls.Add(labelDecTarget);
            panel31.Controls.Add(labelRaErr);
            panel31.Controls.Add(label116);
            panel31.Controls.Add(labelMountDec);
            panel31.Controls.Add(labelMountDec2000);
            panel31.Controls.Add(labelMountRA);
            panel31.Controls.Add(label78);
            panel31.Controls.Add(labelMountRA2000);
            panel31.Controls.Add(label64);
            panel31.Controls.Add(label117);
            panel31.Controls.Add(labelRaRmsError);
            panel31.Controls.Add(label85);
            panel31.Controls.Add(labelDecRmsError);
            panel31.Controls.Add(label71);
            panel31.Controls.Add(label66);
            panel31.Controls.Add(labelDecErr);
            panel31.Controls.Add(labelDecErrxxx);
            panel31.Controls.Add(labelRaTarget);
            panel31.Controls.Add(label115);
            panel31.Location = new System.Drawing.Point(0, 477);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(350, 256);
            panel31.TabIndex = 0;
            // 
            // label29
            // 
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label29.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label29.Location = new System.Drawing.Point(7, 5);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(125, 22);
            label29.TabIndex = 236;
            label29.Text = "RA / Dec";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label20.Location = new System.Drawing.Point(33, 96);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(132, 18);
            label20.TabIndex = 222;
            label20.Text = "Dec 2000 (dms)";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDecTarget
            // 
            labelDecTarget.BackColor = System.Drawing.Color.Black;
            labelDecTarget.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelDecTarget.ForeColor = System.Drawing.Color.White;
            labelDecTarget.Location = new System.Drawing.Point(171, 138);
            labelDecTarget.Name = "labelDecTarget";
            labelDecTarget.Size = new System.Drawing.Size(150, 20);
            labelDecTarget.TabIndex = 216;
            labelDecTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRaErr
            // 
            labelRaErr.BackColor = System.Drawing.Color.Black;
            labelRaErr.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelRaErr.ForeColor = System.Drawing.Color.Yellow;
            labelRaErr.Location = new System.Drawing.Point(171, 159);
            labelRaErr.Name = "labelRaErr";
            labelRaErr.Size = new System.Drawing.Size(150, 20);
            labelRaErr.TabIndex = 218;
            labelRaErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label116
            // 
            label116.BackColor = System.Drawing.Color.Transparent;
            label116.Cursor = System.Windows.Forms.Cursors.Default;
            label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label116.ForeColor = System.Drawing.Color.White;
            label116.Location = new System.Drawing.Point(36, 135);
            label116.Name = "label116";
            label116.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label116.Size = new System.Drawing.Size(130, 24);
            label116.TabIndex = 217;
            label116.Text = "Dec Target (dms)";
            label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountDec
            // 
            labelMountDec.BackColor = System.Drawing.Color.Black;
            labelMountDec.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountDec.ForeColor = System.Drawing.Color.White;
            labelMountDec.Location = new System.Drawing.Point(171, 54);
            labelMountDec.Name = "labelMountDec";
            labelMountDec.Size = new System.Drawing.Size(150, 20);
            labelMountDec.TabIndex = 172;
            labelMountDec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountDec2000
            // 
            labelMountDec2000.BackColor = System.Drawing.Color.Black;
            labelMountDec2000.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountDec2000.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountDec2000.Location = new System.Drawing.Point(171, 96);
            labelMountDec2000.Name = "labelMountDec2000";
            labelMountDec2000.Size = new System.Drawing.Size(150, 20);
            labelMountDec2000.TabIndex = 223;
            labelMountDec2000.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountRA
            // 
            labelMountRA.BackColor = System.Drawing.Color.Black;
            labelMountRA.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountRA.ForeColor = System.Drawing.Color.White;
            labelMountRA.Location = new System.Drawing.Point(171, 33);
            labelMountRA.Name = "labelMountRA";
            labelMountRA.Size = new System.Drawing.Size(150, 20);
            labelMountRA.TabIndex = 170;
            labelMountRA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label78
            // 
            label78.BackColor = System.Drawing.Color.Transparent;
            label78.Cursor = System.Windows.Forms.Cursors.Default;
            label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label78.ForeColor = System.Drawing.Color.Yellow;
            label78.Location = new System.Drawing.Point(38, 200);
            label78.Name = "label78";
            label78.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label78.Size = new System.Drawing.Size(128, 24);
            label78.TabIndex = 233;
            label78.Text = "RA RMS Error ( \" )";
            label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountRA2000
            // 
            labelMountRA2000.BackColor = System.Drawing.Color.Black;
            labelMountRA2000.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountRA2000.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountRA2000.Location = new System.Drawing.Point(171, 75);
            labelMountRA2000.Name = "labelMountRA2000";
            labelMountRA2000.Size = new System.Drawing.Size(150, 20);
            labelMountRA2000.TabIndex = 221;
            labelMountRA2000.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label64
            // 
            label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label64.ForeColor = System.Drawing.Color.White;
            label64.Location = new System.Drawing.Point(33, 33);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(132, 18);
            label64.TabIndex = 169;
            label64.Text = "RA (hms)";
            label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label117
            // 
            label117.BackColor = System.Drawing.Color.Transparent;
            label117.Cursor = System.Windows.Forms.Cursors.Default;
            label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label117.ForeColor = System.Drawing.Color.Yellow;
            label117.Location = new System.Drawing.Point(38, 158);
            label117.Name = "label117";
            label117.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label117.Size = new System.Drawing.Size(128, 24);
            label117.TabIndex = 219;
            label117.Text = "RA Error ( \" )";
            label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRaRmsError
            // 
            labelRaRmsError.BackColor = System.Drawing.Color.Black;
            labelRaRmsError.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelRaRmsError.ForeColor = System.Drawing.Color.Yellow;
            labelRaRmsError.Location = new System.Drawing.Point(171, 201);
            labelRaRmsError.Name = "labelRaRmsError";
            labelRaRmsError.Size = new System.Drawing.Size(150, 20);
            labelRaRmsError.TabIndex = 232;
            labelRaRmsError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label85
            // 
            label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label85.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label85.Location = new System.Drawing.Point(33, 75);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(132, 18);
            label85.TabIndex = 220;
            label85.Text = "RA 2000 (hms)";
            label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDecRmsError
            // 
            labelDecRmsError.BackColor = System.Drawing.Color.Black;
            labelDecRmsError.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelDecRmsError.ForeColor = System.Drawing.Color.Fuchsia;
            labelDecRmsError.Location = new System.Drawing.Point(171, 222);
            labelDecRmsError.Name = "labelDecRmsError";
            labelDecRmsError.Size = new System.Drawing.Size(150, 20);
            labelDecRmsError.TabIndex = 234;
            labelDecRmsError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label71
            // 
            label71.BackColor = System.Drawing.Color.Transparent;
            label71.Cursor = System.Windows.Forms.Cursors.Default;
            label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label71.ForeColor = System.Drawing.Color.Fuchsia;
            label71.Location = new System.Drawing.Point(36, 221);
            label71.Name = "label71";
            label71.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label71.Size = new System.Drawing.Size(130, 24);
            label71.TabIndex = 235;
            label71.Text = "Dec RMS Error ( \" )";
            label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label66.ForeColor = System.Drawing.Color.White;
            label66.Location = new System.Drawing.Point(33, 54);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(132, 18);
            label66.TabIndex = 171;
            label66.Text = "Dec (dms)";
            label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDecErr
            // 
            labelDecErr.BackColor = System.Drawing.Color.Black;
            labelDecErr.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelDecErr.ForeColor = System.Drawing.Color.Fuchsia;
            labelDecErr.Location = new System.Drawing.Point(171, 180);
            labelDecErr.Name = "labelDecErr";
            labelDecErr.Size = new System.Drawing.Size(150, 20);
            labelDecErr.TabIndex = 220;
            labelDecErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDecErrxxx
            // 
            labelDecErrxxx.BackColor = System.Drawing.Color.Transparent;
            labelDecErrxxx.Cursor = System.Windows.Forms.Cursors.Default;
            labelDecErrxxx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelDecErrxxx.ForeColor = System.Drawing.Color.Fuchsia;
            labelDecErrxxx.Location = new System.Drawing.Point(36, 179);
            labelDecErrxxx.Name = "labelDecErrxxx";
            labelDecErrxxx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelDecErrxxx.Size = new System.Drawing.Size(130, 24);
            labelDecErrxxx.TabIndex = 221;
            labelDecErrxxx.Text = "Dec Error ( \" )";
            labelDecErrxxx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRaTarget
            // 
            labelRaTarget.BackColor = System.Drawing.Color.Black;
            labelRaTarget.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelRaTarget.ForeColor = System.Drawing.Color.White;
            labelRaTarget.Location = new System.Drawing.Point(171, 117);
            labelRaTarget.Name = "labelRaTarget";
            labelRaTarget.Size = new System.Drawing.Size(150, 20);
            labelRaTarget.TabIndex = 214;
            labelRaTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label115
            // 
            label115.BackColor = System.Drawing.Color.Transparent;
            label115.Cursor = System.Windows.Forms.Cursors.Default;
            label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label115.ForeColor = System.Drawing.Color.White;
            label115.Location = new System.Drawing.Point(38, 114);
            label115.Name = "label115";
            label115.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label115.Size = new System.Drawing.Size(128, 24);
            label115.TabIndex = 215;
            label115.Text = "RA Target (hms)";
            label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(numericTargetAltitudeDegs);
            panel1.Controls.Add(numericTargetAzimuthDegs);
            panel1.Controls.Add(buttonParkSave);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(buttonParkGetPosition);
            panel1.Controls.Add(buttonPark);
            panel1.Location = new System.Drawing.Point(0, 283);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(350, 89);
            panel1.TabIndex = 161;
            // 
            // numericTargetAltitudeDegs
            // 
            numericTargetAltitudeDegs.BackColor = System.Drawing.Color.Black;
            numericTargetAltitudeDegs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            numericTargetAltitudeDegs.DecimalPlaces = 4;
            numericTargetAltitudeDegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            numericTargetAltitudeDegs.ForeColor = System.Drawing.Color.White;
            numericTargetAltitudeDegs.Location = new System.Drawing.Point(160, 59);
            numericTargetAltitudeDegs.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            numericTargetAltitudeDegs.Minimum = new decimal(new int[] { 999, 0, 0, int.MinValue });
            numericTargetAltitudeDegs.Name = "numericTargetAltitudeDegs";
            numericTargetAltitudeDegs.Size = new System.Drawing.Size(161, 24);
            numericTargetAltitudeDegs.TabIndex = 214;
            // 
            // numericTargetAzimuthDegs
            // 
            numericTargetAzimuthDegs.BackColor = System.Drawing.Color.Black;
            numericTargetAzimuthDegs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            numericTargetAzimuthDegs.DecimalPlaces = 4;
            numericTargetAzimuthDegs.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            numericTargetAzimuthDegs.ForeColor = System.Drawing.Color.White;
            numericTargetAzimuthDegs.Location = new System.Drawing.Point(160, 36);
            numericTargetAzimuthDegs.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            numericTargetAzimuthDegs.Minimum = new decimal(new int[] { 999, 0, 0, int.MinValue });
            numericTargetAzimuthDegs.Name = "numericTargetAzimuthDegs";
            numericTargetAzimuthDegs.Size = new System.Drawing.Size(161, 24);
            numericTargetAzimuthDegs.TabIndex = 213;
            // 
            // buttonParkSave
            // 
            buttonParkSave.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonParkSave.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonParkSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonParkSave.ForeColor = System.Drawing.Color.Black;
            buttonParkSave.Location = new System.Drawing.Point(254, 6);
            buttonParkSave.Name = "buttonParkSave";
            buttonParkSave.Size = new System.Drawing.Size(65, 26);
            buttonParkSave.TabIndex = 212;
            buttonParkSave.Text = "SAVE";
            buttonParkSave.UseVisualStyleBackColor = false;
            buttonParkSave.Click += ButtonParkSave_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label4.Location = new System.Drawing.Point(9, 3);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(57, 20);
            label4.TabIndex = 210;
            label4.Text = "Alt/Az";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Cursor = System.Windows.Forms.Cursors.Default;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(43, 34);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label5.Size = new System.Drawing.Size(111, 24);
            label5.TabIndex = 139;
            label5.Text = "Azimuth";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Cursor = System.Windows.Forms.Cursors.Default;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(69, 57);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label6.Size = new System.Drawing.Size(85, 24);
            label6.TabIndex = 140;
            label6.Text = "Altitude";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonParkGetPosition
            // 
            buttonParkGetPosition.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonParkGetPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonParkGetPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonParkGetPosition.ForeColor = System.Drawing.Color.Black;
            buttonParkGetPosition.Location = new System.Drawing.Point(115, 6);
            buttonParkGetPosition.Name = "buttonParkGetPosition";
            buttonParkGetPosition.Size = new System.Drawing.Size(65, 26);
            buttonParkGetPosition.TabIndex = 138;
            buttonParkGetPosition.Text = "GET";
            buttonParkGetPosition.UseVisualStyleBackColor = false;
            buttonParkGetPosition.Click += ButtonParkGetPosition_Click;
            // 
            // buttonPark
            // 
            buttonPark.BackColor = System.Drawing.Color.Yellow;
            buttonPark.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonPark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonPark.ForeColor = System.Drawing.Color.Black;
            buttonPark.Location = new System.Drawing.Point(184, 6);
            buttonPark.Name = "buttonPark";
            buttonPark.Size = new System.Drawing.Size(65, 26);
            buttonPark.TabIndex = 133;
            buttonPark.Text = "GOTO";
            buttonPark.UseVisualStyleBackColor = false;
            buttonPark.Click += ButtonPark_Click;
            // 
            // panel15
            // 
            panel15.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel15.Controls.Add(buttonMountTargetModel);
            panel15.Controls.Add(checkBoxMountTargetJ2000);
            panel15.Controls.Add(label88);
            panel15.Controls.Add(textBoxTargetDec);
            panel15.Controls.Add(textBoxTargetRa);
            panel15.Controls.Add(label62);
            panel15.Controls.Add(label63);
            panel15.Controls.Add(buttonGet);
            panel15.Controls.Add(buttonGoto);
            panel15.Location = new System.Drawing.Point(0, 191);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(350, 89);
            panel15.TabIndex = 161;
            // 
            // buttonMountTargetModel
            // 
            buttonMountTargetModel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonMountTargetModel.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountTargetModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountTargetModel.ForeColor = System.Drawing.Color.Black;
            buttonMountTargetModel.Location = new System.Drawing.Point(254, 6);
            buttonMountTargetModel.Name = "buttonMountTargetModel";
            buttonMountTargetModel.Size = new System.Drawing.Size(65, 26);
            buttonMountTargetModel.TabIndex = 212;
            buttonMountTargetModel.Text = "MODEL";
            buttonMountTargetModel.UseVisualStyleBackColor = false;
            buttonMountTargetModel.Click += buttonMountTargetModel_Click;
            // 
            // checkBoxMountTargetJ2000
            // 
            checkBoxMountTargetJ2000.AutoSize = true;
            checkBoxMountTargetJ2000.Checked = true;
            checkBoxMountTargetJ2000.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxMountTargetJ2000.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxMountTargetJ2000.Location = new System.Drawing.Point(5, 59);
            checkBoxMountTargetJ2000.Name = "checkBoxMountTargetJ2000";
            checkBoxMountTargetJ2000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxMountTargetJ2000.Size = new System.Drawing.Size(62, 20);
            checkBoxMountTargetJ2000.TabIndex = 211;
            checkBoxMountTargetJ2000.Text = "J2000";
            checkBoxMountTargetJ2000.UseVisualStyleBackColor = true;
            // 
            // label88
            // 
            label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label88.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label88.Location = new System.Drawing.Point(9, 3);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(77, 22);
            label88.TabIndex = 210;
            label88.Text = "Target";
            label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxTargetDec
            // 
            textBoxTargetDec.BackColor = System.Drawing.Color.Black;
            textBoxTargetDec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxTargetDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxTargetDec.ForeColor = System.Drawing.Color.White;
            textBoxTargetDec.Location = new System.Drawing.Point(160, 59);
            textBoxTargetDec.Name = "textBoxTargetDec";
            textBoxTargetDec.Size = new System.Drawing.Size(161, 24);
            textBoxTargetDec.TabIndex = 142;
            textBoxTargetDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxTargetDec.WordWrap = false;
            // 
            // textBoxTargetRa
            // 
            textBoxTargetRa.BackColor = System.Drawing.Color.Black;
            textBoxTargetRa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxTargetRa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxTargetRa.ForeColor = System.Drawing.Color.White;
            textBoxTargetRa.Location = new System.Drawing.Point(160, 36);
            textBoxTargetRa.Name = "textBoxTargetRa";
            textBoxTargetRa.Size = new System.Drawing.Size(161, 24);
            textBoxTargetRa.TabIndex = 141;
            textBoxTargetRa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxTargetRa.WordWrap = false;
            // 
            // label62
            // 
            label62.BackColor = System.Drawing.Color.Transparent;
            label62.Cursor = System.Windows.Forms.Cursors.Default;
            label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label62.ForeColor = System.Drawing.Color.White;
            label62.Location = new System.Drawing.Point(43, 34);
            label62.Name = "label62";
            label62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label62.Size = new System.Drawing.Size(111, 24);
            label62.TabIndex = 139;
            label62.Text = "RA (hms)";
            label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label63
            // 
            label63.BackColor = System.Drawing.Color.Transparent;
            label63.Cursor = System.Windows.Forms.Cursors.Default;
            label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label63.ForeColor = System.Drawing.Color.White;
            label63.Location = new System.Drawing.Point(69, 57);
            label63.Name = "label63";
            label63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label63.Size = new System.Drawing.Size(85, 24);
            label63.TabIndex = 140;
            label63.Text = "Dec (dms)";
            label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonGet
            // 
            buttonGet.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonGet.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonGet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonGet.ForeColor = System.Drawing.Color.Black;
            buttonGet.Location = new System.Drawing.Point(115, 6);
            buttonGet.Name = "buttonGet";
            buttonGet.Size = new System.Drawing.Size(65, 26);
            buttonGet.TabIndex = 138;
            buttonGet.Text = "GET";
            buttonGet.UseVisualStyleBackColor = false;
            buttonGet.Click += buttonGet_Click;
            // 
            // buttonGoto
            // 
            buttonGoto.BackColor = System.Drawing.Color.Yellow;
            buttonGoto.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonGoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonGoto.ForeColor = System.Drawing.Color.Black;
            buttonGoto.Location = new System.Drawing.Point(184, 6);
            buttonGoto.Name = "buttonGoto";
            buttonGoto.Size = new System.Drawing.Size(65, 26);
            buttonGoto.TabIndex = 133;
            buttonGoto.Text = "GOTO";
            buttonGoto.UseVisualStyleBackColor = false;
            buttonGoto.Click += buttonGoto_Click;
            // 
            // panel33
            // 
            panel33.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel33.Controls.Add(buttonMountEditModel);
            panel33.Controls.Add(label105);
            panel33.Controls.Add(label72);
            panel33.Controls.Add(label74);
            panel33.Controls.Add(labelMountPointXPCalPoints);
            panel33.Controls.Add(labelMountRMSPointingError);
            panel33.Controls.Add(label103);
            panel33.Location = new System.Drawing.Point(0, 1071);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(345, 97);
            panel33.TabIndex = 250;
            // 
            // buttonMountEditModel
            // 
            buttonMountEditModel.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            buttonMountEditModel.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonMountEditModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            buttonMountEditModel.ForeColor = System.Drawing.Color.Black;
            buttonMountEditModel.Location = new System.Drawing.Point(213, 9);
            buttonMountEditModel.Name = "buttonMountEditModel";
            buttonMountEditModel.Size = new System.Drawing.Size(111, 25);
            buttonMountEditModel.TabIndex = 259;
            buttonMountEditModel.Text = "EDIT MODEL";
            buttonMountEditModel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            buttonMountEditModel.UseVisualStyleBackColor = false;
            buttonMountEditModel.Click += buttonMountEditModel_Click;
            // 
            // label105
            // 
            label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label105.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label105.Location = new System.Drawing.Point(6, 5);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(248, 22);
            label105.TabIndex = 248;
            label105.Text = "PointXP MOUNT MODEL";
            label105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label72
            // 
            label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label72.ForeColor = System.Drawing.Color.White;
            label72.Location = new System.Drawing.Point(4, 70);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(166, 18);
            label72.TabIndex = 183;
            label72.Text = "RMS Pointing Error ( \" )";
            label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label74
            // 
            label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label74.ForeColor = System.Drawing.Color.White;
            label74.Location = new System.Drawing.Point(15, 47);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(157, 18);
            label74.TabIndex = 181;
            label74.Text = "PointXP Cal Points";
            label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountPointXPCalPoints
            // 
            labelMountPointXPCalPoints.BackColor = System.Drawing.Color.Black;
            labelMountPointXPCalPoints.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountPointXPCalPoints.ForeColor = System.Drawing.Color.White;
            labelMountPointXPCalPoints.Location = new System.Drawing.Point(177, 47);
            labelMountPointXPCalPoints.Name = "labelMountPointXPCalPoints";
            labelMountPointXPCalPoints.Size = new System.Drawing.Size(142, 20);
            labelMountPointXPCalPoints.TabIndex = 182;
            labelMountPointXPCalPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountRMSPointingError
            // 
            labelMountRMSPointingError.BackColor = System.Drawing.Color.Black;
            labelMountRMSPointingError.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountRMSPointingError.ForeColor = System.Drawing.Color.White;
            labelMountRMSPointingError.Location = new System.Drawing.Point(177, 68);
            labelMountRMSPointingError.Name = "labelMountRMSPointingError";
            labelMountRMSPointingError.Size = new System.Drawing.Size(142, 20);
            labelMountRMSPointingError.TabIndex = 184;
            labelMountRMSPointingError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label103
            // 
            label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label103.ForeColor = System.Drawing.Color.White;
            label103.Location = new System.Drawing.Point(982, 250);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(79, 18);
            label103.TabIndex = 257;
            label103.Text = "Alt End";
            label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel35
            // 
            panel35.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel35.Controls.Add(label134);
            panel35.Controls.Add(label138);
            panel35.Controls.Add(label19);
            panel35.Controls.Add(label17);
            panel35.Controls.Add(label141);
            panel35.Controls.Add(label142);
            panel35.Controls.Add(label132);
            panel35.Controls.Add(label111);
            panel35.Controls.Add(labelAutoMountModelRangeEndAlt);
            panel35.Controls.Add(labelAutoMountModelRangeEndAzm);
            panel35.Controls.Add(labelAutoMountModelRangeBeginAlt);
            panel35.Controls.Add(labelAutoMountModelRangeBeginAzm);
            panel35.Controls.Add(label140);
            panel35.Controls.Add(textBox6);
            panel35.Controls.Add(label97);
            panel35.Controls.Add(label127);
            panel35.Controls.Add(buttonAutoMountModel);
            panel35.Controls.Add(buttonAutoMountModelStop);
            panel35.Controls.Add(label91);
            panel35.Controls.Add(textBoxAutoMountModelAltStart);
            panel35.Controls.Add(textBoxAutoMountModelAltSteps);
            panel35.Controls.Add(textBoxAutoMountModelAzmEndDegrees);
            panel35.Controls.Add(textBoxAutoMountModelNumPasses);
            panel35.Controls.Add(textBoxAutoMountModelAltEnd);
            panel35.Controls.Add(textBoxAutoMountModelAzmSteps);
            panel35.Controls.Add(label65);
            panel35.Controls.Add(label68);
            panel35.Controls.Add(textBoxAutoMountModelAzmStartDegrees);
            panel35.Location = new System.Drawing.Point(0, 1171);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(345, 239);
            panel35.TabIndex = 255;
            // 
            // label134
            // 
            label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label134.ForeColor = System.Drawing.Color.Fuchsia;
            label134.Location = new System.Drawing.Point(183, 174);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(49, 18);
            label134.TabIndex = 275;
            label134.Text = "Max =";
            label134.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label138
            // 
            label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label138.ForeColor = System.Drawing.Color.Fuchsia;
            label138.Location = new System.Drawing.Point(182, 151);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(49, 18);
            label138.TabIndex = 274;
            label138.Text = "Min =";
            label138.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label19.ForeColor = System.Drawing.Color.White;
            label19.Location = new System.Drawing.Point(179, 210);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(92, 18);
            label19.TabIndex = 273;
            label19.Text = "iteration(s)";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.ForeColor = System.Drawing.Color.White;
            label17.Location = new System.Drawing.Point(8, 210);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(92, 18);
            label17.TabIndex = 273;
            label17.Text = "Passes";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label141
            // 
            label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label141.ForeColor = System.Drawing.Color.Fuchsia;
            label141.Location = new System.Drawing.Point(40, 175);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(60, 18);
            label141.TabIndex = 273;
            label141.Text = "End ( ° )";
            label141.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label142
            // 
            label142.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label142.ForeColor = System.Drawing.Color.Fuchsia;
            label142.Location = new System.Drawing.Point(22, 151);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(78, 18);
            label142.TabIndex = 272;
            label142.Text = "Begin ( ° )";
            label142.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label132
            // 
            label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label132.ForeColor = System.Drawing.Color.Yellow;
            label132.Location = new System.Drawing.Point(182, 91);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(49, 18);
            label132.TabIndex = 271;
            label132.Text = "Max =";
            label132.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label111
            // 
            label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label111.ForeColor = System.Drawing.Color.Yellow;
            label111.Location = new System.Drawing.Point(181, 68);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(49, 18);
            label111.TabIndex = 270;
            label111.Text = "Min =";
            label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAutoMountModelRangeEndAlt
            // 
            labelAutoMountModelRangeEndAlt.BackColor = System.Drawing.Color.Transparent;
            labelAutoMountModelRangeEndAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelAutoMountModelRangeEndAlt.ForeColor = System.Drawing.Color.Fuchsia;
            labelAutoMountModelRangeEndAlt.Location = new System.Drawing.Point(236, 174);
            labelAutoMountModelRangeEndAlt.Name = "labelAutoMountModelRangeEndAlt";
            labelAutoMountModelRangeEndAlt.Size = new System.Drawing.Size(71, 18);
            labelAutoMountModelRangeEndAlt.TabIndex = 269;
            labelAutoMountModelRangeEndAlt.Text = "75";
            labelAutoMountModelRangeEndAlt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoMountModelRangeEndAzm
            // 
            labelAutoMountModelRangeEndAzm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelAutoMountModelRangeEndAzm.ForeColor = System.Drawing.Color.Yellow;
            labelAutoMountModelRangeEndAzm.Location = new System.Drawing.Point(237, 92);
            labelAutoMountModelRangeEndAzm.Name = "labelAutoMountModelRangeEndAzm";
            labelAutoMountModelRangeEndAzm.Size = new System.Drawing.Size(71, 18);
            labelAutoMountModelRangeEndAzm.TabIndex = 268;
            labelAutoMountModelRangeEndAzm.Text = "360";
            labelAutoMountModelRangeEndAzm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoMountModelRangeBeginAlt
            // 
            labelAutoMountModelRangeBeginAlt.BackColor = System.Drawing.Color.Transparent;
            labelAutoMountModelRangeBeginAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelAutoMountModelRangeBeginAlt.ForeColor = System.Drawing.Color.Fuchsia;
            labelAutoMountModelRangeBeginAlt.Location = new System.Drawing.Point(235, 151);
            labelAutoMountModelRangeBeginAlt.Name = "labelAutoMountModelRangeBeginAlt";
            labelAutoMountModelRangeBeginAlt.Size = new System.Drawing.Size(71, 18);
            labelAutoMountModelRangeBeginAlt.TabIndex = 267;
            labelAutoMountModelRangeBeginAlt.Text = "20";
            labelAutoMountModelRangeBeginAlt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoMountModelRangeBeginAzm
            // 
            labelAutoMountModelRangeBeginAzm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelAutoMountModelRangeBeginAzm.ForeColor = System.Drawing.Color.Yellow;
            labelAutoMountModelRangeBeginAzm.Location = new System.Drawing.Point(236, 68);
            labelAutoMountModelRangeBeginAzm.Name = "labelAutoMountModelRangeBeginAzm";
            labelAutoMountModelRangeBeginAzm.Size = new System.Drawing.Size(72, 18);
            labelAutoMountModelRangeBeginAzm.TabIndex = 266;
            labelAutoMountModelRangeBeginAzm.Text = "0";
            labelAutoMountModelRangeBeginAzm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label140
            // 
            label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label140.ForeColor = System.Drawing.Color.Fuchsia;
            label140.Location = new System.Drawing.Point(25, 128);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(75, 18);
            label140.TabIndex = 263;
            label140.Text = "Alt Steps";
            label140.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox6
            // 
            textBox6.BackColor = System.Drawing.Color.Black;
            textBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox6.ForeColor = System.Drawing.Color.White;
            textBox6.Location = new System.Drawing.Point(1067, 282);
            textBox6.Name = "textBox6";
            textBox6.Size = new System.Drawing.Size(67, 24);
            textBox6.TabIndex = 258;
            textBox6.Text = "0.3";
            textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBox6.WordWrap = false;
            // 
            // label97
            // 
            label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label97.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label97.Location = new System.Drawing.Point(9, 7);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(160, 22);
            label97.TabIndex = 248;
            label97.Text = "Auto MOUNT MODEL";
            label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label127
            // 
            label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label127.ForeColor = System.Drawing.Color.White;
            label127.Location = new System.Drawing.Point(982, 250);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(79, 18);
            label127.TabIndex = 257;
            label127.Text = "Alt End";
            label127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonAutoMountModel
            // 
            buttonAutoMountModel.BackColor = System.Drawing.Color.Yellow;
            buttonAutoMountModel.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonAutoMountModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonAutoMountModel.ForeColor = System.Drawing.Color.Black;
            buttonAutoMountModel.Location = new System.Drawing.Point(175, 8);
            buttonAutoMountModel.Name = "buttonAutoMountModel";
            buttonAutoMountModel.Size = new System.Drawing.Size(71, 23);
            buttonAutoMountModel.TabIndex = 243;
            buttonAutoMountModel.Text = "START";
            buttonAutoMountModel.UseVisualStyleBackColor = false;
            buttonAutoMountModel.Click += buttonAutoMountModel_Click;
            // 
            // buttonAutoMountModelStop
            // 
            buttonAutoMountModelStop.BackColor = System.Drawing.Color.Red;
            buttonAutoMountModelStop.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonAutoMountModelStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            buttonAutoMountModelStop.ForeColor = System.Drawing.Color.Black;
            buttonAutoMountModelStop.Location = new System.Drawing.Point(253, 8);
            buttonAutoMountModelStop.Name = "buttonAutoMountModelStop";
            buttonAutoMountModelStop.Size = new System.Drawing.Size(71, 23);
            buttonAutoMountModelStop.TabIndex = 244;
            buttonAutoMountModelStop.Text = "STOP";
            buttonAutoMountModelStop.UseVisualStyleBackColor = false;
            buttonAutoMountModelStop.Click += buttonAutoMountModelStop_Click;
            // 
            // label91
            // 
            label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label91.ForeColor = System.Drawing.Color.Yellow;
            label91.Location = new System.Drawing.Point(37, 92);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(60, 18);
            label91.TabIndex = 250;
            label91.Text = "End ( ° )";
            label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAutoMountModelAltStart
            // 
            textBoxAutoMountModelAltStart.BackColor = System.Drawing.Color.Black;
            textBoxAutoMountModelAltStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAutoMountModelAltStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxAutoMountModelAltStart.ForeColor = System.Drawing.Color.Fuchsia;
            textBoxAutoMountModelAltStart.Location = new System.Drawing.Point(106, 148);
            textBoxAutoMountModelAltStart.Name = "textBoxAutoMountModelAltStart";
            textBoxAutoMountModelAltStart.Size = new System.Drawing.Size(67, 24);
            textBoxAutoMountModelAltStart.TabIndex = 254;
            textBoxAutoMountModelAltStart.Text = "20";
            textBoxAutoMountModelAltStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxAutoMountModelAltStart.WordWrap = false;
            // 
            // textBoxAutoMountModelAltSteps
            // 
            textBoxAutoMountModelAltSteps.BackColor = System.Drawing.Color.Black;
            textBoxAutoMountModelAltSteps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAutoMountModelAltSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxAutoMountModelAltSteps.ForeColor = System.Drawing.Color.Fuchsia;
            textBoxAutoMountModelAltSteps.Location = new System.Drawing.Point(106, 125);
            textBoxAutoMountModelAltSteps.Name = "textBoxAutoMountModelAltSteps";
            textBoxAutoMountModelAltSteps.Size = new System.Drawing.Size(67, 24);
            textBoxAutoMountModelAltSteps.TabIndex = 252;
            textBoxAutoMountModelAltSteps.Text = "4";
            textBoxAutoMountModelAltSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxAutoMountModelAltSteps.WordWrap = false;
            // 
            // textBoxAutoMountModelAzmEndDegrees
            // 
            textBoxAutoMountModelAzmEndDegrees.BackColor = System.Drawing.Color.Black;
            textBoxAutoMountModelAzmEndDegrees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAutoMountModelAzmEndDegrees.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxAutoMountModelAzmEndDegrees.ForeColor = System.Drawing.Color.Yellow;
            textBoxAutoMountModelAzmEndDegrees.Location = new System.Drawing.Point(106, 88);
            textBoxAutoMountModelAzmEndDegrees.Name = "textBoxAutoMountModelAzmEndDegrees";
            textBoxAutoMountModelAzmEndDegrees.Size = new System.Drawing.Size(67, 24);
            textBoxAutoMountModelAzmEndDegrees.TabIndex = 249;
            textBoxAutoMountModelAzmEndDegrees.Text = "360";
            textBoxAutoMountModelAzmEndDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxAutoMountModelAzmEndDegrees.WordWrap = false;
            // 
            // textBoxAutoMountModelNumPasses
            // 
            textBoxAutoMountModelNumPasses.BackColor = System.Drawing.Color.Black;
            textBoxAutoMountModelNumPasses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAutoMountModelNumPasses.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxAutoMountModelNumPasses.ForeColor = System.Drawing.Color.White;
            textBoxAutoMountModelNumPasses.Location = new System.Drawing.Point(106, 206);
            textBoxAutoMountModelNumPasses.Name = "textBoxAutoMountModelNumPasses";
            textBoxAutoMountModelNumPasses.Size = new System.Drawing.Size(67, 24);
            textBoxAutoMountModelNumPasses.TabIndex = 256;
            textBoxAutoMountModelNumPasses.Text = "1";
            textBoxAutoMountModelNumPasses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxAutoMountModelNumPasses.WordWrap = false;
            // 
            // textBoxAutoMountModelAltEnd
            // 
            textBoxAutoMountModelAltEnd.BackColor = System.Drawing.Color.Black;
            textBoxAutoMountModelAltEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAutoMountModelAltEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxAutoMountModelAltEnd.ForeColor = System.Drawing.Color.Fuchsia;
            textBoxAutoMountModelAltEnd.Location = new System.Drawing.Point(106, 171);
            textBoxAutoMountModelAltEnd.Name = "textBoxAutoMountModelAltEnd";
            textBoxAutoMountModelAltEnd.Size = new System.Drawing.Size(67, 24);
            textBoxAutoMountModelAltEnd.TabIndex = 256;
            textBoxAutoMountModelAltEnd.Text = "75";
            textBoxAutoMountModelAltEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxAutoMountModelAltEnd.WordWrap = false;
            // 
            // textBoxAutoMountModelAzmSteps
            // 
            textBoxAutoMountModelAzmSteps.BackColor = System.Drawing.Color.Black;
            textBoxAutoMountModelAzmSteps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAutoMountModelAzmSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxAutoMountModelAzmSteps.ForeColor = System.Drawing.Color.Yellow;
            textBoxAutoMountModelAzmSteps.Location = new System.Drawing.Point(106, 42);
            textBoxAutoMountModelAzmSteps.Name = "textBoxAutoMountModelAzmSteps";
            textBoxAutoMountModelAzmSteps.Size = new System.Drawing.Size(67, 24);
            textBoxAutoMountModelAzmSteps.TabIndex = 245;
            textBoxAutoMountModelAzmSteps.Text = "15";
            textBoxAutoMountModelAzmSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxAutoMountModelAzmSteps.WordWrap = false;
            // 
            // label65
            // 
            label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label65.ForeColor = System.Drawing.Color.Yellow;
            label65.Location = new System.Drawing.Point(22, 43);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(75, 18);
            label65.TabIndex = 246;
            label65.Text = "Azm Steps";
            label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label68
            // 
            label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label68.ForeColor = System.Drawing.Color.Yellow;
            label68.Location = new System.Drawing.Point(19, 68);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(78, 18);
            label68.TabIndex = 248;
            label68.Text = "Begin ( ° )";
            label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAutoMountModelAzmStartDegrees
            // 
            textBoxAutoMountModelAzmStartDegrees.BackColor = System.Drawing.Color.Black;
            textBoxAutoMountModelAzmStartDegrees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxAutoMountModelAzmStartDegrees.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBoxAutoMountModelAzmStartDegrees.ForeColor = System.Drawing.Color.Yellow;
            textBoxAutoMountModelAzmStartDegrees.Location = new System.Drawing.Point(106, 65);
            textBoxAutoMountModelAzmStartDegrees.Name = "textBoxAutoMountModelAzmStartDegrees";
            textBoxAutoMountModelAzmStartDegrees.Size = new System.Drawing.Size(67, 24);
            textBoxAutoMountModelAzmStartDegrees.TabIndex = 247;
            textBoxAutoMountModelAzmStartDegrees.Text = "0";
            textBoxAutoMountModelAzmStartDegrees.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textBoxAutoMountModelAzmStartDegrees.WordWrap = false;
            // 
            // panel37
            // 
            panel37.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel37.Controls.Add(label144);
            panel37.Controls.Add(labelMountMotorNetworkOperational);
            panel37.Controls.Add(label90);
            panel37.Controls.Add(label80);
            panel37.Controls.Add(labelMountStatusAltDriveEnabled);
            panel37.Controls.Add(label109);
            panel37.Controls.Add(labelMountStatusAzmDriveEnabled);
            panel37.Location = new System.Drawing.Point(0, 375);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(350, 99);
            panel37.TabIndex = 253;
            // 
            // label144
            // 
            label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label144.ForeColor = System.Drawing.Color.White;
            label144.Location = new System.Drawing.Point(56, 67);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(160, 18);
            label144.TabIndex = 243;
            label144.Text = "Motor Network Operational";
            label144.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountMotorNetworkOperational
            // 
            labelMountMotorNetworkOperational.BackColor = System.Drawing.Color.Black;
            labelMountMotorNetworkOperational.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountMotorNetworkOperational.ForeColor = System.Drawing.Color.White;
            labelMountMotorNetworkOperational.Location = new System.Drawing.Point(222, 69);
            labelMountMotorNetworkOperational.Name = "labelMountMotorNetworkOperational";
            labelMountMotorNetworkOperational.Size = new System.Drawing.Size(50, 15);
            labelMountMotorNetworkOperational.TabIndex = 244;
            labelMountMotorNetworkOperational.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label90
            // 
            label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label90.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label90.Location = new System.Drawing.Point(3, 5);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(208, 22);
            label90.TabIndex = 242;
            label90.Text = "Mount Motor Controllers";
            label90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label80
            // 
            label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label80.ForeColor = System.Drawing.Color.White;
            label80.Location = new System.Drawing.Point(79, 35);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(137, 18);
            label80.TabIndex = 232;
            label80.Text = "Azm Drive Enabled";
            label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAltDriveEnabled
            // 
            labelMountStatusAltDriveEnabled.BackColor = System.Drawing.Color.Black;
            labelMountStatusAltDriveEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAltDriveEnabled.ForeColor = System.Drawing.Color.White;
            labelMountStatusAltDriveEnabled.Location = new System.Drawing.Point(222, 53);
            labelMountStatusAltDriveEnabled.Name = "labelMountStatusAltDriveEnabled";
            labelMountStatusAltDriveEnabled.Size = new System.Drawing.Size(50, 15);
            labelMountStatusAltDriveEnabled.TabIndex = 235;
            labelMountStatusAltDriveEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label109
            // 
            label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label109.ForeColor = System.Drawing.Color.White;
            label109.Location = new System.Drawing.Point(82, 51);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(134, 18);
            label109.TabIndex = 234;
            label109.Text = "Alt Drive Enabled";
            label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountStatusAzmDriveEnabled
            // 
            labelMountStatusAzmDriveEnabled.BackColor = System.Drawing.Color.Black;
            labelMountStatusAzmDriveEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountStatusAzmDriveEnabled.ForeColor = System.Drawing.Color.White;
            labelMountStatusAzmDriveEnabled.Location = new System.Drawing.Point(222, 37);
            labelMountStatusAzmDriveEnabled.Name = "labelMountStatusAzmDriveEnabled";
            labelMountStatusAzmDriveEnabled.Size = new System.Drawing.Size(50, 15);
            labelMountStatusAzmDriveEnabled.TabIndex = 233;
            labelMountStatusAzmDriveEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(label145);
            panel8.Controls.Add(checkBoxShowJ2000RaDec);
            panel8.Controls.Add(labelMountLST);
            panel8.Controls.Add(label31);
            panel8.Controls.Add(labelMountPositionAzm);
            panel8.Controls.Add(labelAirmass);
            panel8.Controls.Add(labelMountPositionAlt);
            panel8.Controls.Add(label7);
            panel8.Controls.Add(label99);
            panel8.Controls.Add(label110);
            panel8.Controls.Add(labelMountPositionRa);
            panel8.Controls.Add(labelMountPositionDec);
            panel8.Controls.Add(label60);
            panel8.Controls.Add(label61);
            panel8.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            panel8.Location = new System.Drawing.Point(0, 4);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(350, 184);
            panel8.TabIndex = 160;
            // 
            // label145
            // 
            label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label145.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label145.Location = new System.Drawing.Point(11, 5);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(135, 22);
            label145.TabIndex = 229;
            label145.Text = "Mount Status";
            label145.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxShowJ2000RaDec
            // 
            checkBoxShowJ2000RaDec.AutoSize = true;
            checkBoxShowJ2000RaDec.Checked = true;
            checkBoxShowJ2000RaDec.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxShowJ2000RaDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkBoxShowJ2000RaDec.ForeColor = System.Drawing.Color.White;
            checkBoxShowJ2000RaDec.Location = new System.Drawing.Point(206, 7);
            checkBoxShowJ2000RaDec.Name = "checkBoxShowJ2000RaDec";
            checkBoxShowJ2000RaDec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBoxShowJ2000RaDec.Size = new System.Drawing.Size(113, 20);
            checkBoxShowJ2000RaDec.TabIndex = 211;
            checkBoxShowJ2000RaDec.Text = "J2000 RA/Dec";
            checkBoxShowJ2000RaDec.UseVisualStyleBackColor = true;
            // 
            // labelMountLST
            // 
            labelMountLST.BackColor = System.Drawing.Color.Black;
            labelMountLST.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountLST.ForeColor = System.Drawing.Color.White;
            labelMountLST.Location = new System.Drawing.Point(172, 28);
            labelMountLST.Name = "labelMountLST";
            labelMountLST.Size = new System.Drawing.Size(149, 24);
            labelMountLST.TabIndex = 227;
            labelMountLST.Text = "0";
            labelMountLST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            label31.BackColor = System.Drawing.Color.Transparent;
            label31.Cursor = System.Windows.Forms.Cursors.Default;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label31.ForeColor = System.Drawing.Color.White;
            label31.Location = new System.Drawing.Point(15, 28);
            label31.Name = "label31";
            label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label31.Size = new System.Drawing.Size(152, 24);
            label31.TabIndex = 228;
            label31.Text = "Local Sidereal Time";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountPositionAzm
            // 
            labelMountPositionAzm.BackColor = System.Drawing.Color.Black;
            labelMountPositionAzm.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountPositionAzm.ForeColor = System.Drawing.Color.White;
            labelMountPositionAzm.Location = new System.Drawing.Point(171, 103);
            labelMountPositionAzm.Name = "labelMountPositionAzm";
            labelMountPositionAzm.Size = new System.Drawing.Size(150, 24);
            labelMountPositionAzm.TabIndex = 223;
            labelMountPositionAzm.Text = "0";
            labelMountPositionAzm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAirmass
            // 
            labelAirmass.BackColor = System.Drawing.Color.Black;
            labelAirmass.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelAirmass.ForeColor = System.Drawing.Color.White;
            labelAirmass.Location = new System.Drawing.Point(173, 153);
            labelAirmass.Name = "labelAirmass";
            labelAirmass.Size = new System.Drawing.Size(150, 24);
            labelAirmass.TabIndex = 225;
            labelAirmass.Text = "0";
            labelAirmass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountPositionAlt
            // 
            labelMountPositionAlt.BackColor = System.Drawing.Color.Black;
            labelMountPositionAlt.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountPositionAlt.ForeColor = System.Drawing.Color.White;
            labelMountPositionAlt.Location = new System.Drawing.Point(171, 128);
            labelMountPositionAlt.Name = "labelMountPositionAlt";
            labelMountPositionAlt.Size = new System.Drawing.Size(150, 24);
            labelMountPositionAlt.TabIndex = 225;
            labelMountPositionAlt.Text = "0";
            labelMountPositionAlt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Cursor = System.Windows.Forms.Cursors.Default;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(2, 153);
            label7.Name = "label7";
            label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label7.Size = new System.Drawing.Size(166, 24);
            label7.TabIndex = 226;
            label7.Text = "Airmass ";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label99
            // 
            label99.BackColor = System.Drawing.Color.Transparent;
            label99.Cursor = System.Windows.Forms.Cursors.Default;
            label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label99.ForeColor = System.Drawing.Color.White;
            label99.Location = new System.Drawing.Point(2, 103);
            label99.Name = "label99";
            label99.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label99.Size = new System.Drawing.Size(164, 24);
            label99.TabIndex = 224;
            label99.Text = "Azimuth (dms)";
            label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label110
            // 
            label110.BackColor = System.Drawing.Color.Transparent;
            label110.Cursor = System.Windows.Forms.Cursors.Default;
            label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label110.ForeColor = System.Drawing.Color.White;
            label110.Location = new System.Drawing.Point(0, 128);
            label110.Name = "label110";
            label110.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label110.Size = new System.Drawing.Size(166, 24);
            label110.TabIndex = 226;
            label110.Text = "Altitude (dms)";
            label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountPositionRa
            // 
            labelMountPositionRa.BackColor = System.Drawing.Color.Black;
            labelMountPositionRa.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountPositionRa.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountPositionRa.Location = new System.Drawing.Point(172, 53);
            labelMountPositionRa.Name = "labelMountPositionRa";
            labelMountPositionRa.Size = new System.Drawing.Size(149, 24);
            labelMountPositionRa.TabIndex = 90;
            labelMountPositionRa.Text = "0";
            labelMountPositionRa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountPositionDec
            // 
            labelMountPositionDec.BackColor = System.Drawing.Color.Black;
            labelMountPositionDec.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountPositionDec.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountPositionDec.Location = new System.Drawing.Point(172, 78);
            labelMountPositionDec.Name = "labelMountPositionDec";
            labelMountPositionDec.Size = new System.Drawing.Size(149, 24);
            labelMountPositionDec.TabIndex = 92;
            labelMountPositionDec.Text = "0";
            labelMountPositionDec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label60
            // 
            label60.BackColor = System.Drawing.Color.Transparent;
            label60.Cursor = System.Windows.Forms.Cursors.Default;
            label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label60.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label60.Location = new System.Drawing.Point(15, 53);
            label60.Name = "label60";
            label60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label60.Size = new System.Drawing.Size(152, 24);
            label60.TabIndex = 91;
            label60.Text = "Right Ascension (hms)";
            label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            label61.BackColor = System.Drawing.Color.Transparent;
            label61.Cursor = System.Windows.Forms.Cursors.Default;
            label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label61.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label61.Location = new System.Drawing.Point(15, 78);
            label61.Name = "label61";
            label61.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label61.Size = new System.Drawing.Size(152, 24);
            label61.TabIndex = 93;
            label61.Text = "Declination (dms)";
            label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel26
            // 
            panel26.BackColor = System.Drawing.Color.FromArgb(0, 0, 16);
            panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel26.Controls.Add(label118);
            panel26.Controls.Add(label119);
            panel26.Controls.Add(labelMountAzmEncoder);
            panel26.Controls.Add(label92);
            panel26.Controls.Add(label102);
            panel26.Controls.Add(labelMountThetaRateSet2);
            panel26.Controls.Add(labelMountAltEncoder);
            panel26.Controls.Add(labelMountPhiRateSet2);
            panel26.Controls.Add(label76);
            panel26.Controls.Add(label104);
            panel26.Controls.Add(label56);
            panel26.Controls.Add(labelMountAzmRmsError);
            panel26.Controls.Add(label81);
            panel26.Controls.Add(labelMountAltRmsError);
            panel26.Controls.Add(labelMountCalculatedPhiRate);
            panel26.Controls.Add(label108);
            panel26.Controls.Add(labelAltPXP);
            panel26.Controls.Add(labelMountAzmTarget);
            panel26.Controls.Add(label57);
            panel26.Controls.Add(label94);
            panel26.Controls.Add(label96);
            panel26.Controls.Add(labelMountCalculatedThetaRate);
            panel26.Controls.Add(labelMountAltTarget);
            panel26.Controls.Add(label87);
            panel26.Controls.Add(labelMountAzmError);
            panel26.Controls.Add(label83);
            panel26.Controls.Add(labelMountAltError);
            panel26.Controls.Add(label86);
            panel26.Controls.Add(labelAzmPXP);
            panel26.Location = new System.Drawing.Point(0, 736);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(345, 333);
            panel26.TabIndex = 249;
            // 
            // label118
            // 
            label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label118.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label118.Location = new System.Drawing.Point(3, 304);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(165, 18);
            label118.TabIndex = 255;
            label118.Text = "Alt Target Velocity (\"/s)";
            label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label119
            // 
            label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label119.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label119.Location = new System.Drawing.Point(-1, 283);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(169, 18);
            label119.TabIndex = 254;
            label119.Text = "Azm Target Velocity (\"/s)";
            label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAzmEncoder
            // 
            labelMountAzmEncoder.BackColor = System.Drawing.Color.Black;
            labelMountAzmEncoder.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAzmEncoder.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountAzmEncoder.Location = new System.Drawing.Point(170, 71);
            labelMountAzmEncoder.Name = "labelMountAzmEncoder";
            labelMountAzmEncoder.Size = new System.Drawing.Size(151, 20);
            labelMountAzmEncoder.TabIndex = 250;
            labelMountAzmEncoder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label92
            // 
            label92.BackColor = System.Drawing.Color.Transparent;
            label92.Cursor = System.Windows.Forms.Cursors.Default;
            label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label92.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label92.Location = new System.Drawing.Point(-4, 70);
            label92.Name = "label92";
            label92.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label92.Size = new System.Drawing.Size(171, 24);
            label92.TabIndex = 251;
            label92.Text = "Azm Encoder (dms)";
            label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label102
            // 
            label102.BackColor = System.Drawing.Color.Transparent;
            label102.Cursor = System.Windows.Forms.Cursors.Default;
            label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label102.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            label102.Location = new System.Drawing.Point(8, 90);
            label102.Name = "label102";
            label102.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label102.Size = new System.Drawing.Size(158, 24);
            label102.TabIndex = 253;
            label102.Text = "Alt Encoder (dms)";
            label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountThetaRateSet2
            // 
            labelMountThetaRateSet2.BackColor = System.Drawing.Color.Black;
            labelMountThetaRateSet2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountThetaRateSet2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountThetaRateSet2.Location = new System.Drawing.Point(171, 302);
            labelMountThetaRateSet2.Name = "labelMountThetaRateSet2";
            labelMountThetaRateSet2.Size = new System.Drawing.Size(151, 20);
            labelMountThetaRateSet2.TabIndex = 214;
            labelMountThetaRateSet2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAltEncoder
            // 
            labelMountAltEncoder.BackColor = System.Drawing.Color.Black;
            labelMountAltEncoder.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAltEncoder.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountAltEncoder.Location = new System.Drawing.Point(170, 92);
            labelMountAltEncoder.Name = "labelMountAltEncoder";
            labelMountAltEncoder.Size = new System.Drawing.Size(151, 20);
            labelMountAltEncoder.TabIndex = 252;
            labelMountAltEncoder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountPhiRateSet2
            // 
            labelMountPhiRateSet2.BackColor = System.Drawing.Color.Black;
            labelMountPhiRateSet2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelMountPhiRateSet2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            labelMountPhiRateSet2.Location = new System.Drawing.Point(171, 281);
            labelMountPhiRateSet2.Name = "labelMountPhiRateSet2";
            labelMountPhiRateSet2.Size = new System.Drawing.Size(151, 20);
            labelMountPhiRateSet2.TabIndex = 213;
            labelMountPhiRateSet2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label76
            // 
            label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label76.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            label76.Location = new System.Drawing.Point(6, 4);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(151, 22);
            label76.TabIndex = 218;
            label76.Text = "Alt / Az";
            label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label104
            // 
            label104.BackColor = System.Drawing.Color.Transparent;
            label104.Cursor = System.Windows.Forms.Cursors.Default;
            label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label104.ForeColor = System.Drawing.Color.Yellow;
            label104.Location = new System.Drawing.Point(12, 196);
            label104.Name = "label104";
            label104.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label104.Size = new System.Drawing.Size(156, 24);
            label104.TabIndex = 247;
            label104.Text = "Azm RMS Error ( \" )";
            label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Cursor = System.Windows.Forms.Cursors.Default;
            label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label56.ForeColor = System.Drawing.Color.White;
            label56.Location = new System.Drawing.Point(27, 28);
            label56.Name = "label56";
            label56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label56.Size = new System.Drawing.Size(141, 24);
            label56.TabIndex = 78;
            label56.Text = "Azm (dms)";
            label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAzmRmsError
            // 
            labelMountAzmRmsError.BackColor = System.Drawing.Color.Black;
            labelMountAzmRmsError.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAzmRmsError.ForeColor = System.Drawing.Color.Yellow;
            labelMountAzmRmsError.Location = new System.Drawing.Point(171, 197);
            labelMountAzmRmsError.Name = "labelMountAzmRmsError";
            labelMountAzmRmsError.Size = new System.Drawing.Size(151, 20);
            labelMountAzmRmsError.TabIndex = 246;
            labelMountAzmRmsError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label81.ForeColor = System.Drawing.Color.White;
            label81.Location = new System.Drawing.Point(3, 261);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(166, 18);
            label81.TabIndex = 191;
            label81.Text = "Alt Sidereal Velocity (\"/s)";
            label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAltRmsError
            // 
            labelMountAltRmsError.BackColor = System.Drawing.Color.Black;
            labelMountAltRmsError.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAltRmsError.ForeColor = System.Drawing.Color.Fuchsia;
            labelMountAltRmsError.Location = new System.Drawing.Point(171, 218);
            labelMountAltRmsError.Name = "labelMountAltRmsError";
            labelMountAltRmsError.Size = new System.Drawing.Size(151, 20);
            labelMountAltRmsError.TabIndex = 248;
            labelMountAltRmsError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountCalculatedPhiRate
            // 
            labelMountCalculatedPhiRate.BackColor = System.Drawing.Color.Black;
            labelMountCalculatedPhiRate.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountCalculatedPhiRate.ForeColor = System.Drawing.Color.White;
            labelMountCalculatedPhiRate.Location = new System.Drawing.Point(171, 239);
            labelMountCalculatedPhiRate.Name = "labelMountCalculatedPhiRate";
            labelMountCalculatedPhiRate.Size = new System.Drawing.Size(151, 20);
            labelMountCalculatedPhiRate.TabIndex = 190;
            labelMountCalculatedPhiRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label108
            // 
            label108.BackColor = System.Drawing.Color.Transparent;
            label108.Cursor = System.Windows.Forms.Cursors.Default;
            label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label108.ForeColor = System.Drawing.Color.Fuchsia;
            label108.Location = new System.Drawing.Point(10, 217);
            label108.Name = "label108";
            label108.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label108.Size = new System.Drawing.Size(158, 24);
            label108.TabIndex = 249;
            label108.Text = "Alt RMS Error ( \" )";
            label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAltPXP
            // 
            labelAltPXP.BackColor = System.Drawing.Color.Black;
            labelAltPXP.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelAltPXP.ForeColor = System.Drawing.Color.White;
            labelAltPXP.Location = new System.Drawing.Point(171, 50);
            labelAltPXP.Name = "labelAltPXP";
            labelAltPXP.Size = new System.Drawing.Size(151, 20);
            labelAltPXP.TabIndex = 88;
            labelAltPXP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAzmTarget
            // 
            labelMountAzmTarget.BackColor = System.Drawing.Color.Black;
            labelMountAzmTarget.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAzmTarget.ForeColor = System.Drawing.Color.White;
            labelMountAzmTarget.Location = new System.Drawing.Point(171, 113);
            labelMountAzmTarget.Name = "labelMountAzmTarget";
            labelMountAzmTarget.Size = new System.Drawing.Size(151, 20);
            labelMountAzmTarget.TabIndex = 242;
            labelMountAzmTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            label57.BackColor = System.Drawing.Color.Transparent;
            label57.Cursor = System.Windows.Forms.Cursors.Default;
            label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label57.ForeColor = System.Drawing.Color.White;
            label57.Location = new System.Drawing.Point(35, 48);
            label57.Name = "label57";
            label57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label57.Size = new System.Drawing.Size(132, 24);
            label57.TabIndex = 89;
            label57.Text = "Alt (dms)";
            label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            label94.BackColor = System.Drawing.Color.Transparent;
            label94.Cursor = System.Windows.Forms.Cursors.Default;
            label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label94.ForeColor = System.Drawing.Color.White;
            label94.Location = new System.Drawing.Point(-3, 112);
            label94.Name = "label94";
            label94.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label94.Size = new System.Drawing.Size(171, 24);
            label94.TabIndex = 243;
            label94.Text = "Azm Encoder Target (dms)";
            label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label96
            // 
            label96.BackColor = System.Drawing.Color.Transparent;
            label96.Cursor = System.Windows.Forms.Cursors.Default;
            label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label96.ForeColor = System.Drawing.Color.White;
            label96.Location = new System.Drawing.Point(9, 132);
            label96.Name = "label96";
            label96.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label96.Size = new System.Drawing.Size(158, 24);
            label96.TabIndex = 245;
            label96.Text = "Alt Encoder Target (dms)";
            label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountCalculatedThetaRate
            // 
            labelMountCalculatedThetaRate.BackColor = System.Drawing.Color.Black;
            labelMountCalculatedThetaRate.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountCalculatedThetaRate.ForeColor = System.Drawing.Color.White;
            labelMountCalculatedThetaRate.Location = new System.Drawing.Point(171, 260);
            labelMountCalculatedThetaRate.Name = "labelMountCalculatedThetaRate";
            labelMountCalculatedThetaRate.Size = new System.Drawing.Size(151, 20);
            labelMountCalculatedThetaRate.TabIndex = 192;
            labelMountCalculatedThetaRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAltTarget
            // 
            labelMountAltTarget.BackColor = System.Drawing.Color.Black;
            labelMountAltTarget.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAltTarget.ForeColor = System.Drawing.Color.White;
            labelMountAltTarget.Location = new System.Drawing.Point(171, 134);
            labelMountAltTarget.Name = "labelMountAltTarget";
            labelMountAltTarget.Size = new System.Drawing.Size(151, 20);
            labelMountAltTarget.TabIndex = 244;
            labelMountAltTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label87
            // 
            label87.BackColor = System.Drawing.Color.Transparent;
            label87.Cursor = System.Windows.Forms.Cursors.Default;
            label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label87.ForeColor = System.Drawing.Color.Yellow;
            label87.Location = new System.Drawing.Point(12, 155);
            label87.Name = "label87";
            label87.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label87.Size = new System.Drawing.Size(156, 24);
            label87.TabIndex = 237;
            label87.Text = "Azm Error ( \" )";
            label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAzmError
            // 
            labelMountAzmError.BackColor = System.Drawing.Color.Black;
            labelMountAzmError.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAzmError.ForeColor = System.Drawing.Color.Yellow;
            labelMountAzmError.Location = new System.Drawing.Point(171, 155);
            labelMountAzmError.Name = "labelMountAzmError";
            labelMountAzmError.Size = new System.Drawing.Size(151, 20);
            labelMountAzmError.TabIndex = 236;
            labelMountAzmError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label83.ForeColor = System.Drawing.Color.White;
            label83.Location = new System.Drawing.Point(-4, 240);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(173, 18);
            label83.TabIndex = 189;
            label83.Text = "Azm Sidereal Velocity (\"/s)";
            label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMountAltError
            // 
            labelMountAltError.BackColor = System.Drawing.Color.Black;
            labelMountAltError.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelMountAltError.ForeColor = System.Drawing.Color.Fuchsia;
            labelMountAltError.Location = new System.Drawing.Point(171, 176);
            labelMountAltError.Name = "labelMountAltError";
            labelMountAltError.Size = new System.Drawing.Size(151, 20);
            labelMountAltError.TabIndex = 238;
            labelMountAltError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label86
            // 
            label86.BackColor = System.Drawing.Color.Transparent;
            label86.Cursor = System.Windows.Forms.Cursors.Default;
            label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label86.ForeColor = System.Drawing.Color.Fuchsia;
            label86.Location = new System.Drawing.Point(10, 176);
            label86.Name = "label86";
            label86.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label86.Size = new System.Drawing.Size(158, 24);
            label86.TabIndex = 239;
            label86.Text = "Alt Error ( \" )";
            label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAzmPXP
            // 
            labelAzmPXP.BackColor = System.Drawing.Color.Black;
            labelAzmPXP.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelAzmPXP.ForeColor = System.Drawing.Color.White;
            labelAzmPXP.Location = new System.Drawing.Point(171, 29);
            labelAzmPXP.Name = "labelAzmPXP";
            labelAzmPXP.Size = new System.Drawing.Size(151, 20);
            labelAzmPXP.TabIndex = 76;
            labelAzmPXP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uMount
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelMountScroll);
            Controls.Add(panel42);
            Name = "uMount";
            Size = new System.Drawing.Size(345, 614);
            panel42.ResumeLayout(false);
            panel42.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            panelMountMove.ResumeLayout(false);
            panelMountMove.PerformLayout();
            panelMountScroll.ResumeLayout(false);
            panelMountCompleteHeight.ResumeLayout(false);
            panel34.ResumeLayout(false);
            panel34.PerformLayout();
            panel36.ResumeLayout(false);
            panel36.PerformLayout();
            panel40.ResumeLayout(false);
            panel40.PerformLayout();
            panel31.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericTargetAltitudeDegs).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericTargetAzimuthDegs).EndInit();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel33.ResumeLayout(false);
            panel35.ResumeLayout(false);
            panel35.PerformLayout();
            panel37.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel26.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
