/*
 * Main-window event handlers for window load, menus, buttons, a temperature timer and shutdown.
 * Most handlers do one of three things: open a secondary form, open a file, folder or program
 * through the shell, or set a request flag or setting on MountClass instead of driving hardware
 * directly. Settings changes are written to XML files. The temperature timer appends rows to a
 * daily CSV. Dispose saves parameters and halts the mount before it tears down the servers and
 * components.
 */
using MaximCamNS;
using RALRIVIK_WindowLogger;
using TalviRen;
using TalviRen.Camera;
using TalviRen.Mount.Parker;
using TalviRen.Serial.SerialHelpers;
using TalviRen.UserControls;
using AltaNix;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static TalviRen.Util.EnvironmentInfo;

namespace RALRIVIK
{
    public partial class Form1 : Form
    {
        private void buttonMountDebugHomeCalibrateAlt_Click(object sender, EventArgs e)
        {
            string str = "After a sucessful PointXP MOUNT MODEL, Click OK to Calibrate HOME.";
            string caption = "Motor Calibration";
            // Only OK clears the after-azimuth-altitude flag and starts a home search with
            // calibration enabled; Cancel changes nothing.
            DialogResult result = MessageBox.Show(str, caption, MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                MountClass.afterAzmHomeDoAlt = false;
                MountClass.startHomeSearch(true, false);
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string fname = @"\Help\ZenbeTro Interface.pdf";
            // On first use the PDF is copied from the current working directory into the
            // instruments documents folder. Later runs open that copy directly.
            if (!File.Exists(FileUtilities.DocumentsZenbeTro_Instruments() + fname))
            {
                string ppath = Directory.GetCurrentDirectory() + fname;
                FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(FileUtilities.DocumentsZenbeTro_Instruments() + fname);
                File.Copy(ppath, FileUtilities.DocumentsZenbeTro_Instruments() + fname);
            }
            try
            {
                Process.Start(FileUtilities.DocumentsZenbeTro_Instruments() + fname);
            }
            catch
            {
                MessageBox.Show("Unable to open file: " + FileUtilities.DocumentsZenbeTro_Instruments() + fname);
            }
        }

        private void startPlateSolve2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The executable is looked up beside the running assembly, not in the current working
            // directory, so launching from another folder still finds it.
            string _startupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string _MyPath = Path.Combine(_startupPath, "PlateSolve2.exe");
            Process process = new Process();
            process.StartInfo.FileName = _MyPath;
            process.Start();
        }

        private void aboutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            AboutBox1 form = new AboutBox1();
            form.Show();
        }

        private void observingFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fname = FileUtilities.DocumentsZenbeTro_Instruments() + @"\Observing\";
            // The directory is created first so the shell has an existing folder to open.
            FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(fname);
            try
            {
                Process.Start(fname);
            }
            catch
            {
                MessageBox.Show("Unable to open folder: " + fname);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Places the window near the top-right of the primary screen: with a working width of
            // 1920 and a form width of 600, x becomes 1920 - 600 - 10 = 1310 and y is 50.
            int xPosition = Screen.PrimaryScreen.WorkingArea.Width;
            Location = new Point(xPosition - Width - 10, 50);
            // The server is started or stopped to match the saved state as soon as the form loads.
            ServerHtml.startStopTheServer(cStatus.tcpState, cStatus.tcpPortNumber);
        }

