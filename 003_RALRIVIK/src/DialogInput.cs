using System;
using System.Globalization;
using System.Windows.Forms;

namespace RALRIVIK
{
    /// <summary>
    /// Reads numbers from dialog fields the way the callers read them (Convert.ToDouble and
    /// Convert.ToInt32, current culture). A field that is empty or does not read gets an error mark
    /// and the focus, so OK leaves the dialog open until it is corrected.
    /// </summary>
    internal static class DialogInput
    {
        public static bool TryGetDouble(TextBox box, ErrorProvider errors, out double value)
        {
            if (double.TryParse(box.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                errors.SetError(box, "");
                return true;
            }
            return Refuse(box, errors, "Enter a number.");
        }

        public static bool TryGetInt(TextBox box, ErrorProvider errors, int min, int max, out int value)
        {
            if (int.TryParse(box.Text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out value) && value >= min && value <= max)
            {
                errors.SetError(box, "");
                return true;
            }
            return Refuse(box, errors, String.Format("Enter a whole number from {0} to {1}.", min, max));
        }

        public static bool Refuse(Control box, ErrorProvider errors, string message)
        {
            errors.SetError(box, message);
            box.Focus();
            return false;
        }
    }
}
