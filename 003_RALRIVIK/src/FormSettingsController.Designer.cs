namespace RALRIVIK
{
    partial class FormSettingsController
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
            this.labelFunction = new System.Windows.Forms.Label();
            this.labelBacklash = new System.Windows.Forms.Label();
            this.textBoxBacklash = new System.Windows.Forms.TextBox();
            this.labelGotoSlowRange = new System.Windows.Forms.Label();
            this.textBoxGotoSlowRange = new System.Windows.Forms.TextBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.checkBoxAutoConnect = new System.Windows.Forms.CheckBox();
            this.checkBoxReverse = new System.Windows.Forms.CheckBox();
            this.checkBoxUnlock = new System.Windows.Forms.CheckBox();
            this.groupBoxController = new System.Windows.Forms.GroupBox();
            this.labelPosition = new System.Windows.Forms.Label();
            this.textBoxPosition = new System.Windows.Forms.TextBox();
            this.checkBoxRangeLimit = new System.Windows.Forms.CheckBox();
            this.labelMax = new System.Windows.Forms.Label();
            this.textBoxMax = new System.Windows.Forms.TextBox();
            this.labelMin = new System.Windows.Forms.Label();
            this.textBoxMin = new System.Windows.Forms.TextBox();
            this.checkBoxHardstop = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBoxController.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFunction
            // 
            this.labelFunction.AutoSize = true;
            this.labelFunction.Location = new System.Drawing.Point(12, 9);
            this.labelFunction.Text = "";
            this.labelFunction.Name = "labelFunction";
            // 
            // labelBacklash
            // 
            this.labelBacklash.AutoSize = true;
            this.labelBacklash.Location = new System.Drawing.Point(12, 35);
            this.labelBacklash.Text = "Backlash";
            this.labelBacklash.Name = "labelBacklash";
            // 
            // textBoxBacklash
            // 
            this.textBoxBacklash.Location = new System.Drawing.Point(170, 32);
            this.textBoxBacklash.Size = new System.Drawing.Size(130, 20);
            this.textBoxBacklash.Name = "textBoxBacklash";
            this.textBoxBacklash.TabIndex = 0;
            // 
            // labelGotoSlowRange
            // 
            this.labelGotoSlowRange.AutoSize = true;
            this.labelGotoSlowRange.Location = new System.Drawing.Point(12, 61);
            this.labelGotoSlowRange.Text = "Goto slow range";
            this.labelGotoSlowRange.Name = "labelGotoSlowRange";
            // 
            // textBoxGotoSlowRange
            // 
            this.textBoxGotoSlowRange.Location = new System.Drawing.Point(170, 58);
            this.textBoxGotoSlowRange.Size = new System.Drawing.Size(130, 20);
            this.textBoxGotoSlowRange.Name = "textBoxGotoSlowRange";
            this.textBoxGotoSlowRange.TabIndex = 1;
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(12, 87);
            this.labelComPort.Text = "COM port";
            this.labelComPort.Name = "labelComPort";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(170, 84);
            this.comboBoxComPort.Size = new System.Drawing.Size(130, 21);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.TabIndex = 2;
            // 
            // checkBoxAutoConnect
            // 
            this.checkBoxAutoConnect.AutoSize = true;
            this.checkBoxAutoConnect.Location = new System.Drawing.Point(12, 112);
            this.checkBoxAutoConnect.Text = "Connect at start";
            this.checkBoxAutoConnect.Name = "checkBoxAutoConnect";
            this.checkBoxAutoConnect.TabIndex = 3;
            this.checkBoxAutoConnect.UseVisualStyleBackColor = true;
            // 
            // checkBoxReverse
            // 
            this.checkBoxReverse.AutoSize = true;
            this.checkBoxReverse.Location = new System.Drawing.Point(12, 135);
            this.checkBoxReverse.Text = "Reverse positive direction";
            this.checkBoxReverse.Name = "checkBoxReverse";
            this.checkBoxReverse.TabIndex = 4;
            this.checkBoxReverse.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnlock
            // 
            this.checkBoxUnlock.AutoSize = true;
            this.checkBoxUnlock.Location = new System.Drawing.Point(12, 160);
            this.checkBoxUnlock.Text = "Change controller configuration";
            this.checkBoxUnlock.CheckedChanged += new System.EventHandler(this.checkBoxUnlock_CheckedChanged);
            this.checkBoxUnlock.Name = "checkBoxUnlock";
            this.checkBoxUnlock.TabIndex = 5;
            this.checkBoxUnlock.UseVisualStyleBackColor = true;
            // 
            // groupBoxController
            // 
            this.groupBoxController.Controls.Add(this.labelPosition);
            this.groupBoxController.Controls.Add(this.textBoxPosition);
            this.groupBoxController.Controls.Add(this.checkBoxRangeLimit);
            this.groupBoxController.Controls.Add(this.labelMax);
            this.groupBoxController.Controls.Add(this.textBoxMax);
            this.groupBoxController.Controls.Add(this.labelMin);
            this.groupBoxController.Controls.Add(this.textBoxMin);
            this.groupBoxController.Controls.Add(this.checkBoxHardstop);
            this.groupBoxController.Location = new System.Drawing.Point(12, 183);
            this.groupBoxController.Size = new System.Drawing.Size(290, 150);
            this.groupBoxController.Text = "Controller";
            this.groupBoxController.Enabled = false;
            this.groupBoxController.Name = "groupBoxController";
            this.groupBoxController.TabIndex = 6;
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new System.Drawing.Point(8, 22);
            this.labelPosition.Text = "Position";
            this.labelPosition.Name = "labelPosition";
            // 
            // textBoxPosition
            // 
            this.textBoxPosition.Location = new System.Drawing.Point(158, 19);
            this.textBoxPosition.Size = new System.Drawing.Size(120, 20);
            this.textBoxPosition.Name = "textBoxPosition";
            this.textBoxPosition.TabIndex = 7;
            // 
            // checkBoxRangeLimit
            // 
            this.checkBoxRangeLimit.AutoSize = true;
            this.checkBoxRangeLimit.Location = new System.Drawing.Point(8, 46);
            this.checkBoxRangeLimit.Text = "Range limit";
            this.checkBoxRangeLimit.Name = "checkBoxRangeLimit";
            this.checkBoxRangeLimit.TabIndex = 8;
            this.checkBoxRangeLimit.UseVisualStyleBackColor = true;
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(8, 72);
            this.labelMax.Text = "Maximum";
            this.labelMax.Name = "labelMax";
            // 
            // textBoxMax
            // 
            this.textBoxMax.Location = new System.Drawing.Point(158, 69);
            this.textBoxMax.Size = new System.Drawing.Size(120, 20);
            this.textBoxMax.Name = "textBoxMax";
            this.textBoxMax.TabIndex = 9;
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(8, 98);
            this.labelMin.Text = "Minimum";
            this.labelMin.Name = "labelMin";
            // 
            // textBoxMin
            // 
            this.textBoxMin.Location = new System.Drawing.Point(158, 95);
            this.textBoxMin.Size = new System.Drawing.Size(120, 20);
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.TabIndex = 10;
            // 
            // checkBoxHardstop
            // 
            this.checkBoxHardstop.AutoSize = true;
            this.checkBoxHardstop.Location = new System.Drawing.Point(8, 122);
            this.checkBoxHardstop.Text = "Hard stop switch";
            this.checkBoxHardstop.Name = "checkBoxHardstop";
            this.checkBoxHardstop.TabIndex = 11;
            this.checkBoxHardstop.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(146, 343);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 12;
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(227, 343);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormSettingsController
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(314, 378);
            this.Controls.Add(this.labelFunction);
            this.Controls.Add(this.labelBacklash);
            this.Controls.Add(this.textBoxBacklash);
            this.Controls.Add(this.labelGotoSlowRange);
            this.Controls.Add(this.textBoxGotoSlowRange);
            this.Controls.Add(this.labelComPort);
            this.Controls.Add(this.comboBoxComPort);
            this.Controls.Add(this.checkBoxAutoConnect);
            this.Controls.Add(this.checkBoxReverse);
            this.Controls.Add(this.checkBoxUnlock);
            this.Controls.Add(this.groupBoxController);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormSettingsController";
            this.Text = "Controller Settings";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBoxController.ResumeLayout(false);
            this.groupBoxController.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.CheckBox checkBoxHardstop;
        private System.Windows.Forms.TextBox textBoxMin;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.TextBox textBoxMax;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.CheckBox checkBoxRangeLimit;
        private System.Windows.Forms.TextBox textBoxPosition;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.GroupBox groupBoxController;
        private System.Windows.Forms.CheckBox checkBoxUnlock;
        private System.Windows.Forms.CheckBox checkBoxReverse;
        private System.Windows.Forms.CheckBox checkBoxAutoConnect;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.TextBox textBoxGotoSlowRange;
        private System.Windows.Forms.Label labelGotoSlowRange;
        private System.Windows.Forms.TextBox textBoxBacklash;
        private System.Windows.Forms.Label labelBacklash;
        private System.Windows.Forms.Label labelFunction;
    }
}
