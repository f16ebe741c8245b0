/*
 * Turns the mount panel's command menu, buttons and text boxes into calls on the shared static
 * MountClass, whose Settings object, pointing model (MountClass.pxp) and position arrays every
 * handler reads or writes. Menu commands are dispatched by the exact text of the selected item, so
 * renaming an item in the designer silently turns it into a no-op. Work on MountClass.pxp is
 * serialized through the cooperative MountClass.pxpIsBusy flag: a handler spins on
 * Application.DoEvents until the flag clears, sets it, does its work, then clears it. Settings
 * edits are persisted by writing the shared XML settings file, and status text reaches the host
 * form through EventSetMessage.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace RALRIVIK
{
    public partial class uMount : UserControl
    {
        #region Windows Methods

        private void comboBoxMountCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait cursor is restored at the end of the method, after the switch, once the
            // chosen command's dialog or work has returned.
            Cursor = Cursors.WaitCursor;
            string strCommand = "";
            string strPrompt;
            string strBoxCaption;
            DialogResult response = DialogResult.OK;
            // With nothing selected, strCommand stays "" and the switch falls to the default case.
            // This happens when the final reset to -1 re-raises this event.
            if (comboBoxMountCommands.SelectedIndex != -1)
                strCommand = comboBoxMountCommands.SelectedItem.ToString();

            switch (strCommand)
            {
                // Edit Location Settings
                case "SETTINGS - Edit Location":
                    // The location form is seeded with the current values as strings. On OK, its
                    // parsed properties are copied back field by field.
                    FormEditMountLocation frm1 = new FormEditMountLocation(
                                                                    MountClass.Settings.elevationMeters.ToString(),
                                                                    MountClass.Settings.latitudeDegrees.ToString(),
                                                                    MountClass.Settings.longitudeDegrees.ToString(),
                                                                    MountClass.Settings.timeZone.ToString(),
                                                                    MountClass.Settings.DSTSource);
                    DialogResult res = frm1.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK) // User edited the settings...
                    {
                        MountClass.Settings.elevationMeters = frm1.elevationMeters;
                        MountClass.Settings.DSTSource = frm1.DSTSourceString;
                        MountClass.Settings.latitudeDegrees = frm1.latitudeDegrees;
                        MountClass.Settings.longitudeDegrees = frm1.longitudeDegrees;
                        MountClass.Settings.timeZone = frm1.timeZone;
                        // Settings are pushed into the pointing model before being written to
                        // disk. The restart prompt below tells the user that the rest of the
                        // program only picks them up after a restart.
                        MountClass.loadSettingsIntoPxp();
                        cCommon.WriteXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");

                        strMessage = "Mount Settings Saved";
                        if (EventSetMessage != null)
                            EventSetMessage(strMessage, EventArgs.Empty);
                        MessageBox.Show("Please restart ZenbeTro Interface for settings to take effect.", "Restart", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }
                    // Disposed explicitly because a form shown with ShowDialog is not disposed
                    // when it closes.
                    frm1.Dispose();
                    break;
                // Calibrate Home Sensors for Auto-Homing
                case "MOUNT MODEL - Calibrate Home Sensors":
                    // Calibration assumes the pointing model already matches the sky, so the user
                    // must confirm that first.
                    strPrompt = "After a sucessful PointXP MOUNT MODEL, Click OK to Calibrate HOME.";
                    strBoxCaption = "Motor Calibration";
                    response = MessageBox.Show(strPrompt, strBoxCaption, MessageBoxButtons.OKCancel);
                    if (response == DialogResult.OK)
                    {
                       // Tracking is turned off before homing so the tracking loop does not
                       // command the axes while the home search drives them.
                       MountClass.changeTrackingState(false);
                        strMessage = "Calibrating Home";
                        if (EventSetMessage != null)
                            EventSetMessage(strMessage, EventArgs.Empty);
                        // Setting afterAzmHomeDoAlt makes the home search continue with the
                        // altitude axis once azimuth is done. The first argument to
                        // startHomeSearch is true here and false in the plain home command below,
                        // and that is the only difference between the two commands.
                        MountClass.afterAzmHomeDoAlt = true;
                        MountClass.startHomeSearch(true, true);  // (IE look for calibration sensors)
                    }
                    break;
                // Initialize with Home Sensors
                case "HOME - Send Telescope to Home":
                    strPrompt = "Click OK to initialize with HOME sensors.";
                    strBoxCaption = "Home";
                    response = MessageBox.Show(strPrompt, strBoxCaption, MessageBoxButtons.OKCancel);
                    if (response == DialogResult.OK)
                    {
                        MountClass.changeTrackingState(false);
                        strMessage = "Calibrating Home";
                        if (EventSetMessage != null)
                            EventSetMessage(strMessage, EventArgs.Empty);
                        MountClass.afterAzmHomeDoAlt = true;
                        MountClass.startHomeSearch(false, true);
                    }
                    break;
                // Settings - Controller
                case "SETTINGS - Controller":
                    // The using block disposes the form on every path, including Cancel.
                    using (var settingsForm = new MountControllerSettingsForm())
                    {
                        settingsForm.IPAddress = MountClass.Settings.parkerIPAddress;
                        settingsForm.ComPort = MountClass.Settings.parkerComPort;
                        settingsForm.UseComPort = MountClass.Settings.connectViaComPort;
                        settingsForm.UseUpperLimitForAltHome = MountClass.Settings.useUpperLimitForAltHome;
                        // Settings store motion limits in radians and the form shows degrees. For
                        // example, 0.05 rad/s × 180/π ≈ 2.865 deg/s. The same factor is inverted
                        // when saving, so an unedited value round-trips.
                        settingsForm.SlewSpeedDegsPerSec = MountClass.Settings.maxSpeedRadsPerSec * 180.0 / Math.PI;
                        settingsForm.AccelerationDegsPerSecSqr = MountClass.Settings.accelerationRadsPerSecSqr * 180.0 / Math.PI;
                        settingsForm.JerkDegsPerSecCubed = MountClass.Settings.jerkRadsPerSecCubed * 180.0 / Math.PI;
                        settingsForm.AzmFastApproach = MountClass.Settings.FastApproachSlewingAzm;
                        settingsForm.AltFastApproach = MountClass.Settings.FastApproachSlewingAlt;

                        if (settingsForm.ShowDialog() == DialogResult.OK )
                        {
                            MountClass.Settings.parkerIPAddress = settingsForm.IPAddress;
                            MountClass.Settings.parkerComPort = settingsForm.ComPort;
                            MountClass.Settings.connectViaComPort = settingsForm.UseComPort;
                            MountClass.Settings.useUpperLimitForAltHome = settingsForm.UseUpperLimitForAltHome;
                            MountClass.Settings.maxSpeedRadsPerSec = settingsForm.SlewSpeedDegsPerSec * Math.PI / 180.0;
                            MountClass.Settings.accelerationRadsPerSecSqr = settingsForm.AccelerationDegsPerSecSqr * Math.PI / 180.0;
                            MountClass.Settings.jerkRadsPerSecCubed = settingsForm.JerkDegsPerSecCubed * Math.PI / 180.0;
                            MountClass.Settings.FastApproachSlewingAzm = settingsForm.AzmFastApproach;
                            MountClass.Settings.FastApproachSlewingAlt = settingsForm.AltFastApproach;
                            cCommon.WriteXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");

                            strMessage = "Mount Settings Saved";
                            if (EventSetMessage != null)
                                EventSetMessage(strMessage, EventArgs.Empty);
                        }

                    }
                    
                    break;
                // Remove All CalPoints
                case "MOUNT MODEL - Remove All Cal Points":
                    DialogResult dlgRes = MessageBox.Show("Are you sure you want to remove all Cal Points from the PontXP MOUNT MODEL?", "Clear Calpoints in MOUNT MODEL", MessageBoxButtons.YesNo);
                    if (dlgRes == System.Windows.Forms.DialogResult.Yes)   // i.e. user selected yes. 
                    {
                        if (MountClass.encodersHaveBeenOffset)
                        {
                            // Only offered when encoders are already marked as offset. Answering
                            // No keeps that state so a second model for the other port can reuse
                            // the existing offset.
                            DialogResult resultResetOffset = MessageBox.Show("Reset encoder offsets?"+Environment.NewLine+"Click \"Yes\" if you plan to build a new model for your primary imaging port." + Environment.NewLine + "Click \"No\" if you already have a good model for one imaging port and plan to build a model for the other port.", "Reset encoder offsets", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (resultResetOffset == DialogResult.Yes)
                            {
                                MountClass.encodersHaveBeenOffset = false;
                            }
                        }

                        // The tracking state is remembered so it can be restored after the points
                        // are cleared.
                        bool gotoActive = MountClass.trackingOn;
                        if (gotoActive) MountClass.changeTrackingState(false);
                        // Wait for goto to finish before clearing out calpoints.
                        while (MountClass.pxpIsBusy) System.Windows.Forms.Application.DoEvents();
                        // The busy flag is taken only after any running operation has released it.
                        // This keeps timer-driven code from using pxp while points are being
                        // removed.
                        MountClass.pxpIsBusy = true;
                        // The count is captured before removal so the final status message can
                        // report how many points the model held.
                        int numCalpoints = MountClass.pxp.NumCalPoints;
                        // Always removes index 1 until the count reaches zero, so the indices of
                        // later points never matter; if a removal fails, the catch reports it
                        // and ends the loop.
                        while (MountClass.pxp.NumCalPoints > 0)
                        {
                            try
                            {
                                strMessage = "Removing Cal Points " + MountClass.pxp.NumCalPoints.ToString();
                                // Raised without a null check, unlike the other message calls;
                                // with no subscriber the resulting exception is caught, which
                                // reports a failure and ends the loop.
                                EventSetMessage(strMessage, EventArgs.Empty);
                                MountClass.pxp.RemoveCalPoint((Int16)1);
                            }
                            catch
                            {
                                MessageBox.Show("Could not remove all Cal Points from the MOUNT MODEL.", "Clear Calpoints in MOUNT MODEL");
                                break;
                            }
                        }
                        // The busy flag is released before resetPXP, and resetPXP runs even if the
                        // loop stopped early.
                        MountClass.pxpIsBusy = false;
                        MountClass.resetPXP();
                        strMessage = numCalpoints.ToString() + " Cal Points removed from MOUNT MODEL.";
                        if (EventSetMessage != null)
                            EventSetMessage(strMessage, EventArgs.Empty);
                        if (gotoActive)
                        {
                            // The update timer is re-enabled before tracking resumes, so the
                            // position arrays are refreshing during the one-second wait.
                            MountClass.TimerUpdate.Enabled = true;
                            DateTime start = DateTime.Now;
                            // Delay for one seconds -- there is a brief moment where the pxp.RaCorrection property reports 0 after clearing all calpoints, and we don't want tracking to be affected by that.
                            while (DateTime.Now < start.AddSeconds(1))
                            {
                                System.Windows.Forms.Application.DoEvents();
                            }
                            MountClass.changeTrackingState(true);
                        }
                    }
                    break;
                // Save Default Mount Model
                case "MOUNT MODEL - Save Model as Default":
                    // The busy flag stays held across the Yes/No prompt, so background pxp work
                    // waits until the user answers.
                    while (MountClass.pxpIsBusy)
                        Application.DoEvents();
                    MountClass.pxpIsBusy = true;
                    DialogResult result = MessageBox.Show("The current MOUNT MODEL contains " + MountClass.pxp.NumCalPoints.ToString() + " Cal Points.  Do you want to save the current MOUNT MODEL as the Default?", "Save MOUNT MODEL", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                    }
                    else if (result == DialogResult.Yes)
                    {
                        // Saving is only attempted when the model has points. An empty model
                        // deletes any existing default file instead, so a later load cannot pick
                        // up a stale model.
                        if (MountClass.pxp.NumCalPoints > 0)
                        {
                            bool FileLoaded = false;
                            try
                            {
                                string fn = MountClass.defaultPxpFileName;
                                // SaveFile reports success through its return value; any exception
                                // is swallowed and leaves FileLoaded false, which leads to the
                                // "Not Saved" box.
                                FileLoaded = MountClass.pxp.SaveFile(ref fn);
                            }
                            catch
                            {
                            }
                            if (FileLoaded)
                            {
                                strMessage = "Default MOUNT MODEL saved.";
                                if (EventSetMessage != null)
                                    EventSetMessage(strMessage, EventArgs.Empty);
                            }
                            else MessageBox.Show("File " + MountClass.defaultPxpFileName + " Not Saved");
                        }
                        else
                        {
                            //remove the file if no calpoints are in it
                            if (File.Exists(MountClass.defaultPxpFileName)) File.Delete(MountClass.defaultPxpFileName);
                            MessageBox.Show("No Cal Points.  File Not Saved.");
                        }
                    }
                    MountClass.pxpIsBusy = false;
                    break;
                // Edit Mount Model
                case "MOUNT MODEL - Edit Model":
                    while (MountClass.pxpIsBusy)
                        Application.DoEvents();
                    MountClass.pxpIsBusy = true;
                    try
                    {
                        // Errors opening the model window are reported through the status message
                        // instead of a dialog. The busy flag is released either way.
                        MountClass.pxp.ShowPointXP();
                    }
                    catch
                    {
                        strMessage = "Could not open PointXP.";
                        if (EventSetMessage != null)
                            EventSetMessage(strMessage, EventArgs.Empty);
                    }
                    MountClass.pxpIsBusy = false;
                    break;
                // Add Cal Point
                case "MOUNT MODEL - Add Cal Point Here":
                    // No work is done here. The host's plate-solve handler, raised with a null
                    // sender, is expected to add the point.
                    if(EventPlateSolve != null)
                        EventPlateSolve(null, EventArgs.Empty);
                    break;
                case "MOUNT MODEL - Mark Encoders as Initialized":
                    // Only Yes marks the encoders; No and Cancel leave encodersHaveBeenOffset
                    // unchanged.
                    response = MessageBox.Show("Are the axis encoders currently reporting the correct position for the mount? (For instance, has the mount remained powered on since it was last homed?)", "Initialize encoders", MessageBoxButtons.YesNoCancel);
                    if (response == DialogResult.Yes)
                    {
                        MountClass.encodersHaveBeenOffset = true;
                        if (EventSetMessage != null)
                            EventSetMessage("Encoders marked as initialized", EventArgs.Empty);
                    }
                    break;
                case "MOUNT MODEL - Reset Encoder Initialization":
                    // Clearing encodersHaveBeenOffset makes the next modeled point apply a simple
                    // offset correction, as the prompt states.
                    response = MessageBox.Show("Resetting the encoder position will cause the next modeled point to correct the pointing via a simple offset. Do you want to proceed?", "Reset Initialization", MessageBoxButtons.YesNoCancel);
                    if (response == DialogResult.Yes)
                    {
                        MountClass.encodersHaveBeenOffset = false;
                        if (EventSetMessage != null)
                            EventSetMessage("Encoder initialization state reset", EventArgs.Empty);
                    }
                    break;
                default:
                    break;
            }

            // Clearing the selection lets the same command be chosen again. Changing SelectedIndex
            // re-raises this handler with index -1, which lands in the default case.
            comboBoxMountCommands.SelectedIndex = -1;
            Cursor = Cursors.Default;
        }

        private void TextBoxPlateSolveArcsecPerPixel_TextChanged(object sender, EventArgs e)
        {
            // Any edit to a plate-solve field turns the save button yellow to show that there are
            // unsaved changes.
            HighlightPlateSolveSaveButton();
        }

        private void HighlightPlateSolveSaveButton()
        {
            buttonPlateSolveSaveSettings.BackColor = Color.Yellow;
        }

        private void ClearPlateSolveSaveButton()
        {
            // Puts the save button back to the neutral gray (196,196,196), clearing the yellow
            // unsaved-changes highlight.
            buttonPlateSolveSaveSettings.BackColor = Color.FromArgb(196,196,196);
        }

        private void TextBoxPlateSolveBin_TextChanged(object sender, EventArgs e)
        {
            HighlightPlateSolveSaveButton();
        }

        private void TextBoxPlateSolveExposureTime_TextChanged(object sender, EventArgs e)
        {
            HighlightPlateSolveSaveButton();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components is only disposed when called from Dispose(),
            // not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Mount Methods

        // Stop Button
        private void buttonMountStop_Click(object sender, EventArgs e)
        {
            // Scheduled work is stopped first so the auto-model timer and home search cannot issue
            // new moves after stopAllMotion halts the axes.
            stopMountTasks();
            MountClass.stopAllMotion();
            strMessage = "Mount Stopped";
            EventSetMessage(strMessage, EventArgs.Empty);
        }

        private void stopMountTasks()
        {
            if (EventTimerDisable != null)
                EventTimerDisable("timerAutoMountModel", EventArgs.Empty);
            // stopHomeSearch is only called when one of the four homing or calibration flags shows
            // a search or calibration is active.
            if (MountClass.HomeDoingCalibrationForAlt || MountClass.HomeDoingCalibrationForAzm || MountClass.HomeSearchActiveAlt || MountClass.HomeSearchActiveAzm)
                MountClass.stopHomeSearch();
        }


        // Move Buttons
        private void buttonMountMoveAltPositive_MouseUp(object sender, MouseEventArgs e)
        {
            // Each jog button drives one axis while held. MouseDown passes true to start and
            // MouseUp passes false to stop; the middle argument gives the direction, true for
            // positive.
            generalizedButtonPress((int)Axis.Alt, true, false);
        }
        private void buttonMountMoveAltPositive_MouseDown(object sender, MouseEventArgs e)
        {
            generalizedButtonPress((int)Axis.Alt, true, true);
        }
        private void buttonMountMoveAltNegative_MouseUp(object sender, MouseEventArgs e)
        {
            generalizedButtonPress((int)Axis.Alt, false, false);
        }
        private void buttonMountMoveAltNegative_MouseDown(object sender, MouseEventArgs e)
        {
            generalizedButtonPress((int)Axis.Alt, false, true);
        }
        private void buttonMountMoveAzmNegative_MouseUp(object sender, MouseEventArgs e)
        {
            generalizedButtonPress((int)Axis.Azm, false, false);
        }
        private void buttonMountMoveAzmNegative_MouseDown(object sender, MouseEventArgs e)
        {
            generalizedButtonPress((int)Axis.Azm, false, true);
        }
        private void buttonMountMoveAzmPositive_MouseUp(object sender, MouseEventArgs e)
        {
            generalizedButtonPress((int)Axis.Azm, true, false);
        }
        private void buttonMountMoveAzmPositive_MouseDown(object sender, MouseEventArgs e)
        {
            generalizedButtonPress((int)Axis.Azm, true, true);
        }


        // Key Press
        private void textBoxKeyPress_Leave(object sender, EventArgs e)
        {
            // Key-press control stays on only while its text box has focus. Moving focus to the
            // checkbox itself is excluded so that clicking it does not immediately switch it off.
            if (!checkBoxKeyPress.Focused) checkBoxKeyPress.Checked = false;
        }
        private void checkBoxKeyPress_Click(object sender, EventArgs e)
        {
            // Take Focus if user turned on KeyPress
            if (checkBoxKeyPress.Checked)
            {
                // Focusing the text box makes the following keystrokes go to it as key-press
                // commands.
                textBoxKeyPress.Focus();
            }
        }


        // Controller
        private void comboBoxMountSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The increment box and its unit label are shown only for speed choices whose text
            // contains "INCREMENT", compared case-insensitively.
            if (comboBoxMountSpeed.SelectedItem.ToString().ToUpper().Contains("INCREMENT"))
            {
                textBoxMountIncrement.Visible = true;
                labelMountIncrementUnit.Visible = true;
            }
            else
            {
                textBoxMountIncrement.Visible = false;
                labelMountIncrementUnit.Visible = false;
            }
        }
        private void LabelCommands_Click(object sender, EventArgs e)
        {
            // Clicking the label opens the command list, which then runs through
            // comboBoxMountCommands_SelectedIndexChanged.
            comboBoxMountCommands.DroppedDown = true;
        }


        // Target
        private void checkBoxTracking_Click(object sender, EventArgs e)
        {
            if (checkBoxTracking.Checked)
                MountClass.changeTrackingState(false);
            else
                MountClass.changeTrackingState(true);
        }
        private void buttonGet_Click(object sender, EventArgs e)
        {
            setTargetTextBoxesToCurrentPosition();
        }

        private void setTargetTextBoxesToCurrentPosition()
        {
            //update Target position
            int idx = MountClass.getPreviousIndex();   // NOTE: this is NOT in sync with the encoder values, but reflects the average of the encoder value and the gem

            double ra = 0;
            double dec = 0;
            // The J2000 checkbox picks between the J2000 arrays and the apparent-coordinate
            // arrays. Both are read at the same index, so the pair always comes from one sample.
            if (checkBoxMountTargetJ2000.Checked)
            {
                ra = MountClass.Ra2000Array[idx];
                dec = MountClass.Dec2000Array[idx];
            }
            else
            {
                ra = MountClass.RaArray[idx];
                dec = MountClass.DecArray[idx];
            }

            // Both coordinates are stored in radians and formatted as sexagesimal text for the
            // target boxes.
            textBoxTargetRa.Text = cCommon.RadToHMS(ra, 3);
            textBoxTargetDec.Text = cCommon.RadToDMS_PlusMinus90(dec);
        }

        private void buttonGoto_Click(object sender, EventArgs e)
        {
            double ra = cCommon.ConvertHMS2Rad(textBoxTargetRa.Text);
            double dec = cCommon.ConvertDMS2Rad(textBoxTargetDec.Text);

            // The same checkbox decides how the typed coordinates are read: as J2000 or as
            // apparent place. The goto call returns the status text that is shown.
            if (checkBoxMountTargetJ2000.Checked)
            {
                strMessage = MountClass.gotoJ2000RaDec( ra, dec);
            }
            else
            {
                strMessage = MountClass.gotoApparentRaDec(ra, dec);
            }
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);
        }


        // Mount Model
        private void buttonMountTargetModel_Click(object sender, EventArgs e)
        {
            double ra = 0, dec = 0;

            // If either target box is empty, both are filled from the current position, so the cal
            // point is taken where the mount now points.
            if (textBoxTargetDec.Text == "" || textBoxTargetRa.Text == "")
            {
                setTargetTextBoxesToCurrentPosition();
            }

            // The catch covers both a text box that does not parse and a failure while adding the
            // point; either way only the error status is shown.
            try
            {
                ra = cCommon.ConvertHMS2Rad(textBoxTargetRa.Text);
                dec = cCommon.ConvertDMS2Rad(textBoxTargetDec.Text);

                if (checkBoxMountTargetJ2000.Checked)
                {
                    strMessage = MountClass.AddCalPointFromRaDec2000(ra, dec);
                }
                else
                {
                    strMessage = MountClass.AddCalPointFromRaDecNow(ra, dec);
                }
                if (EventSetMessage != null)
                    EventSetMessage(strMessage, EventArgs.Empty);
            }
            catch
            {
                strMessage = "Error - Cal Point NOT Added";
                if (EventSetMessage != null)
                    EventSetMessage(strMessage, EventArgs.Empty);
            }
        }
        private void buttonMountEditModel_Click(object sender, EventArgs e)
        {
            try
            {
                // Any error opening the model window is ignored here without a message.
                MountClass.pxp.ShowPointXP();
            }
            catch
            { }
        }
        private void buttonAutoMountModel_Click(object sender, EventArgs e)
        {
            // strTimerName is passed as the event's sender, so the host knows which timer to
            // enable. The same name is used by the stop handlers.
            strTimerName = "timerAutoMountModel";
            if (EventTimerEnable != null)
                EventTimerEnable(strTimerName, EventArgs.Empty);
            strMessage = "Auto MOUNT MODEL Started";
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);
        }
        private void buttonAutoMountModelStop_Click(object sender, EventArgs e)
        {
            strTimerName = "timerAutoMountModel";
            if (EventTimerDisable != null)
                EventTimerDisable(strTimerName, EventArgs.Empty);
            strMessage = "Auto MOUNT MODEL Stoped";
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);
            // Motion is stopped after the timer is disabled so the auto-model sequence cannot
            // start another move.
            MountClass.stopAllMotion();
        }

        
        // Settings
        private void buttonMountSettingsCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards edits by reloading the text boxes from the in-memory settings.
            SetMountSettingsTextBoxesToCurrentSettings();
        }
        private void buttonMountSettingsSave_Click(object sender, EventArgs e)
        {
            #region Settings Save Button

            // Enter Settings Values
            // Mount
            try { MountClass.Settings.MountSettingGotoRmsErrorArcsecond = Convert.ToDouble(textBoxMountSettingGotoRmsErrorArcsecond.Text); }
            catch {  }
            // Each field is parsed in its own try block. Text that fails to parse leaves that
            // setting unchanged while the others are still saved.
            try { MountClass.Settings.timeScaleForVelocityLoopFast = Convert.ToDouble(textBoxVelocityTimeScaleFast.Text); }
            catch { }
            try { MountClass.Settings.timeScaleForVelocityLoopMedium = Convert.ToDouble(textBoxVelocityTimeScaleMedium.Text); }
            catch { }
            try { MountClass.Settings.timeScaleForVelocityLoopSlow = Convert.ToDouble(textBoxVelocityTimeScaleSlow.Text); }
            catch { }
            try { MountClass.Settings.thresholdVelocityFastArcsec = Convert.ToDouble(textBoxVelocityThresholdFast.Text); }
            catch { }
            try { MountClass.Settings.thresholdVelocityMediumArcsecPerSec = Convert.ToDouble(textBoxVelocityThresholdMedium.Text); }
            catch { }
            try { MountClass.Settings.RmsWindowSeconds = Convert.ToDouble(textBoxMountSettingRmsWindowSeconds.Text); }
            catch { }
            // Kept in step with checkBoxCalculateErrorInSky_CheckedChanged, which already applies
            // the value as soon as the box changes.
            if (checkBoxCalculateErrorInSky.Checked) MountClass.Settings.calculateErrorInSky = true; else MountClass.Settings.calculateErrorInSky = false;


            // Write Settings to File
            cCommon.WriteXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");

            // Send Message
            strMessage = "Mount Settings Saved";
            // Writing, re-reading and then refreshing the text boxes makes the form show what was
            // actually stored. For example, "abc" in one field is replaced by that setting's
            // previous value.
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);

            // Read Settings File Into Memory
            cCommon.ReadXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");

            // Send Current Settings to Textboxes
            SetMountSettingsTextBoxesToCurrentSettings();

            #endregion
        }
        private void checkBoxCalculateErrorInSky_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the checkbox at once without saving to disk. It is written to the file on
            // the next save.
            if (checkBoxCalculateErrorInSky.Checked) MountClass.Settings.calculateErrorInSky = true; else MountClass.Settings.calculateErrorInSky = false;
        }


        // Sensors in Mount Settings
        private void buttonMountSensorsCancel_Click(object sender, EventArgs e)
        {
            // Cancel restores the sensor text boxes from the current settings, dropping unsaved
            // edits.
            SetMountSensorsTextBoxesToCurrentSettings();
        }
        private void buttonMountSensorsSave_Click(object sender, EventArgs e)
        {
            //Mount
            try { MountClass.Settings.azmEncHomeRad = Convert.ToDouble(textMountStatusAzmHomeDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.homingMoveAzmCwWhenTrue = checkBoxMountSensorsAzmHomeCw.Checked; }
            catch { }
            try { MountClass.Settings.azmEncCwLimitRad = Convert.ToDouble(textMountStatusAzmCWLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.azmEncCwGotoLimitRad = Convert.ToDouble(textMountStatusAzmCwGotoLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.azmEncCwTrackLimitRad = Convert.ToDouble(textMountStatusAzmCwTrackLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.azmEncCcwLimitRad = Convert.ToDouble(textMountStatusAzmCCWLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.azmEncCcwGotoLimitRad = Convert.ToDouble(textMountStatusAzmCcwGotoLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.azmUnwrapRad = Convert.ToDouble(textMountStatusAzmUnwrapDegs.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.azmEncCcwTrackLimitRad = Convert.ToDouble(textMountStatusAzmCcwTrackLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.altEncHomeRad = Convert.ToDouble(textBoxMountStatusAltHomeDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.homingMoveAltUpWhenTrue = checkBoxMountSensorsAltHomeUp.Checked; }
            catch { }
            try { MountClass.Settings.altEncUpperLimitRad = Convert.ToDouble(textBoxMountStatusAltUpperLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.altEncUpperGotoLimitRad = Convert.ToDouble(textBoxMountStatusAltUpperGotoLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.altEncUpperTrackLimitRad = Convert.ToDouble(textBoxMountStatusAltUpperTrackLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.altEncLowerLimitRad = Convert.ToDouble(textBoxMountStatusAltLowerLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.altEncLowerGotoLimitRad = Convert.ToDouble(textBoxMountStatusAltLowerGotoLimitDegree.Text) * Math.PI / 180; }
            catch { }
            try { MountClass.Settings.altEncLowerTrackLimitRad = Convert.ToDouble(textBoxMountStatusAltLowerTrackLimitDegree.Text) * Math.PI / 180; }
            catch { }


            // Write Settings to File
            cCommon.WriteXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");

            // Send Message to Main Form
            strMessage = "Mount Settings Saved";
            // After saving, the file is read back and the sensor boxes are refreshed, so they
            // match what is stored.
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);

            // Read Settings File Into Memory
            cCommon.ReadXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");

            // Send Current Settings to Textboxes
            SetMountSensorsTextBoxesToCurrentSettings();
        }


        // Park
        private void ButtonParkGetPosition_Click(object sender, EventArgs e)
        {
            // The encoder arrays hold radians. Multiplying by 57.29577951308232 (180/π) gives
            // degrees for the park target controls.
            int idx = MountClass.getPreviousIndex();   // NOTE: this is NOT in sync with the encoder values, but reflects the average of the encoder value and the gem

            double az = 57.29577951308232 * MountClass.AzmEncoderArray[idx];
            double al = 57.29577951308232 * MountClass.AltEncoderArray[idx];

            numericTargetAzimuthDegs.Value = (decimal)az;
            numericTargetAltitudeDegs.Value = (decimal)al;
        }

        private void ButtonPark_Click(object sender, EventArgs e)
        {
            // The park target is taken from the degree controls, converted to radians, and passed
            // as azimuth and altitude to gotoAzmAltModel.
            double azm = (double)numericTargetAzimuthDegs.Value * Math.PI / 180;
            double alt = (double)numericTargetAltitudeDegs.Value * Math.PI / 180;
            MountClass.gotoAzmAltModel(azm, alt, true);
        }

        private void ButtonParkSave_Click(object sender, EventArgs e)
        {
            // Only stores and persists the park position; the mount is not moved. ButtonPark_Click
            // does the move.
            MountClass.Settings.parkAzmRad = (double)numericTargetAzimuthDegs.Value * Math.PI / 180;
            MountClass.Settings.parkAltRad = (double)numericTargetAltitudeDegs.Value * Math.PI / 180;
            cCommon.WriteXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");

            strMessage = "Mount Settings Saved";
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);
        }
        
        #endregion
    }
}
