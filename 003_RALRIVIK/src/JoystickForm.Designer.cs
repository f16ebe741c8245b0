namespace RALRIVIK
{
    partial class JoystickForm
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
            this.labelSlowSpeed = new System.Windows.Forms.Label();
            this.numericUpDownSlowSpeed = new System.Windows.Forms.NumericUpDown();
            this.labelDevice = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlowSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSlowSpeed
            // 
            this.labelSlowSpeed.AutoSize = true;
            this.labelSlowSpeed.Location = new System.Drawing.Point(12, 14);
            this.labelSlowSpeed.Text = "Slow speed (arcmin/s)";
            this.labelSlowSpeed.Name = "labelSlowSpeed";
            // 
            // numericUpDownSlowSpeed
            // 
            this.numericUpDownSlowSpeed.DecimalPlaces = 1;
            this.numericUpDownSlowSpeed.Location = new System.Drawing.Point(170, 12);
            this.numericUpDownSlowSpeed.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownSlowSpeed.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDownSlowSpeed.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownSlowSpeed.Name = "numericUpDownSlowSpeed";
            this.numericUpDownSlowSpeed.TabIndex = 0;
            // 
            // labelDevice
            // 
            this.labelDevice.Location = new System.Drawing.Point(12, 44);
            this.labelDevice.Size = new System.Drawing.Size(276, 105);
            this.labelDevice.Text = "No joystick";
            this.labelDevice.Name = "labelDevice";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 250;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // JoystickForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.Controls.Add(this.labelSlowSpeed);
            this.Controls.Add(this.numericUpDownSlowSpeed);
            this.Controls.Add(this.labelDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "JoystickForm";
            this.Text = "Joystick";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlowSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Label labelDevice;
        private System.Windows.Forms.NumericUpDown numericUpDownSlowSpeed;
        private System.Windows.Forms.Label labelSlowSpeed;
    }
}
