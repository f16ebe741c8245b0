/*
 * Frames and sends commands to the serial motor controllers on three ports (Focuser1, Focuser2 and
 * M3), and connects or disconnects each port. For each port it keeps the combo boxes, buttons,
 * timers and status labels in step. A per-command byte-count table, filled by
 * initializeCommunication, decides how long each frame sent by sendMessage is.
 * functionToSendWaitingMessages drains each channel's pending-command flags through sendMessage,
 * and a stop request takes priority over them. The mount side echoes and logs incoming terminal
 * text, applies the mount chosen in the menu, and loads the saved-position list. createChart draws
 * the active port's rotator position, typed target and goto target onto a bitmap scale.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ASCOM.SiTech;
using cSkyMath;
using TalviRen;
using TalviRen.ComWrappers;
using TalviRen.Controls;
using RALRIVIK.Properties;
using RALRIVIK.SBIG;
using AltaNix;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using AltaNix;

namespace RALRIVIK
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Send one message to the processor.  Most messages have no data or only a single byte of data.  1 is returned if
        /// communication was key, and all of the bytes were able to be sent.
        /// </summary>
        /// <param name="portNumber"></param>
        /// <param name="channelNumber"></param>
        /// <param name="command">See below for details of each command</param>
        /// <param name="data">data to send.  Send 0 if none.</param>
        /// <returns></returns>
        private long sendMessage(PortNumber portNumber, EFAChannel channelNumber, byte command, long data)
        {
            // Builds one framed command and writes it on the serial port chosen by portNumber.
            // Returns 1 when all bytes were written and drained, -1 when CTS stayed asserted or
            // the output buffer did not empty within 0.5 s, and 0 when an exception was caught. It
            // only writes and never reads a reply.
            SerialPort sp = null;
            // Device code byte for frame offset 3: 18 by default, 19 for the Rotator channel, and
            // 13 for either HcAzm or HcAlt.
            byte deviceCode = 18;
            if (channelNumber == EFAChannel.Rotator)
                deviceCode = 19;
            if (channelNumber == EFAChannel.HcAzm) deviceCode = 13;
            if (channelNumber == EFAChannel.HcAlt) deviceCode = 13;

            try
            {
                // Only the three listed ports map to a serial port object. Any other value leaves
                // sp null, so the first read of sp.CtsHolding inside the later try throws and the
                // method returns 0.
                switch (portNumber)
                {
                    case PortNumber.Focuser1:
                        sp = serialPort1;
                        break;
                    case PortNumber.Focuser2:
                        sp = serialPort2;
                        break;
                    case PortNumber.M3:
                        sp = serialPort3;
                        break;
                }
            }
            catch
            {
                setMessage("Port Not Found");
                return 0;
            }

            ClassEFA thePort = cCommon.GetPort(portNumber);
            ClassChannel theChannel = getChannel(portNumber, channelNumber);
            // The frame is 7 bytes for a one-byte payload and 9 bytes for a three-byte payload,
            // chosen per command from communicationBytesToSend.
            int numSend = 7;

            //assume all data is 4 bytes, we want to decide if we should send the other 3 bytes
            if (communicationBytesToSend[command] == 3)
            {
                numSend = 9;
            }

            // Frame layout: [0] start byte 0x3b, [1] count of bytes from offset 2 up to the
            // checksum (4 or 6), [2] address, [3] device code, [4] command, then the payload and a
            // final checksum. The buffer always holds 9 bytes, but only the first numSend are
            // sent.
            byte[] mcChksum = new byte[9];
            mcChksum[0] = 0x3b;
            mcChksum[1] = (byte) (numSend - 3);
            // Address byte at offset 2: 0x14 for HcAzm, 0x15 for HcAlt and 32 for every other
            // channel.
            if (channelNumber == EFAChannel.HcAzm) mcChksum[2] = 0x14; else if (channelNumber == EFAChannel.HcAlt) mcChksum[2] = 0x15; else mcChksum[2] = 32;
            mcChksum[3] = deviceCode;
            mcChksum[4] = command;

            // Negative data is sent as 0. The one-byte form needs data from 0 to 255, and the
            // three-byte form needs data below 16777216. Larger values make Convert.ToByte throw
            // OverflowException, and that happens before the write try block.
            if (data < 0) data = 0;
            if (numSend == 7)
            {
                mcChksum[5] = Convert.ToByte(data);
            }
            else
            {
                // Splits data into three big-endian bytes. Example: 100000 gives m=1,
                // l=floor(34464/256)=134 and k=34464-34304=160, so the payload is 0x01 0x86 0xA0.
                double doubleNum = data;
                double m = Math.Floor(doubleNum/65536);
                double l = Math.Floor((doubleNum - m*65536)/256);
                double k = Math.Round(doubleNum - m*65536 - l*256, 0);
                mcChksum[5] = Convert.ToByte(m);
                mcChksum[6] = Convert.ToByte(l);
                mcChksum[7] = Convert.ToByte(k);
            }

            // The checksum is the two's-complement negation of the byte sum of offsets 1 through
            // numSend-2, so those bytes plus the checksum add up to 0 modulo 256. Example: length
            // 4, address 32, device 18, command 1 and data 0 sum to 55, which gives a checksum of
            // 201 (0xC9).
            byte checksum = 0;
            for (int ix = 1; ix < numSend - 1; ix++)
            {
                checksum += mcChksum[ix];
            }
            checksum = (byte) (0 - checksum);
            mcChksum[numSend - 1] = checksum;

            // Bounds the CTS wait below to half a second.
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                // While CTS is asserted the line is treated as busy. The loop polls it and returns
                // -1 after 0.5 s without ever raising RTS. Errors while re-reading CTS are ignored
                // and polling continues.
                bool ctsHolding = sp.CtsHolding;
                while (ctsHolding)
                {
                    if (checkBoxShowErrors.Checked) RawAppendText("Waiting for CTS.\r\n");
                    if (sw.Elapsed.TotalSeconds > .5)
                    {
                        if (checkBoxShowErrors.Checked) RawAppendText("Waited too long for CTS.\r\n");
                        return -1;
                    }
                    try
                    {
                        ctsHolding = sp.CtsHolding;
                    }
                    catch
                    {
                        // ignored
                    }
                }
                // RTS stays raised from before the first byte until after the output buffer has
                // drained and a short delay has passed, so it spans the whole frame.
                sp.RtsEnable = true;
                WriteEfaLog("RTS enabled", true);

                WriteEfaLog(@"sendMessage " + StringUtil.ToHexString(mcChksum, numSend), true);

                // Bytes are written one at a time. A failed write disconnects the whole port
                // through linkOrUnlink, and the loop still tries the remaining bytes.
                for (int ix = 0; ix < numSend; ix++)
                {
                    try
                    {
                        sp.Write(mcChksum, ix, 1);
                    }
                    catch
                    {
                        linkOrUnlink(portNumber, EFAChannel.Focuser, false);
                    }
                }


                // Waits up to 0.5 s for the driver's output buffer to empty. On timeout it
                // releases RTS before returning -1.
                Stopwatch sw2 = Stopwatch.StartNew();
                int num = sp.BytesToWrite;
                while (num > 0)
                {
                    if (sw2.Elapsed.TotalSeconds > .5)
                    {
                        if (checkBoxShowErrors.Checked) RawAppendText("Waited too long to write bytes.\r\n");
                        sp.RtsEnable = false;
                        return -1;
                    }
                    try
                    {
                        num = sp.BytesToWrite;
                    }
                    catch
                    {
                        // ignored
                    }
                }
                // RTS is held for 18 ms after the driver reports an empty buffer. At 19200 baud
                // with 8N1 each byte takes about 0.52 ms, so a 9-byte frame takes under 5 ms. The
                // 2 ms pause after dropping RTS adds a gap before the next frame.
                Thread.Sleep(18);
                sp.RtsEnable = false;
                Thread.Sleep(2);
                WriteEfaLog("RTS disabled", true);


                return 1;
            }
            catch
            {
                // On any exception the method tries to release RTS if the port is still open.
                // Errors from that attempt are swallowed and 0 is returned.
                try
                {
                    if (sp.IsOpen) sp.RtsEnable = false;
                }
                catch
                {
                }
                return 0;
            }
        }

        /// <summary>
        /// Connect or diconnect the serial port.  True if successful.
        /// </summary>
        /// <param name="portNumber"></param>
        /// <param name="channelNumber"></param>
        /// <param name="wantToBeLinked"></param>
        /// <returns></returns>
        private bool linkOrUnlink(PortNumber portNumber, EFAChannel channelNumber, bool wantToBeLinked)
        {
            // Focuser1 and Focuser2 each have a focuser and a rotator combo/button pair that share
            // one serial port. The pair not being operated is tracked as otherCombo/otherButton.
            // M3 has a single combo and button and leaves the other pair null. A port counts as
            // connected only after the port opens, the controller answers command 254 and its
            // settings are read.
            ClassEFA thePort = cCommon.GetPort(portNumber);
            ComboBox myCombo = null;
            ComboBox otherCombo = null;
            SerialPort theSerial = null;
            Button connectButton = null;
            Button otherButton = null;
            System.Windows.Forms.Timer timerRcv = null;
            System.Windows.Forms.Timer timerProcessRcvMessages = null;
            System.Windows.Forms.Timer timerSendWaitingMessages = null;
            System.Windows.Forms.Timer timerRequestStandardData = null;
            System.Windows.Forms.Timer timerSendSecondGoto = null;
            Label connectionLabel = null;
            // The temperature labels are reset on both connect and disconnect, before any other
            // check runs.
            uSensor1.ResetAllTemperatureLabelsToNC(); //everytime we connect we should reset the temperatures to NC/OFF
            switch (portNumber)
            {
                case PortNumber.Focuser1:
                    if (channelNumber == EFAChannel.Focuser)
                    {
                        myCombo = comboBoxSerialComFocus;
                        otherCombo = comboBoxSerialComRotate;
                        connectButton = buttonConnectFocus;
                        otherButton = buttonConnectRotate;
                    }
                    else
                    {
                        otherCombo = comboBoxSerialComFocus;
                        myCombo = comboBoxSerialComRotate;
                        otherButton = buttonConnectFocus;
                        connectButton = buttonConnectRotate;
                    }
                    theSerial = serialPort1;
                    timerRcv = this.timerRcv;
                    timerProcessRcvMessages = this.timerProcessRcvMessages;
                    timerSendWaitingMessages = this.timerSendWaitingMessages;
                    timerRequestStandardData = this.timerRequestStandardData;
                    connectionLabel = labelTopConnected1;
                    timerSendSecondGoto = this.timerSendSecondGoto;
                    break;
                case PortNumber.Focuser2:
                    if (channelNumber == EFAChannel.Focuser)
                    {
                        myCombo = comboBoxSerialComFocusPort2;
                        otherCombo = comboBoxSerialComRotatePort2;
                        connectButton = buttonConnectFocusPort2;
                        otherButton = buttonConnectRotatePort2;
                    }
                    else
                    {
                        otherCombo = comboBoxSerialComFocusPort2;
                        myCombo = comboBoxSerialComRotatePort2;
                        otherButton = buttonConnectFocusPort2;
                        connectButton = buttonConnectRotatePort2;
                    }
                    theSerial = serialPort2;
                    timerRcv = timerRcv2;
                    timerProcessRcvMessages = timerProcessRcvMessages2;
                    timerSendWaitingMessages = timerSendWaitingMessages2;
                    timerRequestStandardData = timerRequestStandardData2;
                    connectionLabel = labelTopConnected2;
                    timerSendSecondGoto = this.timerSendSecondGoto;
                    break;
                case PortNumber.M3:
                    myCombo = comboBoxSerialComM3;
                    theSerial = serialPort3;
                    connectButton = buttonConnectM3;
                    timerRcv = timerRcv3;
                    timerProcessRcvMessages = timerProcessRcvMessages3;
                    timerSendWaitingMessages = timerSendWaitingMessages3;
                    timerRequestStandardData = timerRequestStandardData3;
                    connectionLabel = labelTopConnected3;
                    timerSendSecondGoto = timerSendSecondGoto3;
                    break;
            }

            // Both moving indicators and the connection label are set to black first; only a
            // completed connect turns the connection label green.
            getTopMovingLabel(portNumber, EFAChannel.Focuser).BackColor = Color.FromArgb(0, 0, 0);
            getTopMovingLabel(portNumber, EFAChannel.Rotator).BackColor = Color.FromArgb(0, 0, 0);
            connectionLabel.BackColor = Color.FromArgb(0, 0, 0);

            // An empty combo is filled once. If it is still empty, no COM port exists and the
            // method returns false, showing a message only when connecting.
            if (myCombo.Items.Count == 0)
            {
                populateComboBoxPorts(portNumber);
            }


            if (myCombo.Items.Count == 0)
            {
                if (wantToBeLinked)
                {
                    setMessage("No COM Ports available.");
                }
                return false;
            }

            string thePortString = null;
            // The port name is taken from the combo's current selection, so populateComboBoxPorts
            // must have selected an entry.
            thePortString = myCombo.SelectedItem.ToString();
            myCombo.Enabled = true;
            if (otherCombo != null) otherCombo.Enabled = true;

            if (wantToBeLinked)
            {
                setMessage("CONNECTING");

                try
                {
                    if (myCombo.Items.Count == 0)
                    {
                        populateComboBoxPorts(portNumber);
                        if (myCombo.Items.Count == 0)
                        {
                            setMessage("No Communication Ports available.  Please check USB-Serial Cable.");
                            return false;
                        }
                    }

                    // The selected name must still appear in the system's current port list. If it
                    // has vanished, the combos are refilled and the connect stops.
                    string[] ar = SerialPort.GetPortNames();
                    bool valid = false;
                    for (int i = 0; i < ar.Length; i++) if (ar[i] == thePortString) valid = true;
                    if (!valid)
                    {
                        populateComboBoxPorts(portNumber);
                        setMessage(thePortString + " does not Exists");
                        return false;
                    }
                    // Port settings are applied while the port is closed: 19200 baud, 8 data bits,
                    // no parity, one stop bit. Exceptions during this setup are swallowed, and the
                    // Open call below reports any problem.
                    if (theSerial.IsOpen) theSerial.Close();
                    theSerial.PortName = thePortString;
                    theSerial.BaudRate = 19200;
                    theSerial.Parity = Parity.None;
                    theSerial.DataBits = 8;
                    theSerial.StopBits = StopBits.One;
                    theSerial.ReadBufferSize = 32768;
                }
                catch
                {
                }
                if (theSerial.IsOpen) theSerial.Close();
                try
                {
                    // Open fails when the port is held by another process or cannot be used; the
                    // exception text is shown to the user.
                    theSerial.Open();
                }
                catch (Exception ex)
                {
                    setMessage(thePortString + " may be used by another program: " + ex.Message);
                    return false;
                }

                theSerial.ReadTimeout = 1000;
                theSerial.WriteTimeout = 1000;
                // Handshake is off because sendMessage checks CTS and drives RTS itself.
                theSerial.Handshake = Handshake.None;

                if (theSerial.IsOpen)
                {
                    // The receive and send timers start before probe command 254 is sent on the
                    // Focuser channel. The standard-data and second-goto timers start only after
                    // the controller answers and its settings are read.
                    timerProcessRcvMessages.Enabled = true;
                    timerRcv.Enabled = true;
                    timerSendWaitingMessages.Enabled = true;
                    connectButton.Text = "";

                    if (sendMessageAndWaitForResponse(portNumber, EFAChannel.Focuser, 254, 0))
                    {
                        // If the settings read fails, the port stays open with its receive timers
                        // running. isConnected is not set, and the connection label stays black.
                        if (!getSettingsFromController(portNumber))
                            setMessage("Problem getting Settings from Controller " + portNumber.ToString() + ".");
                        else
                        {
                            cCommon.GetPort(portNumber).isConnected = true;
                            timerRequestStandardData.Enabled = true;
                            timerSendSecondGoto.Enabled = true;
                            connectionLabel.BackColor = Color.FromArgb(128, 255, 128);
                            myCombo.Enabled = false;
                            if (otherCombo != null)
                            {
                                // Both combos of a port share one serial port, so the other combo
                                // is switched to the same port name and locked together with this
                                // one.
                                for (int i = 0; i < otherCombo.Items.Count; i++)
                                {
                                    if (myCombo.SelectedItem.ToString() == otherCombo.Items[i].ToString())
                                        otherCombo.SelectedIndex = i;
                                }
                                otherCombo.Enabled = false;
                            }
                        }
                    }
                    else
                    {
                        // No reply to command 254 undoes the connect: the timers started above are
                        // stopped, the port is closed and the combos are unlocked.
                        cCommon.GetPort(portNumber).isConnected = false;
                        connectButton.Text = @"CONNECT";
                        connectButton.BackColor = Color.FromArgb(196, 196, 196);
                        timerRequestStandardData.Enabled = false;
                        timerSendWaitingMessages.Enabled = false;
                        timerRcv.Enabled = false;
                        timerProcessRcvMessages.Enabled = false;
                        myCombo.Enabled = true;
                        if (otherCombo != null) otherCombo.Enabled = true;
                        try { theSerial.Close(); } catch { }
                        setMessage("Controller not found on " + thePortString + ".  Check Power and Cables.");
                        return false;
                    }
                }
                else setMessage("Could not connect to USB to Serial Converter");
            }
            else
            {
                // Disconnect stops the timers first, closes the port, then resets the button, the
                // position boxes and the combos.
                setMessage("DISCONNECTING");
                if (checkBoxShowErrors.Checked)
                {
                    RawAppendText("DISCONNECTING\r\n");
                }
                timerRequestStandardData.Enabled = false;
                timerSendWaitingMessages.Enabled = false;
                timerRcv.Enabled = false;
                timerProcessRcvMessages.Enabled = false;
                try
                {
                    theSerial.Close();
                }
                catch
                {
                }
                connectButton.Text = @"CONNECT";
                connectButton.BackColor = Color.FromArgb(196, 196, 196);
                // A leading "*" marks the shown positions as stale. The Contains check keeps
                // repeated disconnects from adding more than one mark.
                if (!textBoxRotatePosition.Text.Contains("*")) textBoxRotatePosition.Text = "*" + textBoxRotatePosition.Text;
                if (!textBoxFocusPosition.Text.Contains("*")) textBoxFocusPosition.Text = "*" + textBoxFocusPosition.Text;
                textBoxRotatePosition.ForeColor = Color.FromArgb(64, 64, 64);
                textBoxFocusPosition.ForeColor = Color.FromArgb(64, 64, 64);
                myCombo.Enabled = true;
                if (otherCombo != null) otherCombo.Enabled = true;
                cCommon.GetPort(portNumber).isConnected = false;
            }

            return false;
        }

        /// <summary>
        /// Returns the last value stored for command cmd in the channel's receive table, converted
        /// to double.
        /// </summary>
        private double getDataFromRcvArray(PortNumber portNumber, EFAChannel channelNumber, byte cmd)
        {
            return Convert.ToDouble(getChannel(portNumber, channelNumber).dataRcvArray[cmd]);
        }

        /// <summary>
        /// Refills the port's combos with the current system port names. Nothing changes while the
        /// connect button is disabled or the port's function is "Not Assigned". Both combos of a
        /// port get the same list, and the entry equal to the port's saved communication name is
        /// selected in both.
        /// </summary>
        private void populateComboBoxPorts(PortNumber portNumber)
        {
            string[] ar = SerialPort.GetPortNames();
            Button myButton = null;
            Button otherButton = null;
            ComboBox myCombo = null;
            ComboBox otherCombo = null;
            string myCfg = null;
            switch (portNumber)
            {
                case PortNumber.Focuser1:
                    myButton = buttonConnectFocus;
                    otherButton = buttonConnectRotate;
                    myCombo = comboBoxSerialComFocus;
                    otherCombo = comboBoxSerialComRotate;
                    myCfg = cStatus.focuser1.function;
                    break;
                case PortNumber.Focuser2:
                    myButton = buttonConnectFocusPort2;
                    otherButton = buttonConnectRotatePort2;
                    myCombo = comboBoxSerialComFocusPort2;
                    otherCombo = comboBoxSerialComRotatePort2;
                    myCfg = cStatus.focuser2.function;
                    break;
                case PortNumber.M3:
                    myButton = buttonConnectM3;
                    myCombo = comboBoxSerialComM3;
                    myCfg = cStatus.M3.function;
                    break;
            }
            if (!myButton.Enabled) return;
            if (myCfg == "Not Assigned") return;
            if (myCombo != null) myCombo.Items.Clear();
            if (otherCombo != null) otherCombo.Items.Clear();
            // currentPort starts at 0, so when no port name matches the saved communication name,
            // the first entry is selected.
            int currentPort = 0;
            for (int x = 0; x < ar.Length; x++)
            {
                string name = ar[x];
                // Both combos receive the same names in the same order, which lets one index
                // select the same port in each.
                if (myCombo != null) myCombo.Items.Add(ar[x]);
                if (otherCombo != null) otherCombo.Items.Add(ar[x]);
                if (name == cCommon.GetPort(portNumber).communication)
                {
                    currentPort = x;
                }
            }
            if (myCombo != null)
            {
                if (myCombo.Items.Count > 0)
                {
                    if (currentPort == -1)
                    {
                        myCombo.SelectedIndex = 0;
                        if (otherCombo != null) otherCombo.SelectedIndex = 0;
                    }
                    else
                    {
                        myCombo.SelectedIndex = currentPort;
                        if (otherCombo != null) otherCombo.SelectedIndex = currentPort;
                    }
                    myCombo.Select();
                    if (otherCombo != null) otherCombo.Select();
                }
            }
            return;

        }

        /// <summary>
        /// Follows the same steps as populateComboBoxPorts: fill both combos from the system port
        /// list and select the saved port name, or entry 0 when none matches.
        /// </summary>
        private void populateComboBoxPortsDELETEME(PortNumber portNumber)
        {
            string[] ar = SerialPort.GetPortNames();
            Button myButton = null;
            Button otherButton = null;
            ComboBox myCombo = null;
            ComboBox otherCombo = null;
            string myCfg = null;
            switch (portNumber)
            {
                case PortNumber.Focuser1:
                    myButton = buttonConnectFocus;
                    otherButton = buttonConnectRotate;
                    myCombo = comboBoxSerialComFocus;
                    otherCombo = comboBoxSerialComRotate;
                    myCfg = cStatus.focuser1.function;
                    break;
                case PortNumber.Focuser2:
                    myButton = buttonConnectFocusPort2;
                    otherButton = buttonConnectRotatePort2;
                    myCombo = comboBoxSerialComFocusPort2;
                    otherCombo = comboBoxSerialComRotatePort2;
                    myCfg = cStatus.focuser2.function;
                    break;
                case PortNumber.M3:
                    myButton = buttonConnectM3;
                    myCombo = comboBoxSerialComM3;
                    myCfg = cStatus.M3.function;
                    break;
            }
            if (!myButton.Enabled) return;
            if (myCfg == "Not Assigned") return;
            if (myCombo != null) myCombo.Items.Clear();
            if (otherCombo != null) otherCombo.Items.Clear();
            int currentPort = 0;
            for (int x = 0; x < ar.Length; x++)
            {
                string name = ar[x];
                if (myCombo != null) myCombo.Items.Add(ar[x]);
                if (otherCombo != null) otherCombo.Items.Add(ar[x]);
                if (name == cCommon.GetPort(portNumber).communication)
                {
                    currentPort = x;
                }
            }
            if (myCombo != null)
            {
                if (myCombo.Items.Count > 0)
                {
                    if (currentPort == -1)
                    {
                        myCombo.SelectedIndex = 0;
                        if (otherCombo != null) otherCombo.SelectedIndex = 0;
                    }
                    else
                    {
                        myCombo.SelectedIndex = currentPort;
                        if (otherCombo != null) otherCombo.SelectedIndex = currentPort;
                    }
                    myCombo.Select();
                    if (otherCombo != null) otherCombo.Select();
                }
            }
            return;

        }

        /// <summary>
        /// Set the number of bytes that need to be sent to the MC.
        /// 3 bytes for gotos.  1 byte otherwise.
        /// </summary>
        public void initializeCommunication()
        {
            //Set each byte to 1
            for (int i = 0; i < communicationBytesToSend.Length; i++)
            {
                // Every command starts with a one-byte payload. The commands listed below carry
                // three bytes, which makes sendMessage build a 9-byte frame for them. This table
                // must be filled before the first sendMessage call.
                communicationBytesToSend[i] = 1;
            }
            //Change specific bytes to 3.
            communicationBytesToSend[2] = 3;
            communicationBytesToSend[2] = 3;
            communicationBytesToSend[23] = 3;
            communicationBytesToSend[4] = 3;
            communicationBytesToSend[26] = 3;
            communicationBytesToSend[27] = 3;
            communicationBytesToSend[49] = 3;
            communicationBytesToSend[6] = 3;
            communicationBytesToSend[7] = 3;
            communicationBytesToSend[60] = 3;
            communicationBytesToSend[16] = 3;
            communicationBytesToSend[17] = 3;

            // Walks the ports from Focuser1 to M3 and the channels from Focuser to Rotator by enum
            // value, so those enum members must be contiguous.
            for (int portNumber = (int) PortNumber.Focuser1; portNumber <= (int) PortNumber.M3; portNumber++)
            {
                populateComboBoxPorts((PortNumber) portNumber);
                for (int channel = (int) EFAChannel.Focuser; channel <= (int) EFAChannel.Rotator; channel++)
                {
                    initializeChannel((PortNumber) portNumber, (EFAChannel) channel);
                }
            }
        }



        private void functionToSendWaitingMessages(PortNumber portNumber)
        {
            // Drains the pending commands for one port. A stop request on channel A or B takes
            // priority. Otherwise, each command whose actionArray flag is set is sent with its
            // value from dataArray, and the flag is then cleared.
            ClassEFA thePort = null;
            ClassChannel theChannel = null;
            Label theLabelAction = null;
            Label theMountAction = null;
            thePort = cCommon.GetPort(portNumber);
            theMountAction = getTopMovingLabel(portNumber, EFAChannel.Focuser);
            theLabelAction = getTopMovingLabel(portNumber, EFAChannel.Rotator);


            if (thePort.ChanA.stopMotion || thePort.ChanB.stopMotion)
            {
                EFAChannel otherMoveChannel = EFAChannel.Focuser;

                // When both stop flags are set, only the Rotator is handled on this call; the
                // Focuser flag stays set until a later call.
                if (thePort.ChanB.stopMotion) otherMoveChannel = EFAChannel.Rotator;
                ClassChannel o = getChannel(portNumber, otherMoveChannel);
                setMessage("Stopping");
                o.gotoSlowActive = false;
                o.gotoFastActive = false;
                o.gotoBacklashActive = false;
                // Zeroing the values and pending flags for commands 36 and 37 keeps the queue from
                // resending them after the stop. Both commands are then sent directly with data 0,
                // and the stop flag is cleared.
                o.dataArray[36] = 0;
                o.dataArray[37] = 0;
                o.actionArray[37] = false;
                o.actionArray[36] = false;
                sendMessage(portNumber, otherMoveChannel, 36, 0);
                sendMessage(portNumber, otherMoveChannel, 37, 0);
                o.stopMotion = false;
                setMessage("");
            }
            else
            {
                // Channels are visited by enum value below 3. num counts sends per channel, so the
                // 50 ms pause falls between consecutive commands on one channel and never before
                // that channel's first command.
                for (int z = (int) EFAChannel.Focuser; z < 3; z++)
                {
                    theChannel = getChannel(portNumber, (EFAChannel) z);
                    int num = 0;
                    for (int y = 0; y < theChannel.actionArray.Length; y++)
                    {
                        // A stop request set while draining ends this channel's loop. Flags not
                        // yet reached stay set.
                        if (theChannel.stopMotion)
                        {
                            break;
                        }
                        if (theChannel.actionArray[y])
                        // we know since this is the command we are sending, that we are sending data.  
                        {
                            num++;
                            if (num > 1)
                            {
                                Thread.Sleep(50); //we should not send commands too fast
                            }
                            WriteEfaLog(string.Format(
                            "SendWaitingMessage #{0} channel={1} cmd=0x{2:X2}\r\n",
                            num, (EFAChannel)z, y), true);
                            sendMessage(portNumber, (EFAChannel) z, (byte) y,
                                        theChannel.dataArray[y]);

                            // The flag is cleared whatever sendMessage returned, so a failed send
                            // is not retried.
                            theChannel.actionArray[y] = false; // set to false.
                        }
                    } //end of for
                } //end of for
            } //end of else
        }


        /// <summary>
        /// Writes received text to the terminal and, if wanted, to the mount communication log.
        /// </summary>
        public void updateTerminalGui(string rin)
        {
            // Nothing happens unless terminal display is checked. Logging to a file also needs the
            // record-log checkbox.
            if (checkBoxDisplayParkerCommunication.Checked)
            {
                textTerminal.Write(rin);

                if (checkBoxMountDebugRecordLogComm.Checked)
                {
                    // The log is always appended, in the logs folder.
                    string fileOut = FileUtilities.DocumentsObservingDefaultLogs() + @"\MountCommunication.txt";
                    // The logs folder is created when missing. Each call writes rin plus a line
                    // break, creating the file on first use and appending afterwards.
                    if (!Directory.Exists(FileUtilities.DocumentsObservingDefaultLogs()))
                    {
                        Directory.CreateDirectory(FileUtilities.DocumentsObservingDefaultLogs());
                    }
                    if (!File.Exists(fileOut))
                    {
                        using (StreamWriter sw = File.CreateText(fileOut))
                        {
                            sw.WriteLine(rin);
                        }
                    }
                    else
                    {
                        using (StreamWriter sw = File.AppendText(fileOut))
                        {
                            sw.WriteLine(rin);
                        }
                    }
                }
            }
        }

        // Read message from terminal window.
        private void channel_DataWaiting()
        {
            // Handles the DataWaiting event hooked up in mountTab. When the connection is not
            // offline, it reads the pending text and hands it to updateTerminalGui, through Invoke
            // when called off the UI thread. Every exception is swallowed.
            try
            {
                makeGuiDelegate d = updateTerminalGui;
                if (MountClass.Parker.isOffline)
                {
                }
                else
                {
                    string rin = MountClass.Parker.Read();
                    if (rin.Length > 0)
                    {
                        // Text ending in a backspace is discarded; an empty string is still passed
                        // on to updateTerminalGui.
                        if (rin.Substring(rin.Length - 1, 1) == "\b") // backspace character
                        {
                            rin = ""; //Parker is confused, the backspaces are not correct.
                        }
                        if (InvokeRequired)
                        {
                            Invoke(d, new object[] { rin });
                        }
                        else
                        {
                            d(rin);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region MOUNT MENU

        private void notAssginedToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Each mount menu item stores its choice in cStatus.Mount and MountClass.function and
            // selects the Mount tab. It then runs intializeMenu, which sets the check marks and
            // IsDerotationAvailable, before setInterfaceWithStatus.
            cStatus.Mount = "Not Assigned";
            cStatus.selectedTabTitle = "Mount";
            MountClass.function = "Not Assigned";
            intializeMenu();
            setInterfaceWithStatus();
        }

        private void siderealTechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stored names must match the upper-cased values tested in intializeMenu (SITECH,
            // CDK700, PW1000); any other value is shown as not assigned.
            cStatus.Mount = "SiTech";
            cStatus.selectedTabTitle = "Mount";
            MountClass.function = "SiTech";
            intializeMenu();
            setInterfaceWithStatus();
        }

        private void cDK700ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cStatus.selectedTabTitle = "Mount";
            cStatus.Mount = "CDK700";
            MountClass.function = "CDK700";
            intializeMenu();
            setInterfaceWithStatus();
        }

        private void pw1000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cStatus.selectedTabTitle = "Mount";
            cStatus.Mount = "PW1000";
            MountClass.function = "PW1000";
            intializeMenu();
            setInterfaceWithStatus();
        }


        #endregion

        private void createListViewColumnsMountPositions()
        {
            // Rebuilds the list from the saved mount positions file with five columns. The file's
            // first line is skipped as a header, and each following line becomes one row.
            listViewMountPositions.Items.Clear();
            listViewMountPositions.Columns.Clear();
            string[] strCol = { "Name", "RA", "Dec", "J2000", "NOTE" };
            for (int indx = 0; indx < strCol.Length; indx++)
            {
                listViewMountPositions.Columns.Add(strCol[indx], 50);
            }
            //Populate with data
            string fileName = FileUtilities.DocumentsSavedPositionsMount();
            if (File.Exists(fileName))
            {
                ListViewItem item = new ListViewItem();
                string[] tries = File.ReadAllLines(fileName);
                String xx = "";
                listViewMountPositions.Items.Clear();
                if (tries.Length > 1)
                {
                    xx = "";
                    string s1 = "";
                    for (int i = 1; i < tries.Length; i++)
                    {
                        bool first = false;
                        // A space is appended so the last field is read through the no-comma
                        // branch and then trimmed. Example: the line "M31",1.2,41 becomes the row
                        // M31 / 1.2 / 41. Quotes are only removed, so a comma inside quotes still
                        // splits the field.
                        xx = tries[i] + " ";
                        while (xx.Length > 0)
                        {
                            int q = xx.IndexOf(",");
                            if (q != -1)
                            {
                                s1 = xx.Substring(0, q);
                                xx = xx.Substring(q + 1);
                            }
                            else
                            {
                                s1 = xx;
                                xx = "";
                            }
                            s1 = s1.Replace("\"", "");
                            // An empty field becomes a single space, so the column still gets a
                            // sub-item.
                            if (s1 == "") s1 = " ";
                            else s1 = s1.Trim();
                            if (!first)
                            {
                                first = true;
                                listViewMountPositions.Items.Add(s1);
                            }
                            else
                            {
                                listViewMountPositions.Items[listViewMountPositions.Items.Count - 1].SubItems.Add(s1);
                            }
                        }
                    }
                }
            }
            // Columns are sized to their header text after the rows are added.
            listViewMountPositions.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }



        private void mountTab()
        {
            // Starts the mount display timer and initializes the mount. It subscribes the terminal
            // handler, loads the saved positions and writes them back to CSV, then selects the
            // first catalog and builds its list.
            timerUpdateMountDisplay.Enabled = true;
            MountClass.initializeMount();
            ((IComAcrServerChannelEvents) MountClass.Parker).DataWaiting += channel_DataWaiting;
            createListViewColumnsMountPositions();
            saveListViewMountPositionsToCsv();
            listBoxSelectedCatalog.SelectedIndex = 0;
            createListViewCatalog();

            // The azimuth encoder box defaults to 180 for a latitude above 0 and to 0 otherwise.
            if (MountClass.Settings.latitudeDegrees > 0) textBoxMountSetEncodersAzm.Text = "180"; else textBoxMountSetEncodersAzm.Text = "0";


        }
        private void buttonStopMount_Click(object sender, EventArgs e)
        {
            // Stops both axes by setting each rate to zero.
            MountClass.phi.setRate(0);
            MountClass.theta.setRate(0);
        }

        private void intializeMenu()
        {
            // In each group, all items are unchecked first and then the one matching the stored
            // function (compared upper-cased) is checked. An unknown value leaves every item in
            // the group unchecked.
            hedrickFocuserToolStripMenuItem.Checked = false;
            rotatingFocuserToolStripMenuItem.Checked = false;
            notAssignedToolStripMenuItem.Checked = false;
            switch (cStatus.focuser1.function.ToUpper())
            {
                case "HEDRICK FOCUSER":
                    hedrickFocuserToolStripMenuItem.Checked = true;
                    break;
                case "ROTATING FOCUSER":
                    rotatingFocuserToolStripMenuItem.Checked = true;
                    // For focuser1, the plain "ROTATING FOCUSER" value is rewritten to the IRF90
                    // name, so later reads see that name.
                    cStatus.focuser1.function = "ROTATING FOCUSER IRF90";
                    break;
                case "ROTATING FOCUSER IRF90":
                    rotatingFocuserToolStripMenuItem.Checked = true;
                    break;
                case "NOT ASSIGNED":
                    notAssignedToolStripMenuItem.Checked = true;
                    break;
            }

            hedrickFocuserToolStripMenuItem1.Checked = false;
            rotatingFocuserToolStripMenuItem1.Checked = false;
            notAssignedToolStripMenuItem1.Checked = false;
            switch (cStatus.focuser2.function.ToUpper())
            {
                case "HEDRICK FOCUSER":
                    hedrickFocuserToolStripMenuItem1.Checked = true;
                    break;
                case "ROTATING FOCUSER":
                    rotatingFocuserToolStripMenuItem1.Checked = true;
                    break;
                case "ROTATING FOCUSER IRF90":
                    rotatingFocuserToolStripMenuItem1.Checked = true;
                    break;
                case "NOT ASSIGNED":
                    notAssignedToolStripMenuItem1.Checked = true;
                    break;
            }

            m3ToolStripMenuItem.Checked = false;
            if (cStatus.M3.function.ToUpper() == "M3")
            {
                m3ToolStripMenuItem.Checked = true;
            }

            // Exactly one of the four mount items ends up checked. Derotation is marked available
            // for SiTech, CDK700 and PW1000 and unavailable otherwise.
            if (cStatus.Mount.ToUpper() == "SITECH")
            {
                cDK700ToolStripMenuItem.Checked = false;
                siderealTechToolStripMenuItem.Checked = true;
                notAssginedToolStripMenuItem3.Checked = false;
                pw1000ToolStripMenuItem.Checked = false;
                IsDerotationAvailable = true;
            }
            else if (cStatus.Mount.ToUpper() == "CDK700")
            {
                cDK700ToolStripMenuItem.Checked = true;
                siderealTechToolStripMenuItem.Checked = false;
                notAssginedToolStripMenuItem3.Checked = false;
                pw1000ToolStripMenuItem.Checked = false;
                IsDerotationAvailable = true;

            }
            else if (cStatus.Mount.ToUpper() == "PW1000")
            {
                cDK700ToolStripMenuItem.Checked = false;
                siderealTechToolStripMenuItem.Checked = false;
                notAssginedToolStripMenuItem3.Checked = false;
                pw1000ToolStripMenuItem.Checked = true;
                IsDerotationAvailable = true;
            }
            else
            {
                cDK700ToolStripMenuItem.Checked = false;
                siderealTechToolStripMenuItem.Checked = false;
                notAssginedToolStripMenuItem3.Checked = true;
                pw1000ToolStripMenuItem.Checked = false;
                IsDerotationAvailable = false;
            }
        }

        private int ConvertBUnitToChart(double inputValue)
        {
            // Maps a rotator angle in user units to a pixel column. It converts the angle to
            // encoder counts with the active port's rotator channel, then scales them through
            // ConvertBEncoderToChart.
            ClassChannel theChannelB = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);

            double theEncoder = theChannelB.ConvertUnitToEncoder(inputValue);
            return ConvertBEncoderToChart(theEncoder);
        }

        private int ConvertBEncoderToChart(double theEncoder)
        {
            ClassChannel theChannelB = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);

            // Pixel column = encoder / (max - min) × (chart width - 2). Example: min 0, max
            // 1000000, width 302 and encoder 500000 give 150.
            double theMax = theChannelB.maxEncoder;
            double theMin = theChannelB.minEncoder;
            // Encoder counts above the point halfway between max and 16777215 are treated as below
            // zero. Example: with max 1000000 the threshold is 8888607.5, so 16777000 becomes -215
            // and plots left of the origin.
            if (theEncoder > 16777215 - (16777215 - theMax)/2) theEncoder = theEncoder - 16777215;
            double r = theMax - theMin; //if max is 0, then we are at top of range already.
            // A zero range is replaced by the full 24-bit span, which avoids a division by zero.
            if (r == 0) r = 16777215;
            double q = theEncoder/r*(pictureBoxB.Width - 2);
            return Convert.ToInt32(q);
        }
        private void createChart(bool isChannelA)
        {
            // Draws the rotator chart for the active port into a fresh 32-bit bitmap and shows it
            // in pictureBoxB. The scale and markers are drawn only while the port is connected;
            // otherwise an empty bitmap is shown.
            PortNumber theController = cStatus.activeFocRotPortNumber;

            ClassChannel theChannelB = getChannel(theController, EFAChannel.Rotator);

            Color colorRed = Color.FromArgb(192, 192, 255);
            Color colorRedDim = Color.FromArgb(64, 64, 128);
            Color colorBlue = Color.FromArgb(64, 255, 64);
            Pen pen = new Pen(Color.FromArgb(255, 0, 255), 1);
            Font myFont = new Font("Courier New", 12, FontStyle.Bold);
            SolidBrush myBrush = new SolidBrush(Color.FromArgb(255, 0, 255));

            int wt = pictureBoxB.Width;
            int ht = pictureBoxB.Height;
            double encoderPosition = 0;
            double gotoPosition = 0;
            string x = "";
            Graphics gfx = null;
            // The previous chart bitmap is disposed before it is replaced.
            imageChartRotate.Dispose();
            // 32-bit: under Mono a picture box shows a 24-bit bitmap as black.
            imageChartRotate = new Bitmap(wt, ht, PixelFormat.Format32bppArgb);
            gfx = Graphics.FromImage(imageChartRotate);
            if (cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected)
            {
                x = "°";
                encoderPosition = theChannelB.dataRcvArray[1];
                try
                {
                    // The target box is read as a DMS angle in radians, converted to degrees and
                    // normalized to 0-360. An empty or unparseable entry gives -1000, which hides
                    // the Target row.
                    if (textBoxGotoRot.Text != "")
                    {
                        double xx = cCommon.ConvertDMS2Rad(textBoxGotoRot.Text);
                        xx = xx*180/Math.PI; //convert to Deg from Rad
                        gotoPosition = forceDegreesPositive0to360(xx);
                    }
                    else
                        gotoPosition = -1000;
                }
                catch
                {
                    gotoPosition = -1000;
                }

                //draw the frame
                myBrush = new SolidBrush(colorRed);
                pen.Color = colorRedDim;
                // The frame starts at y=16, leaving the top strip free for the degree labels.
                gfx.DrawLine(pen, 0, 16, wt - 1, 16);
                gfx.DrawLine(pen, wt - 1, 16, wt - 1, ht - 1);
                gfx.DrawLine(pen, wt - 1, ht - 1, 0, ht - 1);
                gfx.DrawLine(pen, 0, ht - 1, 0, 16);


                Font smallFont = new Font("Courier New", 9, FontStyle.Regular);


                // Major ticks and labels fall at 0, 60, ..., 300 degrees, each followed by minor
                // ticks at +10 to +50. Because the loop stops before 359, 360 is not labelled.
                for (double i = 0; i < 359; i = i + 60)
                {
                    int xPosCurrent = ConvertBUnitToChart(i);
                    gfx.DrawLine(pen, xPosCurrent, 16, xPosCurrent, 26);
                    for (int j = 10; j < 51; j = j + 10)
                    {
                        int tickShow = ConvertBUnitToChart(i + j);
                        gfx.DrawLine(pen, tickShow, 16, tickShow, 20);
                    }
                    string str = i.ToString("0") + x;
                    gfx.DrawString(str, smallFont, myBrush, (float) (xPosCurrent - 5), 1);
                }

                int xPosTarget = ConvertBUnitToChart(0); //we can always calculate a center position.
                string txt = "";
                Color p = Color.Red;
                int yPos = 16;
                double theData = 100;
                string pLabel = "Goto=";
                bool writeIt = true;

                // Three rows are drawn: the current position in yellow, the typed target in white
                // and the final goto target in red. yPos grows by 17 before every row, so the rows
                // sit at 33, 50 and 67 even when a row is skipped.
                for (int x1 = 0; x1 < 3; x1++)
                {
                    writeIt = true;
                    switch (x1)
                    {
                        case 0:
                            // isChannelA changes only the label text; the data always comes from
                            // the rotator channel.
                            if (isChannelA) pLabel = "Focuser="; else pLabel = "Rotator=";
                            theData = forceDegreesPositive0to360(theChannelB.convertEncoderToUnit(encoderPosition));
                            p = Color.Yellow;
                            break;
                        case 1:
                            pLabel = "Target=";
                            if (gotoPosition != -1000) theData = forceDegreesPositive0to360(gotoPosition);
                            else writeIt = false;
                            p = Color.White;
                            break;
                        case 2:
                            pLabel = "Goto=";
                            // The Goto row is hidden once the channel reports its goto is over.
                            if (theChannelB.gotoIsOver()) writeIt = false;
                            else
                            {
                                p = Color.Red;
                                theData = forceDegreesPositive0to360(theChannelB.convertEncoderToUnit(theChannelB.encoderTargetFinalGoto));
                            }
                            break;
                    }
                    yPos += 17;
                    myBrush = new SolidBrush(p);
                    pen.Color = p;
                    pen.Width = 1;
                    if (writeIt)
                    {
                        long kk = 0;
                        // The current position is plotted from the raw encoder value and capped at
                        // wt-2. The other rows are plotted from degrees. All markers are kept at
                        // column 1 or more.
                        if (x1 == 0)
                        {
                            kk = ConvertBEncoderToChart(encoderPosition);
                            if (kk > wt - 2) kk = wt - 2;
                        }
                        else
                            kk = ConvertBUnitToChart(forceDegreesPositive0to360(theData));
                        if (kk < 1) kk = 1;
                        if (!cCommon.GetPort(theController).isConnected) kk = wt/2;
                        gfx.DrawLine(pen, kk, yPos, kk, yPos + 12);
                        txt = theData.ToString(cCommon.GetStringFormat(theChannelB.decimalPlaces)) + x;
                        if (theChannelB.displayDegreeAndArcmin)
                        {
                            // In degree/arcminute mode the text before the first space gets a
                            // degree sign, and the rest gets a minute mark appended.
                            txt = cCommon.DegreeToDMS_PlusMinusNoLimits(theData, true);
                            txt = txt.Substring(0, txt.IndexOf(" ")) + "°" + txt.Substring(txt.IndexOf(" ") + 1) + "'";
                        }

                        txt = pLabel + txt;
                        if (!cCommon.GetPort(theController).isConnected) kk = wt/2;
                        if (!cCommon.GetPort(theController).isConnected) txt = "OFF";
                        // Labels right of centre are shifted left by 11 pixels per character minus
                        // 6, so the text ends near the marker. Example: width 300, marker 200 and
                        // "Target=45.0°" (12 characters) start at 200-132+6=74.
                        if (kk > wt/2)
                        {
                            if (kk > wt)
                                kk = wt - 11*txt.Length + 6;
                            else
                                kk = kk - 11*txt.Length + 6;
                        }
                        gfx.DrawString(txt, myFont, myBrush, kk + 1, yPos);
                    }
                }

            }
            // The new bitmap is assigned before the Graphics object used to draw it is disposed.
            pictureBoxB.Image = imageChartRotate;
            gfx.Dispose();
        }
    }
}
