/*
 * Holds the grid's constructor and designer setup: the table sits in an auto-scrolling panel and
 * grows with its rows. The constructor resets the table's eleven fixed designer rows to none,
 * makes the label column auto-sized and lets the value column fill the rest. At design time a
 * placeholder label is shown in the panel.
 */
using System;
using System.Windows.Forms;

namespace TalviRen.UserControls {
    public partial class ucValueGrid {
        #region Constructor / Dispose
        public ucValueGrid() {
            InitializeComponent();

            controlGrid.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            // The label column is as wide as its widest label, and the value column takes 100
            // percent of the remaining width.
            controlGrid.ColumnStyles[0].SizeType = SizeType.AutoSize;
            controlGrid.ColumnStyles[1].SizeType = SizeType.Percent;
            controlGrid.ColumnStyles[1].Width = 100;

            // Removing the designer's rows lets Add start at row 0; this has to come after
            // InitializeComponent, which creates them.
            controlGrid.RowCount = 0;
            controlGrid.RowStyles.Clear();
        }


        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion Constructor / Dispose

        #region Events
        private void UcValueGrid_Load(object sender, EventArgs e) {
            // DesignMode is true only inside the designer, so at run time Load adds nothing.
            if (base.DesignMode)
            {
                var label = new Label
                {
                    Text = "ValueGrid",
                    Location = new System.Drawing.Point(10, 10),
                };

                panelScroll.Controls.Add(label);
            }
        }
        #endregion Events

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.controlGrid = new System.Windows.Forms.TableLayoutPanel();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlGrid
            // 
            this.controlGrid.AutoSize = true;
            this.controlGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlGrid.ColumnCount = 2;
            this.controlGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.controlGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.controlGrid.Location = new System.Drawing.Point(3, 3);
            this.controlGrid.Name = "controlGrid";
            this.controlGrid.RowCount = 11;
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.controlGrid.Size = new System.Drawing.Size(200, 220);
            this.controlGrid.TabIndex = 0;
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelScroll.Controls.Add(this.controlGrid);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(0, 0);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(313, 350);
            this.panelScroll.TabIndex = 1;
            // 
            // ucValueGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelScroll);
            this.Name = "ucValueGrid";
            this.Size = new System.Drawing.Size(313, 350);
            this.Load += new System.EventHandler(this.UcValueGrid_Load);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        /// <summary>
        /// AutoScroll on this panel gives scroll bars once the auto-sized table grows taller than
        /// the control.
        /// </summary>
        private Panel panelScroll;

        private TableLayoutPanel controlGrid;
        #endregion Windows Form Designer generated code
    }
}
