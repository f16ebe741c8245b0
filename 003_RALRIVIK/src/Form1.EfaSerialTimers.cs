/*
 * Manages the list of saved mount positions and the serial links to the EFA controllers on three
 * ports: Focuser1, Focuser2 and M3. The position buttons build rows whose cells follow the list's
 * column headings, save the list to CSV after each change, and send a chosen row to the mount as a
 * J2000 or apparent goto. For each port, one timer copies incoming bytes into that port's circular
 * rcvArray, and a second timer parses checksummed frames out of it. Each parsed value is stored by
 * command byte in a channel's dataRcvArray and stamped in timeRcvArray.
 * sendMessageAndWaitForResponse, tryToGoto and sendSecondAndThirdGotoIfNecessary all use those
 * same channel arrays: they set dataArray and actionArray entries for outgoing commands and read
 * back received values and times, moving a goto through a fast stage, a second goto and an
 * optional backlash goto.
 */
using System;
using System.Windows.Forms;
using System.IO;     //used for saving configuration settings to .xml files.
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using AltaNix;
using TalviRen.Hardware.Efa;



namespace RALRIVIK
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Adds the mount's coordinates at the index returned by getPreviousIndex as a new top row.
        /// The J2000 checkbox chooses between the J2000 arrays and the apparent ones, and its state
        /// is also written into the row's J2000 cell.
        /// </summary>
        private void buttonGetPositionSaveMount_Click(object sender, EventArgs e)
        {
            int previousIndex = MountClass.getPreviousIndex();
            // Any exception inside the try, for example an index outside the coordinate arrays, is
            // swallowed silently and leaves the list as far as the code got.
            try
            {
                string isJ2000;
                string raHMS;
                string decDMS;
                if (uMount1.checkBoxMountTargetJ20001)
                {
                    isJ2000 = "True";
                    raHMS = cCommon.RadToHMS(MountClass.Ra2000Array[previousIndex], 3);
                    decDMS = cCommon.RadToDMS_PlusMinus90(MountClass.Dec2000Array[previousIndex]);
                }
                else
                {
                    isJ2000 = "False";
                    raHMS = cCommon.RadToHMS(MountClass.RaArray[previousIndex], 3);
                    decDMS = cCommon.RadToDMS_PlusMinus90(MountClass.DecArray[previousIndex]);
                }

                // The item's own empty text fills the first cell. Later cells are added in column
                // order only for columns headed RA, DEC, J2000 or NOTE, compared in upper case, so
                // a column with any other heading gets no cell and the following cells shift left.
                // The Goto button reads cells 1 to 3 as RA, Dec and J2000, so it relies on those
                // three columns coming straight after the first.
                ListViewItem newItem = new ListViewItem("");
                for (int col = 0; col < listViewMountPositions.Columns.Count; col++)
                {
                    string subHeading = listViewMountPositions.Columns[col].Text;
                    switch (subHeading.ToUpper())
                    {
                        case "RA":
                            newItem.SubItems.Add(raHMS);
                            break;
                        case "DEC":
                            newItem.SubItems.Add(decDMS);
                            break;
                        case "J2000":
                            newItem.SubItems.Add(isJ2000);
                            break;
                        case "NOTE":
                            newItem.SubItems.Add("");
                            break;
                    }
                }
                // The new row goes in at the top. It is selected while MultiSelect is off so that
                // it is left as the only selected row, and multi-selection is then switched back
                // on for the delete button.
                listViewMountPositions.Items.Insert(0, newItem);
                listViewMountPositions.MultiSelect = false;
                listViewMountPositions.Items[0].Selected = true;
                listViewMountPositions.Select();
                listViewMountPositions.MultiSelect = true;
                // The CSV is rewritten right after the insert so the saved file includes the new
                // row; column widths are then fitted to the heading text.
                saveListViewMountPositionsToCsv();
                listViewMountPositions.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Builds the row the same way as the position button, but RA and Dec are the target text
        /// boxes' contents copied exactly as typed rather than formatted from radians. The J2000
        /// checkbox only sets the J2000 cell.
        /// </summary>
        private void buttonGetTargetSaveMount_Click(object sender, EventArgs e)
        {
            int previousIndex = MountClass.getPreviousIndex();
            try
            {
                string isJ2000;
                string raHMS;
                string decDMS;
                if (uMount1.checkBoxMountTargetJ20001)
                {
                    isJ2000 = "True";
                }
                else
                {
                    isJ2000 = "False";
                }
                raHMS = uMount1.textBoxTargetRa1;
                decDMS = uMount1.textBoxTargetDec1;

                ListViewItem newItem = new ListViewItem("");
                for (int col = 0; col < listViewMountPositions.Columns.Count; col++)
                {
                    string subHeading = listViewMountPositions.Columns[col].Text;
                    switch (subHeading.ToUpper())
                    {
                        case "RA":
                            newItem.SubItems.Add(raHMS);
                            break;
                        case "DEC":
                            newItem.SubItems.Add(decDMS);
                            break;
                        case "J2000":
                            newItem.SubItems.Add(isJ2000);
                            break;
                        case "NOTE":
                            newItem.SubItems.Add("");
                            break;
                    }
                }
                listViewMountPositions.Items.Insert(0, newItem);
                listViewMountPositions.MultiSelect = false;
                listViewMountPositions.Items[0].Selected = true;
                listViewMountPositions.Select();
                listViewMountPositions.MultiSelect = true;
                saveListViewMountPositionsToCsv();
                listViewMountPositions.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes every selected row. The loop always takes SelectedItems[0] because each Remove
        /// shrinks the selected collection. After saving, the new top row, if any, is selected and
        /// its first cell text is copied into the list's Text.
        /// </summary>
        private void buttonGetTargetDeleteMount_Click(object sender, EventArgs e)
        {
            if (listViewMountPositions.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select one or more rows.");
            }
            else
            {
                while (listViewMountPositions.SelectedItems.Count > 0)
                {
                    listViewMountPositions.SelectedItems[0].Remove();
                }
                saveListViewMountPositionsToCsv();
                if (listViewMountPositions.Items.Count > 0)
                {
                    listViewMountPositions.Items[0].Selected = true;
                    listViewMountPositions.Text = listViewMountPositions.Items[0].SubItems[0].Text;
                }
            }
        }

        /// <summary>
        /// Sends the mount to the first selected row only. Cells 1 and 2 are parsed from
        /// sexagesimal RA and Dec into radians. A J2000 cell equal to TRUE in any letter case
        /// chooses the J2000 goto; any other text, including blank, chooses apparent coordinates.
        /// </summary>
        private void buttonMountPositionsGoto_Click(object sender, EventArgs e)
        {
            setMessage("");
            if (listViewMountPositions.SelectedItems.Count > 0)
            {
                double ra = cCommon.ConvertHMS2Rad(listViewMountPositions.SelectedItems[0].SubItems[1].Text);
                double dec = cCommon.ConvertDMS2Rad(listViewMountPositions.SelectedItems[0].SubItems[2].Text);
                if (listViewMountPositions.SelectedItems[0].SubItems[3].Text.ToUpper() == "TRUE")
                    MountClass.gotoJ2000RaDec(ra, dec);
                else
                    MountClass.gotoApparentRaDec(ra, dec);
            }
            else
            {
                setMessage("No Object Selected");
            }
        }

        private void listViewMountPositions_DoubleClick(object sender, System.EventArgs e)
        {
            createDialogEditMountPositions();
        }

        /// <summary>
        /// Inserts an empty row with J2000 preset to True and blank RA, Dec and note. The row is
        /// saved to CSV before the edit dialog opens on it.
        /// </summary>
        private void buttonMountPositionsNew_Click(object sender, System.EventArgs e)
        {
            int previousIndex = MountClass.getPreviousIndex();
            try
            {
                string isJ2000;
                isJ2000 = "True";

                ListViewItem newItem = new ListViewItem("");
                for (int col = 0; col < listViewMountPositions.Columns.Count; col++)
                {
                    string subHeading = listViewMountPositions.Columns[col].Text;
                    switch (subHeading.ToUpper())
                    {
                        case "RA":
                            newItem.SubItems.Add("");
                            break;
                        case "DEC":
                            newItem.SubItems.Add("");
                            break;
                        case "J2000":
                            newItem.SubItems.Add(isJ2000);
                            break;
                        case "NOTE":
                            newItem.SubItems.Add("");
                            break;
                    }
                }
                listViewMountPositions.Items.Insert(0, newItem);
                listViewMountPositions.MultiSelect = false;
                listViewMountPositions.Items[0].Selected = true;
                listViewMountPositions.Select();
                listViewMountPositions.MultiSelect = true;
                saveListViewMountPositionsToCsv();
                listViewMountPositions.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                // The edit dialog opens only if the insert left a row selected.
                if (listViewMountPositions.SelectedItems.Count > 0)
                {
                    createDialogEditMountPositions();
                }
            }
            catch
            {
            }
        }

        

        /// <summary>
        /// Reads both offset rates as arcseconds, converts them to radians and passes them to
        /// setTrackingOffsetRates with true. If either box fails to parse, a message is shown and
        /// no rate is changed.
        /// </summary>
        private void buttonMountSetVelocityBothRaDec_Click(object sender, EventArgs e)
        {
            double rateRa = 0;
            double rateDec = 0;
            try
            {
                // 648000 is the number of arcseconds in π radians (180 × 3600), so 15 arcsec
                // becomes 15 × π / 648000 ≈ 7.27e-5 rad.
                rateRa = Convert.ToDouble(textBoxMountVelocityRa.Text) * Math.PI / 648000; //converts from arcsec to radians
                rateDec = Convert.ToDouble(textBoxMountVelocityDec.Text) * Math.PI / 648000;
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid tracking rate");
                return;
            }

            MountClass.setTrackingOffsetRates(true, rateRa, rateDec);

        }

        /// <summary>
        /// Turns tracking off, then gives both axes, phi and theta, the same three settings: a zero
        /// rate, allowToDecelThenTrack set, and the current time as that flag's start time.
        /// </summary>
        private void buttonMountSetVelocityBothRaDecStop_Click(object sender, EventArgs e)
        {
            MountClass.changeTrackingState(false);
            MountClass.phi.setRate(0);
            MountClass.phi.allowToDecelThenTrack = true;
            MountClass.phi.timeStartedAllowToDecelTheTrack = DateTime.Now;
            MountClass.theta.setRate(0);
            MountClass.theta.allowToDecelThenTrack = true;
            MountClass.theta.timeStartedAllowToDecelTheTrack = DateTime.Now;
        }

        private void checkBoxMountDebugRecordLogStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMountDebugRecordLogStatus.Checked)
                MountClass.logMountStatus = true;
            else
                MountClass.logMountStatus = false;
        }
        
        /// <summary>
        /// Both connect buttons act on the Focuser2 port and toggle it. Because the last argument
        /// is the negated isConnected, they link the given channel when the port is not connected
        /// and unlink it when it is.
        /// </summary>
        private void buttonConnectRotatePort2_Click(object sender, EventArgs e)
        {
            linkOrUnlink(PortNumber.Focuser2, EFAChannel.Rotator, !cCommon.GetPort(PortNumber.Focuser2).isConnected);
        }

        private void buttonConnectFocusPort2_Click(object sender, EventArgs e)
        {
            linkOrUnlink(PortNumber.Focuser2, EFAChannel.Focuser, !cCommon.GetPort(PortNumber.Focuser2).isConnected);
        }

        private void comboBoxSerialComM3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void labelControllerM3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the focuser, rotator and M3 speed boxes with the same three choices and preselects
        /// FAST at index 0.
        /// </summary>
        private void populateComboBoxesSpeed()
        {
            ComboBox[] comboBoxSpeedArray = { comboBoxFocSpeed, comboBoxRotSpeed, comboBoxM3Speed };
            string[] theValues = { "FAST", "SLOW", "INCREMENT" };
            foreach (ComboBox cb in comboBoxSpeedArray)
            {
                cb.Items.Clear();

                foreach (string value in theValues)
                {
                    cb.Items.Add(value);
                }
                cb.SelectedIndex = 0;
                cb.Select();
            }
        }

        /// <summary>
        /// The focus and rotate option boxes get three actions, and the M3 box gets two display
        /// choices. SelectedIndex -1 leaves nothing chosen, so picking any entry, the first one
        /// included, counts as a change of selection.
        /// </summary>
        private void populateComboBoxesOptions()
        {
            ComboBox[] comboBoxOptionsArray = { comboBoxOptionsRotate, comboBoxOptionsFocus };
            foreach (ComboBox cb in comboBoxOptionsArray)
            {
                cb.Items.Clear();

                cb.Items.Add("Display Settings");
                cb.Items.Add("Controller Settings");
                cb.Items.Add("Home");

                cb.SelectedIndex = -1;
                cb.Select();
            }
            comboBoxOptionsM3.Items.Clear();
            comboBoxOptionsM3.Items.Add("Display Settings - Tilt");
            comboBoxOptionsM3.Items.Add("Display Settings - Rotate");
            comboBoxOptionsM3.SelectedIndex = -1;
        }

        private void populateComboBoxes()
        {
            populateComboBoxesOptions();
            populateComboBoxesSpeed();
        }

        /// <summary>
        /// Each tick handler below sets its own busy flag around its work and returns at once if
        /// that flag is already set. A tick delivered while the same handler is still running, as
        /// can happen when a wait loop pumps messages with Application.DoEvents, is therefore
        /// skipped rather than nested. Handlers of the same kind differ only in the port they pass.
        /// </summary>
        private void timerSendWaitingMessages_Tick(object sender, System.EventArgs e)
        {
            if (inTimerSendWaitingMessages) return;
            inTimerSendWaitingMessages = true;
            functionToSendWaitingMessages(PortNumber.Focuser1);
            inTimerSendWaitingMessages = false;
        }
        private void timerSendWaitingMessages2_Tick(object sender, EventArgs e)
        {
            if (inTimerSendWaitingMessages2) return;
            inTimerSendWaitingMessages2 = true;
            functionToSendWaitingMessages(PortNumber.Focuser2);
            inTimerSendWaitingMessages2 = false;
        }
        private void timerSendWaitingMessages3_Tick(object sender, EventArgs e)
        {
            if (inTimerSendWaitingMessages3) return;
            inTimerSendWaitingMessages3 = true;
            functionToSendWaitingMessages(PortNumber.M3);
            inTimerSendWaitingMessages3 = false;
        }

        /// <summary>
        /// Receive timers only move bytes from the serial port into the circular buffer; framing
        /// and checksums are left to the process timers.
        /// </summary>
        private void timerRcv_Tick(object sender, EventArgs e)
        {
            if (inTimerRcv1) return;
            inTimerRcv1 = true;
            timerRcvFunction(PortNumber.Focuser1);
            inTimerRcv1 = false;
        }
        private void timerRcv2_Tick(object sender, EventArgs e)
        {
            if (inTimerRcv2) return;
            inTimerRcv2 = true;
            timerRcvFunction(PortNumber.Focuser2);
            inTimerRcv2 = false;
        }
        private void timerRcv3_Tick(object sender, EventArgs e)
        {
            if (inTimerRcv3) return;
            inTimerRcv3 = true;
            timerRcvFunction(PortNumber.M3);
            inTimerRcv3 = false;
        }
        /// <summary>
        /// Parses frames out of the bytes that the matching receive timer has buffered for the same
        /// port.
        /// </summary>
        private void timerProcessRcvMessages_Tick(object sender, System.EventArgs e)
        {
            if (inTimerProcessRcvMessages) return;
            inTimerProcessRcvMessages = true;
            processRcvMessages(PortNumber.Focuser1);
            inTimerProcessRcvMessages = false;
        }
        private void timerProcessRcvMessage2_Tick(object sender, EventArgs e)
        {
            if (inTimerProcessRcvMessages2) return;
            inTimerProcessRcvMessages2 = true;
            processRcvMessages(PortNumber.Focuser2);
            inTimerProcessRcvMessages2 = false;
        }
        private void timerProcessRcvMessage3_Tick(object sender, EventArgs e)
        {
            if (inTimerProcessRcvMessages3) return;
            inTimerProcessRcvMessages3 = true;
            processRcvMessages(PortNumber.M3);
            inTimerProcessRcvMessages3 = false;
        }

        /// <summary>
        /// All three ports are polled through uSensor1, and the state of one shared checkbox is
        /// passed as the suspend argument.
        /// </summary>
        private void timerRequestStandardData_Tick(object sender, System.EventArgs e)
        {
            if (inTimerRequestStandardData) return;
            inTimerRequestStandardData = true;
            uSensor1.RequestStandardData(PortNumber.Focuser1, checkBoxSuspendRequestStandardData.Checked);
            inTimerRequestStandardData = false;
        }
        private void timerRequestStandardData2_Tick(object sender, System.EventArgs e)
        {
            if (inTimerRequestStandardData2) return;
            inTimerRequestStandardData2 = true;
            uSensor1.RequestStandardData(PortNumber.Focuser2, checkBoxSuspendRequestStandardData.Checked);
            inTimerRequestStandardData2 = false;
        }
        private void timerRequestStandardData3_Tick(object sender, System.EventArgs e)
        {
            if (inTimerRequestStandardData3) return;
            inTimerRequestStandardData3 = true;
            uSensor1.RequestStandardData(PortNumber.M3, checkBoxSuspendRequestStandardData.Checked);
            inTimerRequestStandardData3 = false;
        }
        
        /// <summary>
        /// Queues one command and blocks until a reply arrives or about three seconds pass. The
        /// value goes into dataArray and actionArray is set true for that command byte.
        /// processRcvMessages stamps timeRcvArray for a command byte when a valid frame carrying it
        /// arrives, and that stamp ends the loop with true.
        /// </summary>
        private bool sendMessageAndWaitForResponse(PortNumber portNumber, EFAChannel channelNumber, byte theCommand, long data)
        {
            setMessage("");
            ClassChannel theChannel = null;
            theChannel = getChannel(portNumber, channelNumber);
            double timeLimitInSec = 3;

            theChannel.dataArray[theCommand] = data;
            theChannel.actionArray[theCommand] = true;
            // The baseline is set 100 ms in the past, so a reply stamped up to 100 ms before this
            // call also counts as the answer.
            DateTime dateTimeBeforeSent = DateTime.Now.AddMilliseconds(-100);
            while (theChannel.timeRcvArray[theCommand] < dateTimeBeforeSent)
            {
                // DoEvents keeps the UI thread handling messages during the wait, so timer ticks
                // and user input still run; the busy flags in the tick handlers stop re-entered
                // ticks from nesting.
                System.Windows.Forms.Application.DoEvents();
                // The limit is counted from the baseline, so the wait ends about 2.9 s after the
                // call. A version request times out without logging; other commands log an error
                // only when Show Errors is checked. In both cases the status line shows the
                // delayed command and value, and the method returns false.
                if (dateTimeBeforeSent.AddSeconds(timeLimitInSec) < DateTime.Now)
                {
                    if ((theCommand != (byte)EfaCommand.MC_GET_VERSION) && checkBoxShowErrors.Checked)
                    {
                        string display = "Comm Err receiving response Port=" + portNumber.ToString() + " Channel=" + channelNumber.ToString() + " theCommand=" + theCommand.ToString();
                        RawAppendText(display);
                        RawAppendText("\r\n");
                    }
                    setMessage("Sending Message - Delayed " + theCommand.ToString() + " " + data.ToString());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Starts a goto on one channel. The position is converted to encoder counts, and targets
        /// outside minEncoder to maxEncoder are rejected. The start and final encoder values are
        /// recorded, and a fast move toward the goal plus backlash begins.
        /// sendSecondAndThirdGotoIfNecessary takes over from the stage flags set at the end.
        /// </summary>
        private void tryToGoto(PortNumber portNumber, EFAChannel channelNumber, double position)
        {
            Label theLabel = getTopMovingLabel(portNumber, channelNumber);
            ClassChannel theChannel = getChannel(portNumber, channelNumber);

            // dataRcvArray[1] is the value last received for command byte 1, the same slot that
            // processRcvMessages uses to set movedSinceLastUpdate.
            double encoderCurrent = theChannel.dataRcvArray[1];
            double newGotoTargetEncoder = (double)theChannel.ConvertUnitToEncoder(position);
            // The range check applies to the goal itself, before backlash is added; the message
            // quotes only maxEncoder.
            if (newGotoTargetEncoder > theChannel.maxEncoder || newGotoTargetEncoder < theChannel.minEncoder)
            {
                setMessage(theChannel.function + " - Out of Range " + theChannel.maxEncoder.ToString());
                return;
            }
            theChannel.encoderTargetFinalGoto = newGotoTargetEncoder; 
            
            string encoderPositionString = position.ToString(cCommon.GetStringFormat(theChannel.decimalPlaces));
                                             
            // Backlash is stored in position units and turned into counts with the same convert
            // factor; for example, convert 100 and backlash 2 give 200 counts.
            double encoderBacklash = (double)(theChannel.convert * theChannel.backlash);   

            double encoderTarget = newGotoTargetEncoder + encoderBacklash;   // with backlash, positve positions move to smaller encoder readings
            // The error is target minus current. For example, goal 10000, backlash 200 and current
            // 8000 give a target of 10200 and an error of +2200.
            double encoderError = encoderTarget - encoderCurrent;

            if (theChannel.displayDegreeAndArcmin)
                // "position" is already normalized from ClassChannel
                encoderPositionString = cCommon.DegreeToDMS_PlusMinusNoLimits(position, true);

            if (channelNumber == EFAChannel.Focuser)
                textBoxGotoFoc.Text = encoderPositionString;
            else if (channelNumber == EFAChannel.Rotator)
                textBoxGotoRot.Text = encoderPositionString;

            theChannel.dontSendSpeed_BusyWithGoto = true; // reset to false when motor is stopped
            WriteEfaLog("BusyWithGoto=true", true);
            theChannel.dataRcvArray[(byte)EfaCommand.GET_STATUS] = 0; // when this is zero, means the motor has stopped
            theChannel.encoderWhenGotoStarted = encoderCurrent;
            theChannel.encoderTargetFinalGoto = newGotoTargetEncoder;

            theLabel.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x00);  //yellow when moving

            // The fast rate is 1.6 by default and 400 for a focuser channel on a port other than
            // M3. In that focuser case the valid encoder span ends at maxEncoder instead of 360 ×
            // convert.
            double speedFast = 1.6;
            double encoderHalfwayAround = 360 * theChannel.convert;
            if (channelNumber == EFAChannel.Focuser && portNumber != PortNumber.M3)
            {
                speedFast = 400; // focuser
                encoderHalfwayAround = theChannel.maxEncoder;
            }
            // A reading above the valid span lies in the gap up to 16777215, the largest value
            // that three data bytes can carry. The gap is split at its midpoint, and readings in
            // its lower and upper halves get opposite directions, set by reversePositiveDirection
            // rather than by encoderError. Example: convert 1000 gives a span of 360000 and a
            // midpoint of 8568607.5, so a reading of 400000 runs at a negative rate unless the
            // direction is reversed.
            if (encoderCurrent > encoderHalfwayAround)
            {
                double moveThePointSoItsSemiContiguous = 16777215.0 - encoderHalfwayAround;
                if (theChannel.dataRcvArray[1] < 16777215.0 - moveThePointSoItsSemiContiguous / 2.0)
                {
                    if (!theChannel.reversePositiveDirection)
                        speedFast = -speedFast;
                }
                if (theChannel.dataRcvArray[1] > 16777215.0 - moveThePointSoItsSemiContiguous / 2.0)
                {
                    if (theChannel.reversePositiveDirection)
                        speedFast = -speedFast;
                }
            }
            else
            {
                // Inside the span, the sign follows encoderError: with the normal direction, a
                // negative error makes the rate negative, and reversePositiveDirection flips that.
                // Example: current 8000 and target 5000 give an error of -3000 and a rate of
                // -speedFast.
                if (theChannel.reversePositiveDirection)
                {
                    if (encoderError > 0) speedFast = -speedFast;
                }
                else
                {
                    if (encoderError < 0) speedFast = -speedFast;
                }
            }

            theChannel.gotoFastActive = false;
            theChannel.gotoBacklashActive = false;
            theChannel.gotoSlowActive = false;

            // A move shorter than gotoSlowRange × convert sends no rate at all. gotoFastActive is
            // still set, so the next pass of sendSecondAndThirdGotoIfNecessary finds the channel
            // within slow range and sends the second goto at once.
            if (Math.Abs(encoderError) > theChannel.convert * theChannel.gotoSlowRange)
            {
                WriteEfaLog(String.Format("TryToGoto: setRate {0}", speedFast), true);
                theChannel.setRate(true, speedFast);
            }
            theChannel.gotoFastActive = true; //setrate always sets this to false, so set it to true here
        }

        /// <summary>
        /// Advances each channel's goto by one stage, checking channel values 2 and then 1 on the
        /// given port. The fast stage ends near the target by requesting an HC_GOTO2. Without
        /// backlash, the slow stage then finishes the goto. With backlash, once the encoder passes
        /// goal plus backlash, a last goto to the goal itself is sent and the backlash stage waits
        /// for completion, so the goal is approached moving toward smaller encoder values.
        /// </summary>
        private void sendSecondAndThirdGotoIfNecessary(PortNumber portNumber)
        {
            double backlash = 0;
            double slowRange = 0;
            double finalTarget = 0;
            double encoderError = 0;
            double currentEncoder = 0;
            for (int channelInt = 2; channelInt > 0; channelInt--)
            {
                ClassChannel theChannel = getChannel(portNumber, (EFAChannel)channelInt);
                if (theChannel.gotoFastActive || theChannel.gotoSlowActive || theChannel.gotoBacklashActive)
                {
                    // All distances here are in encoder counts; finalTarget is the goal plus
                    // backlash that the fast move aimed for.
                    currentEncoder = theChannel.dataRcvArray[(byte)EfaCommand.HC_READENCODER];
                    encoderError = (theChannel.encoderTargetFinalGoto - currentEncoder);
                    backlash = (double)(theChannel.convert * theChannel.backlash);
                    slowRange = (double)(theChannel.convert * theChannel.gotoSlowRange);
                    finalTarget = theChannel.encoderTargetFinalGoto + backlash;

                    if (theChannel.gotoFastActive)
                    {
                        bool timeToSendGoto2 = false;
                        // The direction is taken from the start point. When the fast move runs
                        // downward, the switch happens once the encoder is less than slowRange
                        // above finalTarget or has passed it. When it runs upward, the switch
                        // happens only once the encoder has gone beyond finalTarget.
                        if ((finalTarget - theChannel.encoderWhenGotoStarted) < 0)
                        {
                            if (currentEncoder - finalTarget < slowRange) timeToSendGoto2 = true;
                        }
                        else
                        {
                            if (currentEncoder - finalTarget > 0)
                                timeToSendGoto2 = true;
                        }
                        // Rotator Alt/Az in Current Field Angle Mode had a problem where as soon as you engaged brakes, the code would send Goto2, and in between goto2 it would stop and not return to its Field Angle, that 
                        // why this next Math.Abs line of code was added 
                        if (Math.Abs(currentEncoder - finalTarget) <= slowRange)
                        {
                            timeToSendGoto2 = true;
                        }

                        if (timeToSendGoto2)
                        {
                            // The action flag is cleared first and set again only after dataArray
                            // holds the new target, so the request is never marked pending with
                            // the previous value.
                            theChannel.actionArray[(byte)EfaCommand.HC_GOTO2] = false;
                            theChannel.gotoFastActive = false;
                            theChannel.gotoBacklashActive = false;
                            theChannel.dateTimeLastGotoRequested = System.DateTime.Now;
                            // Resetting GET_STATUS to 0 means that only a status received after
                            // this request can satisfy the later completion checks.
                            theChannel.dataRcvArray[(byte)EfaCommand.GET_STATUS] = 0;
                            // The second goto heads straight for the goal if the encoder is
                            // already at or above goal plus backlash; otherwise it aims for goal
                            // plus twice the backlash. Example: goal 10000, backlash 200 and
                            // current 10150 give 10400, and the slow stage below sends 10000 once
                            // 10200 is passed, so the last move is downward.
                            if (currentEncoder >= theChannel.encoderTargetFinalGoto + backlash)
                            {
                                theChannel.dataArray[(byte)EfaCommand.HC_GOTO2] = (long)theChannel.encoderTargetFinalGoto;
                            }
                            else
                            {
                                theChannel.dataArray[(byte)EfaCommand.HC_GOTO2] = (long)(theChannel.encoderTargetFinalGoto + 2.0 * backlash);
                            }
                            WriteEfaLog("sendSecond: Request Goto2", true);
                            theChannel.actionArray[(byte)EfaCommand.HC_GOTO2] = true;
                            theChannel.gotoSlowActive = true;
                        }
                    }
                    else if (theChannel.gotoSlowActive)
                    {
                        // Backlash below 1 count means there is no third move. The goto ends when
                        // a nonzero status has been received and more than a second has passed
                        // since the second goto was requested.
                        if (backlash < 1)
                        {
                            if (theChannel.dataRcvArray[(byte)EfaCommand.GET_STATUS] != 0 && ((System.DateTime.Now - theChannel.dateTimeLastGotoRequested).TotalSeconds > 1.0))
                            {
                                theChannel.actionArray[(byte)EfaCommand.HC_GOTO2] = false;
                                theChannel.gotoSlowActive = false;
                                WriteEfaLog("Goto finished", true);
                            }
                        }
                        else
                        {
                            // With backlash, the third goto to the goal itself is sent once the
                            // encoder has passed goal plus backlash, and the channel moves on to
                            // the backlash stage.
                            if (currentEncoder > finalTarget)
                            {
                                theChannel.dateTimeLastGotoRequested = System.DateTime.Now;
                                theChannel.gotoSlowActive = false;
                                theChannel.gotoBacklashActive = true;
                                theChannel.dataRcvArray[(byte)EfaCommand.GET_STATUS] = 0;
                                theChannel.dataArray[(byte)EfaCommand.HC_GOTO2] = (long)theChannel.encoderTargetFinalGoto;
                                theChannel.actionArray[(byte)EfaCommand.HC_GOTO2] = true;
                            }
                        }
                    }
                    else if (theChannel.gotoBacklashActive)
                    {
                        // The backlash stage ends under the same rule: a nonzero status has been
                        // received and more than a second has passed since the third goto.
                        if (theChannel.dataRcvArray[(byte)EfaCommand.GET_STATUS] != 0 && (System.DateTime.Now - theChannel.dateTimeLastGotoRequested).TotalSeconds > 1.0)
                        {
                            theChannel.gotoBacklashActive = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a port to its serial port field. A value outside the three cases returns null, and
        /// timerRcvFunction copes with that because its failed BytesToRead call is caught.
        /// </summary>
        private SerialPort getSerialPort(PortNumber portNumber)
        {
            SerialPort serialPort = null;
            try
            {
                switch (portNumber)
                {
                    case PortNumber.Focuser1:
                        serialPort = serialPort1;
                        break;
                    case PortNumber.Focuser2:
                        serialPort = serialPort2;
                        break;
                    case PortNumber.M3:
                        serialPort = serialPort3;
                        break;
                }
                return serialPort;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks the number of bytes in the rcvArray that have been filled by timerRcvFunction. If the number is > 5, then there possibly is an SOM in the message.  A while loop looks
        /// for the first SOM in the unprocessed array, and if one is found, it is checked to see if the current array has the full message, if not it ends (we'll find it on the next pass).
        /// 
        /// If the message is full, the checkSum is verified, if it checks out, the data is stored in the channel.
        /// 
        /// If the message does not check out, processing continues at the next byte.
        /// </summary>
        private void processRcvMessages(PortNumber portNumber)
        {
            // The read index, rcvArrayIndexUnprocessed, chases the write index, rcvArrayIndex,
            // which timerRcvFunction advances; both wrap at rcvArray.Length.
            ClassEFA theClassEFA = cCommon.GetPort(portNumber);
            // The write index is captured once, so bytes that arrive during this pass are left for
            // the next tick.
            int currentIndex = theClassEFA.rcvArrayIndex;
            // Unread bytes equal the write index minus the read index, plus the buffer length when
            // that is negative. Example with a 256-byte buffer: write 3 and read 250 give -247 +
            // 256 = 9.
            int unprocessedSize = currentIndex - theClassEFA.rcvArrayIndexUnprocessed;
            if (unprocessedSize < 0) unprocessedSize += theClassEFA.rcvArray.Length;

            bool exitWhile = false;
            // A frame is SOM, count, To, From, command, up to three data bytes and a checksum. The
            // count covers To through the last data byte, so a frame with one data byte has count
            // 4 and is 7 bytes long.
            while (!exitWhile && unprocessedSize > 5)   //8 = SOM FROM TO CMD COUNT CKSUM CKSUM CKSUM
            {
                if (theClassEFA.rcvArray[theClassEFA.rcvArrayIndexUnprocessed] != (byte)EfaProtocol.SOM)   //checks first byte of 8 to see if it's SOM, decrements "unprocessdSize" until it is
                {
                    if (checkBoxShowErrors.Checked)
                        RawAppendText("Not SOM " + theClassEFA.rcvArray[theClassEFA.rcvArrayIndexUnprocessed].ToString("000 \r\n"));
                    theClassEFA.rcvArrayIndexUnprocessed++;
                    if (theClassEFA.rcvArrayIndexUnprocessed > theClassEFA.rcvArray.Length - 1) theClassEFA.rcvArrayIndexUnprocessed = 0;
                }
                else
                {
                    int arrayIndexData = theClassEFA.rcvArrayIndexUnprocessed + 1;
                    if (arrayIndexData > theClassEFA.rcvArray.Length - 1) arrayIndexData -= theClassEFA.rcvArray.Length;
                    // A count above 6 would mean more than three data bytes, which this parser
                    // does not assemble. The SOM and count bytes are skipped and the search
                    // resumes after them.
                    if (theClassEFA.rcvArray[arrayIndexData] > 6)
                    {
                        if (checkBoxShowErrors.Checked)
                            RawAppendText("Len " + theClassEFA.rcvArray[theClassEFA.rcvArrayIndexUnprocessed].ToString("000 ") + " iUn=" + theClassEFA.rcvArrayIndexUnprocessed.ToString("000 \r\n"));
                        theClassEFA.rcvArrayIndexUnprocessed = theClassEFA.rcvArrayIndexUnprocessed + 2;
                        if (theClassEFA.rcvArrayIndexUnprocessed > theClassEFA.rcvArray.Length - 1) theClassEFA.rcvArrayIndexUnprocessed = theClassEFA.rcvArrayIndexUnprocessed - theClassEFA.rcvArray.Length;
                    }
                    else if (unprocessedSize > theClassEFA.rcvArray[arrayIndexData] + 2)
                    {
                        // This branch is reached only when the whole frame, count + 3 bytes from
                        // the SOM, is already buffered; otherwise the loop stops and waits for
                        // more bytes. The checksum byte sits count + 2 bytes after the SOM.
                        int arrayIndexFinal = theClassEFA.rcvArrayIndexUnprocessed + theClassEFA.rcvArray[arrayIndexData] + 2; // index of last data byte is "count" bytes after data byte
                        if (arrayIndexFinal > theClassEFA.rcvArray.Length - 1) arrayIndexFinal -= theClassEFA.rcvArray.Length;
                        // The checksum is the two's complement of the byte sum from the count
                        // through the last data byte, so those bytes plus the checksum add to 0
                        // mod 256. Example: count 4 and bytes 0x12, 0x20, 0x01, 0x05 sum to 60, so
                        // the checksum is 196.
                        byte checkSum = 0;

                        int arrayIndex = theClassEFA.rcvArrayIndexUnprocessed + 1;
                        if (arrayIndex > theClassEFA.rcvArray.Length - 1) arrayIndex = 0;
                        while (arrayIndex != arrayIndexFinal)
                        {
                            checkSum += theClassEFA.rcvArray[arrayIndex];
                            arrayIndex++;
                            if (arrayIndex > theClassEFA.rcvArray.Length - 1) arrayIndex = 0;
                        }
                        checkSum = (byte)(0 - checkSum);


                        int arrayIndexTo = theClassEFA.rcvArrayIndexUnprocessed + 2;
                        if (arrayIndexTo > theClassEFA.rcvArray.Length - 1) arrayIndexTo -= theClassEFA.rcvArray.Length;
                        int arrayIndexFrom = theClassEFA.rcvArrayIndexUnprocessed + 3;
                        if (arrayIndexFrom > theClassEFA.rcvArray.Length - 1) arrayIndexFrom -= theClassEFA.rcvArray.Length;
                        int arrayIndexCmd = theClassEFA.rcvArrayIndexUnprocessed + 4;
                        if (arrayIndexCmd > theClassEFA.rcvArray.Length - 1) arrayIndexCmd -= theClassEFA.rcvArray.Length;
                        int arrayIndexData1 = theClassEFA.rcvArrayIndexUnprocessed + 5;
                        if (arrayIndexData1 > theClassEFA.rcvArray.Length - 1) arrayIndexData1 -= theClassEFA.rcvArray.Length;
                        int arrayIndexData2 = 0;
                        int arrayIndexData3 = 0;
                        Int64 theData = 0;

                        theData = theClassEFA.rcvArray[arrayIndexData1];
                        if (theClassEFA.rcvArray[arrayIndexData] > 4)
                        {
                            arrayIndexData2 = theClassEFA.rcvArrayIndexUnprocessed + 6;
                            if (arrayIndexData2 > theClassEFA.rcvArray.Length - 1) arrayIndexData2 -= theClassEFA.rcvArray.Length;
                            theData = theData + 256 * theClassEFA.rcvArray[arrayIndexData2];
                        }
                        if (theClassEFA.rcvArray[arrayIndexData] > 5)
                        {
                            arrayIndexData3 = theClassEFA.rcvArrayIndexUnprocessed + 7;
                            if (arrayIndexData3 > theClassEFA.rcvArray.Length - 1) arrayIndexData3 -= theClassEFA.rcvArray.Length;
                            theData = theData + 65536 * theClassEFA.rcvArray[arrayIndexData3];
                        }
                        // On a mismatch only the SOM is skipped, so a real frame that starts
                        // inside the rejected bytes can still be found on the next step.
                        if (theClassEFA.rcvArray[arrayIndexFinal] != checkSum)
                        {
                            if (checkBoxShowErrors.Checked)
                                RawAppendText("csum " + theClassEFA.rcvArray[arrayIndexFinal].ToString("000 ") + checkSum.ToString("000 ") + " iUn=" + theClassEFA.rcvArrayIndexUnprocessed.ToString("000 \r\n"));
                            theClassEFA.rcvArrayIndexUnprocessed++;
                            if (theClassEFA.rcvArrayIndexUnprocessed > theClassEFA.rcvArray.Length - 1) theClassEFA.rcvArrayIndexUnprocessed = 0;
                        }
                        else
                        {
                            arrayIndexTo = theClassEFA.rcvArrayIndexUnprocessed + 2;
                            if (arrayIndexTo > theClassEFA.rcvArray.Length - 1) arrayIndexTo -= theClassEFA.rcvArray.Length;
                            arrayIndexFrom = theClassEFA.rcvArrayIndexUnprocessed + 3;
                            if (arrayIndexFrom > theClassEFA.rcvArray.Length - 1) arrayIndexFrom -= theClassEFA.rcvArray.Length;
                            arrayIndexCmd = theClassEFA.rcvArrayIndexUnprocessed + 4;
                            if (arrayIndexCmd > theClassEFA.rcvArray.Length - 1) arrayIndexCmd -= theClassEFA.rcvArray.Length;
                            arrayIndexData1 = theClassEFA.rcvArrayIndexUnprocessed + 5;
                            if (arrayIndexData1 > theClassEFA.rcvArray.Length - 1) arrayIndexData1 -= theClassEFA.rcvArray.Length;
                            arrayIndexData2 = -1;
                            arrayIndexData3 = -1;
                            // Data bytes are combined most significant first: 0x01, 0x02, 0x03
                            // give 0x010203 = 66051, and three bytes reach at most 16777215.
                            theData = theClassEFA.rcvArray[arrayIndexData1];
                            if (theClassEFA.rcvArray[arrayIndexData] > 4)
                            {
                                arrayIndexData2 = theClassEFA.rcvArrayIndexUnprocessed + 6;
                                if (arrayIndexData2 > theClassEFA.rcvArray.Length - 1) arrayIndexData2 -= theClassEFA.rcvArray.Length;
                                theData = theData * 256 + theClassEFA.rcvArray[arrayIndexData2];
                            }
                            if (theClassEFA.rcvArray[arrayIndexData] > 5)
                            {
                                arrayIndexData3 = theClassEFA.rcvArrayIndexUnprocessed + 7;
                                if (arrayIndexData3 > theClassEFA.rcvArray.Length - 1) arrayIndexData3 -= theClassEFA.rcvArray.Length;
                                theData = theData * 256 + theClassEFA.rcvArray[arrayIndexData3];
                            }
                            // The command byte selects the slot in dataRcvArray and timeRcvArray;
                            // the time stamp is what sendMessageAndWaitForResponse waits on.
                            int theDataArrayNumber = theClassEFA.rcvArray[arrayIndexCmd];

                            // repeated these two calculations since only two channels, for efficiency
                            if (theClassEFA.rcvArray[arrayIndexTo] == (int)EFAChannel.Focuser + (int)UsbChannel.A && theClassEFA.rcvArray[arrayIndexFrom] == (int)EfaDevice.USB) // focuser/focuser1
                            {
                                // For command 1, the channel is flagged as moved when the new
                                // value differs from the stored one by more than 2 counts; the
                                // comparison is made before the stored value is overwritten.
                                if (theDataArrayNumber == 1)
                                {
                                    theClassEFA.ChanA.movedSinceLastUpdate = Math.Abs(theClassEFA.ChanA.dataRcvArray[theDataArrayNumber] - theData) > 2;
                                }
                                theClassEFA.ChanA.dataRcvArray[theDataArrayNumber] = theData;
                                theClassEFA.ChanA.timeRcvArray[theDataArrayNumber] = System.DateTime.Now;
                            }
                            // ChanB takes frames whose To byte is Rotator plus UsbChannel.A, and
                            // ChanA takes Focuser plus A; a To byte with any other value updates
                            // neither channel.
                            if (theClassEFA.rcvArray[arrayIndexTo] == (int)EFAChannel.Rotator + (int)UsbChannel.A && theClassEFA.rcvArray[arrayIndexFrom] == (int)EfaDevice.USB) // focuser/focuser2
                            {
                                if (theDataArrayNumber == 1)
                                {
                                    theClassEFA.ChanB.movedSinceLastUpdate = Math.Abs(theClassEFA.ChanB.dataRcvArray[theDataArrayNumber] - theData) > 2;
                                }
                                theClassEFA.ChanB.dataRcvArray[theDataArrayNumber] = theData;
                                theClassEFA.ChanB.timeRcvArray[theDataArrayNumber] = System.DateTime.Now;
                            }
                            if (theClassEFA.rcvArray[arrayIndexFrom] == (int)EfaDevice.USB)
                            {
                                // Frames from USB addressed to a handbox are echoed out on the
                                // matching handbox channel, azimuth for HCA and altitude for HCV,
                                // and then turned into a button press on the mount control.
                                if (theClassEFA.rcvArray[arrayIndexTo] == (int)EfaDevice.HCA || theClassEFA.rcvArray[arrayIndexTo] == (int)EfaDevice.HCV) // handbox
                                {
                                    EFAChannel theChannel = EFAChannel.HcAzm;
                                    if (theClassEFA.rcvArray[arrayIndexTo] == (int)EfaDevice.HCV)
                                        theChannel = EFAChannel.HcAlt;
                                    sendMessage(portNumber, theChannel, theClassEFA.rcvArray[arrayIndexCmd], theClassEFA.rcvArray[arrayIndexData1]);

                                    bool updateCoordinates;
                                    bool shiftDown;
                                    int arrayIndex1;
                                    // SHIFTDOWN as the command marks the press as shifted; HCA
                                    // maps to axis index 0 and HCV to index 1.
                                    if (theClassEFA.rcvArray[arrayIndexCmd] == (byte)EfaCommand.SHIFTDOWN)
                                        shiftDown = true;
                                    else
                                        shiftDown = false;
                                    if (theClassEFA.rcvArray[arrayIndexTo] == (byte)EfaDevice.HCA)
                                        arrayIndex1 = 0;
                                    else
                                        arrayIndex1 = 1;
                                    // A zero data byte carries no button, so the coordinates are
                                    // not updated. Otherwise the button picks the mount speed
                                    // index, tested in this order: MedSpeed 1, FastSpeed 2,
                                    // VFastSpeed 3, values between Rew and VFastSpeed also 3,
                                    // SlewSpeed 4, SlowSpeed 5, and anything else 0.
                                    if (theClassEFA.rcvArray[arrayIndexData1] != 0)
                                    {
                                        updateCoordinates = true;
                                        int theIndex = 0;
                                        if (theClassEFA.rcvArray[arrayIndexData1] == (byte)HandBoxButton.MedSpeed) theIndex = 1;
                                        else if (theClassEFA.rcvArray[arrayIndexData1] == (byte)HandBoxButton.FastSpeed) theIndex = 2;
                                        else if (theClassEFA.rcvArray[arrayIndexData1] == (byte)HandBoxButton.VFastSpeed) theIndex = 3;
                                        else if (theClassEFA.rcvArray[arrayIndexData1] > (byte)HandBoxButton.Rew && theClassEFA.rcvArray[arrayIndexData1] < (byte)HandBoxButton.VFastSpeed) theIndex = 3;
                                        else if (theClassEFA.rcvArray[arrayIndexData1] == (byte)HandBoxButton.SlewSpeed) theIndex = 4;
                                        else if (theClassEFA.rcvArray[arrayIndexData1] == (byte)HandBoxButton.SlowSpeed) theIndex = 5;
                                        uMount1.comboBoxMountSpeedSelectedIndex = theIndex;
                                    }
                                    else
                                    {
                                        updateCoordinates = false;
                                    }
                                    uMount1.generalizedButtonPress(arrayIndex1, shiftDown, updateCoordinates);
                                }
                            }
                            // Every valid frame is written to the EFA log in hex, with the second
                            // and third data bytes included only when their index is not -1,
                            // followed by the command name.
                            string display;
                            display = "Port" + portNumber.ToString() + " ";
                            display = display + " src=0x" + theClassEFA.rcvArray[arrayIndexTo].ToString("X2") + " dst=0x" + theClassEFA.rcvArray[arrayIndexFrom].ToString("X2") + " cmd=0x" + theClassEFA.rcvArray[arrayIndexCmd].ToString("X2");
                            display = display + " data=0x" + theClassEFA.rcvArray[arrayIndexData1].ToString("X2");
                            if (arrayIndexData2 != -1) display = display + " 0x" + theClassEFA.rcvArray[arrayIndexData2].ToString("X2");
                            if (arrayIndexData3 != -1) display = display + " 0x" + theClassEFA.rcvArray[arrayIndexData3].ToString("X2");
                            display = display + " cs=0x" + theClassEFA.rcvArray[arrayIndexFinal].ToString("X2");
                            display = display + " Command=" + ((EfaCommand)theClassEFA.rcvArray[arrayIndexCmd]).ToString();
                            WriteEfaLog(display, true);
                            // The same line goes to the raw text box when that port's debug box is
                            // checked. Temperature frames are dropped if Don't Show Temperature is
                            // checked, and all other frames are dropped if Only Show Temperature
                            // is checked.
                            if (checkBoxDebugPort1.Checked && portNumber == PortNumber.Focuser1 || checkBoxDebugPort2.Checked && portNumber == PortNumber.Focuser2 || checkBoxDebugPort3.Checked && portNumber == PortNumber.M3)
                            {
                                if (checkBoxDebugDontShowTemperature.Checked && theClassEFA.rcvArray[arrayIndexCmd] == (byte)EfaCommand.GET_POS_REFPOS_MOVING_TEMPERATURE)
                                {
                                }
                                else if (theClassEFA.rcvArray[arrayIndexCmd] == (byte)EfaCommand.GET_POS_REFPOS_MOVING_TEMPERATURE || !checkBoxDebugOnlyShowTemperature.Checked)
                                {
                                    string currentTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                                    RawAppendText(currentTime + ": " + display + "\r\n");
                                }
                            }

                            // The next frame starts after SOM, the count byte, count more bytes
                            // and the checksum, which is 3 + count.
                            theClassEFA.rcvArrayIndexUnprocessed = theClassEFA.rcvArrayIndexUnprocessed + 3 + theClassEFA.rcvArray[arrayIndexData];
                            if (theClassEFA.rcvArrayIndexUnprocessed > theClassEFA.rcvArray.Length - 1) theClassEFA.rcvArrayIndexUnprocessed = theClassEFA.rcvArrayIndexUnprocessed - theClassEFA.rcvArray.Length;

                        }
                    }
                    else
                    {
                        exitWhile = true;
                    }
                }
                // The unread size is recomputed after every step against the captured write index,
                // which ends the loop once 5 or fewer bytes remain.
                unprocessedSize = currentIndex - theClassEFA.rcvArrayIndexUnprocessed;
                if (unprocessedSize < 0) unprocessedSize += theClassEFA.rcvArray.Length;
            }
        }

        /// <summary>
        /// Drains the serial port's pending bytes one at a time into rcvArray at rcvArrayIndex,
        /// wrapping the index to 0 at the end of the buffer. It does no framing; any failure to
        /// query or read the port ends the pass with a status message.
        /// </summary>
        private void timerRcvFunction(PortNumber portNumber)
        {
            SerialPort serialPort = getSerialPort(portNumber);
            ClassEFA theClassEFA = cCommon.GetPort(portNumber);
            try
            {
                bool someRemain = false;
                try
                {
                    // An exception here, such as from a closed or null port, leaves someRemain
                    // false, so nothing is read on this tick.
                    if (serialPort.BytesToRead > 0) someRemain = true;
                }
                catch
                {
                }
                while (someRemain)
                {
                    try
                    {
                        theClassEFA.rcvArray[theClassEFA.rcvArrayIndex] = (byte)serialPort.ReadByte();
                        // When Show Bytes is checked, each byte is logged in hex with the buffer
                        // index it was stored at.
                        if (checkBoxShowBytes.Checked)
                        {
                            RawAppendText(theClassEFA.rcvArrayIndex.ToString() + " " + theClassEFA.rcvArray[theClassEFA.rcvArrayIndex].ToString("X2") + "\r\n");
                        }
                        theClassEFA.rcvArrayIndex++;
                        if (theClassEFA.rcvArrayIndex > theClassEFA.rcvArray.Length - 1) theClassEFA.rcvArrayIndex = 0;
                        // A read error ends the loop, so the remaining bytes are read on the next
                        // tick.
                        if (serialPort.BytesToRead > 0) someRemain = true; else someRemain = false;
                    }
                    catch
                    {
                        setMessage("No Port Found.");
                        someRemain = false;
                    }
                }
            }
            catch
            {
                setMessage("No Port Found.");
            }
        }
    }
}
