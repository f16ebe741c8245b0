namespace RALRIVIK
{
    partial class uFocusScript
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
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.labelStepSize = new System.Windows.Forms.Label();
            this.textBoxStepSize = new System.Windows.Forms.TextBox();
            this.labelImageCount = new System.Windows.Forms.Label();
            this.textBoxImageCount = new System.Windows.Forms.TextBox();
            this.labelExposure = new System.Windows.Forms.Label();
            this.textBoxExposure = new System.Windows.Forms.TextBox();
            this.labelBin = new System.Windows.Forms.Label();
            this.textBoxBin = new System.Windows.Forms.TextBox();
            this.checkBoxSubframe = new System.Windows.Forms.CheckBox();
            this.checkBoxChangeFilter = new System.Windows.Forms.CheckBox();
            this.textBoxFilterIndex = new System.Windows.Forms.TextBox();
            this.labelKeepOpenSeconds = new System.Windows.Forms.Label();
            this.textBoxKeepOpenSeconds = new System.Windows.Forms.TextBox();
            this.checkBoxAutoFocusDemo = new System.Windows.Forms.CheckBox();
            this.buttonScriptsFocusStart = new System.Windows.Forms.Button();
            this.buttonScriptsFocusStop = new System.Windows.Forms.Button();
            this.buttonScriptsFocusMoveToBest = new System.Windows.Forms.Button();
            this.labelAutoFocusStatus = new System.Windows.Forms.Label();
            this.groupBoxSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Location = new System.Drawing.Point(6, 6);
            this.groupBoxSettings.Size = new System.Drawing.Size(330, 262);
            this.groupBoxSettings.Text = "Settings";
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.TabIndex = 0;
            // 
            // labelStepSize
            // 
            this.labelStepSize.Location = new System.Drawing.Point(10, 31);
            this.labelStepSize.Size = new System.Drawing.Size(170, 17);
            this.labelStepSize.Text = "Step size (microns)";
            this.labelStepSize.Name = "labelStepSize";
            this.labelStepSize.TabIndex = 1;
            // 
            // textBoxStepSize
            // 
            this.textBoxStepSize.Location = new System.Drawing.Point(190, 28);
            this.textBoxStepSize.Size = new System.Drawing.Size(120, 20);
            this.textBoxStepSize.Name = "textBoxStepSize";
            this.textBoxStepSize.TabIndex = 2;
            this.textBoxStepSize.TextChanged += new System.EventHandler(this.settings_Changed);
            // 
            // labelImageCount
            // 
            this.labelImageCount.Location = new System.Drawing.Point(10, 59);
            this.labelImageCount.Size = new System.Drawing.Size(170, 17);
            this.labelImageCount.Text = "Image count";
            this.labelImageCount.Name = "labelImageCount";
            this.labelImageCount.TabIndex = 3;
            // 
            // textBoxImageCount
            // 
            this.textBoxImageCount.Location = new System.Drawing.Point(190, 56);
            this.textBoxImageCount.Size = new System.Drawing.Size(120, 20);
            this.textBoxImageCount.Name = "textBoxImageCount";
            this.textBoxImageCount.TabIndex = 4;
            this.textBoxImageCount.TextChanged += new System.EventHandler(this.settings_Changed);
            // 
            // labelExposure
            // 
            this.labelExposure.Location = new System.Drawing.Point(10, 87);
            this.labelExposure.Size = new System.Drawing.Size(170, 17);
            this.labelExposure.Text = "Exposure (s)";
            this.labelExposure.Name = "labelExposure";
            this.labelExposure.TabIndex = 5;
            // 
            // textBoxExposure
            // 
            this.textBoxExposure.Location = new System.Drawing.Point(190, 84);
            this.textBoxExposure.Size = new System.Drawing.Size(120, 20);
            this.textBoxExposure.Name = "textBoxExposure";
            this.textBoxExposure.TabIndex = 6;
            this.textBoxExposure.TextChanged += new System.EventHandler(this.settings_Changed);
            // 
            // labelBin
            // 
            this.labelBin.Location = new System.Drawing.Point(10, 115);
            this.labelBin.Size = new System.Drawing.Size(170, 17);
            this.labelBin.Text = "Bin";
            this.labelBin.Name = "labelBin";
            this.labelBin.TabIndex = 7;
            // 
            // textBoxBin
            // 
            this.textBoxBin.Location = new System.Drawing.Point(190, 112);
            this.textBoxBin.Size = new System.Drawing.Size(120, 20);
            this.textBoxBin.Name = "textBoxBin";
            this.textBoxBin.TabIndex = 8;
            this.textBoxBin.TextChanged += new System.EventHandler(this.settings_Changed);
            // 
            // checkBoxSubframe
            // 
            this.checkBoxSubframe.Location = new System.Drawing.Point(10, 140);
            this.checkBoxSubframe.Size = new System.Drawing.Size(300, 20);
            this.checkBoxSubframe.Text = "Central subframe";
            this.checkBoxSubframe.Name = "checkBoxSubframe";
            this.checkBoxSubframe.TabIndex = 9;
            this.checkBoxSubframe.CheckedChanged += new System.EventHandler(this.settings_Changed);
            // 
            // checkBoxChangeFilter
            // 
            this.checkBoxChangeFilter.Location = new System.Drawing.Point(10, 168);
            this.checkBoxChangeFilter.Size = new System.Drawing.Size(175, 20);
            this.checkBoxChangeFilter.Text = "Change filter before image";
            this.checkBoxChangeFilter.Name = "checkBoxChangeFilter";
            this.checkBoxChangeFilter.TabIndex = 10;
            this.checkBoxChangeFilter.CheckedChanged += new System.EventHandler(this.settings_Changed);
            // 
            // textBoxFilterIndex
            // 
            this.textBoxFilterIndex.Location = new System.Drawing.Point(190, 168);
            this.textBoxFilterIndex.Size = new System.Drawing.Size(120, 20);
            this.textBoxFilterIndex.Name = "textBoxFilterIndex";
            this.textBoxFilterIndex.TabIndex = 11;
            this.textBoxFilterIndex.TextChanged += new System.EventHandler(this.settings_Changed);
            // 
            // labelKeepOpenSeconds
            // 
            this.labelKeepOpenSeconds.Location = new System.Drawing.Point(10, 199);
            this.labelKeepOpenSeconds.Size = new System.Drawing.Size(170, 17);
            this.labelKeepOpenSeconds.Text = "Keep analyser open (s)";
            this.labelKeepOpenSeconds.Name = "labelKeepOpenSeconds";
            this.labelKeepOpenSeconds.TabIndex = 12;
            // 
            // textBoxKeepOpenSeconds
            // 
            this.textBoxKeepOpenSeconds.Location = new System.Drawing.Point(190, 196);
            this.textBoxKeepOpenSeconds.Size = new System.Drawing.Size(120, 20);
            this.textBoxKeepOpenSeconds.Name = "textBoxKeepOpenSeconds";
            this.textBoxKeepOpenSeconds.TabIndex = 13;
            this.textBoxKeepOpenSeconds.TextChanged += new System.EventHandler(this.settings_Changed);
            // 
            // checkBoxAutoFocusDemo
            // 
            this.checkBoxAutoFocusDemo.Location = new System.Drawing.Point(10, 224);
            this.checkBoxAutoFocusDemo.Size = new System.Drawing.Size(300, 20);
            this.checkBoxAutoFocusDemo.Text = "Demo (images of Observing\\AutoFocusDemo)";
            this.checkBoxAutoFocusDemo.Name = "checkBoxAutoFocusDemo";
            this.checkBoxAutoFocusDemo.TabIndex = 14;
            this.checkBoxAutoFocusDemo.CheckedChanged += new System.EventHandler(this.checkBoxAutoFocusDemo_CheckedChanged);
            // 
            // buttonScriptsFocusStart
            // 
            this.buttonScriptsFocusStart.Location = new System.Drawing.Point(6, 278);
            this.buttonScriptsFocusStart.Size = new System.Drawing.Size(105, 30);
            this.buttonScriptsFocusStart.Text = "START";
            this.buttonScriptsFocusStart.Name = "buttonScriptsFocusStart";
            this.buttonScriptsFocusStart.TabIndex = 15;
            this.buttonScriptsFocusStart.Click += new System.EventHandler(this.buttonScriptsFocusStart_Click);
            // 
            // buttonScriptsFocusStop
            // 
            this.buttonScriptsFocusStop.Location = new System.Drawing.Point(118, 278);
            this.buttonScriptsFocusStop.Size = new System.Drawing.Size(105, 30);
            this.buttonScriptsFocusStop.Text = "STOP";
            this.buttonScriptsFocusStop.Name = "buttonScriptsFocusStop";
            this.buttonScriptsFocusStop.TabIndex = 16;
            this.buttonScriptsFocusStop.Click += new System.EventHandler(this.buttonScriptsFocusStop_Click);
            // 
            // buttonScriptsFocusMoveToBest
            // 
            this.buttonScriptsFocusMoveToBest.Location = new System.Drawing.Point(230, 278);
            this.buttonScriptsFocusMoveToBest.Size = new System.Drawing.Size(106, 30);
            this.buttonScriptsFocusMoveToBest.Text = "MOVE TO BEST";
            this.buttonScriptsFocusMoveToBest.Name = "buttonScriptsFocusMoveToBest";
            this.buttonScriptsFocusMoveToBest.TabIndex = 17;
            this.buttonScriptsFocusMoveToBest.Click += new System.EventHandler(this.buttonScriptsFocusMoveToBest_Click);
            // 
            // labelAutoFocusStatus
            // 
            this.labelAutoFocusStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAutoFocusStatus.Location = new System.Drawing.Point(6, 318);
            this.labelAutoFocusStatus.Size = new System.Drawing.Size(330, 60);
            this.labelAutoFocusStatus.Text = "Auto Focus Idle";
            this.labelAutoFocusStatus.Name = "labelAutoFocusStatus";
            this.labelAutoFocusStatus.TabIndex = 18;
            // 
            // uFocusScript
            // 
            this.groupBoxSettings.Controls.Add(this.labelStepSize);
            this.groupBoxSettings.Controls.Add(this.textBoxStepSize);
            this.groupBoxSettings.Controls.Add(this.labelImageCount);
            this.groupBoxSettings.Controls.Add(this.textBoxImageCount);
            this.groupBoxSettings.Controls.Add(this.labelExposure);
            this.groupBoxSettings.Controls.Add(this.textBoxExposure);
            this.groupBoxSettings.Controls.Add(this.labelBin);
            this.groupBoxSettings.Controls.Add(this.textBoxBin);
            this.groupBoxSettings.Controls.Add(this.checkBoxSubframe);
            this.groupBoxSettings.Controls.Add(this.checkBoxChangeFilter);
            this.groupBoxSettings.Controls.Add(this.textBoxFilterIndex);
            this.groupBoxSettings.Controls.Add(this.labelKeepOpenSeconds);
            this.groupBoxSettings.Controls.Add(this.textBoxKeepOpenSeconds);
            this.groupBoxSettings.Controls.Add(this.checkBoxAutoFocusDemo);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.buttonScriptsFocusStart);
            this.Controls.Add(this.buttonScriptsFocusStop);
            this.Controls.Add(this.buttonScriptsFocusMoveToBest);
            this.Controls.Add(this.labelAutoFocusStatus);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uFocusScript";
            this.Size = new System.Drawing.Size(345, 390);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Label labelStepSize;
        private System.Windows.Forms.TextBox textBoxStepSize;
        private System.Windows.Forms.Label labelImageCount;
        private System.Windows.Forms.TextBox textBoxImageCount;
        private System.Windows.Forms.Label labelExposure;
        private System.Windows.Forms.TextBox textBoxExposure;
        private System.Windows.Forms.Label labelBin;
        private System.Windows.Forms.TextBox textBoxBin;
        private System.Windows.Forms.CheckBox checkBoxSubframe;
        private System.Windows.Forms.CheckBox checkBoxChangeFilter;
        private System.Windows.Forms.TextBox textBoxFilterIndex;
        private System.Windows.Forms.Label labelKeepOpenSeconds;
        private System.Windows.Forms.TextBox textBoxKeepOpenSeconds;
        private System.Windows.Forms.CheckBox checkBoxAutoFocusDemo;
        private System.Windows.Forms.Button buttonScriptsFocusStart;
        private System.Windows.Forms.Button buttonScriptsFocusStop;
        private System.Windows.Forms.Button buttonScriptsFocusMoveToBest;
        private System.Windows.Forms.Label labelAutoFocusStatus;
    }
}
