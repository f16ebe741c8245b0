/*
 * Builds the Apply button, the two adjustable-value controls with their labels, and the auto-apply
 * check box. It places them and wires the click and AdjustValue events to the handlers in the
 * other half of the class. The black control starts at 100 and the white control at 200.
 */
namespace SimpleFits {
    partial class BlackWhiteAdjustForm {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container may stay null when no container-owned components were
            // added, hence the check before disposing it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.buttonApplyHistogram = new System.Windows.Forms.Button();
            this.adjustableBlack = new AltaNix.Controls.ucAdjustableValue();
            this.adjustableWhite = new AltaNix.Controls.ucAdjustableValue();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxAutoApply = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonApplyHistogram
            // 
            this.buttonApplyHistogram.Location = new System.Drawing.Point(55, 76);
            this.buttonApplyHistogram.Name = "buttonApplyHistogram";
            this.buttonApplyHistogram.Size = new System.Drawing.Size(75, 23);
            this.buttonApplyHistogram.TabIndex = 1;
            this.buttonApplyHistogram.Text = "&Apply";
            this.buttonApplyHistogram.UseVisualStyleBackColor = true;
            this.buttonApplyHistogram.Click += new System.EventHandler(this.ButtonApplyHistogram_Click);
            // 
            // adjustableBlack
            // 
            this.adjustableBlack.AutoSize = true;
            this.adjustableBlack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.adjustableBlack.Location = new System.Drawing.Point(55, 18);
            this.adjustableBlack.Name = "adjustableBlack";
            this.adjustableBlack.Size = new System.Drawing.Size(389, 23);
            this.adjustableBlack.TabIndex = 3;
            this.adjustableBlack.Value = 100D;
            this.adjustableBlack.AdjustValue += new System.Action<double>(this.adjustableBlack_AdjustValue);
            // 
            // adjustableWhite
            // 
            this.adjustableWhite.AutoSize = true;
            this.adjustableWhite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.adjustableWhite.Location = new System.Drawing.Point(55, 47);
            this.adjustableWhite.Name = "adjustableWhite";
            this.adjustableWhite.Size = new System.Drawing.Size(389, 23);
            this.adjustableWhite.TabIndex = 3;
            this.adjustableWhite.Value = 200D;
            this.adjustableWhite.AdjustValue += new System.Action<double>(this.adjustableWhite_AdjustValue);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Black:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "White:";
            // 
            // checkBoxAutoApply
            // 
            this.checkBoxAutoApply.AutoSize = true;
            this.checkBoxAutoApply.Location = new System.Drawing.Point(136, 80);
            this.checkBoxAutoApply.Name = "checkBoxAutoApply";
            this.checkBoxAutoApply.Size = new System.Drawing.Size(76, 17);
            this.checkBoxAutoApply.TabIndex = 5;
            this.checkBoxAutoApply.Text = "Auto-apply";
            this.checkBoxAutoApply.UseVisualStyleBackColor = true;
            // 
            // BlackWhiteAdjustForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 113);
            this.Controls.Add(this.checkBoxAutoApply);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.adjustableWhite);
            this.Controls.Add(this.adjustableBlack);
            this.Controls.Add(this.buttonApplyHistogram);
            this.Name = "CameraAppHistogramForm";
            this.Text = "Histogram";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code

        /// <summary>
        /// Each of these controls raises AdjustValue with its new value, but the handlers ignore
        /// that argument and read Value from both controls.
        /// </summary>
        AltaNix.Controls.ucAdjustableValue adjustableBlack;
        AltaNix.Controls.ucAdjustableValue adjustableWhite;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.CheckBox checkBoxAutoApply;
        System.Windows.Forms.Button buttonApplyHistogram;

        #endregion Windows Form Designer generated code
    }
}
