namespace RALRIVIK
{
    partial class FormWaitForDome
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
            this.checkBoxAutoCheck = new System.Windows.Forms.CheckBox();
            this.labelState = new System.Windows.Forms.Label();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // checkBoxAutoCheck
            // 
            this.checkBoxAutoCheck.AutoSize = true;
            this.checkBoxAutoCheck.Location = new System.Drawing.Point(12, 12);
            this.checkBoxAutoCheck.Text = "Wait for me after each slew of the mount model";
            this.checkBoxAutoCheck.Name = "checkBoxAutoCheck";
            this.checkBoxAutoCheck.TabIndex = 0;
            this.checkBoxAutoCheck.UseVisualStyleBackColor = true;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(12, 40);
            this.labelState.Text = "";
            this.labelState.Name = "labelState";
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(12, 80);
            this.buttonContinue.Size = new System.Drawing.Size(160, 23);
            this.buttonContinue.Text = "Dome is ready, continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.TabIndex = 1;
            this.buttonContinue.UseVisualStyleBackColor = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // FormWaitForDome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.checkBoxAutoCheck);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.buttonContinue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormWaitForDome";
            this.Text = "Wait For Dome";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonContinue;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.CheckBox checkBoxAutoCheck;
    }
}
