namespace RALRIVIK
{
    partial class PlateSolveCameraSettingsForm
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
            this.checkBoxUseCustomSubframe = new System.Windows.Forms.CheckBox();
            this.labelStartX = new System.Windows.Forms.Label();
            this.numericUpDownStartX = new System.Windows.Forms.NumericUpDown();
            this.labelStartY = new System.Windows.Forms.Label();
            this.numericUpDownStartY = new System.Windows.Forms.NumericUpDown();
            this.labelNumX = new System.Windows.Forms.Label();
            this.numericUpDownNumX = new System.Windows.Forms.NumericUpDown();
            this.labelNumY = new System.Windows.Forms.Label();
            this.numericUpDownNumY = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumY)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxUseCustomSubframe
            // 
            this.checkBoxUseCustomSubframe.AutoSize = true;
            this.checkBoxUseCustomSubframe.Location = new System.Drawing.Point(12, 12);
            this.checkBoxUseCustomSubframe.Text = "Use a subframe (unbinned pixels)";
            this.checkBoxUseCustomSubframe.CheckedChanged += new System.EventHandler(this.checkBoxUseCustomSubframe_CheckedChanged);
            this.checkBoxUseCustomSubframe.Name = "checkBoxUseCustomSubframe";
            this.checkBoxUseCustomSubframe.TabIndex = 0;
            this.checkBoxUseCustomSubframe.UseVisualStyleBackColor = true;
            // 
            // labelStartX
            // 
            this.labelStartX.AutoSize = true;
            this.labelStartX.Location = new System.Drawing.Point(12, 42);
            this.labelStartX.Text = "Start X";
            this.labelStartX.Name = "labelStartX";
            // 
            // numericUpDownStartX
            // 
            this.numericUpDownStartX.Location = new System.Drawing.Point(130, 40);
            this.numericUpDownStartX.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownStartX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownStartX.Enabled = false;
            this.numericUpDownStartX.Name = "numericUpDownStartX";
            this.numericUpDownStartX.TabIndex = 1;
            // 
            // labelStartY
            // 
            this.labelStartY.AutoSize = true;
            this.labelStartY.Location = new System.Drawing.Point(12, 68);
            this.labelStartY.Text = "Start Y";
            this.labelStartY.Name = "labelStartY";
            // 
            // numericUpDownStartY
            // 
            this.numericUpDownStartY.Location = new System.Drawing.Point(130, 66);
            this.numericUpDownStartY.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownStartY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownStartY.Enabled = false;
            this.numericUpDownStartY.Name = "numericUpDownStartY";
            this.numericUpDownStartY.TabIndex = 2;
            // 
            // labelNumX
            // 
            this.labelNumX.AutoSize = true;
            this.labelNumX.Location = new System.Drawing.Point(12, 94);
            this.labelNumX.Text = "Width";
            this.labelNumX.Name = "labelNumX";
            // 
            // numericUpDownNumX
            // 
            this.numericUpDownNumX.Location = new System.Drawing.Point(130, 92);
            this.numericUpDownNumX.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownNumX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownNumX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNumX.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownNumX.Enabled = false;
            this.numericUpDownNumX.Name = "numericUpDownNumX";
            this.numericUpDownNumX.TabIndex = 3;
            // 
            // labelNumY
            // 
            this.labelNumY.AutoSize = true;
            this.labelNumY.Location = new System.Drawing.Point(12, 120);
            this.labelNumY.Text = "Height";
            this.labelNumY.Name = "labelNumY";
            // 
            // numericUpDownNumY
            // 
            this.numericUpDownNumY.Location = new System.Drawing.Point(130, 118);
            this.numericUpDownNumY.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownNumY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownNumY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNumY.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDownNumY.Enabled = false;
            this.numericUpDownNumY.Name = "numericUpDownNumY";
            this.numericUpDownNumY.TabIndex = 4;
            // 
            // PlateSolveCameraSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 170);
            this.Controls.Add(this.checkBoxUseCustomSubframe);
            this.Controls.Add(this.labelStartX);
            this.Controls.Add(this.numericUpDownStartX);
            this.Controls.Add(this.labelStartY);
            this.Controls.Add(this.numericUpDownStartY);
            this.Controls.Add(this.labelNumX);
            this.Controls.Add(this.numericUpDownNumX);
            this.Controls.Add(this.labelNumY);
            this.Controls.Add(this.numericUpDownNumY);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PlateSolveCameraSettingsForm";
            this.Text = "Plate Solve Camera Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown numericUpDownNumY;
        private System.Windows.Forms.Label labelNumY;
        private System.Windows.Forms.NumericUpDown numericUpDownNumX;
        private System.Windows.Forms.Label labelNumX;
        private System.Windows.Forms.NumericUpDown numericUpDownStartY;
        private System.Windows.Forms.Label labelStartY;
        private System.Windows.Forms.NumericUpDown numericUpDownStartX;
        private System.Windows.Forms.Label labelStartX;
        private System.Windows.Forms.CheckBox checkBoxUseCustomSubframe;
    }
}
