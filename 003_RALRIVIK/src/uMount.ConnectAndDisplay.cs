/*
 * Connects and disconnects the mount controller, enables or disables its drives, and keeps this
 * control's buttons, labels and settings boxes in step with the shared MountClass state. The
 * connect button's text decides whether a click connects or disconnects. Both
 * UpdateGuiAfterMountConnectDisconnect and UpdateMountDisplay rewrite that text, so the click
 * handler depends on them. UpdateMountDisplay guards against re-entry and reads every position
 * array at one index from getPreviousIndex. It also services a "Save Settings" request left in
 * messageForMainProgram. Saved settings are written to XML, read back and redisplayed, so after a
 * save the boxes show what was read from the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Hardware.Parker;
using System.Threading;
using SiTech;
using MaxIm;
using System.Diagnostics;


namespace RALRIVIK
{
    public partial class uMount : System.Windows.Forms.UserControl
    {
        // ---------------------------------------
        // Mount Connection/Disconnect Functions
        // ---------------------------------------

        private void UpdateGuiAfterMountConnectDisconnect()
        {
            // When online, this sends a blank, then SYS, and after the network check PROG0, before
            // it sets up the display. When offline, nothing is written to the controller and only
            // the display is reset to its disconnected look.
            if (!MountClass.Parker.isOffline)
            {
                MountClass.Parker.Write(" ");
                String response = "SYS\r\n";
                MountClass.Parker.Write(response);

                // if EPL networking is not operational, try to set it up
                if (!MountClass.AcrController.GetBit(AcrBit.EplNetworkOperational))
                {
                    // send message to the user
                    if (EventSetMessage != null)
                        EventSetMessage("Initializing mount communication, please wait...", EventArgs.Empty);

                    // This requests network start-up. The loop below then polls both the start
                    // request bit and the starting bit to see when start-up has finished.
                    MountClass.AcrController.SetBit(AcrBit.StartEplNetwork, true);

                    // wait up to 10 seconds for network to come up
                    var stopwatch = Stopwatch.StartNew();

                    // The loop polls every 100 ms and leaves as soon as both bits are clear, or
                    // after 10 s. Either way, execution goes on to PROG0. The calling thread is
                    // blocked while it waits.
                    while (stopwatch.ElapsedMilliseconds < 10000)
                    {
                        // determine if the controller is currently starting up EPL networking
                        var isStarting = MountClass.AcrController.GetBit(AcrBit.StartEplNetwork)
                                            || MountClass.AcrController.GetBit(AcrBit.EplNetworkStarting);

                        if (!isStarting)
                            break;

                        Thread.Sleep(100);
                    }
                }

                response = "PROG0\r\n";
                MountClass.Parker.Write(response);
                buttonMountConnect.Text = "DISCONNECT";
                buttonMountConnect.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
                labelTopConnectedMountBC = System.Drawing.Color.FromArgb(128, 255, 128);

                // Determine mount hardware version by looking at digital input
                var p0 = (object[])MountClass.Parker.GetACRCustom("P0");
                // The first element is unboxed straight to float, so it must hold a boxed float or
                // the cast throws an InvalidCastException.
                var p0Value = (float)p0[0];
                string hw_ver;
                // Only an exact 1 selects rev 2. Any other value, including 0, falls to the r1
                // branch. The isCdk700Rev2 flag set here is shared through MountClass for other
                // code to read.
                if (p0Value == 1f)
                {
                    MountClass.isCdk700Rev2 = true;

                    // Clear Eth1MoveInProgress bit
                    MountClass.Parker.Write("P32771 = 1\r\n");
                    MountClass.Parker.Write("SET BIT11265\r\n");
                    hw_ver = "r2";
                }
                else // p0Value == 0f
                {
                    MountClass.isCdk700Rev2 = false;
                    hw_ver = "r1";
                }

                // This shows, for example, "Parker r2 " followed by the controller's version
                // string.
                lblConnect.Text = "Parker "+ hw_ver + " " + MountClass.Parker.bstrVersion;
            }
            else
            {
                // Offline mode is labelled SIMULATOR, and the button returns to CONNECT so the
                // next click connects again.
                lblConnect.Text = "SIMULATOR";
                buttonMountConnect.Text = "CONNECT";
                buttonMountConnect.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
                labelTopConnectedMountBC = System.Drawing.Color.FromArgb(0, 0, 0);
            }

            // This clears the status message and lets the host recolour its connected label from
            // labelTopConnectedMountBC set above. Each event is raised only when a handler is
            // attached.
            strMessage = "";
            if (EventSetlabelTopConnectedMountColor != null)
                EventSetlabelTopConnectedMountColor(null, EventArgs.Empty);
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);
        }

        private void buttonMountConnect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The button text, rewritten by UpdateGuiAfterMountConnectDisconnect and
                // UpdateMountDisplay, is the only state that chooses between connecting and
                // disconnecting.
                if (buttonMountConnect.Text == "CONNECT")
                {
                    // A forced reset is requested only when Control alone is held at click time.
                    // Control combined with Shift or Alt fails this equality test.
                    var forceResetMount = false;

                    // allow user option to force reboot of the mount
                    if (ModifierKeys == Keys.Control)
                        forceResetMount = true;

                    ConnectMount(forceResetMount);

                }
                else
                {
                    DisconnectMount();
                }
            }
            catch (Exception ex)
            {
                // Any exception from connecting or disconnecting is shown to the user in a message
                // box instead of being passed up.
                MessageBox.Show(ex.Message);
            }
        }

        // ---------------------------
        // Mount
        // ---------------------------
        public void EnableMount()
        {
            // Temporarily put into lively mode (notrack)
            MountClass.changeTrackingState(false);
            // Tracking is switched off first, then whatever text enableController returns is
            // published through EventSetMessage.
            strMessage = MountClass.enableController();
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);  
        }

        public void DisableMount()
        {
            // Whatever text disableController returns is published unchanged through
            // EventSetMessage.
            strMessage = MountClass.disableController();
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);
        }

        private void buttonMountEnable_Click(object sender, System.EventArgs e)
        {
            // UpdateMountDisplay shows DISABLE only when both drives are enabled. So when just one
            // drive is enabled, a click enables rather than disables. The ToUpper call makes the
            // comparison ignore case.
            if (buttonMountEnable.Text.ToUpper() == "ENABLE")
            {
                EnableMount();
            }
            else  // Disable the drive
            {
                DisableMount();
            }
        }
        #region xSettings
        // -----------------------------------
        // On-Screen Display Control Functions
        // -----------------------------------
        public void SetPlateSolveSettingsTextBoxesToCurrentSettings()
        {
            // ---
            textBoxPlateSolveBin.Text = MountClass.plateSolveSettings.imageBin.ToString();
            textBoxPlateSolveExposureTime.Text = MountClass.plateSolveSettings.imageExposureTimeSec.ToString();
            textBoxPlateSolveArcsecPerPixel.Text = MountClass.plateSolveSettings.pixelScaleArcsec.ToString();
            // The effective scale label is recomputed from the stored settings, not from the text
            // just written to the boxes.
            UpdateEffectiveArcsecPerPixelLabel();

            // ---
            ClearPlateSolveSaveButton();
        }

        public void SetMountSettingsTextBoxesToCurrentSettings()
        {
            // The check box simply mirrors the stored flag.
            if (MountClass.Settings.calculateErrorInSky)
                checkBoxCalculateErrorInSky.Checked = true;
            else
                checkBoxCalculateErrorInSky.Checked = false;

            textBoxMountSettingGotoRmsErrorArcsecond.Text = MountClass.Settings.MountSettingGotoRmsErrorArcsecond.ToString("0.00");
            textBoxVelocityTimeScaleFast.Text = MountClass.Settings.timeScaleForVelocityLoopFast.ToString("0.00");
            textBoxVelocityTimeScaleMedium.Text = MountClass.Settings.timeScaleForVelocityLoopMedium.ToString("0.00");
            textBoxVelocityTimeScaleSlow.Text = MountClass.Settings.timeScaleForVelocityLoopSlow.ToString("0.00");
            textBoxVelocityThresholdFast.Text = MountClass.Settings.thresholdVelocityFastArcsec.ToString("0.00");
            textBoxVelocityThresholdMedium.Text = MountClass.Settings.thresholdVelocityMediumArcsecPerSec.ToString("0.00");

            textBoxMountSettingRmsWindowSeconds.Text = MountClass.Settings.RmsWindowSeconds.ToString("0.00");
        }

        public void SetMountSensorsTextBoxesToCurrentSettings()
        {
            // Stored radians are shown as degrees with five decimals; for example, 3.14159265 rad
            // shows as 180.00000.
            textMountStatusAzmHomeDegree.Text = (MountClass.Settings.azmEncHomeRad * 180 / Math.PI).ToString("0.00000");
            checkBoxMountSensorsAzmHomeCw.Checked = MountClass.Settings.homingMoveAzmCwWhenTrue;
            textMountStatusAzmCWLimitDegree.Text = (MountClass.Settings.azmEncCwLimitRad * 180 / Math.PI).ToString("0.00000");
            textMountStatusAzmCwGotoLimitDegree.Text = (MountClass.Settings.azmEncCwGotoLimitRad * 180 / Math.PI).ToString("0.00000");
            textMountStatusAzmCwTrackLimitDegree.Text = (MountClass.Settings.azmEncCwTrackLimitRad * 180 / Math.PI).ToString("0.00000");
            textMountStatusAzmCCWLimitDegree.Text = (MountClass.Settings.azmEncCcwLimitRad * 180 / Math.PI).ToString("0.00000");
            textMountStatusAzmCcwGotoLimitDegree.Text = (MountClass.Settings.azmEncCcwGotoLimitRad * 180 / Math.PI).ToString("0.00000");
            textMountStatusAzmCcwTrackLimitDegree.Text = (MountClass.Settings.azmEncCcwTrackLimitRad * 180 / Math.PI).ToString("0.00000");
            textMountStatusAzmCcwTrackLimitDegree.Text = (MountClass.Settings.azmEncCcwTrackLimitRad * 180 / Math.PI).ToString("0.00000");
            textMountStatusAzmUnwrapDegs.Text = (MountClass.Settings.azmUnwrapRad * 180 / Math.PI).ToString("0.00000");
            // -----
            textBoxMountStatusAltHomeDegree.Text = (MountClass.Settings.altEncHomeRad * 180 / Math.PI).ToString("0.00000");
            checkBoxMountSensorsAltHomeUp.Checked = MountClass.Settings.homingMoveAltUpWhenTrue;
            textBoxMountStatusAltUpperLimitDegree.Text = (MountClass.Settings.altEncUpperLimitRad * 180 / Math.PI).ToString("0.00000");
            textBoxMountStatusAltUpperGotoLimitDegree.Text = (MountClass.Settings.altEncUpperGotoLimitRad * 180 / Math.PI).ToString("0.00000");
            // The auto-model range starts 2 degrees above the lower goto limit and is rounded to a
            // whole degree: 0.1745 rad (10°) shows as 12.
            labelAutoMountModelRangeBeginAlt.Text = ((MountClass.Settings.altEncLowerGotoLimitRad * 180 / Math.PI) + 2).ToString("0");
            textBoxMountStatusAltUpperTrackLimitDegree.Text = (MountClass.Settings.altEncUpperTrackLimitRad * 180 / Math.PI).ToString("0.00000");
            textBoxMountStatusAltLowerLimitDegree.Text = (MountClass.Settings.altEncLowerLimitRad * 180 / Math.PI).ToString("0.00000");
            textBoxMountStatusAltLowerGotoLimitDegree.Text = (MountClass.Settings.altEncLowerGotoLimitRad * 180 / Math.PI).ToString("0.00000");
            // The auto-model range ends 2 degrees below the upper goto limit: 1.4835 rad (85°)
            // shows as 83.
            labelAutoMountModelRangeEndAlt.Text = ((MountClass.Settings.altEncUpperGotoLimitRad * 180 / Math.PI)-2).ToString("0");
            textBoxMountStatusAltLowerTrackLimitDegree.Text = (MountClass.Settings.altEncLowerTrackLimitRad * 180 / Math.PI).ToString("0.00000");

            // NumericUpDown.Value throws ArgumentOutOfRangeException if the park angle in degrees
            // lies outside the control's Minimum to Maximum range.
            numericTargetAzimuthDegs.Value = (decimal)(MountClass.Settings.parkAzmRad * 180 / Math.PI);
            numericTargetAltitudeDegs.Value = (decimal)(MountClass.Settings.parkAltRad * 180 / Math.PI);

        }
        // ----------------------------------------------
        // Update on-Screen Display, Variables every 100ms
        // ----------------------------------------------

        public void UpdateMountDisplay()
        {
            // Re-entrancy guard. A call made while a previous one is still running returns at
            // once. The flag is cleared whenever this method ends, normally or by an exception.
            if (flagUpdateMountDisplay == true) return;
            flagUpdateMountDisplay = true;
            try
            {

            // One index is used for every array read below, so all labels in this pass come from
            // the same sample.
            int previousIndex = MountClass.getPreviousIndex();

            // Did we just save settings?
            if (MountClass.messageForMainProgram == "Save Settings")
            {
                // As a request handshake, settings are written, read back and shown in the sensor
                // boxes. The message is then cleared, so each request saves only once.
                cCommon.WriteXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");
                strMessage = "Mount Settings Saved";
                if (EventSetMessage != null)
                    EventSetMessage(strMessage, EventArgs.Empty);
                cCommon.ReadXML("settingsMount", FileUtilities.DocumentsMount() + "\\settingsMount.xml");
                SetMountSensorsTextBoxesToCurrentSettings();
                MountClass.messageForMainProgram = "";
            }

            // Is tracking on?
            if ((MountClass.trackingOn) && (!checkBoxTracking.Checked))
            {
                // The check box follows MountClass.trackingOn and is assigned only when the two
                // differ.
                checkBoxTracking.Checked = true;
            }
            else if ((!MountClass.trackingOn) && (checkBoxTracking.Checked))
            {
                checkBoxTracking.Checked = false;
            }

            // Is mount Connected?
            if (MountClass.Parker.isOffline)
            {
                // Connection state is worked out again on every pass from isOffline, whatever the
                // last click did.
                buttonMountConnect.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
                buttonMountConnect.Text = "CONNECT";
            }
            else
            {
                buttonMountConnect.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
                buttonMountConnect.Text = "DISCONNECT";
            }

            // Is the mount enabled?
            if ((MountClass.azmDriveEnabled) && (MountClass.altDriveEnabled))
            {
                buttonMountEnable.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
                buttonMountEnable.Text = "DISABLE";
            }
            else
            {
                buttonMountEnable.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
                buttonMountEnable.Text = "ENABLE";
            }

            // --------------------------
            // Update NOW legend data
            // --------------------------

            // Update current coordinates
            if (checkBoxShowJ2000RaDec.Checked == true)
            {
                // J2000 Dec uses the ±90 formatter, while current-epoch Dec uses the unlimited
                // one.
                labelMountPositionRa.Text = cCommon.RadToHMS(MountClass.Ra2000Array[previousIndex], 3);
                labelMountPositionDec.Text = cCommon.RadToDMS_PlusMinus90(MountClass.Dec2000Array[previousIndex]);
            }
            else
            {
                labelMountPositionRa.Text = cCommon.RadToHMS(MountClass.RaArray[previousIndex], 3);
                labelMountPositionDec.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.DecArray[previousIndex]);
            }

            labelMountPositionAzm.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.AzmCalculatedArray[previousIndex]);
            labelMountPositionAlt.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.AltCalculatedArray[previousIndex]);

            // update airmass
            double zenithDistance = Math.PI/2 - MountClass.AltCalculatedArray[previousIndex];
            // A zenith distance of 1.4706 rad has a cosine of about 0.1, the point where airmass
            // reaches 10. Beyond it, including below the horizon, the fixed text is shown. For
            // example, altitude 30° gives a zenith distance of 1.0472 rad, cosine 0.5 and airmass
            // 2.00.
            if (Math.Abs(zenithDistance) > 1.4706)
                labelAirmass.Text = "> 10";
            else
            {
                double airmass = 1.0 / Math.Cos(zenithDistance);
                labelAirmass.Text = string.Format("{0:0.00}", airmass);
            }


            // Update Status Values
            labelMountLST.Text = cCommon.RadToHMS(MountClass.LSTArray[previousIndex], 0);
            labelMountRA.Text = cCommon.RadToHMS(MountClass.RaArray[previousIndex], 3);
            labelMountDec.Text = cCommon.RadToDMS_PlusMinus90(MountClass.DecArray[previousIndex]);
            labelMountRA2000.Text = cCommon.RadToHMS(MountClass.Ra2000Array[previousIndex], 3);
            labelMountDec2000.Text = cCommon.RadToDMS_PlusMinus90(MountClass.Dec2000Array[previousIndex]);

            labelMountAzmEncoder.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.AzmEncoderArray[previousIndex]);
            labelMountAltEncoder.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.AltEncoderArray[previousIndex]);


            // Targets and tracking errors update only while tracking is on. When tracking is off,
            // these labels keep their last values.
            if (MountClass.trackingOn == true)
            {

                labelRaTarget.Text = cCommon.RadToHMS(MountClass.TargetRaWithTrackingOffsetRadians, 3);
                labelDecTarget.Text = cCommon.RadToDMS_PlusMinus90(MountClass.TargetDecWithTrackingOffsetRadians);

                labelRaErr.Text = MountClass.RaErrorArrayArcsec[previousIndex].ToString("0.00");
                labelDecErr.Text = MountClass.DecErrorArrayArcsec[previousIndex].ToString("0.00");

                labelRaRmsError.Text = MountClass.RaRmsErrorArcsec.ToString("0.00");
                labelDecRmsError.Text = MountClass.DecRmsErrorArcsec.ToString("0.00");

                // ------------
                // Local Target
                // ------------
                labelMountAzmTarget.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.targetAzmRadians);
                labelMountAltTarget.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.targetAltRadians);

                labelMountAzmError.Text = MountClass.AzmErrorArrayArcsec[previousIndex].ToString("0.00");
                labelMountAltError.Text = MountClass.AltErrorArrayArcsec[previousIndex].ToString("0.00");

                labelMountAzmRmsError.Text = MountClass.AzmRmsErrorArcsec.ToString("0.00");
                labelMountAltRmsError.Text = MountClass.AltRmsErrorArcsec.ToString("0.00");

            }

            labelMountAzmEncoderDegree.Text = (MountClass.AzmEncoderArray[previousIndex] * 180 / Math.PI).ToString("0.00000");
            labelMountAltEncoderDegree.Text = (MountClass.AltEncoderArray[previousIndex] * 180 / Math.PI).ToString("0.00000");

            // Multiplying by 180*3600/π turns radians into arcseconds, so a rate of 1e-5 shows as
            // 2.06265.
            labelMountCalculatedPhiRate.Text = ((MountClass.phi.rateCalculated * 180 * 3600) / Math.PI).ToString("0.00000");
            labelMountCalculatedThetaRate.Text = ((MountClass.theta.rateCalculated * 180 * 3600) / Math.PI).ToString("0.00000");

            labelMountPointXPCalPoints.Text = MountClass.pxpCalPointsUsed.ToString();
            // The same radians-to-arcseconds conversion is used here with two decimals, so 1e-5
            // shows as 2.06.
            labelMountRMSPointingError.Text = ((MountClass.rmsErrorSelected * 3600 * 180) / Math.PI).ToString("0.00");

            labelMountThetaRateSet2.Text = (MountClass.theta.rateLastSet * 180 * 3600 / Math.PI).ToString("0.00000");
            labelMountPhiRateSet2.Text = (MountClass.phi.rateLastSet * 180 * 3600 / Math.PI).ToString("0.00000");

            // -----------
            // PXP Encoder
            // -----------
            // Updated calculated Azm/Alt
            labelAzmPXP.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.AzmCalculatedArray[previousIndex]);
            labelAltPXP.Text = cCommon.RadToDMS_PlusMinusNoLimits(MountClass.AltCalculatedArray[previousIndex]);

            // -----------
            // MOUNT HARDWARE STATUS
            // -----------
            labelMountMotorNetworkOperational.Text = MountClass.MotorNetworkOperational.ToString();
            // Raw boolean states are shown as True or False.
            labelMountStatusAzmDriveEnabled.Text = MountClass.azmDriveEnabled.ToString();
            labelMountStatusAltDriveEnabled.Text = MountClass.altDriveEnabled.ToString();
            labelMountStatusAltLowerLimit.Text = MountClass.altLowerLimit.ToString();
            labelMountStatusAltUpperLimitBool.Text = MountClass.altUppperLimit.ToString();
            labelMountStatusAltHomeBool.Text = MountClass.altHome.ToString();
            labelMountStatusAzmCcwLimitBool.Text = MountClass.azmCcwLimit.ToString();
            labelMountStatusAzmCWLimitBool.Text = MountClass.azmCwLimit.ToString();
            labelMountStatusAzmRegionBool.Text = MountClass.azmCcwRegion.ToString();
            labelMountStatusAzmCwRegionBool.Text = MountClass.azmCwRegion.ToString();
            labelMountStatusAzmHomeBool.Text = MountClass.azmHome.ToString();


            }
            finally
            {
                // Done
                flagUpdateMountDisplay = false;
            }
        }

        private void buttonPlateSolveSaveSettings_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each field is parsed on its own. One that fails to convert leaves its previous
                // value and does not stop the others.
                MountClass.plateSolveSettings.imageExposureTimeSec = Convert.ToDouble(textBoxPlateSolveExposureTime.Text);
            }
            catch { }
            try
            {
                MountClass.plateSolveSettings.imageBin = Convert.ToInt32(textBoxPlateSolveBin.Text);
            }
            catch { }
            try
            {
                MountClass.plateSolveSettings.pixelScaleArcsec = Convert.ToDouble(textBoxPlateSolveArcsecPerPixel.Text);
            }
            catch { }

            // The settings are written and then read back, and the boxes are reloaded, so a
            // rejected entry is replaced by the stored value.
            cCommon.WriteXML("plateSolveSettings", FileUtilities.DocumentsPlateSolve() + "\\plateSolveSettings.xml");
            UpdateEffectiveArcsecPerPixelLabel();
            strMessage = "PlateSolve Settings Saved";
            ClearPlateSolveSaveButton();
            if (EventSetMessage != null)
                EventSetMessage(strMessage, EventArgs.Empty);

            cCommon.ReadXML("plateSolveSettings", FileUtilities.DocumentsPlateSolve() + "\\plateSolveSettings.xml"); ;
            SetPlateSolveSettingsTextBoxesToCurrentSettings();
        }
        private void UpdateEffectiveArcsecPerPixelLabel()
        {
            // The effective scale is bin times pixel scale; for example, bin 2 and 1.5 give
            // 3.00"/pix.
            labelEffectivePlateScaleArcsecPerPix.Text = 
                string.Format("{0:0.00}\"/pix", MountClass.plateSolveSettings.imageBin * MountClass.plateSolveSettings.pixelScaleArcsec);
        }
        #endregion

    }
}
