using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Edits one row of the focuser or rotator position list: the position (a number, as the goto
    /// box reads it) and its note.
    /// </summary>
    public partial class FormEditPosition : Form
    {
        public Form MyParentForm;
        public string position;
        public string note;

        public FormEditPosition(string position, string note)
        {
            InitializeComponent();
            this.position = position;
            this.note = note;
            textBoxPosition.Text = position;
            textBoxNote.Text = note;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double value;
            if (!DialogInput.TryGetDouble(textBoxPosition, errorProvider1, out value)) return;
            position = textBoxPosition.Text.Trim();
            note = textBoxNote.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
