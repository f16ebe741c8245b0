namespace RALRIVIK
{
    partial class MountControllerSettingsForm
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
            this.components = new System.ComponentModel.Container();
            this.radioButtonEthernet = new System.Windows.Forms.RadioButton();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.radioButtonComPort = new System.Windows.Forms.RadioButton();
            this.textBoxComPort = new System.Windows.Forms.TextBox();
            this.labelSlewSpeed = new System.Windows.Forms.Label();
            this.textBoxSlewSpeed = new System.Windows.Forms.TextBox();
            this.labelAcceleration = new System.Windows.Forms.Label();
            this.textBoxAcceleration = new System.Windows.Forms.TextBox();
            this.labelJerk = new System.Windows.Forms.Label();
            this.textBoxJerk = new System.Windows.Forms.TextBox();
            this.checkBoxUpperLimitAltHome = new System.Windows.Forms.CheckBox();
            this.checkBoxAzmFastApproach = new System.Windows.Forms.CheckBox();
            this.checkBoxAltFastApproach = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonEthernet
            // 
            this.radioButtonEthernet.AutoSize = true;
            this.radioButtonEthernet.Location = new System.Drawing.Point(12, 12);
            this.radioButtonEthernet.Text = "Ethernet, IP address";
            this.radioButtonEthernet.Checked = true;
            this.radioButtonEthernet.Name = "radioButtonEthernet";
            this.radioButtonEthernet.TabIndex = 0;
            this.radioButtonEthernet.UseVisualStyleBackColor = true;
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(170, 11);
            this.textBoxIPAddress.Size = new System.Drawing.Size(130, 20);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.TabIndex = 1;
            // 
            // radioButtonComPort
            // 
            this.radioButtonComPort.AutoSize = true;
            this.radioButtonComPort.Location = new System.Drawing.Point(12, 38);
            this.radioButtonComPort.Text = "Serial, COM port number";
            this.radioButtonComPort.Name = "radioButtonComPort";
            this.radioButtonComPort.TabIndex = 2;
            this.radioButtonComPort.UseVisualStyleBackColor = true;
            // 
            // textBoxComPort
            // 
            this.textBoxComPort.Location = new System.Drawing.Point(170, 37);
            this.textBoxComPort.Size = new System.Drawing.Size(130, 20);
            this.textBoxComPort.Name = "textBoxComPort";
            this.textBoxComPort.TabIndex = 3;
            // 
            // labelSlewSpeed
            // 
            this.labelSlewSpeed.AutoSize = true;
            this.labelSlewSpeed.Location = new System.Drawing.Point(12, 67);
            this.labelSlewSpeed.Text = "Slew speed (deg/s)";
            this.labelSlewSpeed.Name = "labelSlewSpeed";
            // 
            // textBoxSlewSpeed
            // 
            this.textBoxSlewSpeed.Location = new System.Drawing.Point(170, 64);
            this.textBoxSlewSpeed.Size = new System.Drawing.Size(130, 20);
            this.textBoxSlewSpeed.Name = "textBoxSlewSpeed";
            this.textBoxSlewSpeed.TabIndex = 4;
            // 
            // labelAcceleration
            // 
            this.labelAcceleration.AutoSize = true;
            this.labelAcceleration.Location = new System.Drawing.Point(12, 93);
            this.labelAcceleration.Text = "Acceleration (deg/s²)";
            this.labelAcceleration.Name = "labelAcceleration";
            // 
            // textBoxAcceleration
            // 
            this.textBoxAcceleration.Location = new System.Drawing.Point(170, 90);
            this.textBoxAcceleration.Size = new System.Drawing.Size(130, 20);
            this.textBoxAcceleration.Name = "textBoxAcceleration";
            this.textBoxAcceleration.TabIndex = 5;
            // 
            // labelJerk
            // 
            this.labelJerk.AutoSize = true;
            this.labelJerk.Location = new System.Drawing.Point(12, 119);
            this.labelJerk.Text = "Jerk (deg/s³)";
            this.labelJerk.Name = "labelJerk";
            // 
            // textBoxJerk
            // 
            this.textBoxJerk.Location = new System.Drawing.Point(170, 116);
            this.textBoxJerk.Size = new System.Drawing.Size(130, 20);
            this.textBoxJerk.Name = "textBoxJerk";
            this.textBoxJerk.TabIndex = 6;
            // 
            // checkBoxUpperLimitAltHome
            // 
            this.checkBoxUpperLimitAltHome.AutoSize = true;
            this.checkBoxUpperLimitAltHome.Location = new System.Drawing.Point(12, 145);
            this.checkBoxUpperLimitAltHome.Text = "Use upper limit for altitude home";
            this.checkBoxUpperLimitAltHome.Name = "checkBoxUpperLimitAltHome";
            this.checkBoxUpperLimitAltHome.TabIndex = 7;
            this.checkBoxUpperLimitAltHome.UseVisualStyleBackColor = true;
            // 
            // checkBoxAzmFastApproach
            // 
            this.checkBoxAzmFastApproach.AutoSize = true;
            this.checkBoxAzmFastApproach.Location = new System.Drawing.Point(12, 170);
            this.checkBoxAzmFastApproach.Text = "Azimuth fast approach";
            this.checkBoxAzmFastApproach.Name = "checkBoxAzmFastApproach";
            this.checkBoxAzmFastApproach.TabIndex = 8;
            this.checkBoxAzmFastApproach.UseVisualStyleBackColor = true;
            // 
            // checkBoxAltFastApproach
            // 
            this.checkBoxAltFastApproach.AutoSize = true;
            this.checkBoxAltFastApproach.Location = new System.Drawing.Point(12, 195);
            this.checkBoxAltFastApproach.Text = "Altitude fast approach";
            this.checkBoxAltFastApproach.Name = "checkBoxAltFastApproach";
            this.checkBoxAltFastApproach.TabIndex = 9;
            this.checkBoxAltFastApproach.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(144, 265);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 10;
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(225, 265);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MountControllerSettingsForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(314, 300);
            this.Controls.Add(this.radioButtonEthernet);
            this.Controls.Add(this.textBoxIPAddress);
            this.Controls.Add(this.radioButtonComPort);
            this.Controls.Add(this.textBoxComPort);
            this.Controls.Add(this.labelSlewSpeed);
            this.Controls.Add(this.textBoxSlewSpeed);
            this.Controls.Add(this.labelAcceleration);
            this.Controls.Add(this.textBoxAcceleration);
            this.Controls.Add(this.labelJerk);
            this.Controls.Add(this.textBoxJerk);
            this.Controls.Add(this.checkBoxUpperLimitAltHome);
            this.Controls.Add(this.checkBoxAzmFastApproach);
            this.Controls.Add(this.checkBoxAltFastApproach);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "MountControllerSettingsForm";
            this.Text = "Mount Controller Settings";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.CheckBox checkBoxAltFastApproach;
        private System.Windows.Forms.CheckBox checkBoxAzmFastApproach;
        private System.Windows.Forms.CheckBox checkBoxUpperLimitAltHome;
        private System.Windows.Forms.TextBox textBoxJerk;
        private System.Windows.Forms.Label labelJerk;
        private System.Windows.Forms.TextBox textBoxAcceleration;
        private System.Windows.Forms.Label labelAcceleration;
        private System.Windows.Forms.TextBox textBoxSlewSpeed;
        private System.Windows.Forms.Label labelSlewSpeed;
        private System.Windows.Forms.TextBox textBoxComPort;
        private System.Windows.Forms.RadioButton radioButtonComPort;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.RadioButton radioButtonEthernet;
    }
}
