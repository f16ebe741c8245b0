namespace RALRIVIK
{
    partial class FormSettingsDisplay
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
            this.labelConvert = new System.Windows.Forms.Label();
            this.textBoxConvert = new System.Windows.Forms.TextBox();
            this.labelDecimalPlaces = new System.Windows.Forms.Label();
            this.textBoxDecimalPlaces = new System.Windows.Forms.TextBox();
            this.checkBoxDms = new System.Windows.Forms.CheckBox();
            this.buttonDefaults = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFunction
            // 
            this.labelFunction.AutoSize = true;
            this.labelFunction.Location = new System.Drawing.Point(12, 9);
            this.labelFunction.Text = "";
            this.labelFunction.Name = "labelFunction";
            // 
            // labelConvert
            // 
            this.labelConvert.AutoSize = true;
            this.labelConvert.Location = new System.Drawing.Point(12, 35);
            this.labelConvert.Text = "Encoder counts per unit";
            this.labelConvert.Name = "labelConvert";
            // 
            // textBoxConvert
            // 
            this.textBoxConvert.Location = new System.Drawing.Point(170, 32);
            this.textBoxConvert.Size = new System.Drawing.Size(130, 20);
            this.textBoxConvert.Name = "textBoxConvert";
            this.textBoxConvert.TabIndex = 0;
            // 
            // labelDecimalPlaces
            // 
            this.labelDecimalPlaces.AutoSize = true;
            this.labelDecimalPlaces.Location = new System.Drawing.Point(12, 61);
            this.labelDecimalPlaces.Text = "Decimal places";
            this.labelDecimalPlaces.Name = "labelDecimalPlaces";
            // 
            // textBoxDecimalPlaces
            // 
            this.textBoxDecimalPlaces.Location = new System.Drawing.Point(170, 58);
            this.textBoxDecimalPlaces.Size = new System.Drawing.Size(130, 20);
            this.textBoxDecimalPlaces.Name = "textBoxDecimalPlaces";
            this.textBoxDecimalPlaces.TabIndex = 1;
            // 
            // checkBoxDms
            // 
            this.checkBoxDms.AutoSize = true;
            this.checkBoxDms.Location = new System.Drawing.Point(12, 86);
            this.checkBoxDms.Text = "Show degrees and arcminutes";
            this.checkBoxDms.Name = "checkBoxDms";
            this.checkBoxDms.TabIndex = 2;
            this.checkBoxDms.UseVisualStyleBackColor = true;
            // 
            // buttonDefaults
            // 
            this.buttonDefaults.Location = new System.Drawing.Point(12, 125);
            this.buttonDefaults.Size = new System.Drawing.Size(75, 23);
            this.buttonDefaults.Text = "Defaults";
            this.buttonDefaults.Click += new System.EventHandler(this.buttonDefaults_Click);
            this.buttonDefaults.Name = "buttonDefaults";
            this.buttonDefaults.TabIndex = 3;
            this.buttonDefaults.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(144, 125);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 4;
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(225, 125);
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
            // FormSettingsDisplay
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(314, 160);
            this.Controls.Add(this.labelFunction);
            this.Controls.Add(this.labelConvert);
            this.Controls.Add(this.textBoxConvert);
            this.Controls.Add(this.labelDecimalPlaces);
            this.Controls.Add(this.textBoxDecimalPlaces);
            this.Controls.Add(this.checkBoxDms);
            this.Controls.Add(this.buttonDefaults);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormSettingsDisplay";
            this.Text = "Display Settings";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonDefaults;
        private System.Windows.Forms.CheckBox checkBoxDms;
        private System.Windows.Forms.TextBox textBoxDecimalPlaces;
        private System.Windows.Forms.Label labelDecimalPlaces;
        private System.Windows.Forms.TextBox textBoxConvert;
        private System.Windows.Forms.Label labelConvert;
        private System.Windows.Forms.Label labelFunction;
    }
}
