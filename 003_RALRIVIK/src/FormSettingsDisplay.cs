/*
 * Edits how one channel displays its position and returns the choices through public fields. The
 * constructor stores the current values in those fields and the function's defaults in readonly
 * fields, then fills the controls through ShowValues. Defaults only refills the controls from the
 * stored defaults. OK validates the boxes and, only if every check passes, writes the fields and
 * sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Edits how a channel shows its position: encoder counts per unit, decimal places and
    /// degree/arcminute display; Defaults puts back the values of the channel's function.
    /// </summary>
    public partial class FormSettingsDisplay : Form
    {
        public Form MyParentForm;
        public double configConvert;
        public int decimalPlaces;
        public bool displayDegreeAndArcmin;

        /// <summary>
        /// The defaults never change while the dialog is open, so Defaults gives the same values
        /// however often it is pressed.
        /// </summary>
        private readonly double _defaultConvert;
        private readonly int _defaultDecimalPlaces;
        private readonly bool _defaultDms;

        public FormSettingsDisplay(double convert, double defaultConvert, int decimalPlaces, int defaultDecimalPlaces,
            bool dms, bool defaultDms, string function, string unit)
        {
            InitializeComponent();
            configConvert = convert;
            this.decimalPlaces = decimalPlaces;
            displayDegreeAndArcmin = dms;
            _defaultConvert = defaultConvert;
            _defaultDecimalPlaces = defaultDecimalPlaces;
            _defaultDms = defaultDms;
            labelFunction.Text = function;
            labelConvert.Text = "Encoder counts per " + unit;
            ShowValues(convert, decimalPlaces, dms);
        }

        /// <summary>
        /// Writes only the controls; the public fields stay unchanged until OK succeeds.
        /// </summary>
        private void ShowValues(double convert, int places, bool dms)
        {
            textBoxConvert.Text = convert.ToString();
            textBoxDecimalPlaces.Text = places.ToString();
            checkBoxDms.Checked = dms;
        }

        private void buttonDefaults_Click(object sender, EventArgs e)
        {
            // Pressing Defaults and then Cancel leaves every field at the value passed to the
            // constructor.
            ShowValues(_defaultConvert, _defaultDecimalPlaces, _defaultDms);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double convert;
            int places;
            // The text is parsed before the zero check, so "0" parses and is then refused.
            // Negative values such as "-2.5" are accepted.
            if (!DialogInput.TryGetDouble(textBoxConvert, errorProvider1, out convert)) return;
            // Positions are divided by convert.
            if (convert == 0)
            {
                DialogInput.Refuse(textBoxConvert, errorProvider1, "The conversion cannot be 0.");
                return;
            }
            // Math.Round takes 0 to 15 decimals.
            if (!DialogInput.TryGetInt(textBoxDecimalPlaces, errorProvider1, 0, 15, out places)) return;
            // These fields are reached only after all checks pass.
            configConvert = convert;
            decimalPlaces = places;
            displayDegreeAndArcmin = checkBoxDms.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
