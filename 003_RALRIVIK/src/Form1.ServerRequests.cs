/*
 * Connects the request flags on the ASCOM telescope, focuser and rotator server objects and on the
 * web server object to the focuser, rotator, mount and M3 hardware, then writes the current status
 * back to those servers. Each polling method follows the same pattern: it checks a raised flag,
 * clears it and acts on it. Once all requests are handled, it fills in the positions, states and
 * temperatures the server reports. updateServerHtml runs the same cycle for the web server between
 * its begin and finish calls, over three focuser/rotator slots. The rest of the file holds small
 * event handlers for the mount and sensor controls, plus a closing check that warns about ASCOM
 * clients heard from in the last second.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RALRIVIK
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Polls the ASCOM focuser server once. It acts on a pending halt, then on a pending goto,
        /// and then refreshes the position, temperature and moving state that the server reports
        /// back. Each request flag is cleared as its request is taken.
        /// </summary>
        private void setAscomFocusStuff()
        {
            // Re-entry guard. A nested call made while a pass is still running returns at once
            // instead of handling the same flags a second time; the flag is cleared again at the
            // end of the method.
            if (inSetAscomFocusStuff) return;
            inSetAscomFocusStuff = true;
            EFAChannel efaChnl = EFAChannel.Focuser;
            // Always works on the focuser channel of the currently active focuser/rotator port.
            ClassChannel Focus = getChannel(cStatus.activeFocRotPortNumber, efaChnl);

            // The halt is handled before any move, so if a halt and a goto are raised in the same
            // pass, stopMotion is set first and the new goto is started after it.
            if (theServerAscomFocuser.haltRequested)
            {
                theServerAscomFocuser.haltRequested = false;
                Focus.stopMotion = true;
            }
            if (theServerAscomFocuser.moveRequested)
            {
                theServerAscomFocuser.moveRequested = false;
                // The goto target is also echoed into the goto text box, formatted with the
                // channel's decimal places, so the form shows the position the client asked for.
                double requestedPosition = (Double)theServerAscomFocuser.moveRequestedPositionToGoto;
                tryToGoto(cStatus.activeFocRotPortNumber, efaChnl, requestedPosition);
                string strFormat = cCommon.GetStringFormat(Focus.decimalPlaces);
                textBoxGotoFoc.Text = requestedPosition.ToString(strFormat);
            }

            // The focuser server publishes whole steps, so the position is rounded to one.
            theServerAscomFocuser.positionToSend = (int)Math.Round(Focus.getPosition());
            // The reported temperature is the primary reading from the sensor control, converted
            // to double.
            theServerAscomFocuser.temperatureToSend = Convert.ToDouble(uSensor1.TempPrimary);
            // isMoving is the inverse of gotoIsOver, so it stays true until the channel reports
            // its goto finished.
            if (Focus.gotoIsOver()) theServerAscomFocuser.isMoving = false;
            else theServerAscomFocuser.isMoving = true;

            inSetAscomFocusStuff = false;
        }

        /// <summary>
        /// Runs the same poll-and-report cycle for the ASCOM rotator. It handles three kinds of
        /// request: a relative offset move, an absolute angle move and a toggle of the positive
        /// direction.
        /// </summary>
        private void setAscomRotateStuff()
        {
            // Re-entry guard, released at the end of the method.
            if (inSetAscomRotateStuff) return;
            inSetAscomRotateStuff = true;
            EFAChannel efaChnl = EFAChannel.Rotator;
            ClassChannel Rotator = getChannel(cStatus.activeFocRotPortNumber, efaChnl);

            if (theServerAscomRot.haltRequested)
            {
                theServerAscomRot.haltRequested = false;
                Rotator.stopMotion = true;
            }
            if (theServerAscomRot.moveRequested)
            {
                theServerAscomRot.moveRequested = false;
                // A relative move adds the client's offset to the current rotator position. For
                // example, at 350 with an offset of +20 the sum is 370, which is outside 0 to 360.
                // The sum therefore goes through forceDegreesPositive0to360 before it is shown and
                // sent to tryToGoto.
                double dblOffsetRelativeMoveRequested = (Double)theServerAscomRot.moveRequestedPositionToGoto;
                double encoderPositionDegsCurrent = Rotator.getPosition();
                double degOutTotal = dblOffsetRelativeMoveRequested + encoderPositionDegsCurrent;
                degOutTotal = forceDegreesPositive0to360(degOutTotal);
                // The format comes from the rotator channel of the active port, the same channel
                // held in Rotator.
                string strFormat = cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).decimalPlaces);
                textBoxGotoRot.Text = degOutTotal.ToString(strFormat);
                tryToGoto(cStatus.activeFocRotPortNumber, efaChnl, degOutTotal);
            }
            // An absolute angle is normalised first. If the PA-over-ASCOM box is checked, the
            // angle is treated as a position angle: it is written to the target PA control and
            // passed to GotoPositionAngle with the last mount field rotation. Otherwise it becomes
            // a direct rotator goto.
            if (theServerAscomRot.moveAbsoluteRequested)
            {
                theServerAscomRot.moveAbsoluteRequested = false;
                double dblAbsoluteMoveRequestedPositionToGoto = (Double)theServerAscomRot.moveAbsoluteRequestedPositionToGoto;
                dblAbsoluteMoveRequestedPositionToGoto = forceDegreesPositive0to360(dblAbsoluteMoveRequestedPositionToGoto);

                if (checkBoxUsePaOverAscom.Checked)
                {
                    // NumericUpDown.Value throws if the value lies outside the control's
                    // Minimum..Maximum, so those bounds must cover the normalised angle range.
                    numericTargetPADegs.Value = (decimal)dblAbsoluteMoveRequestedPositionToGoto;
                    GotoPositionAngle(dblAbsoluteMoveRequestedPositionToGoto, _lastMountFieldRotationDegs);
                }
                else
                {
                    string strFormat = cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).decimalPlaces);
                    textBoxGotoRot.Text = dblAbsoluteMoveRequestedPositionToGoto.ToString(strFormat);
                    tryToGoto(cStatus.activeFocRotPortNumber, efaChnl, dblAbsoluteMoveRequestedPositionToGoto);
                }
            }
            // The reverse request toggles the direction rather than setting it, so two reverse
            // requests on separate passes restore the original direction.
            if (theServerAscomRot.reverseRequested)
            {
                theServerAscomRot.reverseRequested = false;
                Rotator.reversePositiveDirection = !Rotator.reversePositiveDirection;
            }

            // The reported position follows the same mode as absolute moves. It is the camera
            // field rotation when PA mode is on and the raw rotator position otherwise, so a
            // client reads back the same kind of angle it sends.
            if (checkBoxUsePaOverAscom.Checked)
            {
                theServerAscomRot.positionToSend = cameraFieldRotationDegs;
            }
            else
            {
                theServerAscomRot.positionToSend = Rotator.getPosition();
            }

            if (Rotator.gotoIsOver()) theServerAscomRot.isMoving = false;
            else theServerAscomRot.isMoving = true;
            // isReversed mirrors the channel's current direction, including any toggle made
            // earlier in this pass.
            if (Rotator.reversePositiveDirection) theServerAscomRot.isReversed = true;
            else theServerAscomRot.isReversed = false;
            // The final goto target is converted from encoder counts into rotator units. It is
            // published on every pass, whether or not a goto is running.
            theServerAscomRot.currentTargetPosition = Rotator.convertEncoderToUnit(Rotator.encoderTargetFinalGoto);
            

            inSetAscomRotateStuff = false;
        }

        /// <summary>
        /// Polls the ASCOM telescope server. It applies slew, abort, tracking and rate requests to
        /// MountClass, then publishes sky and site coordinates and a derived slewing state.
        /// </summary>
        private void setAscomMountStuff()
        {
            if (inSetAscomRotateStuff) return;
            inSetAscomRotateStuff = true;

            // step a: handle any tele commands
            if (theServerAscomTele.slewTargetHasBeenSet)
            {
                // A slew first turns tracking on if it is off. The target is given in radians, and
                // the text returned by gotoApparentRaDec is shown with setMessage.
                if (!MountClass.trackingOn) MountClass.changeTrackingState(true);
                setMessage(MountClass.gotoApparentRaDec(theServerAscomTele.targetRightAscensionRadians, theServerAscomTele.targetDeclinationRadians));
                theServerAscomTele.slewTargetHasBeenSet = false;
            }
            if (theServerAscomTele.abortMove)
            {
                // This abort calls stopAllMotionExceptTracking and leaves the tracking state
                // alone, unlike the web abort further down.
                MountClass.stopAllMotionExceptTracking();
                theServerAscomTele.abortMove = false;
            }
            if (theServerAscomTele.trackingNewStateRequested)
            {
                MountClass.changeTrackingState(theServerAscomTele.trackingNewState);
                theServerAscomTele.trackingNewStateRequested = false;
            }
            if (theServerAscomTele.HasNewRaDecRate)
            {
                // Rates arrive in arcseconds per second and are converted to radians per second:
                // dividing by 3600 gives degrees, and multiplying by pi/180 gives radians. For
                // example, 15 arcsec/s becomes 0.0041667 deg/s, or about 7.27e-5 rad/s.
                MountClass.setTrackingOffsetRatesDirect(theServerAscomTele.RaRateArcsecPerSec / 3600.0 * Math.PI / 180.0,
                                                             theServerAscomTele.DecRateArcsecPerSec / 3600.0 * Math.PI / 180.0);
                theServerAscomTele.HasNewRaDecRate = false;
            }

            // step b: set outputs valid mount info
            int prevIndex = MountClass.getPreviousIndex();
            // Every output reads the same index from getPreviousIndex, so together they describe
            // one sample. Radians become degrees via 180/pi and hours via 12/pi; for example, an
            // RA of pi rad gives 12 h and a declination of pi/2 gives 90 degrees.
            theServerAscomTele.currentAzimuthDegree = MountClass.AzmCalculatedArray[prevIndex] * 180.0/Math.PI;
            theServerAscomTele.currentAltitudeDegree =  MountClass.AltCalculatedArray[prevIndex] * 180.0/Math.PI;
            theServerAscomTele.currentRightAscensionHour =  MountClass.RaArray[prevIndex] * 12.0/Math.PI;
            theServerAscomTele.currentDeclinationDegree =  MountClass.DecArray[prevIndex] * 180.0/Math.PI;
            theServerAscomTele.currentSiderealTimeHour =  MountClass.LSTArray[prevIndex] * 12.0 / Math.PI;
            theServerAscomTele.currentTrackingState = MountClass.trackingOn;
            theServerAscomTele.siteLatitudeDegs = MountClass.Settings.latitudeDegrees;
            theServerAscomTele.siteLongitudeDegs = MountClass.Settings.longitudeDegrees;

            // The slewing state is derived rather than read. It is false when not tracking. It is
            // true while either axis RMS error is at or above the goto threshold, or while the
            // rotator moves with maintain-PA checked. For example, with a 5" threshold, an azimuth
            // error of 12" means slewing, while errors of 3" and 2" with an idle rotator do not.
            if (MountClass.trackingOn == false)
            {
                theServerAscomTele.currentSlewingState = false; // not tracking, not slewing
            }
            else if (MountClass.AzmRmsErrorArcsec >= MountClass.Settings.MountSettingGotoRmsErrorArcsecond ||
                     MountClass.AltRmsErrorArcsec >= MountClass.Settings.MountSettingGotoRmsErrorArcsecond ||
                     (checkBoxMaintainPositionAngleAfterSlew.Checked && theServerAscomRot.isMoving)
                     )
            {
                theServerAscomTele.currentSlewingState = true; // calculated errors are still high, so have to be slewing
            }
            else
            {
                theServerAscomTele.currentSlewingState = false;
            }
            inSetAscomRotateStuff = false;
        }

        /// <summary>
        /// The message text travels in sender. A sender that is not a string makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void EventSetMessage(object sender, EventArgs e)
        {
            setMessage((string)sender);
        }

        private void uMount1_EventSetlabelTopConnectedMountColor(object sender, EventArgs e)
        {
            labelTopConnectedMount.BackColor = uMount1.labelTopConnectedMountBC;
        }

        /// <summary>
        /// The plate-solve timer is stopped while its step counter is reset to 0 and then started
        /// again, so its sequence restarts from the first step.
        /// </summary>
        private void uMount1_EventPlateSolve(object sender, EventArgs e)
        {
            timerPlateSolve.Enabled = false;
            stepForAutoPlateSolve = 0;
            timerPlateSolve.Enabled = true;
        }


        private void uMount1_EventTimerDisable(object sender, EventArgs e)
        {
            // The timer name travels in sender and is cast to string.
            TimerEnable((string)sender, false);
        }
        private void uMount1_EventTimerEnable(object sender, EventArgs e)
        {
            TimerEnable((string)sender, true);
        }

        /// <summary>
        /// Only the name "timerAutoMountModel" is recognised. Any other name falls through the
        /// switch and changes nothing.
        /// </summary>
        private void TimerEnable(string timerName, bool enable)
        {
            switch (timerName)
            {
                case "timerAutoMountModel":
                    try
                    {
                        // Enabling reads the grid settings from the mount control. The step counts
                        // go through Convert.ToInt16, and the start and end angles in degrees are
                        // turned into radians (30 degrees gives 0.5236 rad). All step counters are
                        // reset to 0 so a new run begins at its first point. Disabling skips all
                        // of this.
                        if (enable)
                        {
                            double DEGREES_TO_RADIANS = Math.PI / 180.0;
                            AutoMountModelAltTotalSteps = Convert.ToInt16(uMount1.textBoxAutoMountModelAltSteps1);
                            AutoMountModelAzmTotalSteps = Convert.ToInt16(uMount1.textBoxAutoMountModelAzmSteps1);
                            AutoMountModelAltStartRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAltStart1) * DEGREES_TO_RADIANS;
                            AutoMountModelAzmStartRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAzmStartDegrees1) * DEGREES_TO_RADIANS;
                            AutoMountModelAltStopRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAltEnd1) * DEGREES_TO_RADIANS;
                            AutoMountModelAzmStopRadians = Convert.ToDouble(uMount1.textBoxAutoMountModelAzmEndDegrees1) * DEGREES_TO_RADIANS;
                            AutoMountModelStep = 0;
                            AutoMountModelAzmCurrentStep = 0;
                            AutoMountModelAltCurrentStep = 0;
                        }
                        timerAutoMountModel.Enabled = enable;
                        
                    }
                    catch
                    {
                        // Any conversion failure, such as text that does not parse or a count
                        // beyond the Int16 range, lands here and leaves the model timer off.
                        timerAutoMountModel.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs the same poll-and-report cycle for the web server. The pass is bracketed by
        /// OnBeginProcessingPendingRequests and OnFinishedProcessingPendingRequests. All requests
        /// are handled first, and the status outputs are written after them within the same pass.
        /// </summary>
        private void updateServerHtml()
        {
            ServerHtml.OnBeginProcessingPendingRequests();

            // step a: handle incoming web commands
            ClassChannel focusChnl = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
            ClassChannel rotateChnl = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
            ClassChannel rotate1Chnl = getChannel(PortNumber.Focuser1, EFAChannel.Rotator);
            ClassChannel rotate2Chnl = getChannel(PortNumber.Focuser2, EFAChannel.Rotator);
            ClassChannel focus1Chnl = getChannel(PortNumber.Focuser1, EFAChannel.Focuser);
            ClassChannel focus2Chnl = getChannel(PortNumber.Focuser2, EFAChannel.Focuser);
            // i selects the slot, and the port and channel for that slot are chosen from it.
            for (int i = 0; i < 3; i++)
            {
                PortNumber theActivePort = cStatus.activeFocRotPortNumber;
                ClassChannel theChannel = focusChnl;
                if (i == 1)
                {
                    theActivePort = PortNumber.Focuser1;
                    theChannel = focus1Chnl;
                }
                if (i == 2)
                {
                    theActivePort = PortNumber.Focuser2;
                    theChannel = focus2Chnl;
                }

                // Connect is checked before disconnect. If both are raised in one pass, the port
                // is linked and then unlinked.
                if (ClassServer.FocusConnectRequested[i])
                {
                    linkOrUnlink(theActivePort, EFAChannel.Focuser, true);
                    ClassServer.FocusConnectRequested[i] = false;
                }
                if (ClassServer.FocusDisconnectRequested[i])
                {
                    linkOrUnlink(theActivePort, EFAChannel.Focuser, false);
                    ClassServer.FocusDisconnectRequested[i] = false;
                }
                // A halt first clears the pending move for the same slot, so a halt wins over a
                // move raised in the same pass.
                if (ClassServer.FocusHaltRequested[i])
                {
                    ClassServer.FocusMoveRequested[i] = false;
                    theChannel.stopMotion = true;
                    ClassServer.FocusHaltRequested[i] = false;
                }
                if (ClassServer.FocusMoveRequested[i])
                {
                    double requestedPosition = ClassServer.FocusMoveRequestedPosition[i];
                    tryToGoto(theActivePort, EFAChannel.Focuser, requestedPosition);
                    ClassServer.FocusMoveRequested[i] = false;
                }
                if (ClassServer.FocusFindHomeRequested[i])
                {
                    // The home search uses the same slot-to-port mapping as theActivePort above.
                    PortNumber portForHomeFinder = cStatus.activeFocRotPortNumber;
                    if (i == 1)
                    {
                        portForHomeFinder = PortNumber.Focuser1;
                    }
                    else if (i == 2)
                    {
                        portForHomeFinder = PortNumber.Focuser2;
                    }
                    EFAChannel channelForFindingHome = EFAChannel.Focuser;
                    EfaChannelBeginFindingHome(portForHomeFinder, channelForFindingHome);
                    ClassServer.FocusFindHomeRequested[i] = false;
                }
            }
            // Start is handled before stop, so if both are raised together, auto focus is started
            // and then stopped in the same pass.
            if (ClassServer.AutoFocusRequested)
            {
                uFocusScript1.StartAutoFocus();
                ClassServer.AutoFocusRequested = false;
            }
            if (ClassServer.AutoFocusStopRequested)
            {
                uFocusScript1.StopAutoFocus();
                ClassServer.AutoFocusStopRequested = false;
            }

            // This loop uses the same slot mapping as the focuser loop, applied to the rotator
            // channels.
            for (int i=0; i<3; i++)
            {
                PortNumber theActivePort = cStatus.activeFocRotPortNumber;
                ClassChannel theChannel = rotateChnl;
                if (i == 1)
                {
                    theActivePort = PortNumber.Focuser1;
                    theChannel = rotate1Chnl;
                }
                if (i == 2)
                {
                    theActivePort = PortNumber.Focuser2;
                    theChannel = rotate2Chnl;
                }
                // Derotation is a single form checkbox shared by every slot, so a start request
                // from any slot turns it on.
                if (ClassServer.RotateDerotatingStartRequested[i])
                {
                    if (!checkBoxRotateAltAzDerotate.Checked) checkBoxRotateAltAzDerotate.Checked = true;
                    ClassServer.RotateDerotatingStartRequested[i] = false;
                }
                // A halt also switches derotation off. The halt flag is not cleared here, so the
                // next block still sees it and stops the channel.
                if (ClassServer.RotateDerotatingStopRequested[i] || ClassServer.RotateHaltRequested[i])
                {
                    if (checkBoxRotateAltAzDerotate.Checked) checkBoxRotateAltAzDerotate.Checked = false;
                    ClassServer.RotateDerotatingStopRequested[i] = false;
                }
                if (ClassServer.RotateHaltRequested[i])
                {
                    ClassServer.RotateMoveRequested[i] = false;
                    theChannel.stopMotion = true;
                    ClassServer.RotateHaltRequested[i] = false;
                }
                if (ClassServer.RotateMoveRequested[i])
                {
                    double requestedPosition = ClassServer.RotateMoveRequestedPosition[i];
                    tryToGoto(theActivePort, EFAChannel.Rotator, requestedPosition);
                    ClassServer.RotateMoveRequested[i] = false;
                }
                // A manual rate first switches derotation off, then sets the rate on the rotator
                // channel of the slot's port. The value in arcseconds per second is divided by
                // 3600; for example, 36 becomes 0.01.
                if (ClassServer.RotateRateRequested[i])
                {
                    if (checkBoxRotateAltAzDerotate.Checked) checkBoxRotateAltAzDerotate.Checked = false;
                    double requestedRate = ClassServer.RotateRateRequestedArcsecPerSec[i];
                    getChannel(theActivePort, EFAChannel.Rotator).setRate(false, requestedRate/3600.0);
                    ClassServer.RotateRateRequested[i] = false;
                }
                if (ClassServer.RotateFindHomeRequested[i])
                {
                    PortNumber portForHomeFinder = cStatus.activeFocRotPortNumber;
                    if (i == 1)
                    {
                        portForHomeFinder = PortNumber.Focuser1;
                    }
                    else if (i == 2)
                    {
                        portForHomeFinder = PortNumber.Focuser2;
                    }
                    EFAChannel channelForFindingHome = EFAChannel.Rotator;
                    EfaChannelBeginFindingHome(portForHomeFinder, channelForFindingHome);
                    ClassServer.RotateFindHomeRequested[i] = false;
                }
            }

            if (ServerHtml.FansOnRequest)
            {
                TurnFansOnOff(ServerHtml.FansRequestNewState);
                ServerHtml.FansOnRequest = false;
            }

            // Connect, disconnect, enable and disable are all passed to the mount control, and
            // they are checked in that fixed order.
            if (ServerHtml.MountConnectRequested)
            {
                uMount1.ConnectMount();
                ServerHtml.MountConnectRequested = false;
            }
            if (ServerHtml.MountDisconnectRequested)
            {
                uMount1.DisconnectMount();
                ServerHtml.MountDisconnectRequested = false;
            }
            if (ServerHtml.MountEnableRequested)
            {
                uMount1.EnableMount();
                ServerHtml.MountEnableRequested = false;
            }
            if (ServerHtml.MountDisableRequested)
            {
                uMount1.DisableMount();
                ServerHtml.MountDisableRequested = false;
            }
            if (ServerHtml.MountTrackingNewStateRequested)
            {
                MountClass.changeTrackingState(ServerHtml.MountTrackingNewState);
                ServerHtml.MountTrackingNewStateRequested = false;
            }
            // Only one new target is taken per pass. Apparent RA/Dec comes first, then J2000, then
            // Alt/Az. Any lower flag still raised stays set and is handled on a later pass.
            if (ServerHtml.MountNewTarget_RaDecRequested)
            {
                setMessage(MountClass.gotoApparentRaDec(ServerHtml.MountNewTarget_Ra, ServerHtml.MountNewTarget_Dec));
                ServerHtml.MountNewTarget_RaDecRequested = false;
            }
            else if (ServerHtml.MountNewTarget_RaDec2000Requested)
            {
                if (!MountClass.trackingOn) MountClass.changeTrackingState(true);
                setMessage(MountClass.gotoJ2000RaDec(ServerHtml.MountNewTarget_Ra2000, ServerHtml.MountNewTarget_Dec2000));
                ServerHtml.MountNewTarget_RaDec2000Requested = false;
            }
            else if (ServerHtml.MountNewTarget_AltAzRequested)
            {
                if (!MountClass.trackingOn) MountClass.changeTrackingState(true);
                setMessage(MountClass.gotoAzmAltModel(ServerHtml.MountNewTarget_Azm, ServerHtml.MountNewTarget_Alt, true));
                ServerHtml.MountNewTarget_AltAzRequested = false;
            }
            if (ServerHtml.MountNewAltAzOffsetRequested)
            {
                if (!MountClass.trackingOn) MountClass.changeTrackingState(true);
                // offsetAltAz takes the altitude offset first, then the azimuth offset, both in
                // radians.
                MountClass.offsetAltAz(ServerHtml.MountAltOffsetRads, ServerHtml.MountAzmOffsetRads);
                ServerHtml.MountNewAltAzOffsetRequested = false;
            }
            if (ServerHtml.MountNewTrackingRate)
            {
                MountClass.setTrackingOffsetRatesDirect(ServerHtml.MountNewTrackingRate_RaRadsPerSec, ServerHtml.MountNewTrackingRate_DecRadsPerSec);
                ServerHtml.MountNewTrackingRate = false;
            }
            // The web abort goes further than the ASCOM abort. It turns tracking off, stops all
            // motion, stops any home search and shows a message.
            if (ServerHtml.MountAbortSlew)
            {
                MountClass.changeTrackingState(false);
                MountClass.stopAllMotion();
                MountClass.stopHomeSearch();
                ServerHtml.MountAbortSlew = false;
                setMessage("Mount stopped");
            }
            if (ServerHtml.MountSetPointingModel)
            {
                while (MountClass.pxpIsBusy) Application.DoEvents();
                // pxpIsBusy is a hand-kept busy flag around pxp. The wait just above pumps window
                // messages through DoEvents and has no time limit, unlike the 2000 ms wait further
                // down.
                MountClass.pxpIsBusy = true;
                MountClass.pxp.Path = FileUtilities.DocumentsMount();
                // Path.GetFileName keeps only the file name part of the request, so the model is
                // always loaded from the mount documents folder. The outcome of LoadFile is only
                // written to Trace.
                string modelFile = Path.Combine(MountClass.pxp.Path, Path.GetFileName(ServerHtml.MountSetPointingModelFilename));
                if (MountClass.pxp.LoadFile(ref modelFile)) {
                    Trace.WriteLine("Model successfully loaded");
                } else {
                    Trace.WriteLine("Model failed to load");
                }
                // The busy flag is released before resetPXP is called.
                MountClass.pxpIsBusy = false;
                MountClass.resetPXP();
                ServerHtml.MountSetPointingModel = false;
            }
            if (ServerHtml.MountNewJogRates)
            {
                // Jog rates arrive in degrees per second and are multiplied by 3.14/180; for
                // example, 1 deg/s gives 0.017444. A zero rate releases the axis: it sets
                // allowToDecelThenTrack, records the start time and marks the button released. A
                // non-zero rate marks the button pressed.
                double axis1DegPerSec = ServerHtml.MountNewJogRates_axis1DegsPerSec; // phi
                double axis2DegPerSec = ServerHtml.MountNewJogRates_axis2DegsPerSec; // theta

                MountClass.phi.setRate(axis1DegPerSec * (3.14 / 180.0));
                if (axis1DegPerSec == 0)
                {
                    MountClass.phi.allowToDecelThenTrack = true;
                    MountClass.phi.timeStartedAllowToDecelTheTrack = DateTime.Now;
                    MountClass.phi.buttonIsPressed = false;
                }
                else
                {
                    MountClass.phi.buttonIsPressed = true;
                }
                MountClass.theta.setRate(axis2DegPerSec * (3.14 / 180.0));
                if (axis2DegPerSec == 0)
                {
                    MountClass.theta.allowToDecelThenTrack = true;
                    MountClass.theta.timeStartedAllowToDecelTheTrack = DateTime.Now;
                    MountClass.theta.buttonIsPressed = false;
                }
                else
                {
                    MountClass.theta.buttonIsPressed = true;
                }
                ServerHtml.MountNewJogRates = false;
            }
            // Find-home turns tracking off, asks for the altitude search to follow the azimuth one
            // and starts the search. MountIsFindingHome is set here at once, but the output
            // section below overwrites it in the same pass from the live search flags.
            if (ServerHtml.MountFindHome)
            {
                MountClass.changeTrackingState(false);
                MountClass.afterAzmHomeDoAlt = true;
                MountClass.startHomeSearch(false,true);
                ServerHtml.MountIsFindingHome = true;
                ServerHtml.MountFindHome = false;
                setMessage("Searching for home");
            }
            // Sync and add-to-model make the same AddCalPointFromRaDec2000 call. The only
            // difference is the encodersHaveBeenOffset value set before it: false for sync and
            // true for add.
            if (ServerHtml.MountSyncRequested)
            {
                MountClass.encodersHaveBeenOffset = false;
                MountClass.AddCalPointFromRaDec2000(ServerHtml.MountSync_Ra2000Rads, ServerHtml.MountSync_Dec2000Rads);
                ServerHtml.MountSyncRequested = false;
            }
            if (ServerHtml.MountAddToModelRequested)
            {
                MountClass.encodersHaveBeenOffset = true;
                MountClass.AddCalPointFromRaDec2000(ServerHtml.MountAddToModel_Ra2000Rads, ServerHtml.MountAddToModel_Dec2000Rads);
                ServerHtml.MountAddToModelRequested = false;
            }
            if (ServerHtml.MountSavePointingModelRequested)
            {
                // Only the file name part is kept, and the model is saved into the mount documents
                // folder.
                string filename = Path.GetFileName(ServerHtml.MountSavePointingModelFilename);
                string fullfile = Path.Combine(FileUtilities.DocumentsMount(), filename);
                MountClass.pxp.SaveFile(ref fullfile);
                ServerHtml.MountSavePointingModelRequested = false;
            }
            // An M3 halt clears any pending rotate and tilt moves and raises
            // MountClass.M3StopRequested.
            if (ServerHtml.M3HaltRequested)
            {
                ServerHtml.M3MoveRequestedRotate = false;
                ServerHtml.M3MoveRequestedTilt = false;
                ServerHtml.M3HaltRequested = false;
                MountClass.M3StopRequested = true;
            }
            // A port request of 1 or 2 replays the matching form button handler. Any other
            // non-zero value does nothing, and the request is reset to 0 in every case.
            if (ServerHtml.M3MoveRequestedPort != 0)
            {
                if (ServerHtml.M3MoveRequestedPort == 1)
                {
                    ButtonGotoPort1WF_Click(this, EventArgs.Empty);
                }
                if (ServerHtml.M3MoveRequestedPort == 2)
                {
                    ButtonGotoPort2WF_Click(this, EventArgs.Empty);
                }
                ServerHtml.M3MoveRequestedPort = 0;
            }

            // step x: set outputs ready for web interface
            int prevIndex = MountClass.getPreviousIndex();
            // The mount values below all read the prevIndex sample, the same one used for the time
            // outputs here.
            ServerHtml.UtcTimeString = FileUtilities.getCurrentUTimeStringFormated();
            ServerHtml.LstRad = MountClass.LSTArray[prevIndex];
            ServerHtml.JdDouble = MountClass.JDArray[prevIndex];

            // focus
            ServerHtml.FocusIsConnected = cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected;
            // Slot 0 publishes the active port. Positions are rounded to whole steps; for example,
            // 1234.6 gives 1235, and because Math.Round defaults to rounding half to even, 1234.5
            // gives 1234.
            ServerHtml.FocusIsMoving = focusChnl.isMoving();
            ServerHtml.FocusIsGotoComplete = focusChnl.gotoIsOver();
            ClassServer.FocusPosition[0] = Math.Round(focusChnl.getPosition());
            ClassServer.FocusFindingHome[0] = focusChnl.findingHome;

            ServerHtml.Focus1IsConnected = cCommon.GetPort(PortNumber.Focuser1).isConnected;
            ServerHtml.Focus1IsMoving = focus1Chnl.isMoving();
            ServerHtml.Focus1IsGotoComplete = focus1Chnl.gotoIsOver();
            ClassServer.FocusPosition[1] = Math.Round(focus1Chnl.getPosition());
            ClassServer.FocusFindingHome[1] = focus1Chnl.findingHome;

            ServerHtml.Focus2IsConnected = cCommon.GetPort(PortNumber.Focuser2).isConnected;
            ServerHtml.Focus2IsMoving = focus2Chnl.isMoving();
            ServerHtml.Focus2IsGotoComplete = focus2Chnl.gotoIsOver();
            ClassServer.FocusPosition[2] = Math.Round(focus2Chnl.getPosition());
            ClassServer.FocusFindingHome[2] = focus2Chnl.findingHome;

            ServerHtml.FocusBusyAutoFocus = uFocusScript1.AutoFocusBusyBool;

            // rotate
            ServerHtml.RotateIsConnected = cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected;
            // The active rotator position is rounded to three decimals, for example 12.34567 gives
            // 12.346, while the positions for slots 1 and 2 are published unrounded.
            ClassServer.RotatePosition[0] = Math.Round(rotateChnl.getPosition(),3);
            ServerHtml.RotateIsMoving = rotateChnl.isMoving();
            ServerHtml.RotateIsGotoComplete = rotateChnl.gotoIsOver();
            ClassServer.RotatorFindingHome[0] = rotateChnl.findingHome;
            // Derotation is reported from timerSendRate.Enabled, not from the derotate checkbox.
            ServerHtml.RotateIsDerotating = timerSendRate.Enabled;

            ServerHtml.Rotate1IsConnected = cCommon.GetPort(PortNumber.Focuser1).isConnected;
            ClassServer.RotatePosition[1] = rotate1Chnl.getPosition();
            ServerHtml.Rotate1IsMoving = rotate1Chnl.isMoving();
            ServerHtml.Rotate1IsGotoComplete = rotate1Chnl.gotoIsOver();
            ClassServer.RotatorFindingHome[1] = rotate1Chnl.findingHome;

            ServerHtml.Rotate2IsConnected = cCommon.GetPort(PortNumber.Focuser2).isConnected;
            ClassServer.RotatePosition[2] = rotate2Chnl.getPosition();
            ServerHtml.Rotate2IsMoving = rotate2Chnl.isMoving();
            ServerHtml.Rotate2IsGotoComplete = rotate2Chnl.gotoIsOver();
            ClassServer.RotatorFindingHome[2] = rotate2Chnl.findingHome;

            // temperatures
            ServerHtml.TemperatureAmbientCelcius   = uSensor1.TempAmbient;
            ServerHtml.TemperaturePrimaryCelcius   = uSensor1.TempPrimary;
            ServerHtml.TemperatureSecondaryCelcius = uSensor1.TempSecondary;
            ServerHtml.TemperatureBackplateCelcius = uSensor1.TempBackplate;
            ServerHtml.TemperatureM3Celcius        = uSensor1.TempM3;
            // Fans are reported on only when the label text is exactly "ON". Any other text,
            // including an empty string or a different case, reports them off.
            if (uSensor1.LabelFansOnOff != "ON") ServerHtml.FansOn = false; else ServerHtml.FansOn = true;

            // mount
            ServerHtml.MountIsConnected = !MountClass.Parker.isOffline;
            ServerHtml.MountRa = MountClass.RaArray[prevIndex];
            ServerHtml.MountDec = MountClass.DecArray[prevIndex];
            // The target is published only while tracking. Otherwise zeros are sent.
            if (MountClass.trackingOn)
            {
                ServerHtml.MountRaTarget = MountClass.TargetRaWithTrackingOffsetRadians;
                ServerHtml.MountDecTarget = MountClass.TargetDecWithTrackingOffsetRadians;
            }
            else
            {
                ServerHtml.MountRaTarget = 0;
                ServerHtml.MountDecTarget = 0;
            }
            ServerHtml.MountRa_2000 = MountClass.Ra2000Array[prevIndex];
            ServerHtml.MountDec_2000 = MountClass.Dec2000Array[prevIndex];
            ServerHtml.MountAzm = MountClass.AzmCalculatedArray[prevIndex];
            ServerHtml.MountAlt = MountClass.AltCalculatedArray[prevIndex];
            // The RMS errors are likewise published as zero when tracking is off.
            if (MountClass.trackingOn)
            {
                ServerHtml.MountAltRmsErrorArcsec = MountClass.AltRmsErrorArcsec;
                ServerHtml.MountAzmRmsErrorArcsec = MountClass.AzmRmsErrorArcsec;
            }
            else
            {
                ServerHtml.MountAltRmsErrorArcsec = 0;
                ServerHtml.MountAzmRmsErrorArcsec = 0;
            }
            // On-target requires tracking and both axis errors at or below the threshold. For
            // example, with a 5" threshold, errors of 4" and 5" count as on target, while 6" on
            // either axis does not.
            if (MountClass.trackingOn && 
                MountClass.AzmRmsErrorArcsec <= MountClass.Settings.MountSettingGotoRmsErrorArcsecond && 
                MountClass.AltRmsErrorArcsec <= MountClass.Settings.MountSettingGotoRmsErrorArcsecond)
            {
                ServerHtml.MountOnTarget = true;
            }
            else
            {
                ServerHtml.MountOnTarget = false;
            }
            ServerHtml.MountTracking = MountClass.trackingOn;
            ServerHtml.MountAzmIsEnabled = MountClass.azmDriveEnabled;
            ServerHtml.MountAltIsEnabled = MountClass.altDriveEnabled;
            ServerHtml.MountAzmErrorCode = (int)(MountClass.CompaqErrorCodesAzm);
            ServerHtml.MountAltErrorCode = (int)(MountClass.CompaqErrorCodesAlt);
            ServerHtml.MountStatusMessage = MountClass.mostRecentErrorMessage;
            // This replaces any value set by the find-home request earlier in the pass with the
            // live search flags of both axes.
            ServerHtml.MountIsFindingHome = (MountClass.HomeSearchActiveAzm || MountClass.HomeSearchActiveAlt);
            ServerHtml.MountEncodersHaveBeenSet = MountClass.encodersHaveBeenOffset;
            // Waits up to 2000 ms for pxpIsBusy to clear while pumping messages. On a timeout, the
            // model name keeps its previously published value. Otherwise the busy flag is held
            // only while the file name is read.
            var stopWatch = Stopwatch.StartNew();
            bool timedOut = false;
            while (MountClass.pxpIsBusy) {
                Application.DoEvents();
                if (stopWatch.ElapsedMilliseconds > 2000)
                {
                    timedOut = true;
                    break;
                }
            }
            if (timedOut == false)
            {
                MountClass.pxpIsBusy = true;
                ServerHtml.MountPointingModelName = Path.GetFileName(MountClass.pxp.FullFileName);
                MountClass.pxpIsBusy = false;
            }

            // m3
            ServerHtml.M3IsConnected = MountClass.M3WFIsConnected;
            // The M3 rotate and tilt positions are always published as 0, and tilt is never
            // reported as moving. Rotate counts as moving if it is moving in either direction.
            ServerHtml.M3PositionRotate = 0;
            ServerHtml.M3IsMovingRotate = (MountClass.M3IsMovingCcw || MountClass.M3IsMovingCw);
            ServerHtml.M3PositionTilt = 0;
            ServerHtml.M3IsMovingTilt = false;
            // The CCW position maps to port 2, CW to port 1 and neither to 0. CCW is checked
            // first, so it wins if both flags are set.
            if (MountClass.M3AtCcwPosition)
            {
                ServerHtml.M3PortNumber = 2;
            }
            else if (MountClass.M3AtCwPosition)
            {
                ServerHtml.M3PortNumber = 1;
            }
            else
            {
                ServerHtml.M3PortNumber = 0;
            }

            // wrap up
            ServerHtml.OnFinishedProcessingPendingRequests();
        }

        private void buttonSaveManualM3_1_Click(object sender, EventArgs e)
        {
            saveM3Positions(1);
        }
        private void buttonSaveManualM3_2_Click(object sender, EventArgs e)
        {
            saveM3Positions(2);
        }

        /// <summary>
        /// Stops both channels of the M3 port, focuser and rotator alike.
        /// </summary>
        private void buttonM3StopMoveCalibratePanel_Click(object sender, EventArgs e)
        {
            getChannel(PortNumber.M3, EFAChannel.Focuser).stopMotion = true;
            getChannel(PortNumber.M3, EFAChannel.Rotator).stopMotion = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tabFocus);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The focus tab is added back only if it is missing, so repeated clicks never add it
            // twice.
            if (!tabControl1.TabPages.Contains(tabFocus))
            {
                tabControl1.TabPages.Add(tabFocus);
            }
        }

        private void uSensor1_EventTurnFansOnOff(object sender, EventArgs e)
        {
            // The requested fan state travels in sender. Unboxing a sender that is not a bool
            // throws InvalidCastException.
            TurnFansOnOff((bool)sender);
        }

        private void uSensor1_EventSetMessage(object sender, EventArgs e)
        {
            setMessage((string)sender);
        }

        private void uSensor1_EventSetFocusLabelTempCompensationPrimaryTemp(object sender, EventArgs e)
        {
            // The temperature-compensation label text travels in sender as a string.
            labelTempCompensationPrimaryTemp.Text = (string)sender;
        }

        private void uMount1_EventConnectMount(object sender, EventArgs e)
        {
            // The mount-connected state travels in sender and is stored in flagMountConnected.
            flagMountConnected = (bool)sender;
        }

        /// <summary>
        /// Only closes started by the user are checked. Closes for any other CloseReason go ahead
        /// without the prompt.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                
                long teleTimeSinceMsg, focusTimeSinceMsg, rotateTimeSinceMsg;
                // Each elapsed time is read under that server's own lock object.
                lock (theServerAscomTele.timeSinceLastMessageReceived_locker)
                {
                    teleTimeSinceMsg = theServerAscomTele.timeSinceLastMessageReceived.ElapsedMilliseconds;
                }
                lock (theServerAscomFocuser.timeSinceLastMessageReceived_locker)
                {
                    focusTimeSinceMsg = theServerAscomFocuser.timeSinceLastMessageReceived.ElapsedMilliseconds;
                }
                lock (theServerAscomRot.timeSinceLastMessageReceived_locker)
                {
                    rotateTimeSinceMsg = theServerAscomRot.timeSinceLastMessageReceived.ElapsedMilliseconds;
                }
                List<string> listConnectedClients = new List<string>();
                // A client counts as connected if its server received a message within the last
                // 1000 ms. For example, 400 ms since the last message is listed, while 1500 ms is
                // not.
                if (teleTimeSinceMsg < 1000) { 
                    listConnectedClients.Add("ASCOM Mount");
                }
                if (focusTimeSinceMsg < 1000) { 
                    listConnectedClients.Add("ASCOM Focuser");
                }
                if (rotateTimeSinceMsg < 1000) { 
                    listConnectedClients.Add("ASCOM Rotator");
                }
                // The prompt appears only if at least one client is listed. Cancel sets e.Cancel
                // and keeps the form open, while OK lets the close go ahead.
                if (listConnectedClients.Count > 0)
                {
                    string clientsIps = string.Join(Environment.NewLine, listConnectedClients.ToArray());
                    DialogResult dlgRes = MessageBox.Show(
                          "Clients are still connected to the following devices: "
                        + Environment.NewLine + Environment.NewLine
                        + clientsIps
                        + Environment.NewLine + Environment.NewLine
                        + "Are you sure you want to exit?",
                          "Shutdown",
                          MessageBoxButtons.OKCancel,
                          MessageBoxIcon.Warning);
                    if (dlgRes == DialogResult.Cancel) 
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void uMount1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation before starting the search. On OK, afterAzmHomeDoAlt is set to
        /// false and startHomeSearch is called with true, true. The web find-home request instead
        /// sets the flag to true and passes false, true.
        /// </summary>
        private void buttonMountDebugHomeCalibrateAzm_Click(object sender, EventArgs e)
        {
            string message = "After a sucessful PointXP MOUNT MODEL, Click OK to Calibrate HOME.";
            string caption = "Motor Calibration";
            var result = MessageBox.Show(message, caption, MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                MountClass.afterAzmHomeDoAlt = false;
                MountClass.startHomeSearch(true, true);
            }
        }



    }
}
