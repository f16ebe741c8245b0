namespace RALRIVIK
{
    partial class DomeControlForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DomeControlForm));
            this.buttonChooseDome = new System.Windows.Forms.Button();
            this.labelCurrentDome = new System.Windows.Forms.Label();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonAlignDome = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.labelConnection = new System.Windows.Forms.Label();
            this.buttonOpenShutter = new System.Windows.Forms.Button();
            this.buttonCloseShutter = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelAzimuth = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonStopShutter = new System.Windows.Forms.Button();
            this.groupBoxShutterControl = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelShutterState = new System.Windows.Forms.Label();
            this.groupBoxDomeRotation = new System.Windows.Forms.GroupBox();
            this.buttonStopRotation = new System.Windows.Forms.Button();
            this.checkBoxDomeFollowsMount = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelScopeAzimuth = new System.Windows.Forms.Label();
            this.labelRotationState = new System.Windows.Forms.Label();
            this.buttonFindHome = new System.Windows.Forms.Button();
            this.groupBoxShutterControl.SuspendLayout();
            this.groupBoxDomeRotation.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonChooseDome
            // 
            this.buttonChooseDome.Location = new System.Drawing.Point(12, 12);
            this.buttonChooseDome.Name = "buttonChooseDome";
            this.buttonChooseDome.Size = new System.Drawing.Size(112, 23);
            this.buttonChooseDome.TabIndex = 0;
            this.buttonChooseDome.Text = "Select dome...";
            this.buttonChooseDome.UseVisualStyleBackColor = true;
            this.buttonChooseDome.Click += new System.EventHandler(this.ButtonChooseDome_Click);
            // 
            // labelCurrentDome
            // 
            this.labelCurrentDome.AutoSize = true;
            this.labelCurrentDome.Location = new System.Drawing.Point(12, 38);
            this.labelCurrentDome.Name = "labelCurrentDome";
            this.labelCurrentDome.Size = new System.Drawing.Size(136, 13);
            this.labelCurrentDome.TabIndex = 1;
            this.labelCurrentDome.Text = "No dome currently selected";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(12, 68);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(93, 68);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 2;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
            // 
            // buttonAlignDome
            // 
            this.buttonAlignDome.Location = new System.Drawing.Point(7, 106);
            this.buttonAlignDome.Name = "buttonAlignDome";
            this.buttonAlignDome.Size = new System.Drawing.Size(156, 23);
            this.buttonAlignDome.TabIndex = 2;
            this.buttonAlignDome.Text = "Move dome to scope";
            this.buttonAlignDome.UseVisualStyleBackColor = true;
            this.buttonAlignDome.Click += new System.EventHandler(this.ButtonAlignDome_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
            // 
            // labelConnection
            // 
            this.labelConnection.AutoSize = true;
            this.labelConnection.Location = new System.Drawing.Point(12, 94);
            this.labelConnection.Name = "labelConnection";
            this.labelConnection.Size = new System.Drawing.Size(79, 13);
            this.labelConnection.TabIndex = 1;
            this.labelConnection.Text = "Not Connected";
            // 
            // buttonOpenShutter
            // 
            this.buttonOpenShutter.Location = new System.Drawing.Point(13, 19);
            this.buttonOpenShutter.Name = "buttonOpenShutter";
            this.buttonOpenShutter.Size = new System.Drawing.Size(58, 23);
            this.buttonOpenShutter.TabIndex = 3;
            this.buttonOpenShutter.Text = "Open";
            this.buttonOpenShutter.UseVisualStyleBackColor = true;
            this.buttonOpenShutter.Click += new System.EventHandler(this.ButtonOpenShutter_Click);
            // 
            // buttonCloseShutter
            // 
            this.buttonCloseShutter.Location = new System.Drawing.Point(77, 19);
            this.buttonCloseShutter.Name = "buttonCloseShutter";
            this.buttonCloseShutter.Size = new System.Drawing.Size(59, 23);
            this.buttonCloseShutter.TabIndex = 3;
            this.buttonCloseShutter.Text = "Close";
            this.buttonCloseShutter.UseVisualStyleBackColor = true;
            this.buttonCloseShutter.Click += new System.EventHandler(this.ButtonCloseShutter_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Dome Azimuth:";
            // 
            // labelAzimuth
            // 
            this.labelAzimuth.AutoSize = true;
            this.labelAzimuth.Location = new System.Drawing.Point(104, 41);
            this.labelAzimuth.Name = "labelAzimuth";
            this.labelAzimuth.Size = new System.Drawing.Size(28, 13);
            this.labelAzimuth.TabIndex = 4;
            this.labelAzimuth.Text = "0.00";
            // 
            // buttonStopShutter
            // 
            this.buttonStopShutter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStopShutter.ForeColor = System.Drawing.Color.Red;
            this.buttonStopShutter.Location = new System.Drawing.Point(141, 19);
            this.buttonStopShutter.Name = "buttonStopShutter";
            this.buttonStopShutter.Size = new System.Drawing.Size(53, 23);
            this.buttonStopShutter.TabIndex = 3;
            this.buttonStopShutter.Text = "Stop";
            this.buttonStopShutter.UseVisualStyleBackColor = false;
            this.buttonStopShutter.Click += new System.EventHandler(this.ButtonStopShutter_Click);
            // 
            // groupBoxShutterControl
            // 
            this.groupBoxShutterControl.Controls.Add(this.buttonOpenShutter);
            this.groupBoxShutterControl.Controls.Add(this.buttonCloseShutter);
            this.groupBoxShutterControl.Controls.Add(this.buttonStopShutter);
            this.groupBoxShutterControl.Controls.Add(this.label2);
            this.groupBoxShutterControl.Controls.Add(this.labelShutterState);
            this.groupBoxShutterControl.Location = new System.Drawing.Point(12, 123);
            this.groupBoxShutterControl.Name = "groupBoxShutterControl";
            this.groupBoxShutterControl.Size = new System.Drawing.Size(206, 68);
            this.groupBoxShutterControl.TabIndex = 5;
            this.groupBoxShutterControl.TabStop = false;
            this.groupBoxShutterControl.Text = "Shutter Control";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Status:";
            // 
            // labelShutterState
            // 
            this.labelShutterState.AutoSize = true;
            this.labelShutterState.Location = new System.Drawing.Point(59, 45);
            this.labelShutterState.Name = "labelShutterState";
            this.labelShutterState.Size = new System.Drawing.Size(53, 13);
            this.labelShutterState.TabIndex = 1;
            this.labelShutterState.Text = "Unknown";
            // 
            // groupBoxDomeRotation
            // 
            this.groupBoxDomeRotation.Controls.Add(this.buttonStopRotation);
            this.groupBoxDomeRotation.Controls.Add(this.checkBoxDomeFollowsMount);
            this.groupBoxDomeRotation.Controls.Add(this.label4);
            this.groupBoxDomeRotation.Controls.Add(this.label1);
            this.groupBoxDomeRotation.Controls.Add(this.labelScopeAzimuth);
            this.groupBoxDomeRotation.Controls.Add(this.labelRotationState);
            this.groupBoxDomeRotation.Controls.Add(this.labelAzimuth);
            this.groupBoxDomeRotation.Controls.Add(this.buttonFindHome);
            this.groupBoxDomeRotation.Controls.Add(this.buttonAlignDome);
            this.groupBoxDomeRotation.Location = new System.Drawing.Point(12, 197);
            this.groupBoxDomeRotation.Name = "groupBoxDomeRotation";
            this.groupBoxDomeRotation.Size = new System.Drawing.Size(206, 209);
            this.groupBoxDomeRotation.TabIndex = 6;
            this.groupBoxDomeRotation.TabStop = false;
            this.groupBoxDomeRotation.Text = "Dome Rotation";
            // 
            // buttonStopRotation
            // 
            this.buttonStopRotation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStopRotation.ForeColor = System.Drawing.Color.Red;
            this.buttonStopRotation.Location = new System.Drawing.Point(7, 170);
            this.buttonStopRotation.Name = "buttonStopRotation";
            this.buttonStopRotation.Size = new System.Drawing.Size(155, 23);
            this.buttonStopRotation.TabIndex = 6;
            this.buttonStopRotation.Text = "Stop";
            this.buttonStopRotation.UseVisualStyleBackColor = true;
            this.buttonStopRotation.Click += new System.EventHandler(this.ButtonStopRotation_Click);
            // 
            // checkBoxDomeFollowsMount
            // 
            this.checkBoxDomeFollowsMount.AutoSize = true;
            this.checkBoxDomeFollowsMount.Location = new System.Drawing.Point(10, 83);
            this.checkBoxDomeFollowsMount.Name = "checkBoxDomeFollowsMount";
            this.checkBoxDomeFollowsMount.Size = new System.Drawing.Size(121, 17);
            this.checkBoxDomeFollowsMount.TabIndex = 5;
            this.checkBoxDomeFollowsMount.Text = "Dome follows mount";
            this.checkBoxDomeFollowsMount.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(7, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Scope Azimuth:";
            // 
            // labelScopeAzimuth
            // 
            this.labelScopeAzimuth.AutoSize = true;
            this.labelScopeAzimuth.Location = new System.Drawing.Point(104, 20);
            this.labelScopeAzimuth.Name = "labelScopeAzimuth";
            this.labelScopeAzimuth.Size = new System.Drawing.Size(28, 13);
            this.labelScopeAzimuth.TabIndex = 4;
            this.labelScopeAzimuth.Text = "0.00";
            // 
            // labelRotationState
            // 
            this.labelRotationState.AutoSize = true;
            this.labelRotationState.Location = new System.Drawing.Point(69, 63);
            this.labelRotationState.Name = "labelRotationState";
            this.labelRotationState.Size = new System.Drawing.Size(16, 13);
            this.labelRotationState.TabIndex = 4;
            this.labelRotationState.Text = "---";
            // 
            // buttonFindHome
            // 
            this.buttonFindHome.Location = new System.Drawing.Point(6, 135);
            this.buttonFindHome.Name = "buttonFindHome";
            this.buttonFindHome.Size = new System.Drawing.Size(156, 23);
            this.buttonFindHome.TabIndex = 2;
            this.buttonFindHome.Text = "Find Home";
            this.buttonFindHome.UseVisualStyleBackColor = true;
            this.buttonFindHome.Click += new System.EventHandler(this.ButtonFindHome_Click);
            // 
            // DomeControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 418);
            this.Controls.Add(this.groupBoxDomeRotation);
            this.Controls.Add(this.groupBoxShutterControl);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelConnection);
            this.Controls.Add(this.labelCurrentDome);
            this.Controls.Add(this.buttonChooseDome);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DomeControlForm";
            this.Text = "Dome Control";
            this.groupBoxShutterControl.ResumeLayout(false);
            this.groupBoxShutterControl.PerformLayout();
            this.groupBoxDomeRotation.ResumeLayout(false);
            this.groupBoxDomeRotation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonFindHome;
        private System.Windows.Forms.Label labelScopeAzimuth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelRotationState;
        private System.Windows.Forms.Label labelShutterState;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxDomeFollowsMount;
        private System.Windows.Forms.Button buttonStopRotation;
        private System.Windows.Forms.GroupBox groupBoxDomeRotation;
        private System.Windows.Forms.GroupBox groupBoxShutterControl;
        private System.Windows.Forms.Button buttonStopShutter;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelAzimuth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCloseShutter;
        private System.Windows.Forms.Button buttonOpenShutter;
        private System.Windows.Forms.Label labelConnection;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonAlignDome;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelCurrentDome;
        private System.Windows.Forms.Button buttonChooseDome;
    }
}
