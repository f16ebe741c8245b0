/*
 * Fills the site dialog from the caller's strings, then on OK parses the four numeric boxes with
 * DialogInput.TryGetDouble and copies them, plus the daylight-saving choice, into public fields.
 * The caller reads those fields only after a DialogResult of OK.
 */
using System;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Edits the site: latitude, longitude (east positive), elevation, time zone and the source of
    /// daylight saving time.
    /// </summary>
    public partial class FormEditMountLocation : Form
    {
        /// <summary>
        /// These stay zero until OK succeeds.
        /// </summary>
        public double elevationMeters;
        public string DSTSourceString;
        public double latitudeDegrees;
        public double longitudeDegrees;
        public double timeZone;

        public FormEditMountLocation(string elevation, string latitude, string longitude, string timeZone, string dstSource)
        {
            InitializeComponent();
            textBoxElevation.Text = elevation;
            textBoxLatitude.Text = latitude;
            textBoxLongitude.Text = longitude;
            textBoxTimeZone.Text = timeZone;
            comboBoxDst.Text = dstSource;
            // Seeded here so a cancelled dialog still returns the caller's own value.
            DSTSourceString = dstSource;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double lat, lon, elevation, zone;
            // Each check returns at the first bad box and leaves the dialog open, so the fields
            // are assigned only once all four parse, never partially.
            if (!DialogInput.TryGetDouble(textBoxLatitude, errorProvider1, out lat)) return;
            if (!DialogInput.TryGetDouble(textBoxLongitude, errorProvider1, out lon)) return;
            if (!DialogInput.TryGetDouble(textBoxElevation, errorProvider1, out elevation)) return;
            if (!DialogInput.TryGetDouble(textBoxTimeZone, errorProvider1, out zone)) return;
            latitudeDegrees = lat;
            longitudeDegrees = lon;
            elevationMeters = elevation;
            timeZone = zone;
            DSTSourceString = comboBoxDst.Text;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
