/*
 * Fills the dialog from one row passed to the constructor and returns the edited row through the
 * public new* fields, which the caller reads after the dialog closes with OK. On OK the name, RA
 * and Dec are checked in turn. Only when all three pass are the trimmed texts copied into the
 * fields. A Cancel leaves the fields holding the values that were passed in.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Edits one row of the mount position list: name, RA (hours), Dec (degrees), whether the
    /// coordinates are J2000 ("True"/"False") and a note.
    /// </summary>
    public partial class FormEditPositionMount : Form
    {
        public Form MyParentForm;
        public string newName;
        public string newRa;
        public string newDec;
        public string newJ2000;
        public string newNote;

        public FormEditPositionMount(string name, string ra, string dec, string j2000, string note)
        {
            InitializeComponent();
            newName = name;
            newRa = ra;
            newDec = dec;
            newJ2000 = j2000;
            newNote = note;
            textBoxName.Text = name;
            textBoxRa.Text = ra;
            textBoxDec.Text = dec;
            // The match ignores case, so "true" or "TRUE" checks the box; any other text leaves it
            // unchecked.
            checkBoxJ2000.Checked = j2000.ToUpper() == "TRUE";
            textBoxNote.Text = note;
        }

        /// <summary>
        /// True for "12:30:15", "12 30 15.5", "12h30m15s", "-5°10'20\"" or a plain number: one to
        /// three numbers as ClassCommon's HMS/DMS conversions read them.
        /// </summary>
        internal static bool IsSexagesimal(string text)
        {
            // Unit marks become colons and the seconds marks and plus sign are dropped, e.g.
            // "12h30m15s" becomes "12:30:15" and "-5°10'20\"" becomes "-5:10:20"; the minus sign
            // stays so the first part parses as negative.
            string s = text.Replace("h", ":").Replace("m", ":").Replace("s", "").Replace("°", ":").Replace("'", ":").Replace("\"", "").Replace("+", "").Trim();
            // Removing empty entries lets doubled or trailing separators, as in "12::30 ", still
            // count as two parts.
            string[] parts = s.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank input gives zero parts and is refused, as are four or more parts.
            if (parts.Length < 1 || parts.Length > 3) return false;
            foreach (string p in parts)
            {
                double d;
                // Parsed with the current culture, so the decimal separator follows the user's
                // locale.
                if (!double.TryParse(p, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return false;
            }
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Checks stop at the first failing field, so only one field is flagged per click.
            if (textBoxName.Text.Trim().Length == 0)
            {
                DialogInput.Refuse(textBoxName, errorProvider1, "Enter a name.");
                return;
            }
            errorProvider1.SetError(textBoxName, "");
            if (!IsSexagesimal(textBoxRa.Text))
            {
                DialogInput.Refuse(textBoxRa, errorProvider1, "Enter the RA as h:m:s.");
                return;
            }
            errorProvider1.SetError(textBoxRa, "");
            if (!IsSexagesimal(textBoxDec.Text))
            {
                DialogInput.Refuse(textBoxDec, errorProvider1, "Enter the Dec as d:m:s.");
                return;
            }
            // The fields are written only after every check passes, so a refused click keeps the
            // earlier values.
            newName = textBoxName.Text.Trim();
            newRa = textBoxRa.Text.Trim();
            newDec = textBoxDec.Text.Trim();
            newJ2000 = checkBoxJ2000.Checked ? "True" : "False";
            // The note is the only field stored untrimmed.
            newNote = textBoxNote.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
