namespace RALRIVIK
{
    partial class FormEditPositionMount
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
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelRa = new System.Windows.Forms.Label();
            this.textBoxRa = new System.Windows.Forms.TextBox();
            this.labelDec = new System.Windows.Forms.Label();
            this.textBoxDec = new System.Windows.Forms.TextBox();
            this.checkBoxJ2000 = new System.Windows.Forms.CheckBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Text = "Name";
            this.labelName.Name = "labelName";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(90, 12);
            this.textBoxName.Size = new System.Drawing.Size(180, 20);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TabIndex = 0;
            // 
            // labelRa
            // 
            this.labelRa.AutoSize = true;
            this.labelRa.Location = new System.Drawing.Point(12, 41);
            this.labelRa.Text = "RA (h:m:s)";
            this.labelRa.Name = "labelRa";
            // 
            // textBoxRa
            // 
            this.textBoxRa.Location = new System.Drawing.Point(90, 38);
            this.textBoxRa.Size = new System.Drawing.Size(180, 20);
            this.textBoxRa.Name = "textBoxRa";
            this.textBoxRa.TabIndex = 1;
            // 
            // labelDec
            // 
            this.labelDec.AutoSize = true;
            this.labelDec.Location = new System.Drawing.Point(12, 67);
            this.labelDec.Text = "Dec (d:m:s)";
            this.labelDec.Name = "labelDec";
            // 
            // textBoxDec
            // 
            this.textBoxDec.Location = new System.Drawing.Point(90, 64);
            this.textBoxDec.Size = new System.Drawing.Size(180, 20);
            this.textBoxDec.Name = "textBoxDec";
            this.textBoxDec.TabIndex = 2;
            // 
            // checkBoxJ2000
            // 
            this.checkBoxJ2000.AutoSize = true;
            this.checkBoxJ2000.Location = new System.Drawing.Point(90, 92);
            this.checkBoxJ2000.Text = "J2000 coordinates";
            this.checkBoxJ2000.Name = "checkBoxJ2000";
            this.checkBoxJ2000.TabIndex = 3;
            this.checkBoxJ2000.UseVisualStyleBackColor = true;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(12, 119);
            this.labelNote.Text = "Note";
            this.labelNote.Name = "labelNote";
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(90, 116);
            this.textBoxNote.Size = new System.Drawing.Size(180, 20);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.TabIndex = 4;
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
            // FormEditPositionMount
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 186);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelRa);
            this.Controls.Add(this.textBoxRa);
            this.Controls.Add(this.labelDec);
            this.Controls.Add(this.textBoxDec);
            this.Controls.Add(this.checkBoxJ2000);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormEditPositionMount";
            this.Text = "Edit Mount Position";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.CheckBox checkBoxJ2000;
        private System.Windows.Forms.TextBox textBoxDec;
        private System.Windows.Forms.Label labelDec;
        private System.Windows.Forms.TextBox textBoxRa;
        private System.Windows.Forms.Label labelRa;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
    }
}
