/*
 * Shows five temperature readings, the fan on/off state, the auto-fan settings and optional heater
 * checkboxes for the port named by cCommon.cStatus.sensorPort. Init must be called with the shared
 * ClassCommon before any sensor, save or setup method, since each of them reads cCommon. A polling
 * caller invokes RequestStandardData repeatedly. Each call serves one of the port's two channels,
 * decodes and smooths incoming temperatures into the tempSensor fields, updates the labels and the
 * graph, and flags the next command in that channel's auto-request cycle. Fan and heater actions
 * are passed out through the public events for the owner to carry out. The auto-fan settings are
 * copied into the port object, written to an XML file and read back into the controls by
 * InitializeTemperatureFanSetup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace RALRIVIK
{
    public partial class uSensor : System.Windows.Forms.UserControl
    {
        //-----------------------------------------------------------------------------------
        //  Declares
        //-----------------------------------------------------------------------------------

        private ClassCommon cCommon;


        //-----------------------------------------------------------------------------------
        //  Events
        //-----------------------------------------------------------------------------------

        //Send events to tab 
        public event EventHandler EventSetFocusLabelTempCompensationPrimaryTemp;

        //Send events to form 
        public event EventHandler EventTurnFansOnOff;
        /// <summary>
        /// Raised after settings are saved, with the status text as the sender.
        /// </summary>
        public event EventHandler EventSetMessage;
        /// <summary>
        /// Raised with this control as the sender; the args name the heater and whether it should
        /// be on.
        /// </summary>
        public event EventHandler<HeaterControlEventArgs> EventTurnHeatersOnOff;

        //-----------------------------------------------------------------------------------
        //  Class Declares/Initi
        //-----------------------------------------------------------------------------------

        // temperature graph popout form
        private TemperatureGraphForm _tempGraphForm = new TemperatureGraphForm();

        // Sets a variable equal to -273.0 for no temp on stuup so software
        // does not falsely trigger that reference temperature has been reached
        //  the value of -273.0 always means current temperature is invalid.
        private double tempSensorAmbient = -273.0;
        private double tempSensorPrimary = -273.0;
        private double tempSensorSecondary = -273.0;
        private double tempSensorBackplate = -273.0;
        private double tempSensorM3 = -273.0;

        // on restart, don't allow frequently updating temperatures, sensor changes too much, focuser doesn't have any baseline
        // will be cleared after 10 seconds
        public Stopwatch timeSinceTempsLastUpdated = new Stopwatch();
        /// <summary>
        /// A newly constructed Stopwatch is not running, so this stays false until
        /// RequestStandardData decodes a reading less than 5 seconds old. It then stays true for 10
        /// seconds after the latest such reading.
        /// </summary>
        public bool HasTempData
        {
            get
            {
                return (timeSinceTempsLastUpdated.IsRunning
                    && timeSinceTempsLastUpdated.ElapsedMilliseconds < 10000);
            }
        }

        // used during programmatic heater control to avoid soft-looping.
        bool enableHeaterCheckboxEvents = true;
        
        //-----------------------------------------------------------------------------------
        //  New and New Support Functions
        //-----------------------------------------------------------------------------------

        // Consturctor
        public uSensor()
        {
            InitializeComponent();
        }

        //-----------------------------------------------------------------------------------
        //  Properties
        //-----------------------------------------------------------------------------------
        public bool ShowAutoFanControls
        {
            get
            {
                return groupBoxAutoFan.Visible;
            }
            set
            {
                // Visibility and panel height change together. Hiding shrinks panelFans to end 8
                // pixels below the on/off button, and showing grows it to 8 pixels below the group
                // box.
                groupBoxAutoFan.Visible = value;
                if (!value)
                {
                    // make panel shorter
                    panelFans.Height = buttonFansOnOff.Bottom + 8;
                }
                else
                {
                    // make panel taller
                    panelFans.Height = groupBoxAutoFan.Bottom + 8;
                }
            }
        }

        public bool ShowHeaterControls
        {
            get
            {
                return panelHeaters.Visible;
            }
            set
            {
                panelHeaters.Visible = value;
                // Top is taken from panelFans.Bottom at the moment of this call, so
                // ShowAutoFanControls should be set first. Changing it afterwards does not move
                // the heater panel.
                panelHeaters.Top = panelFans.Bottom + 8;
            }
        }
        /// <summary>
        /// Each temperature getter returns the smoothed stored value, or -273.0 when no valid
        /// reading has been accepted since startup or the last reset.
        /// </summary>
        public double TempAmbient
        {
            get
            {
                return tempSensorAmbient;
            }
        }

        public double TempPrimary
        {
            get
            {
                return tempSensorPrimary;
            }
        }

        public double TempSecondary
        {
            get
            {
                return tempSensorSecondary;
            }
        }

        public double TempBackplate
        {
            get
            {
                return tempSensorBackplate;

            }
        }

        public double TempM3
        {
            get
            {
                return tempSensorM3;
            }
        }

        public string LabelFansOnOff
        {
            get
            {
                return labelFansOnOff.Text;
            }
            set
            {
                labelFansOnOff.Text = value;
            }
        }

        /// <summary>
        /// buttonFansOnOff_Click decides the requested fan state by comparing this text with "TURN
        /// ON", so the owner must keep it in step with the real fan state.
        /// </summary>
        public string ButtonFansOnOffText
        {
            get
            {
                return buttonFansOnOff.Text;
            }
            set
            {
                buttonFansOnOff.Text = value;
            }
        }

        /// <summary>
        /// The four radio buttons share groupBoxAutoFan, so setting any of these properties to true
        /// unchecks the others. Setting one to false does not check another.
        /// </summary>
        public bool CheckBoxAutoFanOffAlwaysChecked
        {
            get
            {
                return radioButtonAutoNotActive.Checked;
            }
            set
            {
                radioButtonAutoNotActive.Checked = value;
            }
        }

        public bool CheckBoxAutoFanOnAlwaysChecked
        {
            get
            {
                return radioButtonAlways.Checked;
            }
            set
            {
                radioButtonAlways.Checked = value;
            }
        }

        public bool CheckBoxAutoFanOnPrimTempAboveChecked
        {
            get
            {
                return radioButtonPrimaryTempGreaterThan.Checked;
            }
            set
            {
                radioButtonPrimaryTempGreaterThan.Checked = value;
            }
        }

        public bool CheckBoxAutoFanOnPrimaryMinusAmbientGreaterThanChecked
        {
            get
            {
                return radioButtonPrimaryMinusAmbientGreaterThan.Checked;
            }
            set
            {
                radioButtonPrimaryMinusAmbientGreaterThan.Checked = value;
            }
        }

        /// <summary>
        /// These text properties hold raw user text, which is parsed into numbers only when
        /// settings are saved.
        /// </summary>
        public string AutoFanPrimaryTempGreaterThan
        {
            get
            {
                return textBoxAutoFanPrimaryTempGreaterThan.Text;
            }
            set
            {
                textBoxAutoFanPrimaryTempGreaterThan.Text = value;
            }
        }

        public string AutoFanOnPrimaryMinusAmbientTempGreaterThan
        {
            get
            {
                return textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Text;
            }
            set
            {
                textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Text = value;
            }
        }

        public string AutoFanOnDeadZone
        {
            get
            {
                return textBoxAutoFanOnDeadZone.Text;
            }
            set
            {
                textBoxAutoFanOnDeadZone.Text = value;
            }
        }

        //-----------------------------------------------------------------------------------
        //  Methods
        //-----------------------------------------------------------------------------------
        public void Init(ClassCommon cCommon1)
        {
            // Every method that reads ports or the sensor status goes through this reference, so
            // it must be set before the first poll or click.
            this.cCommon = cCommon1;
        }

        //-----------------------------------------------------------------------------------
        //  Sensor
        //-----------------------------------------------------------------------------------


        public void ResetAllTemperatureLabelsToNC()
        {
            // Putting the values back to -273.0 also makes NudgeTemperature take the next in-range
            // reading as it is, instead of stepping from the old value. The stopwatch is not
            // stopped, so HasTempData can stay true for up to 10 seconds.
            string str = "N.C.";
            labelTempPrimary.Text = str;
            labelTempAmbient.Text = str;
            labelTempSecondary.Text = str;
            labelTempBackplate.Text = str;
            labelTempM3.Text = str;
            tempSensorPrimary = -273.0;
            tempSensorSecondary = -273.0;
            tempSensorAmbient = -273.0;
            tempSensorBackplate = -273.0;
            tempSensorM3 = -273.0;

        }

        /// <summary>
        /// Does nothing when SuspendRequestStandardData is true, and in that case sharePortSendA is
        /// not flipped either. Otherwise the call handles whatever command sits at the chosen
        /// channel's autoRequestIndex, then advances that index.
        /// </summary>
        public void RequestStandardData(PortNumber portNumber, bool SuspendRequestStandardData)
        {
            // -274 marks that no fresh data arrived. NudgeTemperature ignores it because it is
            // below -40, so the stored value is kept.
            double dataTempDouble = -274;
            bool asyncSensorRequest = false;
            bool portFan5VoltRequest = false;
            ClassChannel chan = null;


            //---------------------------------------------
            // 1.  Error check and other stuff
            //---------------------------------------------
            ClassEFA port = cCommon.GetPort(portNumber);

            if (!SuspendRequestStandardData)
            {
                // sharePortSendA flips on every call, so the port's ChanA and ChanB are served in
                // turn. The channel chosen also decides which sensor-port extra applies below.
                if (port.sharePortSendA)
                {
                    // for single Ioload differential focuser;
                    // port.ChanA is primary
                    // port.ChanB is secondary
                    chan = port.ChanA;
                    port.sharePortSendA = false;

                    if (cCommon.cStatus.sensorPort == portNumber)
                    {
                        asyncSensorRequest = true;
                    }
                }
                else
                {
                    // for single Ioload differential focuser;
                    // port.ChanA is primary
                    // port.ChanB is secondary
                    chan = port.ChanB;
                    port.sharePortSendA = true;

                    if (cCommon.cStatus.sensorPort == portNumber)
                    {
                        portFan5VoltRequest = true;
                    }
                }

                // For a GetTemperature slot, anything other than a ChanA call on the sensor port
                // leaves the command unflagged, so it is not sent on that pass.
                if (chan.autoRequestArray[chan.autoRequestIndex] == (short)Command.GetTemperature)
                {
                    // e.g. this tells us it's a temperature request

                    // we want temperature NC to be -273.0, since it is the lowest possible temperature.
                    //  the value of -273.0 always means current temperature is invalid.
                    // temperatures also smooth the temperature readings if they are far off from the last

                    if (asyncSensorRequest)
                    {
                        if (chan.autoRequestArray[chan.autoRequestIndex] == (short)Command.GetTemperature)
                        {
                            // For GetTemperature, dataArray holds the sensor index last requested,
                            // 0 to 4, which tells which sensor the received value belongs to.
                            int temp = (int)chan.dataArray[(short)Command.GetTemperature];
                            // Only a value received in the last 5 seconds is decoded. An older one
                            // leaves dataTempDouble at -274 and does not restart the stopwatch.
                            if (chan.timeRcvArray[(short)Command.GetTemperature].AddSeconds(5) > System.DateTime.Now)
                            {
                                int temp2 = (int)chan.dataRcvArray[(short)Command.GetTemperature];
                                byte[] temp2Bytes = BitConverter.GetBytes(Convert.ToInt32(temp2));

                                // Two 0x7F bytes are handled as an unconnected sensor and mapped
                                // to -273.0. NudgeTemperature then rejects that value, so the
                                // label keeps its last reading.
                                if (temp2Bytes[0] == 0x7F && temp2Bytes[1] == 0x7F)
                                {
                                    dataTempDouble = -273.0;
                                }
                                else
                                {
                                    bool neg = false;
                                    // Combines the two low bytes with byte 0 as the high byte,
                                    // then reads the 16-bit result as two's complement in
                                    // sixteenths of a degree, kept to one decimal. Example: 408
                                    // gives 25 whole degrees and 8*625/1000 = 5 tenths, so 25.5.
                                    // 65336 is negative: 65536-65336 = 200, which gives -12.5.
                                    temp2 = temp2Bytes[1] + (temp2Bytes[0] * 256);
                                    if (temp2 >= 32768)
                                    {
                                        neg = true;
                                        temp2 = 65536 - temp2;
                                    }
                                    long intpart = (long)(temp2 / 16);
                                    long decpart = (long)((temp2 % 16) * 625 / 1000);
                                    dataTempDouble = (double)intpart + ((double)decpart / 10);
                                    

                                    if (neg) dataTempDouble = -dataTempDouble;
                                }

                                // Restarting the stopwatch here keeps HasTempData true for the
                                // next 10 seconds.
                                timeSinceTempsLastUpdated = Stopwatch.StartNew();
                            }

                            switch (temp)
                            {
                                case 0: // Primary
                                    // After nudging, dataTempDouble is replaced by the stored
                                    // value, so the graph plots the smoothed figure rather than
                                    // the raw reading.
                                    NudgeTemperature(dataTempDouble, ref tempSensorPrimary);
                                    dataTempDouble = tempSensorPrimary;
                                    labelTempPrimary.Text = TemperatureToString(tempSensorPrimary);

                                    // let other tab know new primary value is ready
                                    if (EventSetFocusLabelTempCompensationPrimaryTemp != null)
                                    {
                                        // The sender is the formatted label text, such as "21.5"
                                        // or "N.C.", not this control.
                                        EventSetFocusLabelTempCompensationPrimaryTemp(labelTempPrimary.Text, EventArgs.Empty);
                                    }
                                    break;
                                case 1: // Ambient
                                    NudgeTemperature(dataTempDouble, ref tempSensorAmbient);
                                    dataTempDouble = tempSensorAmbient;
                                    labelTempAmbient.Text = TemperatureToString(tempSensorAmbient);

                                    break;
                                case 2: // Secondary
                                    NudgeTemperature(dataTempDouble, ref tempSensorSecondary);
                                    dataTempDouble = tempSensorSecondary;
                                    labelTempSecondary.Text = TemperatureToString(tempSensorSecondary);
                                    break;
                                case 3: // Backplate
                                    NudgeTemperature(dataTempDouble, ref tempSensorBackplate);
                                    dataTempDouble = tempSensorBackplate;
                                    labelTempBackplate.Text = TemperatureToString(tempSensorBackplate);
                                    break;
                                case 4: // M3
                                    NudgeTemperature(dataTempDouble, ref tempSensorM3);
                                    dataTempDouble = tempSensorM3;
                                    labelTempM3.Text = TemperatureToString(tempSensorM3);
                                    break;
                            }
                            // An index outside 0 to 4 matches no case, but it still reaches the
                            // graph with dataTempDouble unchanged.
                            _tempGraphForm.AddData(temp, dataTempDouble);

                            // Setup next multi-send temp
                            int tempSensorMax = 4;
                            // Writing the next index back into dataArray and flagging the action
                            // requests the next sensor on the following cycle, in the order 0, 1,
                            // 2, 3, 4 and back to 0.
                            int tempSensorTypeIDNext = temp + 1;
                            if (tempSensorTypeIDNext > tempSensorMax) tempSensorTypeIDNext = 0;
                            chan.dataArray[chan.autoRequestArray[chan.autoRequestIndex]] = (short)tempSensorTypeIDNext;
                            chan.actionArray[chan.autoRequestArray[chan.autoRequestIndex]] = true;
                        }
                    }
                }

                else if (chan.autoRequestArray[chan.autoRequestIndex] == (short)Command.GetXBeePort1ADCLevel)
                {
                    if (portFan5VoltRequest)
                    {
                        // The ADC level command is flagged only on ChanB calls for the sensor
                        // port; on any other call the slot is skipped for this pass.
                        chan.actionArray[chan.autoRequestArray[chan.autoRequestIndex]] = true;
                    }
                }
                else
                    chan.actionArray[chan.autoRequestArray[chan.autoRequestIndex]] = true;


                // The index wraps to 0 after the last entry. With four entries it runs 0, 1, 2, 3,
                // 0.
                chan.autoRequestIndex++;
                if (chan.autoRequestIndex  > chan.autoRequestArray.Length - 1) chan.autoRequestIndex = 0;
            }
        }

        public string TemperatureToString(double temp)
        {
            // Anything below -200, including the -273.0 and -274 markers, shows as "N.C.". Other
            // values get one decimal, so 7 becomes "7.0".
            if (temp < -200)
            {
                return "N.C.";
            }
            else return temp.ToString("0.0");
        }

        /// <summary>
        /// Readings outside -40 to 60 are dropped. The first accepted reading is stored directly.
        /// After that, the reading is passed to Clamp with bounds 2 degrees either side of the
        /// stored value. Example: a stored 20.0 and a reading of 25.0 give bounds of 18.0 and 22.0.
        /// </summary>
        public void NudgeTemperature(double currentReading, ref double tempVariable)
        {
            // don't allow readings outside bounds
            if (currentReading < -40 || currentReading > 60)
            {
                return;
            }

            // we don't have a value yet, so use the current reading
            if (tempVariable < -200)
            {
                tempVariable = currentReading;
                return;
            }

            const double MaxChange = 2;

            // clamp reading
            tempVariable = TalviRen.Maths.MathUtil.Clamp(currentReading, tempVariable - MaxChange, tempVariable + MaxChange);

        }

        /// <summary>
        /// Any HeaterId other than Primary or Secondary selects the M3 checkbox.
        /// </summary>
        public void SetHeaterCheckbox(HeaterId heater, bool visualState)
        {
            CheckBox targetCheckbox;
            if (heater == HeaterId.Primary)
            {
                targetCheckbox = checkBoxHeaterPrimary;
            }
            else if (heater == HeaterId.Secondary)
            {
                targetCheckbox = checkBoxHeaterSecondary;
            }
            else
            {
                targetCheckbox = checkBoxHeaterM3;
            }

            // CheckedChanged fires during the Checked assignment, and the cleared flag makes the
            // handlers return early. Reflecting a heater state therefore does not raise
            // EventTurnHeatersOnOff again. The finally block restores the flag even if the
            // assignment throws.
            try
            {
                // to avoid soft-looping
                enableHeaterCheckboxEvents = false;
                targetCheckbox.Checked = visualState;
            }
            finally
            {
                enableHeaterCheckboxEvents = true;
            }
        }

        /// <summary>
        /// Selecting Auto Fan Settings Off unchecks the other auto-fan options in the group. The
        /// requested state is then sent as a boxed bool in the sender argument.
        /// </summary>
        private void buttonFansOnOff_Click(object sender, EventArgs e)
        {
            // default to auto-fans off
            radioButtonAutoNotActive.Checked = true;

            bool FanOn = false;
            // Any button text other than exactly "TURN ON" requests the fans off.
            if (buttonFansOnOff.Text == "TURN ON")
            {
                FanOn = true;
            }

            EventTurnFansOnOff(FanOn, EventArgs.Empty);
        }

        private void cmdSaveSettings_Click(object sender, EventArgs e)
        {
            // The settings go to whichever port is currently the sensor port.
            ClassEFA port = cCommon.GetPort(cCommon.cStatus.sensorPort);
            double dblTemp = 0.0;

            // Radio Buttons
            try
            {
                // Each setting sits in its own try block, so one unparsable text box does not stop
                // the others from being saved.
                if (radioButtonAlways.Checked)
                    port.AutoFanOnAlways = true;
                else
                    port.AutoFanOnAlways = false;
            }
            catch
            {
            }

            // Fan Auto On - Primary Temp precedes X Temp >
            try
            {
                dblTemp = Convert.ToDouble(textBoxAutoFanPrimaryTempGreaterThan.Text);

                // The value is stored before the enabled flag. A number that fails to convert
                // therefore leaves both the value and the flag as they were.
                port.AutoFanPrimaryTempGreaterThanValue = dblTemp;
                if (radioButtonPrimaryTempGreaterThan.Checked)
                    port.AutoFanPrimaryTempGreaterThanEnabled = true;
                else
                    port.AutoFanPrimaryTempGreaterThanEnabled = false;
            }
            catch
            {
            }

            // Fan Auto On - (Prim Temp-Ambient) Temp Delta Grtr Than X 
            try
            {
                dblTemp = Convert.ToDouble(textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Text);
                port.AutoFanOnPrimaryMinusAmbientGreaterThanValue = dblTemp;
                if (radioButtonPrimaryMinusAmbientGreaterThan.Checked)
                    port.AutoFanOnPrimaryMinusAmbientGreaterThanEnabled = true;
                else
                    port.AutoFanOnPrimaryMinusAmbientGreaterThanEnabled = false;
            }
            catch
            {
            }

            // Fan Auto On - Dead Zone
            try
            {
                dblTemp = Convert.ToDouble(textBoxAutoFanOnDeadZone.Text);
                port.AutoFanOnDeadZone = dblTemp;
            }
            catch
            {
            }

            // Save XML
            string strFileName = "config1";
            // Focuser2 maps to config2.xml, M3 to config3.xml and any other port to config1.xml,
            // in the folder given by FileUtilities.DocumentsFocuser().
            if (cCommon.cStatus.sensorPort == PortNumber.Focuser2)
                strFileName = "config2";
            else if (cCommon.cStatus.sensorPort == PortNumber.M3)
                strFileName = "config3";
            cCommon.WriteXML("config1", FileUtilities.DocumentsFocuser() + "\\" + strFileName + ".xml");


            // send status message
            string status = "Temperature Control Fan Settings Saved.";
            if (EventSetMessage != null)
            {
                EventSetMessage(status, EventArgs.Empty);
            }
            // Redisplay the controller info
            InitializeTemperatureFanSetup();
        }

        /// <summary>
        /// Copies the sensor port's saved settings back into the controls. A radio button set to
        /// true unchecks its siblings, so if more than one flag is true, the last one set, Primary
        /// minus Ambient, stays checked. Numbers are shown with one decimal, so "20" reads back as
        /// "20.0".
        /// </summary>
        public void InitializeTemperatureFanSetup()
        {
            ClassEFA port = cCommon.GetPort(cCommon.cStatus.sensorPort);

            // radio buttons
            if (port.AutoFanOnAlways)
                radioButtonAlways.Checked = true;
            else
                radioButtonAlways.Checked = false;
            if (port.AutoFanPrimaryTempGreaterThanEnabled)
                radioButtonPrimaryTempGreaterThan.Checked = true;
            else
                radioButtonPrimaryTempGreaterThan.Checked = false;
            textBoxAutoFanPrimaryTempGreaterThan.Text = port.AutoFanPrimaryTempGreaterThanValue.ToString("0.0");
            if (port.AutoFanOnPrimaryMinusAmbientGreaterThanEnabled)
                radioButtonPrimaryMinusAmbientGreaterThan.Checked = true;
            else
                radioButtonPrimaryMinusAmbientGreaterThan.Checked = false;

            // text boxes
            textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Text = port.AutoFanOnPrimaryMinusAmbientGreaterThanValue.ToString("0.0");
            textBoxAutoFanOnDeadZone.Text = port.AutoFanOnDeadZone.ToString("0.0");
        }

        private void textBoxAutoFanPrimaryTempGreaterThan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed key is replaced by whatever cCommon.FixDecimal returns for the current
            // text and key. The other two numeric boxes are handled the same way.
            e.KeyChar = cCommon.FixDecimal(textBoxAutoFanPrimaryTempGreaterThan.Text, e.KeyChar);
        }

        private void textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = cCommon.FixDecimal(textBoxAutoFanOnPrimaryMinusAmbientTempGreaterThan.Text, e.KeyChar);
        }

        private void textBoxAutoFanOnDeadZone_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = cCommon.FixDecimal(textBoxAutoFanOnDeadZone.Text, e.KeyChar);
        }

        private void CheckBoxHeaterPrimary_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is false only while SetHeaterCheckbox is changing a box, so only user
            // clicks get past this check.
            if (!enableHeaterCheckboxEvents)
                return;

            var args = new HeaterControlEventArgs();
            args.Heater = HeaterId.Primary;
            args.TurnOn = checkBoxHeaterPrimary.Checked;

            // Reports the Primary heater with the checkbox's new state.
            EventTurnHeatersOnOff(this, args);
        }

        private void CheckBoxHeaterSecondary_CheckedChanged(object sender, EventArgs e)
        {
            if (!enableHeaterCheckboxEvents)
                return;

            var args = new HeaterControlEventArgs();
            args.Heater = HeaterId.Secondary;
            args.TurnOn = checkBoxHeaterSecondary.Checked;

            EventTurnHeatersOnOff(this, args);
        }

        private void CheckBoxHeaterM3_CheckedChanged(object sender, EventArgs e)
        {
            if (!enableHeaterCheckboxEvents)
                return;

            var args = new HeaterControlEventArgs();
            args.Heater = HeaterId.M3;
            args.TurnOn = checkBoxHeaterM3.Checked;

            EventTurnHeatersOnOff(this, args);
        }

        private void buttonGraphTemperatures_Click(object sender, EventArgs e)
        {
            // A single graph form is created with the control and receives data through AddData
            // even while hidden; this only shows it.
            _tempGraphForm.Show();
        }

    }
}
