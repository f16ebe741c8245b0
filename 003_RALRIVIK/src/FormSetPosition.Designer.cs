namespace RALRIVIK
{
    partial class FormSetPosition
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
            this.labelCurrent = new System.Windows.Forms.Label();
            this.labelEncoder = new System.Windows.Forms.Label();
            this.labelNewPosition = new System.Windows.Forms.Label();
            this.textBoxPosition = new System.Windows.Forms.TextBox();
            this.checkBoxReset = new System.Windows.Forms.CheckBox();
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
            // labelCurrent
            // 
            this.labelCurrent.AutoSize = true;
            this.labelCurrent.Location = new System.Drawing.Point(12, 31);
            this.labelCurrent.Text = "";
            this.labelCurrent.Name = "labelCurrent";
            // 
            // labelEncoder
            // 
            this.labelEncoder.AutoSize = true;
            this.labelEncoder.Location = new System.Drawing.Point(12, 53);
            this.labelEncoder.Text = "";
            this.labelEncoder.Name = "labelEncoder";
            // 
            // labelNewPosition
            // 
            this.labelNewPosition.AutoSize = true;
            this.labelNewPosition.Location = new System.Drawing.Point(12, 80);
            this.labelNewPosition.Text = "New position";
            this.labelNewPosition.Name = "labelNewPosition";
            // 
            // textBoxPosition
            // 
            this.textBoxPosition.Location = new System.Drawing.Point(110, 77);
            this.textBoxPosition.Size = new System.Drawing.Size(160, 20);
            this.textBoxPosition.Name = "textBoxPosition";
            this.textBoxPosition.TabIndex = 0;
            // 
            // checkBoxReset
            // 
            this.checkBoxReset.AutoSize = true;
            this.checkBoxReset.Location = new System.Drawing.Point(12, 106);
            this.checkBoxReset.Text = "Reset: clear the offset";
            this.checkBoxReset.Name = "checkBoxReset";
            this.checkBoxReset.TabIndex = 1;
            this.checkBoxReset.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(114, 155);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.TabIndex = 2;
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(195, 155);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormSetPosition
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 190);
            this.Controls.Add(this.labelFunction);
            this.Controls.Add(this.labelCurrent);
            this.Controls.Add(this.labelEncoder);
            this.Controls.Add(this.labelNewPosition);
            this.Controls.Add(this.textBoxPosition);
            this.Controls.Add(this.checkBoxReset);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormSetPosition";
            this.Text = "Set Position";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.CheckBox checkBoxReset;
        private System.Windows.Forms.TextBox textBoxPosition;
        private System.Windows.Forms.Label labelNewPosition;
        private System.Windows.Forms.Label labelEncoder;
        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.Label labelFunction;
    }
}
