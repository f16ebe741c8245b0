/*
 * Handles the form's button clicks and timer ticks for several features: focuser temperature
 * compensation, rotator rate output, the mount status display, camera plate solving, a catalog
 * slewing demo and automatic mount-model building. Most timer handlers set an `in…` flag on entry
 * and clear it on exit, so a tick that arrives while the previous one is still running returns at
 * once. Several long tasks are step counters advanced one tick at a time: `timerPlateSolve_Tick`
 * walks `stepForAutoPlateSolve` from exposure to solve. `timerAutoMountModel_Tick` walks
 * `AutoMountModelStep`. It restarts the plate-solve timer and waits until that timer disables
 * itself. Mount state is read from and written to the shared `MountClass`. Its `pxpIsBusy` flag is
 * waited on and set around calibration-point changes.
 */
using System;
using System.Diagnostics;
using TalviRen.Transformations;
using ASCOM.MaximDL;
using System.Windows.Forms;
using System.Drawing;
using TalviRen;
using AltaNix;
using ZedGraph;
using System.Diagnostics.Eventing.Reader;
using Microsoft.Win32;
using TalviRen.Sensor;
using System.Text.RegularExpressions;
using System.Text;

namespace RALRIVIK
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toggles temperature compensation on and off. The button's own text ("START" or "STOP")
        /// serves as the on/off state, so each branch must set that text to match
        /// `timerTempCompensation.Enabled`.
        /// </summary>
        private void buttonStartTempCompensation_Click(object sender, EventArgs e)
        {
                if (buttonStartTempCompensation.Text == "START")
                {
                    // Two preconditions must hold before starting: the active focuser/rotator port
                    // must be connected, and the primary temperature must be neither -273 nor 0.
                    // The tick treats the same two values as "no reading".
                    if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected)
                    {
                        MessageBox.Show("You are not connected.  Temperature Compensation cannot start.");
                    }
                    else if (Convert.ToDouble(uSensor1.TempPrimary) == -273 || Convert.ToDouble(uSensor1.TempPrimary) == 0)
                    {
                        MessageBox.Show("No Primary Temperature.  Temperature Compensation cannot start.");
                    }
                    else
                {
                    groupBoxTempCompensationLastMove.Enabled = true;
                    buttonStartTempCompensation.BackColor = Color.FromArgb(255, 0, 0);
                    buttonStartTempCompensation.Text = "STOP";
                    // The start position and temperature are stored as label text, and every tick
                    // parses them back as its reference point. These labels are therefore the
                    // saved state of the run, not only a display. The temperature keeps one
                    // decimal, so a reading of 18.46 becomes the reference 18.5.
                    labelTempCompensationStartingPosition.Text = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).getPosition().ToString(cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).decimalPlaces));
                    labelTempCompensationStartingTemperature.Text = uSensor1.TempPrimary.ToString("0.0");
                    labelTempCompensationStartTime.Text = FileUtilities.getCurrentTimeStringFormated();
                    labelTempCompensationLastPosition.Text = "";
                    labelTempCompensationLastTemperature.Text = "";
                    labelTempCompensationLastTime.Text = "";
                    // The three inputs stay locked while compensation runs, so the values copied
                    // onto the focuser channel below remain the ones on screen.
                    textBoxTempCompensationDeltaTemp.Enabled = false;
                    textBoxTempCompensationMove.Enabled = false;
                    textBoxTempCompensationMoveMax.Enabled = false;
                    // The tick reads deltaMove, deltaTemp and maxSingleMove back from the focuser
                    // channel, not from the text boxes. The channel therefore holds the settings
                    // of the current run.
                    getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationDeltaMove = Convert.ToDouble(textBoxTempCompensationMove.Text);
                    getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationDeltaTemp = Convert.ToDouble(textBoxTempCompensationDeltaTemp.Text);
                    getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationMaxSingleMove = Convert.ToDouble(textBoxTempCompensationMoveMax.Text);
                    // The timer is enabled last, after the reference labels and channel settings
                    // it depends on have been written.
                    timerTempCompensation.Enabled = true;
                    }
                }
                else
                {
                    // Stopping restores the yellow idle colour, unlocks the inputs and disables
                    // the timer. The last-move labels keep their values, but their group is
                    // disabled.
                    groupBoxTempCompensationLastMove.Enabled = false;
                    buttonStartTempCompensation.BackColor = Color.FromArgb(255, 255, 0);
                    buttonStartTempCompensation.Text = "START";
                    textBoxTempCompensationDeltaTemp.Enabled = true;
                    textBoxTempCompensationMove.Enabled = true;
                    textBoxTempCompensationMoveMax.Enabled = true;
                    timerTempCompensation.Enabled = false;
                }
        }

        /// <summary>
        /// Each tick computes where the focuser should be for the current temperature. It moves
        /// there only when the pending move equals at least deltaTemp degrees of change. Any single
        /// move is capped at maxSingleMove.
        /// </summary>
        private void timerTempCompensation_Tick(object sender, EventArgs e)
        {
                // This is a re-entrancy guard, and every exit path has to clear the flag, or the
                // timer goes quiet for good. A zero temperature, or -273 from a missing sensor,
                // skips the tick and releases the guard first.
                if (inTimerTempCompensation) return;
                inTimerTempCompensation = true;

                double currentTemp = Convert.ToDouble(uSensor1.TempPrimary);
                if (currentTemp == 0 || currentTemp == -273) { inTimerTempCompensation = false; return; }

                // The target is measured from the stored start position, but the move size is
                // measured from where the focuser is now. A move that stopped short is therefore
                // picked up on a later tick.
                double currentPosition = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).getPosition();
                double startPosition = Convert.ToDouble(labelTempCompensationStartingPosition.Text);
                double startTemp = Convert.ToDouble(labelTempCompensationStartingTemperature.Text);
                double deltaTemp = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationDeltaTemp;
                // The coefficient is focuser units per degree. For example, a move of 10 per 1
                // degree gives 10.
                double tempCoefficient =
                    getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationDeltaMove /
                    getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationDeltaTemp;

                // Worked example: start 5000 at 20.0, current temperature 18.5, coefficient 10.
                // The target is 5000 + 10 × (18.5 − 20.0) = 4985. With the focuser at 5000,
                // moveWouldBe is −15.
                double newPosition = startPosition + tempCoefficient * (currentTemp - startTemp);
                double moveWouldBe = newPosition - currentPosition;
                // Converts the pending move back into degrees. In the example, −15 / 10 = −1.5
                // degrees.
                double tempChangeForMoveSize = moveWouldBe / tempCoefficient;

                // Hysteresis check: −1.5 has magnitude 1.5, which passes a deltaTemp of 1, so the
                // move goes ahead. A 0.6-degree drift would not. Because both sides use Math.Abs,
                // the signs of the settings do not matter here.
                if (Math.Abs(tempChangeForMoveSize) >= Math.Abs(deltaTemp))
                {
                    try
                    {
                        double tempCompensationMaxSingleMove = Math.Abs(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).tempCompensationMaxSingleMove);
                        // Clamps the step while keeping its direction. With maxSingleMove 5 and
                        // moveWouldBe −15, the target becomes 5000 − 5 = 4995, and later ticks
                        // close the rest of the gap.
                        if (Math.Abs(moveWouldBe) > Math.Abs(tempCompensationMaxSingleMove))
                        {
                            if (moveWouldBe < 0) newPosition = currentPosition - tempCompensationMaxSingleMove;
                            else newPosition = currentPosition + tempCompensationMaxSingleMove;

                        }
                        // The last-move labels are updated only after tryToGoto returns without
                        // throwing.
                        tryToGoto(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, newPosition);
                        labelTempCompensationLastPosition.Text = newPosition.ToString(cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).decimalPlaces));
                        labelTempCompensationLastTemperature.Text = currentTemp.ToString("0.0");
                        labelTempCompensationLastTime.Text = FileUtilities.getCurrentTimeStringFormated();
                    }
                    catch
                    {
                        // An exception from the move or the label updates is reported with this
                        // text. The tick then falls through and still clears the guard flag.
                        setMessage("Temperature Compensation");
                    }
                }
            inTimerTempCompensation = false;
        }


        /// <summary>
        /// Picks tabControl1 for 1 or tabControl2 for 2, then selects the page whose title matches
        /// exactly.
        /// </summary>
        private void selectTab(int tabControlNumber, String tabTitle)
        {
            TabControl tabControl = null;
            switch (tabControlNumber)
            {
                case 1: tabControl = this.tabControl1; break;
                case 2: tabControl = this.tabControl2; break;
            }
            // The loop has no break, so if several pages share the title, the last one ends up
            // selected. If none match, the selection is unchanged.
            for (int i = 0; i < tabControl.TabCount; i++)
            {
                if (tabControl.TabPages[i].Text == tabTitle)
                {
                    tabControl.SelectTab(i);
                }
            }
        }


        /// <summary>
        /// Updates the rotator rate each tick from one of two sources. If the SiTech menu item is
        /// checked, the rate is computed from that telescope's position. Otherwise it comes from
        /// `MountClass`'s rotator rate, adjusted for tracking state and the PW1000 path.
        /// </summary>
        private void timerSendRate_Tick(object sender, EventArgs e)
        {
            if (siderealTechToolStripMenuItem.Checked)
            {
                // The telescope object is created on the first tick that needs it and reused
                // afterwards.
                if (st == null) st = new SiTech.Telescope();
                var SiderealRate = -0.262;
                var RightAscensionRadians = st.RightAscension * Math.PI / 12;    // 24 hr to radians
                var DeclinationRadians = st.Declination * Math.PI / 180;     // degrees to radians
                var AzimuthRadians = st.Azimuth * Math.PI / 180;                 // degrees to radians
                var AltitudeRadians = st.Altitude * Math.PI / 180;               // degrees to radians
                var SiteLatitudeRadians = st.SiteLatitude * Math.PI / 180;              // degrees to radians

                // Rate in arcseconds per second. Worked example with latitude 0, azimuth 0 and
                // altitude 0: the cosine factor is 1, so 3600 × (−0.262 / 6.2832) ≈ −150.1, and
                // that is what textBoxRateB shows.
                var rotatorRate = 3600 * (SiderealRate / (2 * Math.PI)) * (Math.Cos(SiteLatitudeRadians) * Math.Cos(AzimuthRadians) / Math.Cos(AltitudeRadians));
                textBoxRateB.Text = rotatorRate.ToString("0.0");


                // The rate is only sent when the port is connected and the rotator channel's
                // dontSendSpeed is false. The text box above is updated in every case.
                if (cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected && !getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).dontSendSpeed)
                {
                    // Converts arcsec/s to deg/s, which is the unit setRate receives here. For
                    // example, −150.1 becomes about −0.0417.
                    var rotatorRateInDegs = rotatorRate / 3600;  // degrees/sec
                    getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).setRate(false, rotatorRateInDegs); // move : issue command

                }
            }
            else
            {
                // The re-entrancy guard covers only this branch. The SiTech branch above runs
                // without it.
                if (inTimerSendRateRotate) return;
                inTimerSendRateRotate = true;

                // Converts MountClass's radians-per-second rate to degrees per second. The rate is
                // forced to 0 when tracking is off, so the rotator is told to stop.
                var rotatorRateInDegs = MountClass.RotatorRateRadiansPerSec *
                        (180 / Math.PI);
                if (!MountClass.trackingOn)
                {
                    rotatorRateInDegs = 0;
                }

                if (MountClass.IsPw1000)
                {
                    // Theta's last set rate, in degrees per second and negated. For the Focuser2
                    // port, the controller channel becomes 3 instead of 2 and this term flips
                    // sign.
                    var rotatorRateInTheta = -MountClass.theta.rateLastSet * 180 / Math.PI;
                    int AcrChannel = 2;
                    if ( cStatus.activeFocRotPortNumber == PortNumber.Focuser2)
                    {
                        AcrChannel = 3;
                        rotatorRateInTheta = -rotatorRateInTheta;
                    }
                    // The jog rate sent to the controller is the negated rotator rate plus the
                    // theta term. The remaining three arguments are fixed on every call.
                    MountClass.AcrController.Jog(AcrChannel, -rotatorRateInDegs+rotatorRateInTheta, 60, 60, 0);                }
                else
                {
                    ClassChannel rotator = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
                    // No rate is sent while the rotator is finding home. Each rate that is sent is
                    // also written to the EFA log.
                    if (!rotator.findingHome)
                    {
                        WriteEfaLog(String.Format("SendRate {0} degs/sec", rotatorRateInDegs), true);
                        rotator.setRate(false, rotatorRateInDegs); // move : issue command
                    }
                }
                // The display is in arcsec/s with four decimals. For example, 0.001 deg/s shows as
                // 3.6000.
                var rotatorRateAsd = rotatorRateInDegs * 3600;

                textBoxRateB.Text = rotatorRateAsd.ToString("0.0000");
                inTimerSendRateRotate = false;
            }
        }
        /// <summary>
        /// Refreshes the mount panel on every tick. It reports any pending mount error, then
        /// recomputes the camera field angle from the mount field rotation, the rotator position
        /// and the user offset. Finally it updates indicators and graphs for whichever tab is
        /// showing.
        /// </summary>
        private void timerUpdateMountDisplay_Tick(object sender, EventArgs e)
        {
                if (inTimerUpdateMountDisplay_Tick)
                    return;
                inTimerUpdateMountDisplay_Tick = true;
                
                // A mount error is shown once and then cleared. While the catalog demo runs, the
                // message is not shown but is still cleared.
                if (MountClass.errorMessage != ""){
                    if (!timerMountDemo.Enabled) setMessage(MountClass.errorMessage);
                    MountClass.errorMessage = "";
                }

                uMount1.UpdateMountDisplay();
                
                _lastMountFieldRotationDegs = MountClass.FieldAngleRadians * (180 / Math.PI);
                double mechPosition;
                // If the rotator position cannot be read, 0 is used so the field-angle maths can
                // still run.
                try
                {
                    mechPosition = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).getPosition();
                }
                catch
                {
                    mechPosition = 0;
                }
                // One-shot request: when a new position angle arrives, the offset is solved so
                // that the camera angle below equals that angle. Example: mount rotation 30,
                // rotator 100, requested 45. The offset is 45 − 30 + 100 = 115, and the camera
                // angle is 30 − 100 + 115 = 45.
                if (_hasNewPositionAngle)
                {
                    _hasNewPositionAngle = false;
                    numericFieldRotationOffsetDegs.Value = (decimal)TalviRen.Maths.MathUtil.Rerange
                        (_newPositionAngleDegs - _lastMountFieldRotationDegs
                        + mechPosition, 0, 360);
                }

                // Camera angle = mount field rotation − rotator mechanical position + user offset.
                // The result is passed through Rerange with bounds 0 and 360.
                cameraFieldRotationDegs = _lastMountFieldRotationDegs - mechPosition +
                    (double)numericFieldRotationOffsetDegs.Value;
                cameraFieldRotationDegs = TalviRen.Maths.MathUtil.Rerange(cameraFieldRotationDegs, 0, 360);

                this.labelRotatorMechanicalPosition.Text = mechPosition.ToString("0.000");
                this.labelMountFieldRotation.Text = _lastMountFieldRotationDegs.ToString("0.000");
                this.labelCameraFieldAngle.Text = cameraFieldRotationDegs.ToString("0.000");

                // Tracking indicator colours: black when not tracking, bright yellow when either
                // axis RMS error is at or above the goto limit, and darker olive when both are
                // below it.
                if (!MountClass.trackingOn)
                {
                    labelAzmMoving.BackColor = Color.FromArgb(0, 0, 0);
                }
                else
                {
                    double errorLimit = MountClass.Settings.MountSettingGotoRmsErrorArcsecond;
                    if ((MountClass.AzmRmsErrorArcsec >= errorLimit || MountClass.AltRmsErrorArcsec >= errorLimit))
                        labelAzmMoving.BackColor = Color.FromArgb(255, 255, 0);
                    else
                        labelAzmMoving.BackColor = Color.FromArgb(128, 128, 0);
                }
                // The debug drive-enable labels are only refreshed while the Mount Debug tab is
                // selected.
                if (tabControl2.SelectedTab.Text == "Mount Debug")
                {
                    labelMountDebugDriveEnabledAzm.Text = MountClass.azmDriveEnabled.ToString();
                    labelMountDebugDriveEnabledAlt.Text = MountClass.altDriveEnabled.ToString();
                }
                if (tabControl2.SelectedTab == tabMount2)
                {
                    // With an interval of 0, the graphs refresh on every tick while their tab is
                    // selected and the form is wider than 400 pixels.
                    double graphInterval = 0; //seconds
                    if (this.Width > 400)
                    {
                        if ((DateTime.Now - dtLastuserControlMountGraphsRefresh).TotalMilliseconds > graphInterval)
                        {
                            userControlMountGraphs1.RefreshGraph();
                            dtLastuserControlMountGraphsRefresh = DateTime.Now;
                        }
                    }
                }
                if (tabControl2.SelectedTab.Text == "Catalog")
                {
                    if (this.Width > 400)
                    {
                        // The solar-system list is only updated while the Catalog tab is showing
                        // and the form is wider than 400 pixels.
                        updateSolarSystemListView();
                    }
                }
            inTimerUpdateMountDisplay_Tick = false;
        }
        private void buttonHide_Click(object sender, EventArgs e)
        {
            buttonHideShow(false);
        }
        /// <summary>
        /// Switches the form between a narrow width equal to panelRight's width and a 1100-pixel
        /// wide width, keeping the window's right edge in place. If requireShow is true, the wide
        /// width is always used.
        /// </summary>
        private void buttonHideShow(Boolean requireShow)
        {
            String originalShowStatus = buttonHide.Text;
            // A maximized window is first restored to normal, so the bounds read below are those
            // of the normal window.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                this.Refresh();
            }
            int formLocationLeft = this.Left;
            int formLocationUp = this.Top;
            int formWidth = this.Width;
            int formHeight = this.ClientSize.Height;
            int formWidthNew = 396;
            int formHeightNew = formHeight;

            formWidthNew = panelRight.Width;
            // Widens when the button reads SHOW (in any letter case) or when requireShow is set.
            // Otherwise it narrows to panelRight's width. The height is kept.
            if (originalShowStatus.ToUpper() == "SHOW" | requireShow)
            {
                formWidthNew = 1100;
                formHeightNew = formHeight;
            }
            this.ClientSize = new Size(formWidthNew,
                formHeightNew);
            EventArgs dummy = null;
            // Called directly so the HIDE/SHOW button text follows the new width.
            Form1_ResizeEnd(buttonHide, dummy);
            // Shifts the window by the change in outer width so its right edge stays put. Example:
            // left 500, old width 1100, new width 420 gives a new left of 500 + 680 = 1180. A
            // negative result is clamped to 0.
            int newFormLeft = formLocationLeft + (formWidth - this.Width);
            if (newFormLeft < 0) newFormLeft = 0;
            this.Location = new Point(newFormLeft, formLocationUp);
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            // The button reads HIDE when the client area is more than 10 pixels wider than
            // panelRight. Otherwise it reads SHOW.
            if (this.ClientSize.Width > panelRight.Width + 10)
                buttonHide.Text = "HIDE";
            else
                buttonHide.Text = "SHOW";
        }

        /// <summary>
        /// Removes every calibration point from the mount model, then resets the model.
        /// </summary>
        private void buttonClearAllPxp_Click(object sender, EventArgs e)
        {
            // Waits, pumping UI messages, until no other code holds pxpIsBusy, then claims it. The
            // plate-solve tick waits on the same flag before adding a point.
            while (MountClass.pxpIsBusy)
                Application.DoEvents();
            MountClass.pxpIsBusy = true;
            int numPoints = 0;
            try
            {
            	// If the count cannot be read, numPoints stays 0 and the loop is skipped. The flag
            	// is still released and resetPXP still runs.
            	numPoints = MountClass.pxp.NumCalPoints;
            }
            catch { }
            while (numPoints > 0)
            {
               try
               {
                   // Points are removed from the highest index down, re-reading the count after
                   // each removal. A removal that throws is reported and ends the loop.
                   MountClass.pxp.RemoveCalPoint(MountClass.pxp.NumCalPoints);
                    numPoints = MountClass.pxp.NumCalPoints;
               }
               catch
               {
                   setMessage("Could not remove all Cal Points from the MOUNT MODEL.");
                   break;
               }
            }
         // The busy flag is released before resetPXP is called.
         MountClass.pxpIsBusy = false;
         MountClass.resetPXP();
        }

        /// <summary>
        /// Adds the selected catalog object's J2000 RA/Dec, in radians, as a calibration point and
        /// shows the result string the mount returns.
        /// </summary>
        private void buttonCatalogAddToModel_Click(object sender, EventArgs e)
        {
            int caliCount = MountClass.getCurrentIndex();
                if (listViewCatalog.SelectedItems.Count > 0)
                {
                    var selectedRaRad2000 = 0.0;
                    var selectedDecRad2000 = 0.0;
                    getSelectedCatalogRaDec2000(ref selectedRaRad2000, ref selectedDecRad2000);
                    setMessage(MountClass.AddCalPointFromRaDec2000(selectedRaRad2000, selectedDecRad2000));
                }
                else
                {
                    setMessage("Cannot add to model, no object is selected in the Catalog Below");
                }
        }


        /// <summary>
        /// Slews the mount to the selected catalog object's J2000 position and shows the result
        /// string from gotoJ2000RaDec.
        /// </summary>
        private void buttonCatalogGoto_Click(object sender, EventArgs e)
        {
                if (listViewCatalog.SelectedItems.Count > 0)
                {
                    var selectedRaRad2000 = 0.0;
                    var selectedDecRad2000 = 0.0;
                    getSelectedCatalogRaDec2000(ref selectedRaRad2000, ref selectedDecRad2000);
                    setMessage(MountClass.gotoJ2000RaDec(selectedRaRad2000, selectedDecRad2000));
                }
                else
                {
                    setMessage("No Catalog Object Selected");
                }
        }

        /// <summary>
        /// Sets the altitude (theta) encoder to the typed value. Tracking is turned off first and
        /// all motion is stopped afterwards.
        /// </summary>
        private void buttonMountSetAltEncoder_Click(object sender, EventArgs e)
        {
            var trackingStatus = "";
            try
            {
            if (MountClass.trackingOn)
                    {
                    // The "Tracking Turned Off" prefix is kept in the message even if a later step
                    // fails, because tracking has already been changed by then.
                    trackingStatus = "Tracking Turned Off, ";
                        MountClass.changeTrackingState(false);
                    }
            // Text that is not a number throws here and lands in the catch, which reports that the
            // encoder was not reset.
            double setEncPosition = Convert.ToDouble(textBoxMountSetEncodersAlt.Text);
                    MountClass.theta.resetEncoder((setEncPosition));
                    MountClass.stopAllMotion();
            setMessage(trackingStatus + "Encoder Reset OK");
            }
            catch
            {
                setMessage(trackingStatus + "Error - Encoder not reset.");
            }
        }
        /// <summary>
        /// Only acts when the controller link is not offline.
        /// </summary>
        private void buttonMountResetController_Click(object sender, EventArgs e)
        {
            if (!MountClass.Parker.isOffline)
            {
                // Sends a fixed series of command lines, each ending in CR LF, in this order.
                MountClass.Parker.Write("SYS\r\n");
                MountClass.Parker.Write("EPLC ON\r\n");
                MountClass.Parker.Write("PROG0\r\n");
                MountClass.Parker.Write("JOG OFF X Y\r\n");
                MountClass.Parker.Write("DRIVE RES X Y\r\n");
                MountClass.Parker.Write("DRIVE ON X Y\r\n");
                MountClass.Parker.Write("JOG OFF X Y\r\n");
                MountClass.Parker.Write("JOG RES X Y\r\n");
                MountClass.Parker.Write("DRIVE OFF X Y\r\n");
                MountClass.Parker.Write("DRIVE RES X Y\r\n");
                MountClass.Parker.Write("JOG OFF X Y\r\n");
                MountClass.Parker.Write("DRIVE RES X Y\r\n");
                MountClass.Parker.Write("DRIVE ON X Y\r\n");
            }
            else
            {
                setMessage("Mount is not connected.");
            }
        }
        /// <summary>
        /// Runs one plate solve as a step machine. Step 0 connects MaxIm DL if needed and starts an
        /// exposure. Step 1 waits for the image and saves it. Step 2 starts a background solver.
        /// Step 3 waits for the solver to finish. Step 4 adds the result as a calibration point or
        /// reports why it could not. Step 4 always disables the timer.
        /// </summary>
        private void timerPlateSolve_Tick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
                // The bin factor is read on every tick before the guard. It sets the camera
                // binning and scales the pixel-scale guess.
                short PlateSolveBin1 = Convert.ToInt16(uMount1.textBoxPlateSolveBin1);

                if (inTimerPlateSolve_Tick)
                    return;
                inTimerPlateSolve_Tick = true;
                try
                {
                bool advanceStep = false;
                // Uses fixed paths in a PlateSolve folder under the default images directory, so
                // each run overwrites the same FITS file. The folder is created if it is missing.
                String fileDir = FileUtilities.DocumentsObservingDefaultImages() + "\\PlateSolve";
                String fitsPath = fileDir + "\\PlateSolve.fit";
                FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(fitsPath);
                String apmPath = fileDir + "\\PlateSolve.apm";
                // advanceStep moves to the next step only when the current step has done its work.
                // Polling steps leave it false and try again on the next tick.
                switch (stepForAutoPlateSolve)
                {
                    case 0:   // turn camera on
                        // The camera object is created once and reused by later runs. If the link
                        // cannot be enabled, the object is dropped, the timer is disabled and the
                        // step is abandoned.
                        if (MaxCam == null)
                        {
                            setMessage("Connecting to Maxim DL");
                            try
                            {
                                MaxCam = new MaximCamNS.MaximCam();
                                MaxCam.LinkEnabled = true;
                                if (!MaxCam.LinkEnabled) throw new InvalidOperationException();
                            }
                            catch
                            {
                                MaxCam = null;
                                setMessage("PlateSolve, Couldn't start MaximDL");
                                timerPlateSolve.Enabled = false;
                            }
                        }
                        if (MaxCam == null) break;
                        // Captures the mount's stored RA/Dec, encoder positions, JD and LST at the
                        // previous index, alongside the image about to be taken.
                        int index = MountClass.getPreviousIndex();
                        plateSolveRA = MountClass.Ra2000Array[index];
                        plateSolveDec = MountClass.Dec2000Array[index];
                        plateSolveAzmEnc = MountClass.AzmEncoderArray[index];
                        plateSolveAltEnc = MountClass.AltEncoderArray[index];
                        plateSolveJD = MountClass.JDArray[index];
                        plateSolveLST = MountClass.LSTArray[index];
                        double exposure_time = Convert.ToDouble(uMount1.textBoxPlateSolveExposureTime1);

                        setMessage("PlateSolve - Acquiring Image");
                        MaxCam.BinX = PlateSolveBin1;
                        MaxCam.BinY = PlateSolveBin1;

                        // The custom subframe is stored in unbinned pixels and divided by the bin
                        // factor. For example, StartXUnbinned 400 with bin 2 becomes StartX 200.
                        // Without a custom subframe, the full sensor is used.
                        if (_plateSolveCameraSettingsForm.UseCustomSubframe)
                        {
                            MaxCam.StartX = (short)(_plateSolveCameraSettingsForm.StartXUnbinned / PlateSolveBin1);
                            MaxCam.StartY = (short)(_plateSolveCameraSettingsForm.StartYUnbinned / PlateSolveBin1);
                            MaxCam.NumX = (short)(_plateSolveCameraSettingsForm.NumX / PlateSolveBin1);
                            MaxCam.NumY = (short)(_plateSolveCameraSettingsForm.NumY / PlateSolveBin1);
                        }
                        else // default subframe is whole frame
                        {
                            MaxCam.StartX = 0;
                            MaxCam.StartY = 0;
                            MaxCam.NumX = MaxCam.CameraXSize;
                            MaxCam.NumY = MaxCam.CameraYSize;
                        }

                        MaxCam.Expose(exposure_time, 1, -1);
                        advanceStep = true;
                        break;
                    case 1:
                        // Saves the FITS file only once MaxIm DL reports the image ready.
                        if (MaxCam.ImageReady)
                        {
                            MaxCam.SaveImage(fitsPath);
                            setMessage("PlateSolve, MaximDL image saved.");
                            advanceStep = true;
                        }
                        break;
                    case 2:
                        setMessage("Finding match...");
                        // A new solver is created for each run. Its pixel-scale guess is the
                        // unbinned scale times the bin factor, so 1.5 arcsec per pixel at bin 2
                        // gives 3.0.
                        _solver = new TalviRen.BackgroundPlateSolver(fitsPath);
                        _solver.ArcsecPerPixelGuess = MountClass.plateSolveSettings.pixelScaleArcsec * PlateSolveBin1;
                        _solver.BeginSolve();
                        advanceStep = true;
                        break;
                    case 3:
                        if (_solver.IsFinished)
                        {
                            setMessage("PlateSolve finished");
                            advanceStep = true;
                        }
                        break;
                    case 4:
                        // A solver error stops both this timer and the auto mount-model timer and
                        // shows a dialog. No match only posts a message. A match is added to the
                        // model.
                        if (!_solver.FoundMatch)
                        {
                            if (_solver.Error != null)
                            {
                                timerAutoMountModel.Enabled = false;
                                timerPlateSolve.Enabled = false;
                                setMessage(_solver.Error.Message);
                                MessageBox.Show(_solver.Error.Message, "Error running PlateSolve",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                setMessage("PlateSolve - No Match");
                            }
                        }
                        else
                        {
                            // The display timer is paused while the calibration point is added,
                            // after waiting for the busy flag, and is re-enabled afterwards.
                            timerUpdateMountDisplay.Enabled = false;
                            String date = FileUtilities.getCurrentDateString();
                            String time = FileUtilities.getCurrentTimeString();
                            try
                            {
                                while (MountClass.pxpIsBusy)
                                    Application.DoEvents();
                                var resultString = MountClass.AddCalPointFromRaDec2000(_solver.CenterRaRad2000,
                                    _solver.CenterDecRad2000);
                                setMessage(resultString);
                            }
                            catch
                            {
                                setMessage("Error - Calibration Point not added to MOUNT MODEL.");
                            }
                            timerUpdateMountDisplay.Enabled = true;
                        }
                        // Disabled in every step-4 outcome. The auto mount-model step 4 treats a
                        // disabled timer as "plate solve done".
                        timerPlateSolve.Enabled = false;
                        break;
                }
                // advanceStep is applied inside the try, so a step that throws is not counted as
                // done.
                if (advanceStep)
                    stepForAutoPlateSolve++;
                }
                catch
                {
                    // The run stops, so a step that keeps failing is not tried again on every
                    // tick.
                    timerPlateSolve.Enabled = false;
                    throw;
                }
                finally
                {
                inTimerPlateSolve_Tick = false;
            this.Cursor = Cursors.Default;
                }
        }
        /// <summary>
        /// Disables the timer, resets to step 0 and re-enables it, so each click starts a fresh
        /// run.
        /// </summary>
        private void buttonStartAutoPlateSolve_Click(object sender, EventArgs e)
        {
            timerPlateSolve.Enabled = false;
            stepForAutoPlateSolve = 0;
            timerPlateSolve.Enabled = true;
        }
        private void buttonStopAutoPlateSolve_Click(object sender, EventArgs e)
        {
            timerPlateSolve.Enabled = false;
        }
        /// <summary>
        /// Repeatedly slews through the catalog list. Each goto starts only after both axes have
        /// tracked within the RMS limit for the configured number of seconds.
        /// </summary>
        private void timerMountDemo_Tick(object sender, EventArgs e)
        {
            if (inTimerMountDemo_Tick)
                return;
            inTimerMountDemo_Tick = true;
            int index = MountClass.getPreviousIndex();

            // The stopwatch starts when both axis RMS errors drop below the goto limit. Reset
            // stops and zeroes it as soon as either axis is out of limit.
            if (MountClass.AzmRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond &&
                MountClass.AltRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond)
            {
                if (!goodTrackingTime.IsRunning)
                {
                    goodTrackingTime = Stopwatch.StartNew();
                }
            }
            else
            {
                goodTrackingTime.Reset();
            }
            // The good-tracking time is published to the demo settings form on every tick.
            _catalogDemoSettingsForm.GoodTrackingTimeSeconds = goodTrackingTime.Elapsed.TotalSeconds;

            // A goto requires at least 0.2 s since the last one and good tracking longer than
            // TrackingTimeSeconds.
            if ((DateTime.Now - dateTimeLastGotoStartedDemo).TotalSeconds > 0.2
                && goodTrackingTime.Elapsed.TotalSeconds > _catalogDemoSettingsForm.TrackingTimeSeconds)
            {
                dateTimeLastGotoStartedDemo = DateTime.Now;
                // The target index wraps to 0 when it runs past the end of the list.
                if (!(catalogDemoTargetIndex < listViewCatalog.Items.Count))
                    catalogDemoTargetIndex = 0;

                // The item is selected so that getSelectedCatalogRaDec2000 reads this target.
                listViewCatalog.Items[catalogDemoTargetIndex].Selected = true;
                listViewCatalog.Select();

                String msg = "Catalog Demo";
                try
                {
                    var selectedRaRad2000 = 0.0;
                    var selectedDecRad2000 = 0.0;
                    getSelectedCatalogRaDec2000(ref selectedRaRad2000, ref selectedDecRad2000);
                    string goResult = MountClass.gotoJ2000RaDec(selectedRaRad2000, selectedDecRad2000);
                    msg += " - " + goResult + " " + listViewCatalog.SelectedItems[0].SubItems[0].Text;
                    // The index advances only when the goto succeeds. A target that throws is
                    // tried again on the next qualifying tick.
                    catalogDemoTargetIndex++;

                }
                catch
                {
                    msg += " - Error";
                }
                setMessage(msg);
            }

            inTimerMountDemo_Tick = false;
        }

        /// <summary>
        /// Builds a mount model over an azimuth × altitude grid, possibly over several passes. Step
        /// 0 reads settings. Step 1 picks and slews to the next grid point. Step 2 waits for it to
        /// settle. Step 3 starts a plate solve. Step 4 waits for the solve to finish, then moves
        /// on.
        /// </summary>
        private void timerAutoMountModel_Tick(object sender, EventArgs e)
        {
            if (inAutoMountModel)
                return;
            inAutoMountModel = true;
            double currentTheta = 0;
            double currentPhi = 0;
            // While nextStep stays −1, the step counter advances at the end of the tick. Setting
            // it to any value keeps the current step for the next tick.
            int nextStep = -1;

            switch (AutoMountModelStep)
            {
                case 0:
                    try
                    {
                        // This constant equals π/180, so multiplying by it converts the degree
                        // inputs to radians.
                        double dto = 0.01745329251994329488;
                        // One is subtracted because altitude runs from step 0 to this total
                        // inclusive. Entering 3 therefore gives the three altitudes start, middle
                        // and end.
                        AutoMountModelAltTotalSteps = Convert.ToInt16(uMount1.textBoxAutoMountModelAltSteps1) - 1;
                        AutoMountModelAzmTotalSteps = Convert.ToInt16(uMount1.textBoxAutoMountModelAzmSteps1);
                        AutoMountModelAltStartRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAltStart1) * dto;
                        AutoMountModelAzmStartRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAzmStartDegrees1) * dto;
                        AutoMountModelAltStopRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAltEnd1) * dto;
                        AutoMountModelAzmStopRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAzmEndDegrees1) * dto;
                        AutoMountModelAzmCurrentStep = 0;
                        AutoMountModelAltCurrentStep = 0;
                        AutoMountModelNumPasses = Convert.ToInt16(uMount1.textBoxAutoMountModelNumPasses1);
                        AutoMountModelCurrentIteration = 0;
                    }
                    catch
                    {
                        timerAutoMountModel.Enabled = false;
                    }
                    break;
                case 1: //azm/alt loop
                    // Azimuth runs from step 0 to total − 1, so the stop value itself is never
                    // visited. Example: 4 steps from 0 to 360 visit 0, 90, 180 and 270, which
                    // avoids repeating 0 as 360.
                    currentPhi = ((double)AutoMountModelAzmCurrentStep /
                        (double)AutoMountModelAzmTotalSteps) *
                        (AutoMountModelAzmStopRadians - AutoMountModelAzmStartRadians) +
                        AutoMountModelAzmStartRadians;
                    // Altitude example: 3 entered steps from 20 to 60 gives a total of 2, and
                    // steps 0, 1 and 2 give 20, 40 and 60.
                    currentTheta = ((double)AutoMountModelAltCurrentStep /
                        (double)AutoMountModelAltTotalSteps) *
                        (AutoMountModelAltStopRadians - AutoMountModelAltStartRadians) +
                        AutoMountModelAltStartRadians;
                    // Once every azimuth column is done, a pass is complete. The grid restarts
                    // until NumPasses passes have run, and then the timer stops.
                    if (!(AutoMountModelAzmCurrentStep < AutoMountModelAzmTotalSteps))
                    {
                        AutoMountModelCurrentIteration++;
                        if (AutoMountModelCurrentIteration < AutoMountModelNumPasses)
                        {
                            AutoMountModelAzmCurrentStep = 0;
                            AutoMountModelAltCurrentStep = 0;
                            nextStep = 1;
                        }
                        else
                        {
                            setMessage("Auto MOUNT MODEL is Finished.");
                            timerAutoMountModel.Enabled = false;
                        }
                    }
                    else if (AutoMountModelAltCurrentStep > AutoMountModelAltTotalSteps)
                    {
                        // When the altitude column is exhausted, the tick moves to the next
                        // azimuth column and restarts at altitude step 0. It stays in step 1, so
                        // the slew happens on the following tick.
                        setMessage("Start Azm at New point");
                        AutoMountModelAzmCurrentStep++;
                        nextStep = 1;
                        AutoMountModelAltCurrentStep = 0;
                    }
                    else
                    {
                        setMessage("Moving to Azm=" +
                               (57.2958279087978 * currentPhi).ToString("0.000")+
                               ", Alt=" + (57.2958279087978 * currentTheta).ToString("0.000"));

                        // The slew start time is stored so step 2 can enforce its minimum settle
                        // delay.
                        AutoMountModelTimeMoveStarted = DateTime.Now;
                        // azimuth and altitude only
                        MountClass.gotoAzmAltEnc(currentPhi, currentTheta);
                    }
                    // If the dome-wait form is showing and set to auto-check, it is armed so that
                    // step 2 holds until it is cleared.
                    if (_formWaitForDome.Visible
                        && _formWaitForDome.AutoCheckOnNextImage)
                    {
                        _formWaitForDome.WaitForNext = true;
                    }
                    
                    break;
                case 2:
                    // Step 2 holds for at least 3 s after the slew starts. After that it keeps
                    // holding while either axis RMS error is at or above the limit, while the
                    // dome-wait form is waiting, or while the dome is slaved and moving.
                    if ((DateTime.Now - AutoMountModelTimeMoveStarted).TotalSeconds > 3)
                    { 
                        setMessage("Waiting To Settle");
                        double errorLimit = MountClass.Settings.MountSettingGotoRmsErrorArcsecond;
                        if ((MountClass.AzmRmsErrorArcsec >= errorLimit || MountClass.AltRmsErrorArcsec >= errorLimit))
                        {
                            nextStep = 2;
                        }
                        if (_formWaitForDome.Visible
                            && _formWaitForDome.WaitForNext)
                        {
                            nextStep = 2;
                        }
                        if (_domeForm.IsSlavedAndMoving)
                        {
                            nextStep = 2;
                        }
                    }
                    else { nextStep = 2; }
                    break;
                case 3:
                    setMessage("Waiting to PlateSolve");

                    // Restarts the plate-solve machine from step 0, using the same sequence as the
                    // start button.
                    timerPlateSolve.Enabled = false;
                    stepForAutoPlateSolve = 0;
                    timerPlateSolve.Enabled = true;
                    break;
                case 4:
                    // Waits for the plate-solve timer to disable itself, which it does at the end
                    // of its step 4 or when it fails.
                    if (timerPlateSolve.Enabled) nextStep = 4;
                    else{
                        // Converts the selected RMS error from radians to arcseconds. The run
                        // aborts above 1000 arcseconds and stops all mount motion.
                        double abortLimit = MountClass.rmsErrorSelected * 3600* 180/Math.PI;
                        if (abortLimit > 1000)
                        {
                            setMessage("PointXP RMS error too high; aborting");
                            timerAutoMountModel.Enabled = false;
                            MountClass.stopAllMotion();
                        }else
                        {
                                // Moves to the next altitude. The step is set to 0 here, and the
                                // −1 increment below turns it into 1, so the next tick slews
                                // without re-reading settings.
                                AutoMountModelAltCurrentStep++;
                                AutoMountModelStep = 0;
                        }
                    }
                    break;
            }
            if (nextStep == -1) AutoMountModelStep++;
            inAutoMountModel = false;
        }



        /// <summary>
        /// Rebuilds the catalog list boxes when the include-proper-motion option changes.
        /// </summary>
        private void checkBoxCatalogIncludePm_CheckedChanged(object sender, EventArgs e)
        {
            updateListViewCatalogBoxes();
        }

        private void buttonMountSensorsCancel_Click(object sender, EventArgs e)
        {
        }
        private void buttonMountSettingsCancel_Click(object sender, EventArgs e)
        {
        }
        private void buttonPlateSolveSaveSettings_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Turns tracking on, shows the stop button and starts the demo timer. If a catalog row is
        /// selected, the demo starts from it.
        /// </summary>
        private void buttonMountCatalogDemoStart_Click(object sender, EventArgs e)
        {
            buttonStopScript.Visible = true;
                MountClass.changeTrackingState(true);
                setMessage("Catalog Demo Started");
                if (listViewCatalog.SelectedIndices.Count > 0)
                {
                    catalogDemoTargetIndex = listViewCatalog.SelectedIndices[0];
                }
                timerMountDemo.Enabled = true;
        }
        /// <summary>
        /// Hides the stop button, stops the demo timer and stops all mount motion.
        /// </summary>
        private void buttonMountCatalogDemoStop_Click(object sender, EventArgs e)
        {
            buttonStopScript.Visible = false;
                setMessage("Catalog Demo Stopped");
                timerMountDemo.Enabled = false;
                MountClass.stopAllMotion();
        }
        /// <summary>
        /// Same sequence as the altitude reset, applied to the azimuth (phi) encoder.
        /// </summary>
        private void buttonMountSetEncoders_Click(object sender, EventArgs e)
        {
            var trackingStatus = "";
            try
            {
                if (MountClass.trackingOn)
                {
                    trackingStatus = "Tracking Turned Off, ";
                    MountClass.changeTrackingState(false);
                }
                double setEncPosition = Convert.ToDouble(textBoxMountSetEncodersAzm.Text);
                MountClass.phi.resetEncoder((setEncPosition));
                MountClass.stopAllMotion();
                setMessage(trackingStatus + "Encoder Reset OK"); ;
            }
            catch
            {
                setMessage(trackingStatus + "Error - Encoder not reset.");
            }
        }

        /// <summary>
        /// One stop button covers several activities. It stops the catalog demo if it is running,
        /// and aborts focuser or rotator homing by clearing findingHome and setting stopMotion on
        /// that channel.
        /// </summary>
        private void buttonStopScript_Click(object sender, EventArgs e)
        {
            if (timerMountDemo.Enabled)
            {
                timerMountDemo.Enabled = false;
                MountClass.stopAllMotion();
                setMessage("Mount Catalog Demo Stopped");
            }

            ClassChannel focuser = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
            if (focuser.findingHome)
            {
                setMessage("Homing Aborted.");
                focuser.findingHome = false;
                focuser.stopMotion = true;
            }

            ClassChannel rotator = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
            if (rotator.findingHome)
            {
                setMessage("Homing Aborted.");
                rotator.findingHome = false;
                rotator.stopMotion = true;
            }

            buttonStopScript.Visible = false;
        }

        private void buttonMountDebugEnableAzm_Click(object sender, EventArgs e)
        {
            setMessage(MountClass.enableControllerAxisX());
        }

        private void buttonMountDebugEnableAlt_Click(object sender, EventArgs e)
        {
            setMessage(MountClass.enableControllerAxisY());
        }

        private void buttonMountDebugDisableAzm_Click(object sender, EventArgs e)
        {
            setMessage(MountClass.disableControllerAxisX());
        }

        private void buttonMountDebugDisableAlt_Click(object sender, EventArgs e)
        {
            setMessage(MountClass.disableControllerAxisY());
        }

        /// <summary>
        /// Tracking is switched off first, then both axis rates are set to zero.
        /// </summary>
        private void buttonMountDebugStopBoth_Click(object sender, EventArgs e)
        {
            if (MountClass.trackingOn) MountClass.changeTrackingState(false);
            MountClass.phi.setRate(0);
            MountClass.theta.setRate(0);
            setMessage("Rates set to Zero");
        }

        /// <summary>
        /// Tracking is switched off first, then only the azimuth (phi) rate is set to zero.
        /// </summary>
        private void buttonMountDebugStopAzm_Click(object sender, EventArgs e)
        {
            if (MountClass.trackingOn) MountClass.changeTrackingState(false);
            MountClass.phi.setRate(0);
            setMessage("Azm Rate set to Zero");
        }

        /// <summary>
        /// Tracking is switched off first, then only the altitude (theta) rate is set to zero.
        /// </summary>
        private void buttonMountDebugStopAlt_Click(object sender, EventArgs e)
        {
            if (MountClass.trackingOn) MountClass.changeTrackingState(false);
            MountClass.theta.setRate(0);
            setMessage("Alt Rate set to Zero");
        }

        /// <summary>
        /// Opens an edit dialog on the first selected mount position, using its five columns: name,
        /// RA, Dec, J2000 flag and note.
        /// </summary>
        private void createDialogEditMountPositions()
        {
            if (listViewMountPositions.SelectedItems.Count < 1)
            {
                MessageBox.Show ("Please select an Object.");
            }else
            {
                ListView lv = listViewMountPositions;
                int i = lv.SelectedIndices[0];
                string nameValue = lv.Items[i].SubItems[0].Text;
                string raValue = lv.Items[i].SubItems[1].Text;
                string decValue = lv.Items[i].SubItems[2].Text;
                string j2000Value = lv.Items[i].SubItems[3].Text;
                string noteValue = lv.Items[i].SubItems[4].Text;
                FormEditPositionMount f = new FormEditPositionMount(nameValue, raValue, decValue, j2000Value, noteValue);
                f.MyParentForm = this;
                DialogResult dr = f.ShowDialog();
                // The row is overwritten and the list saved to CSV only when the dialog returns
                // OK. The dialog is disposed in either case.
                if (dr == DialogResult.OK)
                {
                    lv.Items[i].SubItems[0].Text = f.newName;
                    lv.Items[i].SubItems[1].Text = f.newRa;
                    lv.Items[i].SubItems[2].Text = f.newDec;
                    lv.Items[i].SubItems[3].Text = f.newJ2000;
                    lv.Items[i].SubItems[4].Text = f.newNote;
                    saveListViewMountPositionsToCsv();
                }
                f.Dispose();

            }
        }

        /// <summary>
        /// After the edit dialog closes, copies the selected row's J2000 flag and RA/Dec text into
        /// the mount target fields. The row is read after the dialog, so any edits are included.
        /// </summary>
        private void buttonGetTargetEditMount_Click(object sender, EventArgs e)
        {
            if (listViewMountPositions.SelectedItems.Count > 0)
            {
                createDialogEditMountPositions();
                // The J2000 check box is set only when the column reads "TRUE" in any letter case.
                // Anything else clears it.
                if (listViewMountPositions.SelectedItems[0].SubItems[3].Text.ToUpper() == "TRUE") uMount1.checkBoxMountTargetJ20001 = true;
                else uMount1.checkBoxMountTargetJ20001 = false;
                uMount1.textBoxTargetRa1 = listViewMountPositions.SelectedItems[0].SubItems[1].Text;
                uMount1.textBoxTargetDec1 = listViewMountPositions.SelectedItems[0].SubItems[2].Text;
            }
        }
    }
}
