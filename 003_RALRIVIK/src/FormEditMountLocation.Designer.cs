namespace RALRIVIK
{
    partial class FormEditMountLocation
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
            this.labelLatitude = new System.Windows.Forms.Label();
            this.textBoxLatitude = new System.Windows.Forms.TextBox();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.textBoxLongitude = new System.Windows.Forms.TextBox();
            this.labelElevation = new System.Windows.Forms.Label();
            this.textBoxElevation = new System.Windows.Forms.TextBox();
            this.labelTimeZone = new System.Windows.Forms.Label();
            this.textBoxTimeZone = new System.Windows.Forms.TextBox();
            this.labelDst = new System.Windows.Forms.Label();
            this.comboBoxDst = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(12, 15);
            this.labelLatitude.Text = "Latitude (deg, N +)";
            this.labelLatitude.Name = "labelLatitude";
            // 
            // textBoxLatitude
            // 
            this.textBoxLatitude.Location = new System.Drawing.Point(150, 12);
            this.textBoxLatitude.Size = new System.Drawing.Size(120, 20);
            this.textBoxLatitude.Name = "textBoxLatitude";
            this.textBoxLatitude.TabIndex = 0;
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(12, 41);
            this.labelLongitude.Text = "Longitude (deg, E +)";
            this.labelLongitude.Name = "labelLongitude";
            // 
            // textBoxLongitude
            // 
            this.textBoxLongitude.Location = new System.Drawing.Point(150, 38);
            this.textBoxLongitude.Size = new System.Drawing.Size(120, 20);
            this.textBoxLongitude.Name = "textBoxLongitude";
            this.textBoxLongitude.TabIndex = 1;
            // 
            // labelElevation
            // 
            this.labelElevation.AutoSize = true;
            this.labelElevation.Location = new System.Drawing.Point(12, 67);
            this.labelElevation.Text = "Elevation (m)";
            this.labelElevation.Name = "labelElevation";
            // 
            // textBoxElevation
            // 
            this.textBoxElevation.Location = new System.Drawing.Point(150, 64);
            this.textBoxElevation.Size = new System.Drawing.Size(120, 20);
            this.textBoxElevation.Name = "textBoxElevation";
            this.textBoxElevation.TabIndex = 2;
            // 
            // labelTimeZone
            // 
            this.labelTimeZone.AutoSize = true;
            this.labelTimeZone.Location = new System.Drawing.Point(12, 93);
            this.labelTimeZone.Text = "Time zone (h)";
            this.labelTimeZone.Name = "labelTimeZone";
            // 
            // textBoxTimeZone
            // 
            this.textBoxTimeZone.Location = new System.Drawing.Point(150, 90);
            this.textBoxTimeZone.Size = new System.Drawing.Size(120, 20);
            this.textBoxTimeZone.Name = "textBoxTimeZone";
            this.textBoxTimeZone.TabIndex = 3;
            // 
            // labelDst
            // 
            this.labelDst.AutoSize = true;
            this.labelDst.Location = new System.Drawing.Point(12, 119);
            this.labelDst.Text = "Daylight saving";
            this.labelDst.Name = "labelDst";
            // 
            // comboBoxDst
            // 
            this.comboBoxDst.FormattingEnabled = true;
            this.comboBoxDst.Location = new System.Drawing.Point(150, 116);
            this.comboBoxDst.Size = new System.Drawing.Size(120, 21);
            this.comboBoxDst.Items.AddRange(new object[] {
            "PC Clock",
            "None"});
            this.comboBoxDst.Name = "comboBoxDst";
            this.comboBoxDst.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(114, 151);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 5;
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(195, 151);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormEditMountLocation
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 186);
            this.Controls.Add(this.labelLatitude);
            this.Controls.Add(this.textBoxLatitude);
            this.Controls.Add(this.labelLongitude);
            this.Controls.Add(this.textBoxLongitude);
            this.Controls.Add(this.labelElevation);
            this.Controls.Add(this.textBoxElevation);
            this.Controls.Add(this.labelTimeZone);
            this.Controls.Add(this.textBoxTimeZone);
            this.Controls.Add(this.labelDst);
            this.Controls.Add(this.comboBoxDst);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormEditMountLocation";
            this.Text = "Mount Location";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.ComboBox comboBoxDst;
        private System.Windows.Forms.Label labelDst;
        private System.Windows.Forms.TextBox textBoxTimeZone;
        private System.Windows.Forms.Label labelTimeZone;
        private System.Windows.Forms.TextBox textBoxElevation;
        private System.Windows.Forms.Label labelElevation;
        private System.Windows.Forms.TextBox textBoxLongitude;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.TextBox textBoxLatitude;
        private System.Windows.Forms.Label labelLatitude;
    }
}
