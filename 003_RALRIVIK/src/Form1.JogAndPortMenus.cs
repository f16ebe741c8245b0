/*
 * Refreshes the main form on a timer and handles the manual jog buttons and the focuser and M3
 * menus. Each timer tick does several things in turn. It runs the pending focuser autoconnect
 * once, turns the first joystick's axes into mount phi/theta rates, refreshes the connect buttons
 * and position boxes for ports 1–3, finishes any homing in progress, and copies the M3, fan and
 * heater state into the labels. The jog mouse-down/up handlers all go through buttonPress, which
 * pauses the port's standard-data timer while it either queues an increment goto or writes a speed
 * byte into the channel's data and action arrays. The menu handlers unlink a port, replace or
 * relabel its ClassEFA settings, and then rebuild the menu and the interface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Joystick;
using TalviRen.Hardware.Joystick;
using TalviRen.Hardware.Parker;
using Timer = System.Windows.Forms.Timer;


namespace RALRIVIK
{
	public partial class Form1 : Form
	{
		#region Timer...Interface code

		/// <summary>
		/// Runs every tick and never lets one call nest inside another. Application.DoEvents during
		/// autoconnect can pump this same timer's tick, so the flag makes such a call return at
		/// once, and the finally block clears the flag even when a step throws.
		/// </summary>
		private void timerInterfaceDisplayRecentValues_Tick(object sender, EventArgs e)
		{
			if (inTimerInterfaceDisplayRecentValues)
				return;
			inTimerInterfaceDisplayRecentValues = true;
			try
			{
			// Autoconnect is tried once per set flag. A focuser is linked only when its
			// autoConnect is on and its combo box shows the same port string as its saved
			// communication setting. Errors are swallowed, and the flag is cleared anyway, so a
			// failed link is not retried on later ticks.
			if (_needToAutoconnect)
			{
				try
				{
					if (cStatus.focuser1.autoConnect && ((comboBoxSerialComFocus.SelectedItem != null) && (comboBoxSerialComFocus.SelectedItem.ToString() == cStatus.focuser1.communication)))
					{
						setMessage("Connecting to Focuser 1...");
						// Pumps messages so the status text is painted before linkOrUnlink blocks
						// the UI thread.
						Application.DoEvents();
						linkOrUnlink(PortNumber.Focuser1, EFAChannel.Focuser, true);
					}
					if (cStatus.focuser2.autoConnect && ((comboBoxSerialComFocusPort2.SelectedItem != null) && (comboBoxSerialComFocusPort2.SelectedItem.ToString() == cStatus.focuser2.communication)))
					{
						setMessage("Connecting to Focuser 2...");
						Application.DoEvents();
						linkOrUnlink(PortNumber.Focuser2, EFAChannel.Focuser, true);
					}
				}
				catch
				{
				}
				_needToAutoconnect = false;
			}
			try
			{
				// Only the first joystick is read. Any exception here, such as a missing driver or
				// an unplugged device, is swallowed so the rest of the display refresh still runs.
				_joystickForm.JoystickDriver.Poll();
				if (_joystickForm.JoystickDriver.DeviceCount > 0)
				{
					JoystickDevice device = _joystickForm.JoystickDriver.Joysticks[0];

					double phi;
					double theta;
					// A device reporting an error is treated as a centred stick. The rate-change
					// logic below then sees a release and starts decel-then-track.
					if (!device.HasError)
					{
						phi = device.Axis[0];
						theta = device.Axis[1];
					}
					else
					{
						phi = 0.0;
						theta = 0.0;
					}

					// Applies a dead zone: deflections under 0.2 either way become 0. Beyond that,
					// the axis is shifted toward zero by 0.2 and scaled by 1.25, so the remaining
					// travel starts again at zero. For example, 0.6 becomes (0.6-0.2)*1.25 = 0.5,
					// and -1.0 becomes (-1.0+0.2)*1.25 = -1.0.
					if (phi >= 0.0)
					{
						if (phi < 0.2)
						{
							phi = 0;
						}
						else
						{
							phi = (phi - 0.2) * 1.25;
						}
					}
					else
					{
						if (phi > -0.2)
						{
							phi = 0;
						}
						else
						{
							phi = (phi + 0.2) * 1.25;
						}
					}

					// Same dead zone and rescaling as phi, applied to the second axis.
					if (theta >= 0.0)
					{
						if (theta < 0.2)
						{
							theta = 0;
						}
						else
						{
							theta = (theta - 0.2) * 1.25;
						}
					}
					else
					{
						if (theta > -0.2)
						{
							theta = 0;
						}
						else
						{
							theta = (theta + 0.2) * 1.25;
						}
					}

					// The base speed is the joystick form's slow speed divided by 60; for example,
					// 30 gives 0.5. Holding the RB button replaces it with 20/2 = 10, which is
					// integer division and exact.
					double phiTheta = _joystickForm.SlowSpeedArcminPerSec / 60;
					if (device.Button[LogitechF710Joystick.ButtonRB])
					{
						phiTheta = 20 / 2;
					}

					// A rate is sent only when the shaped deflection changes, so holding the stick
					// steady does not resend every tick. For example, a base of 0.5 with phi 0.5
					// passes 0.25 times the constant factor to setRate.
					if (phi != lastPhiJoystickRate)
					{
						lastPhiJoystickRate = phi;
						// Returning to zero marks the axis released and time-stamps the start of
						// decel-then-track. Any non-zero value marks the axis as pressed.
						MountClass.phi.setRate(phiTheta * phi * 0.017444444444444446);

						// phi button released
						if (phi == 0.0)
						{
							MountClass.phi.allowToDecelThenTrack = true;
							MountClass.phi.timeStartedAllowToDecelTheTrack = DateTime.Now;
							MountClass.phi.buttonIsPressed = false;
						}
						else
						{
							MountClass.phi.buttonIsPressed = true;
						}
					}

					// Mirrors the phi handling for the second axis, with its own remembered last
					// rate.
					if (theta != lastThetaJoystickRate)
					{
						lastThetaJoystickRate = theta;
						MountClass.theta.setRate(phiTheta * theta * 0.017444444444444446);
						if (theta == 0.0)
						{
							MountClass.theta.allowToDecelThenTrack = true;
							MountClass.theta.timeStartedAllowToDecelTheTrack = DateTime.Now;
							MountClass.theta.buttonIsPressed = false;
						}
						else
						{
							MountClass.theta.buttonIsPressed = true;
						}
					}
				}
			}
			catch (Exception)
			{
			}

            labelUT.Text = "UT " + FileUtilities.getCurrentUTimeStringFormated();
			ClassChannel channel = null;
			Label topLabel = null;
			string txt = "";
			// Builds one message from both axis drive error codes. setMessage is called only when
			// at least one code is non-zero, so a quiet tick does not blank an earlier message.
			if (MountClass.CompaqErrorCodesAzm != 0)
			{
				txt += "Azm Error " + MountClass.CompaqErrorCodesAzm.ToString() + " ";
				txt += Compax3ErrorCodes.GetDescription((int)MountClass.CompaqErrorCodesAzm);
				txt += "  ";
			}
			if (MountClass.CompaqErrorCodesAlt != 0)
			{
				txt += "Alt Error " + MountClass.CompaqErrorCodesAlt.ToString() + " ";
				txt += Compax3ErrorCodes.GetDescription((int)MountClass.CompaqErrorCodesAlt);
			}
			if (txt != "")
				setMessage(txt);

			// Ports 1 and 2 map to focus and rotate connect buttons plus an on/off label, and
			// rebuild the chart on every tick. Port 3 maps only to the M3 connect button.
			for (int iPort = 1; iPort < 4; iPort++)
			{
				Button buttonFocusConnect = null;
				Button buttonRotateConnect = null;
				Label label0nOff = null;
				Label label0nOff2 = null;

                if (iPort == 1)
                {
                    buttonFocusConnect = buttonConnectFocus;
                    buttonRotateConnect = buttonConnectRotate;
                    label0nOff = labelPort1ControllerOnOff_onM3;
                    createChart(false);
                }
                else if (iPort == 2)
                {
                    buttonFocusConnect = buttonConnectFocusPort2;
                    buttonRotateConnect = buttonConnectRotatePort2;
                    label0nOff = labelPort2ControllerOnOff_onM3;
                    createChart(false);
                }
                else if (iPort == 3)
                    buttonFocusConnect = buttonConnectM3;

				// For a connected port, both of its channels (1 and 2) are refreshed.
				if (cCommon.GetPort((PortNumber)iPort).isConnected)
				{

					if (buttonFocusConnect != null)
					{
						buttonFocusConnect.BackColor = Color.FromArgb(128, 255, 128);
						buttonFocusConnect.Text = "DISCONNECT";
					}
					if (buttonRotateConnect != null)
					{
						buttonRotateConnect.BackColor = Color.FromArgb(128, 255, 128);
						buttonRotateConnect.Text = "DISCONNECT";
					}


					for (int iChannel = 1; iChannel < 3; iChannel++)
					{
						channel = getChannel((PortNumber)iPort, (EFAChannel)iChannel);
						DateTime now = DateTime.Now;
						// Roughly every 4 seconds the two encoder samples shift along. The older
						// "next" sample becomes encoderOneSecondAgo, and the current received
						// encoder value becomes the new "next" sample.
						if ((now - channel.dateTimeEncoderReadOneSecondAgo).TotalSeconds > 4)
						{
							channel.encoderOneSecondAgo = channel.encoderOneSecondAgo_Next;
							channel.encoderOneSecondAgo_Next = channel.dataRcvArray[(int)Data.Encoder];
							channel.dateTimeEncoderReadOneSecondAgo = DateTime.Now;
						}

						topLabel = getTopMovingLabel((PortNumber)iPort, (EFAChannel)iChannel);
						// buttonPress paints the label 254,254,0 while a manual jog is held. A
						// label in exactly that colour is left alone, so the tick does not
						// overwrite the jog indicator. Otherwise the label shows 255,255,0 while a
						// goto runs and black once it is over.
						if (topLabel.BackColor != Color.FromArgb(254, 254, 0))
						{
							if (!channel.gotoIsOver())
							{
								topLabel.BackColor = Color.FromArgb(255, 255, 0);
							}
							else
							{
								topLabel.BackColor = Color.FromArgb(0, 0, 0);
							}
						}
						// Port 3 positions are always shown, while ports 1 and 2 are shown only
						// for the active focus/rotate port. An encoder value received within the
						// last 5 seconds is shown bright; older data is dimmed and marked with
						// "*".
						if (iPort == 3)
						{
							if (channel.timeRcvArray[(int)Data.Encoder].AddSeconds(5) > DateTime.Now)
							{
								getTextBoxPosition(iPort, iChannel).ForeColor = Color.FromArgb(255, 255, 128);
								double d = channel.getPosition();
								// Rotator readings are folded into the 0–360 range before
								// formatting.
								if (iChannel == (int)EFAChannel.Rotator)
									d = forceDegreesPositive0to360(d);

								getTextBoxPosition(iPort, iChannel).Text = d.ToString(cCommon.GetStringFormat(getChannel((PortNumber)iPort, (EFAChannel)iChannel).decimalPlaces));
							}
							else
							{
								// The Contains check adds the stale "*" marker only once, rather
								// than stacking another on each tick.
								if (!getTextBoxPosition(iPort, iChannel).Text.Contains("*"))
									getTextBoxPosition(iPort, iChannel).Text = "*" + getTextBoxPosition(iPort, iChannel).Text;
								getTextBoxPosition(iPort, iChannel).ForeColor = Color.FromArgb(64, 64, 64);
							}
						}
						else if (iPort == (int)cStatus.activeFocRotPortNumber)
						{
							if (channel.timeRcvArray[(int)Data.Encoder].AddSeconds(5) > DateTime.Now)
							{
								getTextBoxPosition(iPort, iChannel).ForeColor = Color.FromArgb(255, 255, 128);
								double d = channel.getPosition();
								if (iChannel == (int)EFAChannel.Rotator)
								{
									d = forceDegreesPositive0to360(d);
									// show degrees and arcminutes when the channel is set to do so
									String posString = d.ToString(cCommon.GetStringFormat(getChannel((PortNumber)iPort, (EFAChannel)iChannel).decimalPlaces));
									// The rotator is shown as degrees and arcminutes when its
									// channel asks for it, and otherwise with the channel's
									// decimal places.
									if (getChannel((PortNumber)iPort, (EFAChannel)iChannel).displayDegreeAndArcmin)
									{
										posString = cCommon.DegreeToDMS_PlusMinusNoLimits(d, true);
									}
									getTextBoxPosition(iPort, iChannel).Text = posString;
								}

								else
									getTextBoxPosition(iPort, iChannel).Text = d.ToString(cCommon.GetStringFormat(getChannel((PortNumber)iPort, (EFAChannel)iChannel).decimalPlaces));
							}
							else
							{
								if (!getTextBoxPosition(iPort, iChannel).Text.Contains("*"))
									getTextBoxPosition(iPort, iChannel).Text = "*" + getTextBoxPosition(iPort, iChannel).Text;
								getTextBoxPosition(iPort, iChannel).ForeColor = Color.FromArgb(64, 64, 64);
							}
						}

						// Homing is finished only when three things hold: the goto is over, more
						// than 2 seconds have passed since homing started, and the channel has
						// stopped moving.
						if (channel.findingHome)
						{
							if (channel.gotoIsOver() && (DateTime.Now - channel.findingHomeDateTime).TotalSeconds > 2 && !channel.isMoving())
							{
								textBoxDebug.Text = channel.gotoIsOver().ToString() + ", " + (DateTime.Now - channel.findingHomeDateTime).TotalSeconds.ToString() +", "+ channel.isMoving().ToString() + Environment.NewLine;
								channel.stopMotion = true;
								setMessage("Finishing Homing.  Please Wait.");
								// Picks the encoder value to load and the position to go to
								// afterwards. A rotator loads 16777215 minus twice its convert
								// value, so convert 1000 gives 16775215, and then targets one
								// convert's worth of units, rounded to 3 decimals. Other channels
								// load 0 and target 1000.
								double minDefaultRotator = 0.0;
								double maxDefaultRotator = 100;

								if (channel.isRotatorType())
								{
									minDefaultRotator = 16777215 - 2 * channel.convert;
									maxDefaultRotator = channel.convertEncoderToUnit(1 * channel.convert);

									maxDefaultRotator = Math.Round(maxDefaultRotator, 3);
								}
								else
								{
									minDefaultRotator = 0;
									maxDefaultRotator = 1000.0;
								}
					
								// The order is: load the encoder (the cast to long truncates), set
								// the min and max limits from the defaults for the channel's
								// function, send HomeResetEncoder 0, then start the goto. Each
								// send waits for a response before the next one.
								sendMessageAndWaitForResponse((PortNumber)iPort, (EFAChannel)iChannel, (int)Data.SetEncoder, (long)minDefaultRotator);
								sendMessageAndWaitForResponse((PortNumber)iPort, (EFAChannel)iChannel, (int)Data.Min_Encoder, Convert.ToInt32(getChannelDefault(channel.function).minEncoder));
								sendMessageAndWaitForResponse((PortNumber)iPort, (EFAChannel)iChannel, (int)Data.Max_Encoder, Convert.ToInt32(getChannelDefault(channel.function).maxEncoder));
								sendMessageAndWaitForResponse((PortNumber)iPort, (EFAChannel)iChannel, (int)Data.HomeResetEncoder, 0);
								tryToGoto((PortNumber)iPort, (EFAChannel)iChannel, (double)maxDefaultRotator);
								buttonStopScript.Visible = false;
								setMessage("Homing Over.   Moving to position: " + maxDefaultRotator.ToString(cCommon.GetStringFormat(channel.decimalPlaces)));
								// Clearing the flag ensures the completion steps run only once per
								// homing request.
								channel.findingHome = false;
							}
						}
					}
					if (label0nOff != null)
					{
						label0nOff.Text = "Connected";
					}
					if (label0nOff2 != null)
					{
						label0nOff2.Text = "Connected";
					}
				}
				else
				{
					// A disconnected port shows grey CONNECT buttons and "OFF", and its position
					// boxes are not touched.
					if (buttonFocusConnect != null)
					{
						buttonFocusConnect.BackColor = Color.FromArgb(204, 204, 204);
						buttonFocusConnect.Text = "CONNECT";
					}
					if (buttonRotateConnect != null)
					{
						buttonRotateConnect.BackColor = Color.FromArgb(204, 204, 204);
						buttonRotateConnect.Text = "CONNECT";
					}
					if (label0nOff != null)
					{
						label0nOff.Text = "OFF";
					}
					if (label0nOff2 != null)
					{
						label0nOff2.Text = "OFF";
					}
				}
			}
			// ASCOM mount, focus and rotate state and the server HTML are pushed on every tick.
			setAscomMountStuff();
			setAscomFocusStuff();
			setAscomRotateStuff();
			updateServerHtml();
			// AutoFocus status
			if (uFocusScript1.AutoFocusBusyBool == true)
				theTcpServer.FocusAutoIsBusy = true;
			else
				theTcpServer.FocusAutoIsBusy = false;
			// Has client requested autofocus?
			if (theTcpServer.AutoFocusRequestedFlag == true)
			{
				// Busy is reported before the focus script starts, so a client polling in between
				// already sees it. The request flag is then cleared, so each request starts the
				// script once.
				theTcpServer.FocusAutoIsBusy = true;
				uFocusScript1.buttonScriptsFocusStart_Click(this, System.EventArgs.Empty);
				theTcpServer.AutoFocusRequestedFlag = false;
			}
			// atPort records whether either end position is reached. If both flags are set, the
			// later CCW branch decides the direction arrow.
			bool atPort = false;
			if (MountClass.M3AtCwPosition)
			{
				buttonGotoPort1WF.BackColor = Color.Lime;
				buttonGotoPort1WF.Text = "Port 1 Active";
				labelM3Direction.Text = "<<<";
				atPort = true;
			}
			else
			{
				buttonGotoPort1WF.BackColor = Color.Yellow;
				buttonGotoPort1WF.Text = "Go to Port 1";
			}
			if (MountClass.M3AtCcwPosition)
			{
				buttonGotoPort2WF.BackColor = Color.Lime;
				buttonGotoPort2WF.Text = "Port 2 Active";
				labelM3Direction.Text = ">>>";
				atPort = true;
			}
			else
			{
				buttonGotoPort2WF.BackColor = Color.Yellow;
				buttonGotoPort2WF.Text = "Go to Port 2";
			}
			if (!atPort)
			{
				labelM3Direction.Text = "---";
			}
			// Check for the M3 control program running
			if (MountClass.M3IsControlProgramRunning)
			{
				labelM3ControllerStatus.Text = "Running";
				labelM3ControllerStatus.BackColor = Color.Lime;
			}
			else
			{
				labelM3ControllerStatus.Text = "Not responding";
				labelM3ControllerStatus.BackColor = Color.Red;
			}

			// Check for Whipple Flip move states
			if (MountClass.M3IsMovingCw)
			{
				// Only the first true state in this order is shown. When none is set, the label
				// keeps whatever text and colour it had.
				labelM3WFStatus.Text = "Moving to Port 1";
				labelM3WFStatus.BackColor = Color.Yellow;
			}
			else if (MountClass.M3IsMovingCcw)
			{
				labelM3WFStatus.Text = "Moving to Port 2";
				labelM3WFStatus.BackColor = Color.Yellow;
			}
			else if (MountClass.M3IsStopping)
			{
				labelM3WFStatus.Text = "Stopping";
				labelM3WFStatus.BackColor = Color.Yellow;
			}
			else if (MountClass.M3IsAborted)
			{
				labelM3WFStatus.Text = "Move aborted";
				labelM3WFStatus.BackColor = Color.Red;
			}
			else if (MountClass.M3IsTimedOut)
			{
				labelM3WFStatus.Text = "Move timed out";
				labelM3WFStatus.BackColor = Color.Red;
			}
			else if (MountClass.M3IsFinished)
			{
				labelM3WFStatus.Text = "Move complete";
				labelM3WFStatus.BackColor = Color.Lime;
			}
			labelM3MoveTimeoutMsec.Text = MountClass.M3MoveTimeoutMsec.ToString() + " ms";
			// Lists every raw M3 flag that is set, each followed by a space, to help diagnose
			// combinations that the single status label above hides.
			labelM3StatusBits.Text = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}",
				MountClass.M3AtCwPosition ? "AtCw " : "",
				MountClass.M3AtCcwPosition ? "AtCcw " : "",
				MountClass.M3IsMovingCw ? "MoveCw " : "",
				MountClass.M3IsMovingCcw ? "MoveCcw " : "",
				MountClass.M3IsStopping ? "Stopping " : "",
				MountClass.M3IsAborted ? "Aborted " : "",
				MountClass.M3IsTimedOut ? "Timeout " : "",
				MountClass.M3IsFinished ? "Finished " : "");

            // Show or hide stuff
			if (MountClass.M3WFIsConnected)
			{
				// The diagnostics and port-selection panels are shown only while the M3 link
				// reports connected.
				panelM3WFDiagnostics.Show();
				panelM3WFPortSelection.Show();
				labelM3WFConnectionStatus.Text = "M3 connected";
				labelM3WFConnectionStatus.BackColor = Color.Lime;
			}
			else
			{
				panelM3WFDiagnostics.Hide();
				panelM3WFPortSelection.Hide();
				labelM3WFConnectionStatus.Text = "Must connect to mount to use M3";
				labelM3WFConnectionStatus.BackColor = Color.Red;
			}
			// Update fans and header
			if (MountClass.FanZone1IsOn || MountClass.FanZone2IsOn)
			{
				// Fans count as on when either zone is on, so the button then offers to turn them
				// off.
				uSensor1.LabelFansOnOff = "ON";
				uSensor1.ButtonFansOnOffText = "TURN OFF";
			}
			else
			{
				uSensor1.LabelFansOnOff = "OFF";
				uSensor1.ButtonFansOnOffText = "TURN ON";
			}
			// The heater checkboxes are set from the mount state on every tick, so a manual change
			// is replaced by the reported state on the next tick.
			uSensor1.SetHeaterCheckbox(HeaterId.Primary, MountClass.PrimaryHeaterIsOn);
			uSensor1.SetHeaterCheckbox(HeaterId.Secondary, MountClass.SecondaryHeaterIsOn);
			uSensor1.SetHeaterCheckbox(HeaterId.M3, MountClass.M3HeaterIsOn);
			
			}
			finally
			{
				inTimerInterfaceDisplayRecentValues = false;
			}
		}

		/// <summary>
		/// Subscribes handlers with +=, so calling this twice would attach each handler twice and
		/// double every press.
		/// </summary>
		private void initializeEventHandlers()
		{
			comboBoxOptionsFocus.SelectedIndexChanged += new EventHandler(this.comboBoxOptionsFocus_SelectedIndexChanged);
			comboBoxOptionsRotate.SelectedIndexChanged += new EventHandler(this.comboBoxOptionsRotate_SelectedIndexChanged);
			comboBoxOptionsM3.SelectedIndexChanged += new EventHandler(this.comboBoxOptionsM3_SelectedIndexChanged);
			buttonFocMoveOut.MouseUp += new MouseEventHandler(this.buttonFocusOut_MouseUp);
			buttonFocMoveOut.MouseDown += new MouseEventHandler(this.buttonFocusOut_MouseDown);
			buttonFocMoveIn.MouseUp += new MouseEventHandler(this.buttonFocusIn_MouseUp);
			buttonFocMoveIn.MouseDown += new MouseEventHandler(this.buttonFocusIn_MouseDown);
			buttonRotCCW.MouseUp += new MouseEventHandler(this.buttonRotCCW_MouseUp);
			buttonRotCCW.MouseDown += new MouseEventHandler(this.buttonRotCCW_MouseDown);
			buttonRotCW.MouseUp += new MouseEventHandler(this.buttonRotCW_MouseUp);
			buttonRotCW.MouseDown += new MouseEventHandler(this.buttonRotCW_MouseDown);
			buttonM3Up.MouseUp += new MouseEventHandler(this.buttonM3Up_MouseUp);
			buttonM3Up.MouseDown += new MouseEventHandler(this.buttonM3Up_MouseDown);
			buttonM3Down.MouseUp += new MouseEventHandler(this.buttonM3Down_MouseUp);
			buttonM3Down.MouseDown += new MouseEventHandler(this.buttonM3Down_MouseDown);
			buttonM3Left.MouseUp += new MouseEventHandler(this.buttonM3Left_MouseUp);
			buttonM3Left.MouseDown += new MouseEventHandler(this.buttonM3Left_MouseDown);
			buttonM3Right.MouseUp += new MouseEventHandler(this.buttonM3Right_MouseUp);
			buttonM3Right.MouseDown += new MouseEventHandler(this.buttonM3Right_MouseDown);

			comboBoxFocSpeed.SelectedIndexChanged += new EventHandler(this.comboBoxFocSpeed_SelectedIndexChanged);
			comboBoxRotSpeed.SelectedIndexChanged += new EventHandler(this.comboBoxRotSpeed_SelectedIndexChanged);
			listViewFocus.SelectedIndexChanged += new EventHandler(this.listViewFocus_SelectedIndexChanged);
			listViewRotate.SelectedIndexChanged += new EventHandler(this.listViewRotate_SelectedIndexChanged);
			// The focus and rotate port combos share one drop-down handler; the M3 combo uses its
			// own.
			comboBoxSerialComFocus.DropDown += new EventHandler(this.comboBoxSerialCom_DropDown);
			comboBoxSerialComRotate.DropDown += new EventHandler(this.comboBoxSerialCom_DropDown);
			comboBoxSerialComM3.DropDown += new EventHandler(this.comboBoxPort3_DropDown);
			listViewFocus.DoubleClick += new EventHandler(this.listViewFocus_DoubleClick);
			listViewRotate.DoubleClick += new EventHandler(this.listViewRotate_DoubleClick);
			listViewMountPositions.DoubleClick += new EventHandler(this.listViewMountPositions_DoubleClick);

		}
		#endregion

		#region Interface Event...Control Code

		/// <summary>
		/// Acts only when the port is connected. dontSendSpeed stays true while a button is held.
		/// The port's standard-data timer is disabled for the whole update and re-enabled at the
		/// end. Focuser ports pick the focus or rotate speed and jog controls by channel, and any
		/// other port uses the M3 controls.
		/// </summary>
		private void buttonPress(PortNumber portNumber, EFAChannel channelNumber, bool positive, bool pressDown)
		{
			ClassChannel channel = getChannel(portNumber, channelNumber);
			if (cCommon.GetPort(portNumber).isConnected)
			{
				if (pressDown)
					channel.dontSendSpeed = true;
				else
					channel.dontSendSpeed = false;
				Timer timerRequestStandardData = getTimerRequestStandardData(portNumber);
				timerRequestStandardData.Enabled = false;
				TextBox textBoxJog = null;
				ComboBox comboBoxSpeed = null;
				TextBox textBoxGotoEntry = null;
				if ((portNumber == PortNumber.Focuser1) || (portNumber == PortNumber.Focuser2))
				{
					if (channelNumber == EFAChannel.Focuser)
					{
						comboBoxSpeed = comboBoxFocSpeed;
						textBoxJog = textBoxFocJog;
						textBoxGotoEntry = textBoxGotoFoc;
					}
					else
					{
						comboBoxSpeed = comboBoxRotSpeed;
						textBoxJog = textBoxRotJog;
						textBoxGotoEntry = textBoxGotoRot;
					}
				}
				else
				{
					comboBoxSpeed = comboBoxM3Speed;
					textBoxJog = textBoxJog3;
				}
				string tempStr = comboBoxSpeed.SelectedItem.ToString();
				double doTemp = 0;
				switch (tempStr)
				{
					// INCREMENT mode acts only on release. The jog box value is added to the
					// current position, or subtracted for the negative button, and its sign is
					// flipped first when the channel's positive direction is reversed. For
					// example, position 1000 and jog 50 go to 1050 for positive, or 950 when
					// reversed. Text that isn't a number leaves the jog at 0, so the goto targets
					// the current position.
					case "INCREMENT":
						if (!pressDown)
						{ 
							double encoderNow = channel.getPosition();
							double encoderWanted = 0;
							try
							{
								encoderWanted = Convert.ToDouble(textBoxJog.Text);
							}
							catch
							{
                                //nothing if the textbox doesn't have a number
							}
							if (channel.reversePositiveDirection)
                                encoderWanted = -encoderWanted;
							if (positive)
								encoderNow = encoderNow + encoderWanted;
							else
								encoderNow = encoderNow - encoderWanted;

							tryToGoto(portNumber, channelNumber, encoderNow);
						}
						break;
					default:
						// This exact 254,254,0 yellow is the marker that the timer tick leaves
						// unchanged while the jog is held.
						getTopMovingLabel(portNumber, channelNumber).BackColor = Color.FromArgb(254, 254, 0);
						// since some old saved setups have "SLOW" as the selected item, don't allow a crash!
						try
						{
							// FAST maps to 9 and SLOW to 4. Any other text is parsed as a number,
							// and text that isn't a number gives 0. The result must fit in 0–255
							// for the Convert.ToByte below.
							doTemp = Convert.ToDouble(tempStr);
						}
						catch
						{
							doTemp = 0;
						}
						if(tempStr == "FAST")
							doTemp = 9;
						if (tempStr == "SLOW")
							doTemp = 4;
						// On release the speed becomes 0, and both speed slots are zeroed, so
						// whichever direction was running stops.
						if (!pressDown)
						{
							getTopMovingLabel(portNumber, channelNumber).BackColor = Color.FromArgb(0, 0, 0);
							//tried 2 instead of 0, but it broke the mount
							doTemp = 0;
							channel.dataArray[(int)Data.USASpeed] = 0;
							channel.dataArray[(int)Data.USASlowSpeed] = 0;
						}
						// Direction is chosen by slot: positive writes USASpeed and negative
						// writes USASlowSpeed. For example, FAST on the negative button stores 9
						// at USASlowSpeed and flags that slot in actionArray.
						byte code = (byte)Data.USASpeed;
						if (!positive)
							code = (byte)Data.USASlowSpeed;

						channel.dataArray[code] = Convert.ToByte(doTemp);
						channel.actionArray[code] = true;
						break;
				}
				timerRequestStandardData.Enabled = true;
			}
		}


		/// <summary>
		/// The M3 buttons use port M3: Up and Down drive the Focuser channel, Left and Right drive
		/// the Rotator channel, and Up and Right are the positive direction.
		/// </summary>
		private void buttonM3Down_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Focuser, false, true);
		}

		private void buttonM3Up_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Focuser, true, true);
		}

		private void buttonM3Down_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Focuser, false, false);
		}

		private void buttonM3Up_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Focuser, true, false);
		}

		private void buttonM3Left_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Rotator, false, true);
		}

		private void buttonM3Left_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Rotator, false, false);
		}

		private void buttonM3Right_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Rotator, true, true);
		}

		private void buttonM3Right_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(PortNumber.M3, EFAChannel.Rotator, true, false);
		}

		/// <summary>
		/// The focus and rotate jog buttons act on whichever focuser port is currently active.
		/// </summary>
		private void buttonFocusOut_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, true, true);
		}

		private void buttonFocusIn_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, false, true);
		}


		private void buttonRotCW_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Rotator, true, true);
		}

		private void buttonRotCCW_MouseDown(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Rotator, false, true);
		}

		private void buttonRotCW_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Rotator, true, false);
		}

		private void buttonRotCCW_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Rotator, false, false);
		}

		private void buttonFocusOut_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, true, false);
		}

		private void buttonFocusIn_MouseUp(object sender, MouseEventArgs e)
		{
			buttonPress(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, false, false);
		}

		private void button4_Click_2(object sender, EventArgs e)
		{
		}

		private void button10_Click(object sender, EventArgs e)
		{
			rotatingFocuserToolStripMenuItem.Checked = true;
		}

		/// <summary>
		/// Checking the box starts timerSendRate. Unchecking it stops the timer, sets the active
		/// port's rotator rate to 0 and shows 0 in the rate box.
		/// </summary>
		private void checkBoxRotateAltAzDerotate_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxRotateAltAzDerotate.Checked)
				timerSendRate.Enabled = true;
			else
			{
				timerSendRate.Enabled = false;
				getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).setRate(false, 0);
				textBoxRateB.Text = "0";
			}
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveXmlWithAnyNewParameters(false);
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
            this.Close();
		}

		private void focuser1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            
		}

		/// <summary>
		/// Unlinks M3 first, then toggles its role. If it is already M3 it becomes "Not Assigned";
		/// otherwise it gets fresh ClassEFA settings and the M3 tab is selected. The menu and the
		/// interface are then rebuilt from cStatus.
		/// </summary>
		private void m3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			linkOrUnlink(PortNumber.M3, EFAChannel.Focuser, false);
			if (cStatus.M3.function == "M3")
				cStatus.M3.function = "Not Assigned";
			else
			{
				cStatus.M3 = new ClassEFA("M3");
				cStatus.M3.function = "M3";
				cStatus.selectedTabTitle = "M3";
			}
			intializeMenu();
			setInterfaceWithStatus();
		}

		/// <summary>
		/// Settings are replaced only when the function differs, so choosing the current function
		/// again keeps its existing values. The port is still unlinked either way.
		/// </summary>
		private void hedrickFocuserToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			linkOrUnlink(PortNumber.Focuser2, EFAChannel.Focuser, false);
			if (cStatus.focuser2.function != "Hedrick Focuser")
				cStatus.focuser2 = new ClassEFA("Hedrick Focuser");
			cStatus.selectedTabTitle = "Focus";

			intializeMenu();
			setInterfaceWithStatus();
		}

		private void rotatingFocuserToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			linkOrUnlink(PortNumber.Focuser2, EFAChannel.Focuser, false);
			if (cStatus.focuser2.function != "Rotating Focuser IRF90")
				cStatus.focuser2 = new ClassEFA("Rotating Focuser IRF90");
			cStatus.selectedTabTitle = "Focus";
			intializeMenu();
			setInterfaceWithStatus();
		}

		private void hedrickFocuserToolStripMenuItem_Click(object sender, EventArgs e)
		{
			linkOrUnlink(PortNumber.Focuser1, EFAChannel.Focuser, false);
			if (cStatus.focuser1.function != "Hedrick Focuser")
				cStatus.focuser1 = new ClassEFA("Hedrick Focuser");
			cStatus.selectedTabTitle = "Focus";
			intializeMenu();
			setInterfaceWithStatus();
		}

		private void rotatingFocuserToolSTripMenuItem_Click(object sender, EventArgs e)
		{
			linkOrUnlink(PortNumber.Focuser1, EFAChannel.Focuser, false);
			if (cStatus.focuser1.function != "Rotating Focuser IRF90")
				cStatus.focuser1 = new ClassEFA("Rotating Focuser IRF90");
			cStatus.selectedTabTitle = "Focus";
			intializeMenu();
			setInterfaceWithStatus();
		}


		/// <summary>
		/// Toggles port 1 through its Rotator channel, linking it when disconnected and unlinking
		/// it when connected.
		/// </summary>
		private void buttonConnectRotate_Click(object sender, EventArgs e)
		{
			linkOrUnlink(PortNumber.Focuser1, EFAChannel.Rotator, !(cCommon.GetPort(PortNumber.Focuser1).isConnected));
		}

		/// <summary>
		/// Changes only the function string and clears the selected tab before rebuilding the menu
		/// and the interface.
		/// </summary>
		private void notAssignedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			cStatus.focuser1.function = "Not Assigned";
			cStatus.selectedTabTitle = "";
			intializeMenu();
			setInterfaceWithStatus();
		}

		private void notAssignedToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			cStatus.focuser2.function = "Not Assigned";
			cStatus.selectedTabTitle = "";
			intializeMenu();
			setInterfaceWithStatus();
		}

		private void buttonConnectM3_Click(object sender, EventArgs e)
		{
			linkOrUnlink(PortNumber.M3, EFAChannel.Focuser, !(cCommon.GetPort(PortNumber.M3).isConnected));
		}

		/// <summary>
		/// Port 1 when its radio is checked, otherwise port 2. The current tab title is stored so
		/// the rebuilt interface can return to it.
		/// </summary>
		private void radioButtonActivePort1_CheckChanged(object sender, EventArgs e)
		{
			if (radioButtonActivePort1.Checked)
				cStatus.activeFocRotPortNumber = PortNumber.Focuser1;
			else
				cStatus.activeFocRotPortNumber = PortNumber.Focuser2;
			cStatus.selectedTabTitle = tabControl1.SelectedTab.Text;
			setInterfaceWithStatus();
		}

		private void buttonSavedPositionsRotate_Click(object sender, EventArgs e)
		{
			// Both saved-position buttons show the hidden panels and select tab index 2 under the
			// matching title.
			buttonHideShow(true);
			selectTab(2, "Rotate Positions");
		}

		private void button10_Click_1(object sender, EventArgs e)
		{
			buttonHideShow(true);
			selectTab(2, "Focus Positions");
		}

		/// <summary>
		/// Saves the active port's focuser position as text, formatted with the channel's decimal
		/// places. Errors while reading or saving are ignored.
		/// </summary>
		private void buttonGetPositionSaveFocus_Click(object sender, EventArgs e)
		{
			string stringFormat = cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).decimalPlaces);
			if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected)
			{
				setMessage("Cannot Save Position - Not Connected");
			}
			else
			{
				try
				{
					double position = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).getPosition();

					string theString = position.ToString(stringFormat);

					saveNewObject(theString, cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
					listViewFocus.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
				}
				catch
				{
					// nothing for now
				}
			}
		}

		private void button11_Click(object sender, EventArgs e)
		{
			// Same as the focus save, but for the rotator. Degrees and arcminutes text is stored
			// when the channel displays that way, and both lists are resized afterwards.
			string stringFormat = cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).decimalPlaces);
			if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected)
			{
				setMessage("Cannot Save Position - Not Connected.");
			}
			else
			{
				try
				{
					double position = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).getPosition();

					string theString = position.ToString(stringFormat);

					if (getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).displayDegreeAndArcmin)
					{
						theString = cCommon.DegreeToDMS_PlusMinusNoLimits(position, true);	
					}
					saveNewObject(theString, cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
					listViewFocus.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
					listViewRotate.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
				}
				catch
				{
					//nothing for now
				}
			}
		}
		#endregion  // end control code
	}
}
