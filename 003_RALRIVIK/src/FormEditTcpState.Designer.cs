namespace RALRIVIK
{
    partial class FormEditTcpState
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
            this.radioButtonOff = new System.Windows.Forms.RadioButton();
            this.radioButtonLocalhost = new System.Windows.Forms.RadioButton();
            this.radioButtonAny = new System.Windows.Forms.RadioButton();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonOff
            // 
            this.radioButtonOff.AutoSize = true;
            this.radioButtonOff.Location = new System.Drawing.Point(12, 12);
            this.radioButtonOff.Text = "Off";
            this.radioButtonOff.Name = "radioButtonOff";
            this.radioButtonOff.TabIndex = 0;
            this.radioButtonOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonLocalhost
            // 
            this.radioButtonLocalhost.AutoSize = true;
            this.radioButtonLocalhost.Location = new System.Drawing.Point(12, 35);
            this.radioButtonLocalhost.Text = "This computer only (localhost)";
            this.radioButtonLocalhost.Name = "radioButtonLocalhost";
            this.radioButtonLocalhost.TabIndex = 1;
            this.radioButtonLocalhost.UseVisualStyleBackColor = true;
            // 
            // radioButtonAny
            // 
            this.radioButtonAny.AutoSize = true;
            this.radioButtonAny.Location = new System.Drawing.Point(12, 58);
            this.radioButtonAny.Text = "Any address";
            this.radioButtonAny.Name = "radioButtonAny";
            this.radioButtonAny.TabIndex = 2;
            this.radioButtonAny.UseVisualStyleBackColor = true;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 88);
            this.labelPort.Text = "Port";
            this.labelPort.Name = "labelPort";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(110, 85);
            this.textBoxPort.Size = new System.Drawing.Size(80, 20);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(114, 115);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 4;
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(195, 115);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormEditTcpState
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 150);
            this.Controls.Add(this.radioButtonOff);
            this.Controls.Add(this.radioButtonLocalhost);
            this.Controls.Add(this.radioButtonAny);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.textBoxPort);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormEditTcpState";
            this.Text = "Network Server";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.RadioButton radioButtonAny;
        private System.Windows.Forms.RadioButton radioButtonLocalhost;
        private System.Windows.Forms.RadioButton radioButtonOff;
    }
}
