namespace RALRIVIK
{
    partial class uSensor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelFans = new System.Windows.Forms.Panel();
            this.groupBoxAutoFan = new System.Windows.Forms.GroupBox();
            this.radioButtonPrimaryMinusAmbientGreaterThan = new System.Windows.Forms.RadioButton();
            this.radioButtonPrimaryTempGreaterThan = new System.Windows.Forms.RadioButton();
            this.radioButtonAutoNotActive = new System.Windows.Forms.RadioButton();
            this.radioButtonAlways = new System.Windows.Forms.RadioButton();
            this.label161 = new System.Windows.Forms.Label();
            this.textBoxAutoFanOnDeadZone = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.cmdSaveSettings = new System.Windows.Forms.Button();
            this.label162 = new System.Windows.Forms.Label();
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.textBoxAutoFanPrimaryTempGreaterThan = new System.Windows.Forms.TextBox();
            this.labelFansOnOff = new System.Windows.Forms.Label();
            this.buttonFansOnOff = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.buttonGraphTemperatures = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelCelcius3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelCelcius2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelCelcius1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelTempM3 = new System.Windows.Forms.Label();
            this.labelTempBackplate = new System.Windows.Forms.Label();
            this.labelTempSecondary = new System.Windows.Forms.Label();
            this.labelTempPrimary = new System.Windows.Forms.Label();
            this.labelTempAmbient = new System.Windows.Forms.Label();
            this.panelHeaters = new System.Windows.Forms.Panel();
            this.checkBoxHeaterM3 = new System.Windows.Forms.CheckBox();
            this.checkBoxHeaterSecondary = new System.Windows.Forms.CheckBox();
            this.checkBoxHeaterPrimary = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelFans.SuspendLayout();
            this.groupBoxAutoFan.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panelHeaters.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFans
            // 
            this.panelFans.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panelFans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFans.Controls.Add(this.groupBoxAutoFan);
            this.panelFans.Controls.Add(this.labelFansOnOff);
            this.panelFans.Controls.Add(this.buttonFansOnOff);
            this.panelFans.Controls.Add(this.label40);
            this.panelFans.Location = new System.Drawing.Point(3, 188);
            this.panelFans.Name = "panelFans";
            this.panelFans.Size = new System.Drawing.Size(340, 186);
            this.panelFans.TabIndex = 121;
            // 
            // groupBoxAutoFan
            // 
            this.groupBoxAutoFan.Controls.Add(this.radioButtonPrimaryMinusAmbientGreaterThan);
            this.groupBoxAutoFan.Controls.Add(this.radioButtonPrimaryTempGreaterThan);
            this.groupBoxAutoFan.Controls.Add(this.radioButtonAutoNotActive);
            this.groupBoxAutoFan.Controls.Add(this.radioButtonAlways);
            this.groupBoxAutoFan.Controls.Add(this.label161);
            this.groupBoxAutoFan.Controls.Add(this.textBoxAutoFanOnDeadZone);
            this.groupBoxAutoFan.Controls.Add(this.label158);
            this.groupBoxAutoFan.Controls.Add(this.cmdSaveSettings);
            this.groupBoxAutoFan.Controls.Add(this.label162);
            this.groupBoxAutoFan.Controls.Add(this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan);
            this.groupBoxAutoFan.Controls.Add(this.label155);
            this.groupBoxAutoFan.Controls.Add(this.textBoxAutoFanPrimaryTempGreaterThan);
            this.groupBoxAutoFan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxAutoFan.ForeColor = System.Drawing.Color.White;
            this.groupBoxAutoFan.Location = new System.Drawing.Point(8, 39);
            this.groupBoxAutoFan.Name = "groupBoxAutoFan";
            this.groupBoxAutoFan.Size = new System.Drawing.Size(323, 140);
            this.groupBoxAutoFan.TabIndex = 259;
            this.groupBoxAutoFan.TabStop = false;
            this.groupBoxAutoFan.Text = "Fan Auto On";
            // 
            // radioButtonPrimaryMinusAmbientGreaterThan
            // 
            this.radioButtonPrimaryMinusAmbientGreaterThan.AutoSize = true;
            this.radioButtonPrimaryMinusAmbientGreaterThan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPrimaryMinusAmbientGreaterThan.Location = new System.Drawing.Point(14, 86);
            this.radioButtonPrimaryMinusAmbientGreaterThan.Name = "radioButtonPrimaryMinusAmbientGreaterThan";
            this.radioButtonPrimaryMinusAmbientGreaterThan.Size = new System.Drawing.Size(179, 20);
            this.radioButtonPrimaryMinusAmbientGreaterThan.TabIndex = 284;
            this.radioButtonPrimaryMinusAmbientGreaterThan.Text = "(Primary - Ambient)           >";
            this.radioButtonPrimaryMinusAmbientGreaterThan.UseVisualStyleBackColor = true;
            // 
            // radioButtonPrimaryTempGreaterThan
            // 
            this.radioButtonPrimaryTempGreaterThan.AutoSize = true;
            this.radioButtonPrimaryTempGreaterThan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPrimaryTempGreaterThan.Location = new System.Drawing.Point(14, 63);
            this.radioButtonPrimaryTempGreaterThan.Name = "radioButtonPrimaryTempGreaterThan";
            this.radioButtonPrimaryTempGreaterThan.Size = new System.Drawing.Size(178, 20);
            this.radioButtonPrimaryTempGreaterThan.TabIndex = 283;
            this.radioButtonPrimaryTempGreaterThan.Text = "Primary Temperature      >";
            this.radioButtonPrimaryTempGreaterThan.UseVisualStyleBackColor = true;
            // 
            // radioButtonAutoNotActive
            // 
            this.radioButtonAutoNotActive.AutoSize = true;
            this.radioButtonAutoNotActive.Checked = true;
            this.radioButtonAutoNotActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAutoNotActive.Location = new System.Drawing.Point(14, 17);
            this.radioButtonAutoNotActive.Name = "radioButtonAutoNotActive";
            this.radioButtonAutoNotActive.Size = new System.Drawing.Size(149, 20);
            this.radioButtonAutoNotActive.TabIndex = 282;
            this.radioButtonAutoNotActive.TabStop = true;
            this.radioButtonAutoNotActive.Text = "Auto Fan Settings Off";
            this.radioButtonAutoNotActive.UseVisualStyleBackColor = true;
            // 
            // radioButtonAlways
            // 
            this.radioButtonAlways.AutoSize = true;
            this.radioButtonAlways.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAlways.Location = new System.Drawing.Point(14, 40);
            this.radioButtonAlways.Name = "radioButtonAlways";
            this.radioButtonAlways.Size = new System.Drawing.Size(89, 20);
            this.radioButtonAlways.TabIndex = 281;
            this.radioButtonAlways.Text = "Always On";
            this.radioButtonAlways.UseVisualStyleBackColor = true;
            // 
            // label161
            // 
            this.label161.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.White;
            this.label161.Location = new System.Drawing.Point(287, 113);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(31, 20);
            this.label161.TabIndex = 280;
            this.label161.Text = "C";
            // 
            // textBoxAutoFanOnDeadZone
            // 
            this.textBoxAutoFanOnDeadZone.BackColor = System.Drawing.Color.Black;
            this.textBoxAutoFanOnDeadZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAutoFanOnDeadZone.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAutoFanOnDeadZone.ForeColor = System.Drawing.Color.White;
            this.textBoxAutoFanOnDeadZone.Location = new System.Drawing.Point(233, 110);
            this.textBoxAutoFanOnDeadZone.Name = "textBoxAutoFanOnDeadZone";
            this.textBoxAutoFanOnDeadZone.Size = new System.Drawing.Size(50, 22);
            this.textBoxAutoFanOnDeadZone.TabIndex = 279;
            this.textBoxAutoFanOnDeadZone.Text = "0.5";
            this.textBoxAutoFanOnDeadZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAutoFanOnDeadZone_KeyPress);
            // 
            // label158
            // 
            this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.Location = new System.Drawing.Point(34, 110);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(168, 19);
            this.label158.TabIndex = 278;
            this.label158.Text = "Dead Zone                        ±                ";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdSaveSettings
            // 
            this.cmdSaveSettings.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.cmdSaveSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSaveSettings.ForeColor = System.Drawing.Color.Black;
            this.cmdSaveSettings.Location = new System.Drawing.Point(193, 17);
            this.cmdSaveSettings.Name = "cmdSaveSettings";
            this.cmdSaveSettings.Size = new System.Drawing.Size(115, 23);
            this.cmdSaveSettings.TabIndex = 277;
            this.cmdSaveSettings.Text = "SAVE SETTINGS";
            this.cmdSaveSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSaveSettings.UseVisualStyleBackColor = false;
            this.cmdSaveSettings.Click += new System.EventHandler(this.cmdSaveSettings_Click);
            // 
            // label162
            // 
            this.label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.White;
            this.label162.Location = new System.Drawing.Point(287, 89);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(31, 20);
            this.label162.TabIndex = 272;
            this.label162.Text = "C";
            // 
            // textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan
            // 
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.BackColor = System.Drawing.Color.Black;
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.ForeColor = System.Drawing.Color.White;
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Location = new System.Drawing.Point(233, 86);
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Name = "textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan";
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Size = new System.Drawing.Size(50, 22);
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.TabIndex = 271;
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Text = "1";
            this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan_KeyPress);
            // 
            // label155
            // 
            this.label155.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.White;
            this.label155.Location = new System.Drawing.Point(287, 64);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(31, 20);
            this.label155.TabIndex = 267;
            this.label155.Text = "C";
            // 
            // textBoxAutoFanPrimaryTempGreaterThan
            // 
            this.textBoxAutoFanPrimaryTempGreaterThan.BackColor = System.Drawing.Color.Black;
            this.textBoxAutoFanPrimaryTempGreaterThan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAutoFanPrimaryTempGreaterThan.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAutoFanPrimaryTempGreaterThan.ForeColor = System.Drawing.Color.White;
            this.textBoxAutoFanPrimaryTempGreaterThan.Location = new System.Drawing.Point(233, 61);
            this.textBoxAutoFanPrimaryTempGreaterThan.Name = "textBoxAutoFanPrimaryTempGreaterThan";
            this.textBoxAutoFanPrimaryTempGreaterThan.Size = new System.Drawing.Size(50, 22);
            this.textBoxAutoFanPrimaryTempGreaterThan.TabIndex = 263;
            this.textBoxAutoFanPrimaryTempGreaterThan.Text = "20";
            this.textBoxAutoFanPrimaryTempGreaterThan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAutoFanPrimaryTempGreaterThan_KeyPress);
            // 
            // labelFansOnOff
            // 
            this.labelFansOnOff.BackColor = System.Drawing.Color.Black;
            this.labelFansOnOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFansOnOff.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.labelFansOnOff.Location = new System.Drawing.Point(217, 10);
            this.labelFansOnOff.Name = "labelFansOnOff";
            this.labelFansOnOff.Size = new System.Drawing.Size(69, 20);
            this.labelFansOnOff.TabIndex = 257;
            this.labelFansOnOff.Text = "OFF";
            this.labelFansOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonFansOnOff
            // 
            this.buttonFansOnOff.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.buttonFansOnOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFansOnOff.ForeColor = System.Drawing.Color.Black;
            this.buttonFansOnOff.Location = new System.Drawing.Point(115, 8);
            this.buttonFansOnOff.Name = "buttonFansOnOff";
            this.buttonFansOnOff.Size = new System.Drawing.Size(90, 23);
            this.buttonFansOnOff.TabIndex = 220;
            this.buttonFansOnOff.Text = "TURN ON";
            this.buttonFansOnOff.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonFansOnOff.UseVisualStyleBackColor = false;
            this.buttonFansOnOff.Click += new System.EventHandler(this.buttonFansOnOff_Click);
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.label40.Location = new System.Drawing.Point(9, 7);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(58, 19);
            this.label40.TabIndex = 11;
            this.label40.Text = "Fans";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.buttonGraphTemperatures);
            this.panel12.Controls.Add(this.label37);
            this.panel12.Controls.Add(this.label9);
            this.panel12.Controls.Add(this.label3);
            this.panel12.Controls.Add(this.labelCelcius3);
            this.panel12.Controls.Add(this.label6);
            this.panel12.Controls.Add(this.labelCelcius2);
            this.panel12.Controls.Add(this.label5);
            this.panel12.Controls.Add(this.labelCelcius1);
            this.panel12.Controls.Add(this.label8);
            this.panel12.Controls.Add(this.label2);
            this.panel12.Controls.Add(this.label7);
            this.panel12.Controls.Add(this.labelTempM3);
            this.panel12.Controls.Add(this.labelTempBackplate);
            this.panel12.Controls.Add(this.labelTempSecondary);
            this.panel12.Controls.Add(this.labelTempPrimary);
            this.panel12.Controls.Add(this.labelTempAmbient);
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(340, 179);
            this.panel12.TabIndex = 119;
            // 
            // buttonGraphTemperatures
            // 
            this.buttonGraphTemperatures.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.buttonGraphTemperatures.ForeColor = System.Drawing.Color.Black;
            this.buttonGraphTemperatures.Location = new System.Drawing.Point(216, 137);
            this.buttonGraphTemperatures.Name = "buttonGraphTemperatures";
            this.buttonGraphTemperatures.Size = new System.Drawing.Size(75, 23);
            this.buttonGraphTemperatures.TabIndex = 12;
            this.buttonGraphTemperatures.Text = "Graph...";
            this.buttonGraphTemperatures.UseVisualStyleBackColor = false;
            this.buttonGraphTemperatures.Click += new System.EventHandler(this.buttonGraphTemperatures_Click);
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.label37.Location = new System.Drawing.Point(9, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(128, 19);
            this.label37.TabIndex = 11;
            this.label37.Text = "Temperature";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Silver;
            this.label9.Location = new System.Drawing.Point(287, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 20);
            this.label9.TabIndex = 10;
            this.label9.Text = "C";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(287, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 20);
            this.label3.TabIndex = 10;
            this.label3.Text = "C";
            // 
            // labelCelcius3
            // 
            this.labelCelcius3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCelcius3.ForeColor = System.Drawing.Color.Silver;
            this.labelCelcius3.Location = new System.Drawing.Point(287, 56);
            this.labelCelcius3.Name = "labelCelcius3";
            this.labelCelcius3.Size = new System.Drawing.Size(31, 20);
            this.labelCelcius3.TabIndex = 10;
            this.labelCelcius3.Text = "C";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(129, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 19);
            this.label6.TabIndex = 3;
            this.label6.Text = "Ambient";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCelcius2
            // 
            this.labelCelcius2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCelcius2.ForeColor = System.Drawing.Color.Silver;
            this.labelCelcius2.Location = new System.Drawing.Point(287, 32);
            this.labelCelcius2.Name = "labelCelcius2";
            this.labelCelcius2.Size = new System.Drawing.Size(31, 20);
            this.labelCelcius2.TabIndex = 9;
            this.labelCelcius2.Text = "C";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(129, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 19);
            this.label5.TabIndex = 2;
            this.label5.Text = "Primary";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCelcius1
            // 
            this.labelCelcius1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCelcius1.ForeColor = System.Drawing.Color.Silver;
            this.labelCelcius1.Location = new System.Drawing.Point(288, 7);
            this.labelCelcius1.Name = "labelCelcius1";
            this.labelCelcius1.Size = new System.Drawing.Size(31, 20);
            this.labelCelcius1.TabIndex = 8;
            this.labelCelcius1.Text = "C";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(128, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 19);
            this.label8.TabIndex = 4;
            this.label8.Text = "M3";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(128, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "Backplate";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(128, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 19);
            this.label7.TabIndex = 4;
            this.label7.Text = "Secondary";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempM3
            // 
            this.labelTempM3.BackColor = System.Drawing.Color.Black;
            this.labelTempM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempM3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.labelTempM3.Location = new System.Drawing.Point(216, 104);
            this.labelTempM3.Name = "labelTempM3";
            this.labelTempM3.Size = new System.Drawing.Size(69, 20);
            this.labelTempM3.TabIndex = 7;
            this.labelTempM3.Text = "N.C.";
            this.labelTempM3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempBackplate
            // 
            this.labelTempBackplate.BackColor = System.Drawing.Color.Black;
            this.labelTempBackplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempBackplate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.labelTempBackplate.Location = new System.Drawing.Point(216, 80);
            this.labelTempBackplate.Name = "labelTempBackplate";
            this.labelTempBackplate.Size = new System.Drawing.Size(69, 20);
            this.labelTempBackplate.TabIndex = 7;
            this.labelTempBackplate.Text = "N.C.";
            this.labelTempBackplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempSecondary
            // 
            this.labelTempSecondary.BackColor = System.Drawing.Color.Black;
            this.labelTempSecondary.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempSecondary.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.labelTempSecondary.Location = new System.Drawing.Point(216, 56);
            this.labelTempSecondary.Name = "labelTempSecondary";
            this.labelTempSecondary.Size = new System.Drawing.Size(69, 20);
            this.labelTempSecondary.TabIndex = 7;
            this.labelTempSecondary.Text = "N.C.";
            this.labelTempSecondary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempPrimary
            // 
            this.labelTempPrimary.BackColor = System.Drawing.Color.Black;
            this.labelTempPrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempPrimary.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.labelTempPrimary.Location = new System.Drawing.Point(216, 32);
            this.labelTempPrimary.Name = "labelTempPrimary";
            this.labelTempPrimary.Size = new System.Drawing.Size(69, 20);
            this.labelTempPrimary.TabIndex = 5;
            this.labelTempPrimary.Text = "N.C.";
            this.labelTempPrimary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempAmbient
            // 
            this.labelTempAmbient.BackColor = System.Drawing.Color.Black;
            this.labelTempAmbient.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempAmbient.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.labelTempAmbient.Location = new System.Drawing.Point(216, 7);
            this.labelTempAmbient.Name = "labelTempAmbient";
            this.labelTempAmbient.Size = new System.Drawing.Size(69, 20);
            this.labelTempAmbient.TabIndex = 6;
            this.labelTempAmbient.Text = "N.C.";
            this.labelTempAmbient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelHeaters
            // 
            this.panelHeaters.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panelHeaters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHeaters.Controls.Add(this.checkBoxHeaterM3);
            this.panelHeaters.Controls.Add(this.checkBoxHeaterSecondary);
            this.panelHeaters.Controls.Add(this.checkBoxHeaterPrimary);
            this.panelHeaters.Controls.Add(this.label1);
            this.panelHeaters.Location = new System.Drawing.Point(4, 380);
            this.panelHeaters.Name = "panelHeaters";
            this.panelHeaters.Size = new System.Drawing.Size(340, 132);
            this.panelHeaters.TabIndex = 122;
            this.panelHeaters.Visible = false;
            // 
            // checkBoxHeaterM3
            // 
            this.checkBoxHeaterM3.ForeColor = System.Drawing.Color.White;
            this.checkBoxHeaterM3.Location = new System.Drawing.Point(21, 89);
            this.checkBoxHeaterM3.Name = "checkBoxHeaterM3";
            this.checkBoxHeaterM3.Size = new System.Drawing.Size(104, 24);
            this.checkBoxHeaterM3.TabIndex = 12;
            this.checkBoxHeaterM3.Text = "M3";
            this.checkBoxHeaterM3.UseVisualStyleBackColor = true;
            this.checkBoxHeaterM3.CheckedChanged += new System.EventHandler(this.CheckBoxHeaterM3_CheckedChanged);
            // 
            // checkBoxHeaterSecondary
            // 
            this.checkBoxHeaterSecondary.ForeColor = System.Drawing.Color.White;
            this.checkBoxHeaterSecondary.Location = new System.Drawing.Point(21, 59);
            this.checkBoxHeaterSecondary.Name = "checkBoxHeaterSecondary";
            this.checkBoxHeaterSecondary.Size = new System.Drawing.Size(104, 24);
            this.checkBoxHeaterSecondary.TabIndex = 12;
            this.checkBoxHeaterSecondary.Text = "Secondary";
            this.checkBoxHeaterSecondary.UseVisualStyleBackColor = true;
            this.checkBoxHeaterSecondary.CheckedChanged += new System.EventHandler(this.CheckBoxHeaterSecondary_CheckedChanged);
            // 
            // checkBoxHeaterPrimary
            // 
            this.checkBoxHeaterPrimary.ForeColor = System.Drawing.Color.White;
            this.checkBoxHeaterPrimary.Location = new System.Drawing.Point(21, 29);
            this.checkBoxHeaterPrimary.Name = "checkBoxHeaterPrimary";
            this.checkBoxHeaterPrimary.Size = new System.Drawing.Size(104, 24);
            this.checkBoxHeaterPrimary.TabIndex = 12;
            this.checkBoxHeaterPrimary.Text = "Primary";
            this.checkBoxHeaterPrimary.UseVisualStyleBackColor = true;
            this.checkBoxHeaterPrimary.CheckedChanged += new System.EventHandler(this.CheckBoxHeaterPrimary_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "Heaters";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelHeaters);
            this.Controls.Add(this.panelFans);
            this.Controls.Add(this.panel12);
            this.Name = "uSensor";
            this.Size = new System.Drawing.Size(348, 528);
            this.panelFans.ResumeLayout(false);
            this.groupBoxAutoFan.ResumeLayout(false);
            this.groupBoxAutoFan.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panelHeaters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxHeaterPrimary;
        private System.Windows.Forms.CheckBox checkBoxHeaterSecondary;
        private System.Windows.Forms.CheckBox checkBoxHeaterM3;
        private System.Windows.Forms.Panel panelHeaters;
        private System.Windows.Forms.Label labelTempBackplate;
        private System.Windows.Forms.Label labelTempM3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelFans;
        private System.Windows.Forms.GroupBox groupBoxAutoFan;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.TextBox textBoxAutoFanOnDeadZone;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Button cmdSaveSettings;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.TextBox textBoxAutoFanPrimaryTempGreaterThan;
        private System.Windows.Forms.Label labelFansOnOff;
        private System.Windows.Forms.Button buttonFansOnOff;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label labelCelcius3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelCelcius2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelCelcius1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelTempSecondary;
        private System.Windows.Forms.Label labelTempPrimary;
        private System.Windows.Forms.Label labelTempAmbient;
        private System.Windows.Forms.RadioButton radioButtonPrimaryMinusAmbientGreaterThan;
        private System.Windows.Forms.RadioButton radioButtonPrimaryTempGreaterThan;
        private System.Windows.Forms.RadioButton radioButtonAutoNotActive;
        private System.Windows.Forms.RadioButton radioButtonAlways;
        private System.Windows.Forms.Button buttonGraphTemperatures;
    }
}
