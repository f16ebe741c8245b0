namespace RALRIVIK
{
    partial class CatalogDemoSettingsForm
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
            this.labelTrackingTime = new System.Windows.Forms.Label();
            this.numericUpDownTrackingTime = new System.Windows.Forms.NumericUpDown();
            this.labelGoodTrackingTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrackingTime)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTrackingTime
            // 
            this.labelTrackingTime.AutoSize = true;
            this.labelTrackingTime.Location = new System.Drawing.Point(12, 14);
            this.labelTrackingTime.Text = "Track each target for (s)";
            this.labelTrackingTime.Name = "labelTrackingTime";
            // 
            // numericUpDownTrackingTime
            // 
            this.numericUpDownTrackingTime.DecimalPlaces = 1;
            this.numericUpDownTrackingTime.Location = new System.Drawing.Point(170, 12);
            this.numericUpDownTrackingTime.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownTrackingTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDownTrackingTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownTrackingTime.Name = "numericUpDownTrackingTime";
            this.numericUpDownTrackingTime.TabIndex = 0;
            // 
            // labelGoodTrackingTime
            // 
            this.labelGoodTrackingTime.AutoSize = true;
            this.labelGoodTrackingTime.Location = new System.Drawing.Point(12, 50);
            this.labelGoodTrackingTime.Text = "Good tracking so far: 0.0 s";
            this.labelGoodTrackingTime.Name = "labelGoodTrackingTime";
            // 
            // CatalogDemoSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 90);
            this.Controls.Add(this.labelTrackingTime);
            this.Controls.Add(this.numericUpDownTrackingTime);
            this.Controls.Add(this.labelGoodTrackingTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CatalogDemoSettingsForm";
            this.Text = "Catalog Demo Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrackingTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelGoodTrackingTime;
        private System.Windows.Forms.NumericUpDown numericUpDownTrackingTime;
        private System.Windows.Forms.Label labelTrackingTime;
    }
}
