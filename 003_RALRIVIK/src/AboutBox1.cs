/*
 * Shows a fixed About dialog and writes the version into its label at construction; OK, Enter or
 * Escape all close it.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>Shows the program's name and version.</summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because labelVersion is only created
            // there.
            labelVersion.Text = "Version " + TalviRen.AppVersion.AssemblyFileVersion.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
