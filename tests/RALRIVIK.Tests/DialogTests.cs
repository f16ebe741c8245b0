/*
 * Exercises each settings dialog through Run, which shows it modally and runs a scripted user from
 * its Shown event. The scripted steps type text, tick boxes and click buttons. OkIsRefused checks
 * that a bad field keeps the dialog open and is flagged through the form's private ErrorProvider.
 * After the dialog closes, the tests read back the public fields it fills, or confirm that Cancel
 * kept the constructor's values. An exception in the user steps is caught inside the dialog and
 * rethrown after ShowDialog returns, so the modal loop always ends.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono (libgdiplus, cairo) crashes when two threads draw at once, and several
// test classes show forms or draw graphs: the tests of this assembly run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RALRIVIK.Tests
{
    // Each dialog is shown with ShowDialog as its caller shows it; the "user" works in it from its
    // Shown event: a bad entry is refused (the dialog stays open), a good one returns OK.
    public class DialogTests
    {
        internal static DialogResult Run(Form form, Action<Form> user)
        {
            Exception error = null;
            // BeginInvoke defers the user steps until the Shown handler has returned inside
            // ShowDialog's message loop, so clicks and DialogResult changes act on a live modal
            // dialog.
            form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
            {
                // Failed asserts are caught here too, so the dialog can still be closed below.
                try { user(form); }
                catch (Exception ex) { error = ex; }
                // If the steps left the dialog open, setting Abort closes it so ShowDialog returns
                // instead of waiting for input. No test expects Abort.
                if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort;
            }));
            DialogResult result = form.ShowDialog();
            // Wraps the captured exception with the original as inner exception, so the failure
            // shows what went wrong inside the dialog.
            if (error != null) throw new Exception("In the dialog: " + error.Message, error);
            return result;
        }

        /// <summary>
        /// With true, Controls.Find searches nested containers. Index 0 takes the first match and
        /// throws if the name is absent.
        /// </summary>
        static void Type(Form f, string name, string text) { f.Controls.Find(name, true)[0].Text = text; }
        static void Tick(Form f, string name, bool on) { ((CheckBox)f.Controls.Find(name, true)[0]).Checked = on; }
        static void Pick(Form f, string name) { ((RadioButton)f.Controls.Find(name, true)[0]).Checked = true; }

        // Clicking OK on a bad field leaves the dialog open and marks the field.
        static void OkIsRefused(Form f, string field)
        {
            Click(f, "buttonOK");
            // A refused OK leaves DialogResult at None, the value that keeps a modal form open.
            Assert.True(f.Visible);
            Assert.Equal(DialogResult.None, f.DialogResult);
            // errorProvider1 is a private field, read by reflection.
            var errors = (ErrorProvider)f.GetType().GetField("errorProvider1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            // A non-empty error text on the named control is the mark the dialog sets.
            Assert.NotEqual("", errors.GetError(f.Controls.Find(field, true)[0]));
        }

        /// <summary>
        /// PerformClick raises Click as a user would, including any DialogResult the button
        /// carries.
        /// </summary>
        static void Click(Form f, string name) { ((Button)f.Controls.Find(name, true)[0]).PerformClick(); }

        [Fact]
        public void EditPositionReturnsTheTypedValuesOnOkAndNothingOnCancel()
        {
            using (var f = new FormEditPosition("100", "old"))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    // Both the empty text and 12x are refused.
                    Type(d, "textBoxPosition", "");
                    OkIsRefused(d, "textBoxPosition");
                    Type(d, "textBoxPosition", "12x");
                    OkIsRefused(d, "textBoxPosition");
                    // ToString writes the current culture's decimal separator, and the expected
                    // value below uses the same one.
                    Type(d, "textBoxPosition", 250.5.ToString());
                    Type(d, "textBoxNote", "new note");
                    Click(d, "buttonOK");
                }));
                // The position comes back as the text that was typed.
                Assert.Equal(250.5.ToString(), f.position);
                Assert.Equal("new note", f.note);
            }
            using (var f = new FormEditPosition("100", "old"))
            {
                Assert.Equal(DialogResult.Cancel, Run(f, d =>
                {
                    Type(d, "textBoxPosition", "300");
                    Click(d, "buttonCancel");
                }));
                // Cancel keeps the constructor's values even though 300 was typed.
                Assert.Equal("100", f.position);
                Assert.Equal("old", f.note);
            }
        }

        [Fact]
        public void EditPositionMountRefusesABadRaAndReturnsTheRow()
        {
            using (var f = new FormEditPositionMount("Vega", "18:36:56", "+38:47:01", "True", ""))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    Type(d, "textBoxRa", "five");
                    OkIsRefused(d, "textBoxRa");
                    Type(d, "textBoxName", "M42");
                    Type(d, "textBoxRa", "05:35:17");
                    Type(d, "textBoxDec", "-05:23:28");
                    Tick(d, "checkBoxJ2000", false);
                    Type(d, "textBoxNote", "Orion");
                    Click(d, "buttonOK");
                }));
                // The J2000 flag comes back as the text False.
                Assert.Equal(new[] { "M42", "05:35:17", "-05:23:28", "False", "Orion" },
                    new[] { f.newName, f.newRa, f.newDec, f.newJ2000, f.newNote });
            }
        }

        [Fact]
        public void SettingsDisplayRefusesZeroOrBadDecimalsAndReturnsDefaultsAfterDefaults()
        {
            using (var f = new FormSettingsDisplay(100, 207.5, 2, 1, false, true, "Focuser", "um"))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    // A factor of 0 is refused, and so is a decimal count of 2.5, which is not
                    // whole.
                    Type(d, "textBoxConvert", "0");
                    OkIsRefused(d, "textBoxConvert");
                    Type(d, "textBoxConvert", "50");
                    Type(d, "textBoxDecimalPlaces", "2.5");
                    OkIsRefused(d, "textBoxDecimalPlaces");
                    // After Defaults the results are 207.5, 1 and true, none of them the values
                    // typed before.
                    Click(d, "buttonDefaults");
                    Click(d, "buttonOK");
                }));
                Assert.Equal(207.5, f.configConvert);
                Assert.Equal(1, f.decimalPlaces);
                Assert.True(f.displayDegreeAndArcmin);
            }
        }

        [Fact]
        public void SettingsControllerChecksControllerFieldsOnlyWhenUnlocked()
        {
            using (var f = new FormSettingsController("Focuser", 1, 1000, 30000, 0, false, false, 5, 200, "um", true, "COM7"))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    // An empty backlash is refused while the controller fields are still locked.
                    Type(d, "textBoxBacklash", "");
                    OkIsRefused(d, "textBoxBacklash");
                    Type(d, "textBoxBacklash", "7");
                    Type(d, "textBoxGotoSlowRange", "150");
                    Tick(d, "checkBoxReverse", true);
                    // The position field is tried only after the unlock box is ticked, when the
                    // controller fields are checked.
                    Tick(d, "checkBoxUnlock", true);
                    Type(d, "textBoxPosition", "far");
                    OkIsRefused(d, "textBoxPosition");
                    Type(d, "textBoxPosition", "1200");
                    Type(d, "textBoxMax", "25000");
                    Type(d, "textBoxMin", "100");
                    Tick(d, "checkBoxHardstop", true);
                    Click(d, "buttonOK");
                }));
                Assert.Equal(7, f.backlash);
                Assert.Equal(150, f.gotoSlowRange);
                // autoConnectChecked is never ticked here, so its true value comes from the
                // constructor's arguments.
                Assert.True(f.reversePositiveDirection && f.controllerConfigIsUnlocked && f.rangeLimitChecked && f.hardstopSwitchChecked && f.autoConnectChecked);
                // The int literals widen to double, so the array compares against the double
                // fields.
                Assert.Equal(new[] { 1200.0, 25000, 100 }, new[] { f.position, f.configslewLimitMaxInUnit, f.configslewLimitMinInUnit });
                Assert.Equal("COM7", f.comPort);
            }
        }

        [Fact]
        public void SetPositionNeedsANumberUnlessReset()
        {
            using (var f = new FormSetPosition(10, 2, false, "Rotator", 5, 1000, 0.5))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    Type(d, "textBoxPosition", "");
                    // An empty position is refused unless Reset is ticked, as the second dialog
                    // shows.
                    OkIsRefused(d, "textBoxPosition");
                    Type(d, "textBoxPosition", "45.25");
                    Click(d, "buttonOK");
                }));
                Assert.False(f.resetPositionTrue);
                Assert.Equal(45.25, f.position);
            }
            using (var f = new FormSetPosition(10, 2, false, "Rotator", 5, 1000, 0.5))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    Type(d, "textBoxPosition", "");
                    Tick(d, "checkBoxReset", true);
                    Click(d, "buttonOK");
                }));
                Assert.True(f.resetPositionTrue);
            }
        }

        [Fact]
        public void EditTcpStateReturnsTheChosenListenerAndPort()
        {
            using (var f = new FormEditTcpState("off", 8080))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    // 70000 is beyond the highest TCP port, 65535, and is refused.
                    Type(d, "textBoxPort", "70000");
                    OkIsRefused(d, "textBoxPort");
                    // Choosing the localhost button sets tcpState to localhost.
                    Pick(d, "radioButtonLocalhost");
                    Type(d, "textBoxPort", "8081");
                    Click(d, "buttonOK");
                }));
                Assert.Equal("localhost", f.tcpState);
                Assert.Equal(8081, f.tcpPortNumber);
            }
        }

        [Fact]
        public void CalibratePositionAngleReturnsTheAngle()
        {
            using (var f = new FormCalibratePositionAngle())
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    // Clicking OK with the field still empty is refused first.
                    OkIsRefused(d, "textBoxPositionAngle");
                    Type(d, "textBoxPositionAngle", "123.5");
                    Click(d, "buttonOK");
                }));
                Assert.Equal(123.5, f.ImagePositionAngleDegs);
            }
        }

        [Fact]
        public void EditMountLocationReturnsTheSite()
        {
            using (var f = new FormEditMountLocation("100", "45", "-120", "-8", "PC Clock"))
            {
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    Type(d, "textBoxLatitude", "north");
                    OkIsRefused(d, "textBoxLatitude");
                    Type(d, "textBoxLatitude", "-30.25");
                    Type(d, "textBoxLongitude", "-70.75");
                    Type(d, "textBoxElevation", "2200");
                    Type(d, "textBoxTimeZone", "-4");
                    // Typing into the combo box's text selects None.
                    Type(d, "comboBoxDst", "None");
                    Click(d, "buttonOK");
                }));
                Assert.Equal(new[] { -30.25, -70.75, 2200, -4 }, new[] { f.latitudeDegrees, f.longitudeDegrees, f.elevationMeters, f.timeZone });
                Assert.Equal("None", f.DSTSourceString);
            }
        }

        [Fact]
        public void MountControllerSettingsRefusesABadAddressAndReturnsTheSettings()
        {
            using (var f = new MountControllerSettingsForm())
            {
                // This dialog's constructor takes no values, so the starting settings go in
                // through properties before it is shown.
                f.IPAddress = "192.168.0.40";
                f.ComPort = 3;
                f.UseComPort = false;
                f.SlewSpeedDegsPerSec = 5;
                f.AccelerationDegsPerSecSqr = 2;
                f.JerkDegsPerSecCubed = 1;
                Assert.Equal(DialogResult.OK, Run(f, d =>
                {
                    // Three octets do not make a full IPv4 address, so the text is refused.
                    Type(d, "textBoxIPAddress", "192.168.0");
                    OkIsRefused(d, "textBoxIPAddress");
                    Type(d, "textBoxIPAddress", "10.0.0.5");
                    Type(d, "textBoxSlewSpeed", "");
                    OkIsRefused(d, "textBoxSlewSpeed");
                    Type(d, "textBoxSlewSpeed", "8");
                    Tick(d, "checkBoxAzmFastApproach", true);
                    Click(d, "buttonOK");
                }));
                Assert.Equal("10.0.0.5", f.IPAddress);
                // UseComPort, acceleration and jerk keep the values set before showing. Only the
                // azimuth fast-approach box was ticked, so altitude stays false.
                Assert.False(f.UseComPort);
                Assert.Equal(new[] { 8.0, 2, 1 }, new[] { f.SlewSpeedDegsPerSec, f.AccelerationDegsPerSecSqr, f.JerkDegsPerSecCubed });
                Assert.True(f.AzmFastApproach);
                Assert.False(f.AltFastApproach);
            }
        }
    }
}