        private void serverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditTcpState serverSettings = new FormEditTcpState(cStatus.tcpState, cStatus.tcpPortNumber);
            serverSettings.MyParentForm = this;
            var result = serverSettings.ShowDialog();
            // The new state is copied, saved and applied only on OK, so Cancel leaves the running
            // server untouched.
            if (result == DialogResult.OK)
            {
                cStatus.tcpState = serverSettings.tcpState;
                cStatus.tcpPortNumber = serverSettings.tcpPortNumber;
                saveXmlStatus(false);
                ServerHtml.startStopTheServer(cStatus.tcpState, cStatus.tcpPortNumber);
            }
            // ShowDialog does not dispose a modal form, so it is disposed here explicitly.
            serverSettings.Dispose();
        }

        private void TextTerminal_CommandEntered(object sender, CommandEnteredEventArgs e)
        {
            // When the mount is offline, typed commands are dropped silently. When it is online,
            // each command gets a CRLF terminator before it is written.
            if (!MountClass.Parker.isOffline)
            {
                MountClass.Parker.Write(e.Command + "\r\n");
            }
        }

        private void ButtonApplySyncOffset_Click(object sender, EventArgs e)
        {
            // Converts arcseconds to radians by dividing by 3600 to get degrees, then multiplying
            // by pi/180. For example, 3600 arcseconds gives 1 degree, which is about 0.01745 rad.
            MountClass.AzmSyncOffsetRads = (double)(double)numericAzmSyncOffset.Value / 3600 / 180 * Math.PI;
            MountClass.AltSyncOffsetRads = (double)(double)numericAltSyncOffset.Value / 3600 / 180 * Math.PI;
        }

        private void ButtonMountDebugHomeFindAzm_Click(object sender, EventArgs e)
        {
            MountClass.startHomeSearch(false, true);
        }

        private void ButtonMountDebugHomeFindAlt_Click(object sender, EventArgs e)
        {
            // Differs from the azimuth button only in its second argument.
            MountClass.startHomeSearch(false, false);
        }

        private void ButtonGotoPort1WF_Click(object sender, EventArgs e)
        {
            if (checkBoxM3autoSelectOnGoto.Checked)
            {
                // With auto-select on, the port 1 radio button is checked before the move, but
                // only if port 1 is not already the active port.
                if (cStatus.activeFocRotPortNumber != PortNumber.Focuser1) radioButtonActivePort1.Checked = true;
            }
            // Only a request flag is set here; the move itself happens wherever MountClass reads
            // the flag.
            MountClass.M3MoveToPort1Requested = true;
        }

        private void ButtonGotoPort2WF_Click(object sender, EventArgs e)
        {
            if (checkBoxM3autoSelectOnGoto.Checked)
            {
                // Same as the port 1 handler, but for port 2.
                if (cStatus.activeFocRotPortNumber != PortNumber.Focuser2) radioButtonActivePort2.Checked = true;
            }
            MountClass.M3MoveToPort2Requested = true;
        }

        private void ButtonStopM3WF_Click(object sender, EventArgs e)
        {
            MountClass.M3StopRequested = true;
        }

        private void ButtonResetM3Motor_Click(object sender, EventArgs e)
        {
            MountClass.M3MotorResetRequested = true;
        }

        private void USensor1_EventTurnHeatersOnOff(object sender, HeaterControlEventArgs e)
        {
            // Each heater and on/off pair maps to exactly one of six request flags. A heater id
            // outside these three sets nothing.
            if (e.Heater == HeaterId.Primary)
            {
                if (e.TurnOn)
                {
                    MountClass.PrimaryHeaterOnRequested = true;
                }
                else
                {
                    MountClass.PrimaryHeaterOffRequested = true;
                }
            }

            if (e.Heater == HeaterId.Secondary)
            {
                if (e.TurnOn)
                {
                    MountClass.SecondaryHeaterOnRequested = true;
                }
                else
                {
                    MountClass.SecondaryHeaterOffRequested = true;
                }
            }

            if (e.Heater == HeaterId.M3)
            {
                if (e.TurnOn)
                {
                    MountClass.M3HeaterOnRequested = true;
                }
                else
                {
                    MountClass.M3HeaterOffRequested = true;
                }
            }
        }

        private void ListBoxSelectedCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            initializeListViewCatalog();
        }

        private void AutoMountHelperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _formWaitForDome.Show();
        }

        private void ButtonReloadMountPositions_Click(object sender, EventArgs e)
        {
            createListViewColumnsMountPositions();
        }

        private void ListViewMountPositions_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking a new column starts it at ascending order, and clicking the same column
            // again toggles between ascending and descending.
            if (e.Column != _mountPositionsSortColumn)
            {
                _mountPositionsSortColumn = e.Column;
                listViewMountPositions.Sorting = SortOrder.Ascending;
            }
            else
            {
                if (listViewMountPositions.Sorting == SortOrder.Ascending)
                    listViewMountPositions.Sorting = SortOrder.Descending;
                else
                    listViewMountPositions.Sorting = SortOrder.Ascending;
            }
            listViewMountPositions.Sort();
            // A new comparer is built for the clicked column and the current sort direction.
            this.listViewMountPositions.ListViewItemSorter = new ListViewItemComparer(e.Column, listViewMountPositions.Sorting);
        }

        private void LinkLabelMountPositionsCsv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the folder that holds the saved mount positions file, not the file itself.
            System.Diagnostics.Process.Start(Path.GetDirectoryName(FileUtilities.DocumentsSavedPositionsMount()));
        }

        private void ButtonCalibratePositionAngle_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog. The new angle is stored and flagged as pending
            // only when the dialog closes with OK.
            using (var dlg = new FormCalibratePositionAngle())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _newPositionAngleDegs = dlg.ImagePositionAngleDegs;
                    _hasNewPositionAngle = true;
                }
            }
        }

        private void ButtonGotoPA_Click(object sender, EventArgs e)
        {
            // Uses the most recently recorded mount field rotation as the field angle at the
            // target.
            GotoPositionAngle((double)numericTargetPADegs.Value, _lastMountFieldRotationDegs);
        }

        private void GotoPositionAngle(double targetPaDegs, double fieldAngleAtTargetDegs)
        {
            // The rotator delta is the field angle at the target minus the requested position
            // angle plus the user offset, folded into 0..360; a field angle of 30, target 10 and
            // offset 5 gives 25 degrees.
            double deltaDegs = forceDegreesPositive0to360(fieldAngleAtTargetDegs - targetPaDegs + (double)numericFieldRotationOffsetDegs.Value);
            // If the active focuser/rotator port is not connected, the method returns without
            // moving the rotator.
            if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected)
                return;
            try
            {
                // Any exception from the goto is swallowed, so a failed rotation leaves the UI
                // unchanged and shows no message.
                tryToGoto(cStatus.activeFocRotPortNumber, EFAChannel.Rotator, deltaDegs);
            }
            catch
            {
            }
        }

        private void ButtonSaveFieldRotationSettings_Click(object sender, EventArgs e)
        {
            // Copies the field-rotation controls into the mount settings object before that object
            // is written to the mount settings XML file.
            MountClass.Settings.fieldRotationOffset1 = (double)numericFieldRotationOffsetDegs.Value;
            MountClass.Settings.targetPA1 = (double)numericTargetPADegs.Value;
            MountClass.Settings.maintainPositionAngleAfterSlew1 = checkBoxMaintainPositionAngleAfterSlew.Checked;
            MountClass.Settings.usePositionAngleOverAscom1 = checkBoxUsePaOverAscom.Checked;
            MountClass.Settings.rotatePA180Mode = comboBoxFlipPA180Mode.SelectedIndex;
            cCommon.WriteXML("settingsMount", FileUtilities.DocumentsMount() + @"\settingsMount.xml");
        }

        private void JoystickSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _joystickForm.Show();
        }

        private void LabelFocusCommands_Click(object sender, EventArgs e)
        {
            comboBoxOptionsFocus.DroppedDown = true;
        }

        private void LabelRotateCommands_Click(object sender, EventArgs e)
        {
            comboBoxOptionsRotate.DroppedDown = true;
        }

        private void DomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _domeForm.Show();
        }

        private void observingFolderToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(FileUtilities.DocumentsObserving());
        }

        private void newGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _graphForm.Show();
        }

        private void buttonCatalogDemoSettings_Click(object sender, EventArgs e)
        {
            _catalogDemoSettingsForm.Show();
        }


        private void resetConnectionToMaximDLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                @"This will close RALRIVIK's connection to Maxim. A new connection will be opened the next time it is needed. This can help if Maxim had encountered an error with its connection to the camera. Do you want to proceed?",
                "Reset Maxim", MessageBoxButtons.YesNoCancel);
            if (result == DialogResult.Yes)
            {
                // The script timer, the focus script and the plate-solve timer are stopped before
                // the camera reference is cleared. This way nothing running in the background uses
                // the old connection as it is dropped.
                timerScript.Stop();
                uFocusScript1.ScriptIsFinished();
                timerPlateSolve.Stop();

                // Only Yes resets the connection; both No and Cancel leave it alone.
                MaxCam = null; // will create new connection next time it's needed
                setMessage("Camera reset");
            }
        }

        private void timerTemperatureLogger_Tick(object sender, EventArgs e)
        {
            // No row is written until the sensor reports temperature data.
            if (!uSensor1.HasTempData)
            {
                return;
            }
            // Shifting the time back 12 hours before naming the file keeps a whole night in one
            // file. Readings at 01:30 get the previous day's date, the same as readings taken at
            // 22:00 the evening before.
            var now = DateTime.Now - TimeSpan.FromHours(12);
            string fileName = string.Format("Temperature_{0:yyyy-MM-dd}.csv", now);
            var filePath = PathUtil.CombinePaths(FileUtilities.DocumentsTemperature(), fileName);
            // The file name uses the shifted date, but each row's timestamp uses the real local
            // time.
            string localDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.f");
            double jd = TalviRen.Astro.AstroTime.JulianDay();
            const string header = "# LocalTime, JulianDay, AmbientC, PrimaryC, SecondaryC, M3C, BackplateC";
            string line = string.Format("{0}, {1:0.000000}, {2:0.0}, {3:0.0}, {4:0.0}, {5:0.0}, {6:0.0}",
                localDateTime, jd, uSensor1.TempAmbient, uSensor1.TempPrimary,
                    uSensor1.TempSecondary, uSensor1.TempM3, uSensor1.TempBackplate);
            try
            {
                PathUtil.EnsureDirectoryExistsForFile(filePath);
                // Existence is checked before AppendText creates the file, so the header is
                // written only once, at the top of a new file.
                bool fileExists = File.Exists(filePath);
                using (var sw = File.AppendText(filePath))
                {
                    if (!fileExists)
                    {
                        sw.WriteLine(header);
                    }
                    sw.WriteLine(line);
                }
            }
            catch (Exception ex)
            {
                // Write errors are only traced, so a locked or unreachable file does not stop the
                // timer.
                Trace.WriteLine("Error writing temperature log: " + ex);
            }
        }
        private void helpToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            // The hidden debug menu appears only on a right-click made while Control is the sole
            // modifier key held.
            if (e.Button == MouseButtons.Right && Control.ModifierKeys == Keys.Control)
            {
                debugToolStripMenuItem.Visible = true;
            }
        }

        private void plateSolveCameraSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _plateSolveCameraSettingsForm.Show();
        }

        private void checkBoxEfaLogToFile_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is set under the same lock that guards EFA log writing, so a write in
            // progress never sees a half-made change.
            lock (_writeEfaLogLock)
            {
                _writeEfaLogFile = checkBoxEfaLogToFile.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Parameters are saved before anything is torn down.
            saveXmlWithAnyNewParameters(false);

            try
            {
                // When the mount is online, both axis rates are set to zero and tracking is turned
                // off before disconnecting. Errors are swallowed so the rest of disposal still
                // runs.
                if (!MountClass.Parker.isOffline)
                {
                    MountClass.phi.setRate(0);
                    MountClass.theta.setRate(0);
                    MountClass.changeTrackingState(false);
                    MountClass.Parker.Disconnect();
                }
            }
            catch
            {
            }

            // The three server objects and the TCP server are disposed even when the mount was
            // offline or its shutdown failed.
            theServerAscomFocuser.Dispose();
            theServerAscomRot.Dispose();
            theServerAscomTele.Dispose();

            theTcpServer.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                // Errors from disposing pxp are ignored so that the base form disposal always
                // runs.
                MountClass.pxp.Dispose();
            }
            catch { }

            base.Dispose(disposing);
        }
    }
}
