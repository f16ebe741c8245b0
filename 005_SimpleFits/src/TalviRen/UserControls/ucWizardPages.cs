/*
 * A tab control whose tab headers are hidden, so pages change only from code. On Windows the
 * header strip is removed by answering the adjust-rect message; elsewhere it is shrunk to a flat
 * one-pixel strip. The keyboard shortcuts for switching pages are swallowed.
 */
using System;
using System.Windows.Forms;

namespace TalviRen.UserControls {

    public class ucWizardPages : TabControl {

        public ucWizardPages() {
            // In designer, disable hide tabs logic
            if (!DesignMode && !Platform.IsWindows)
            {
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new System.Drawing.Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }

        protected override void WndProc(ref Message m) {
            // Hide tabs by trapping the TCM_ADJUSTRECT message
            if (m.Msg == 4904 && !DesignMode) m.Result = (IntPtr)1;
            else base.WndProc(ref m);
        }

        // Shortcuts:
        protected override void OnKeyDown(KeyEventArgs ke) {

            // [CTRL+Tab]
            if (ke.Control && ke.KeyCode == Keys.Tab)
            {
                // Returning before the base call stops the tab control from moving to another
                // page.
                return;
            }

            // [CTRL+PageDown] / [CTRL+PageUp]
            else if (ke.Control && (ke.KeyCode == Keys.Next || ke.KeyCode == Keys.Prior))
            {
                return;
            }

            base.OnKeyDown(ke);
        }

    }
}
