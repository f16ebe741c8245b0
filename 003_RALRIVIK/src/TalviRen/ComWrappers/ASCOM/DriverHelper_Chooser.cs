using System;
using System.Linq;
using System.Windows.Forms;

namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>
    /// Lets the user pick a driver of one device type. Under Mono there is no driver registry, so
    /// the drivers offered are the classes whose ProgId ends with "." + DeviceType, among the loaded
    /// assemblies and the DLLs beside the program.
    /// </summary>
    public class DriverHelper_Chooser
    {
        public string DeviceType { get; set; }

        public static DriverHelper_Chooser Create()
        {
            return new DriverHelper_Chooser();
        }

        /// <summary>The chosen ProgId, or "" when the user cancels.</summary>
        public string Choose(string currentDriverId)
        {
            string[] ids = ComTypes.All().Select(ComTypes.ProgId)
                .Where(id => id.EndsWith("." + DeviceType, StringComparison.OrdinalIgnoreCase))
                .Distinct().OrderBy(id => id).ToArray();
            using (var form = new Form())
            {
                var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 300 };
                list.Items.AddRange(ids);
                list.SelectedItem = ids.Contains(currentDriverId) ? currentDriverId : ids.FirstOrDefault();
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 156, Top = 48 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 237, Top = 48 };
                form.Text = "Choose " + DeviceType + " driver";
                form.ClientSize = new System.Drawing.Size(324, 84);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Controls.AddRange(new Control[] { list, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK || list.SelectedItem == null) return "";
                return (string)list.SelectedItem;
            }
        }
    }
}
