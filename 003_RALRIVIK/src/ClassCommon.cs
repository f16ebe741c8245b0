/*
 * Holds the shared helpers around one status object. It maps port numbers to the focuser and M3
 * objects in cStatus, saves and restores settings as flat XML files of item/title/value pairs,
 * parses and formats angles in degrees or hours, and filters characters typed into text fields.
 * Init must run first, since almost every member reaches through cStatus. WriteXML reads fields
 * from cStatus or the static MountClass settings and builds a document; ReadXML looks up the same
 * titles through GetXMLValue and overwrites only the fields whose item is present and non-empty.
 * SaveXMLWithAnyNewParameters chains the two for each port file, so each file ends up holding
 * every current field.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RALRIVIK
{
	/// <summary>
	/// Summary description for ClassCommon.
	/// </summary>
	public class ClassCommon
	{
		/// <summary>
		/// Shared status object assigned by Init; GetPort, SetPort, WriteXML and ReadXML all read
		/// or replace the focuser1, focuser2 and M3 objects held in it, so it must be set before
		/// any of them run.
		/// </summary>
		public ClassStatus cStatus;												//this contains info
		public ClassExport cExport;												//this contains info
		public class ClassLink
		{
			public int portNumber;
			public bool wantToBeLinked;
		} 
		public ClassLink cLink;
		public class ClassSendMsg
		{
			//this contains info that's sent to the form2 for serial messages
			public PortNumber portNumber;
			public EFAChannel channelNumber;
			public byte theCommand;
			public long data;
		};
		public ClassSendMsg cSendMsg;
		public bool flagGetSettingsFromController = false;
		public bool flagSendMessageAndWaitForResponse = false;
		/// <summary>
		/// Radians per arcsecond: a full circle of 2π rad spans 360*3600 = 1,296,000 arcsec, so 1
		/// arcsec is about 4.848e-6 rad; multiply an arcsecond value by it to get radians.
		/// </summary>
		public const double ArcsecToRad = Math.PI / (180.0 * 3600.0);

		/// <summary>
		/// Must be the first call on a new instance: it stores the shared status and export objects
		/// and creates fresh link and message objects, replacing any earlier ones. Until it runs,
		/// cStatus is null and the port and XML methods throw NullReferenceException.
		/// </summary>
		public void Init(ClassStatus cStatus1, ClassExport cExport1)
		{
			cStatus = cStatus1;
			cExport = cExport1;
			cLink = new ClassLink();
			cSendMsg = new ClassSendMsg();
		}

		/// <summary>
		/// Fills the box with the three speed choices in this order, so index 0 is FAST, 1 SLOW and
		/// 2 INCREMENT; calling it again gives the same list because Items is cleared first.
		/// </summary>
		public void populateComboBoxesSpeed(ComboBox cb)
		{
			string[] strs = { "FAST", "SLOW", "INCREMENT" };

			cb.Items.Clear();
			foreach (String s in strs)
			{
				cb.Items.Add(s);
			}
			// Setting SelectedIndex raises the combo box's SelectedIndexChanged event, so any
			// handler already attached runs here with FAST selected.
			cb.SelectedIndex = 0;
			cb.Select();
		}
        /// <summary>
        /// Fills the options box with three entries but leaves it with no selection (index -1), so
        /// a later pick of any entry, including the first, counts as a change.
        /// </summary>
        public void populateComboBoxesOptions(ComboBox cb)
        {
            cb.Items.Clear();
            cb.Items.Add("Display Settings");
            cb.Items.Add("Controller Settings");
            cb.Items.Add("Home");
            cb.SelectedIndex = -1;
            cb.Select();
        }
        #region getPort and setPort
        /// <summary>
        /// Maps a port number to the matching object in cStatus; any value other than M3 or
        /// Focuser2, Focuser1 included, returns focuser1. It returns the held reference, so edits
        /// made through it change cStatus directly.
        /// </summary>
        public ClassEFA GetPort(PortNumber portNumber)
		{
			switch(portNumber)
			{
                case PortNumber.M3:
                    return cStatus.M3;
                case PortNumber.Focuser2:
                    return cStatus.focuser2;
                default:
                    return cStatus.focuser1;				
			}
		} 
		/// <summary>
		/// Mirror of GetPort: stores the new object in the slot GetPort would read for the same
		/// port, with every value other than M3 and Focuser2 landing in focuser1.
		/// </summary>
		public void SetPort(PortNumber portNumber, ClassEFA theNewPort)
		{
			switch(portNumber)
			{
				case PortNumber.M3:
					cStatus.M3 = theNewPort;
					break;
				case PortNumber.Focuser2:
					cStatus.focuser2 = theNewPort;
					break;
				default:
					cStatus.focuser1 = theNewPort;
					break;
			}
		}
		#endregion

		#region write ralrivik status xml files in controller/status

		/// <summary>
		/// Brings the three port files in line with the in-memory objects: config1 and config2 live
		/// in the Focuser folder, config3 in the M3 folder. With readXMLBeforeWriting true, each
		/// file is read first so saved values win, then written back, so fields the file lacked are
		/// added using the values already in memory. With it false, the current objects simply
		/// overwrite the files.
		/// </summary>
		public void SaveXMLWithAnyNewParameters(bool readXMLBeforeWriting)
		{
			// save the focuser and M3 xml files
            string[] configs = { "config1", "config2", "config3" };
            for (int i = 0; i < configs.Length; i++)
            {
                string filestring1 = FileUtilities.DocumentsRALRIVIK() + @"\Focuser\" + configs[i] + ".xml";
                if (configs[i] == "config3") filestring1 = FileUtilities.DocumentsRALRIVIK() + @"\M3\" + configs[i] + ".xml";

                if (readXMLBeforeWriting == true)
                {
                    // A missing file gets a fresh default object, which is written before the read
                    // below because ReadXML loads the path unconditionally and would throw on a
                    // missing file. The new object replaces whatever cStatus held for that port.
                    if (File.Exists(filestring1) == false)
                    {
                        //then file doesn't exist
                        if (configs[i] == "config1") cStatus.focuser1 = new ClassEFA("Rotating Focuser IRF90");
                        if (configs[i] == "config2") cStatus.focuser2 = new ClassEFA("Not Assigned");
                        if (configs[i] == "config3") cStatus.M3 = new ClassEFA("Not Assigned");
                        WriteXML(configs[i], filestring1);
                    }
                    ReadXML(configs[i], filestring1);
                }
                // Runs whether or not a read happened; after a read it adds to the file any item
                // ReadXML found absent, since WriteXML always emits every field.
                WriteXML(configs[i], filestring1);
            }
		}

        /// <summary>
        /// Builds the whole file from one string of item/title/value pairs chosen by xmlID and
        /// saves it to filestring, replacing any existing file. The titles are the contract with
        /// ReadXML, and some differ from the field names (timeScaleForVelocityLoop holds
        /// timeScaleForVelocityLoopFast); renaming one side only makes the value vanish on the next
        /// read without error. Values go in through ToString in the current culture and are not
        /// escaped, so a string value containing XML markup characters makes LoadXml throw.
        /// </summary>
        public void WriteXML(string xmlID, string filestring)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            if (xmlID == "autoFocus")
            {
            }
            else if (xmlID == "plateSolveSettings")
            {
                xmlDoc.LoadXml("<?xml version='1.0' encoding='utf-8' ?><root><item><title>imageBin</title><value>" + MountClass.plateSolveSettings.imageBin.ToString() + "</value></item><item><title>imageExposureTimeSec</title><value>" + MountClass.plateSolveSettings.imageExposureTimeSec.ToString() + "</value></item><item><title>imageWidthArcmin</title><value>" + MountClass.plateSolveSettings.imageWidthArcmin.ToString() + "</value></item><item><title>imageHeightArcmin</title><value>" + MountClass.plateSolveSettings.imageHeightArcmin.ToString() + "</value></item><item><title>pixelScaleArcsec</title><value>" + MountClass.plateSolveSettings.pixelScaleArcsec.ToString() + "</value></item></root>");
            }
            else if (xmlID == "settingsMount")
            {
                xmlDoc.LoadXml("<?xml version='1.0' encoding='utf-8' ?><root><item><title>longitudeDegrees</title><value>" + MountClass.Settings.longitudeDegrees.ToString() + "</value></item><item><title>latitudeDegrees</title><value>" + MountClass.Settings.latitudeDegrees.ToString() + "</value></item><item><title>DSTSource</title><value>" + MountClass.Settings.DSTSource + "</value></item><item><title>elevationMeters</title><value>" + MountClass.Settings.elevationMeters.ToString() + "</value></item><item><title>timeZone</title><value>" + MountClass.Settings.timeZone.ToString() + "</value></item><item><title>azmEncHomeRad</title><value>" + MountClass.Settings.azmEncHomeRad.ToString() + "</value></item><item><title>homingMoveAzmCwWhenTrue</title><value>" + MountClass.Settings.homingMoveAzmCwWhenTrue.ToString() + "</value></item><item><title>azmEncCwLimitRad</title><value>" + MountClass.Settings.azmEncCwLimitRad.ToString() + "</value></item><item><title>azmEncCwGotoLimitRad</title><value>" + MountClass.Settings.azmEncCwGotoLimitRad.ToString() + "</value></item><item><title>azmEncCwTrackLimitRad</title><value>" + MountClass.Settings.azmEncCwTrackLimitRad.ToString() + "</value></item><item><title>azmEncCcwLimitRad</title><value>" + MountClass.Settings.azmEncCcwLimitRad.ToString() + "</value></item><item><title>azmEncCcwGotoLimitRad</title><value>" + MountClass.Settings.azmEncCcwGotoLimitRad.ToString() + "</value></item><item><title>azmEncCcwTrackLimitRad</title><value>" + MountClass.Settings.azmEncCcwTrackLimitRad.ToString() + "</value></item><item><title>azmUnwrapRad</title><value>" + MountClass.Settings.azmUnwrapRad.ToString() + "</value></item><item><title>altEncHomeRad</title><value>" + MountClass.Settings.altEncHomeRad.ToString() + "</value></item><item><title>homingMoveAltUpWhenTrue</title><value>" + MountClass.Settings.homingMoveAltUpWhenTrue.ToString() + "</value></item><item><title>altEncUpperLimitRad</title><value>" + MountClass.Settings.altEncUpperLimitRad.ToString() + "</value></item><item><title>altEncUpperGotoLimitRad</title><value>" + MountClass.Settings.altEncUpperGotoLimitRad.ToString() + "</value></item><item><title>altEncUpperTrackLimitRad</title><value>" + MountClass.Settings.altEncUpperTrackLimitRad.ToString() + "</value></item><item><title>altEncLowerLimitRad</title><value>" + MountClass.Settings.altEncLowerLimitRad.ToString() + "</value></item><item><title>altEncLowerGotoLimitRad</title><value>" + MountClass.Settings.altEncLowerGotoLimitRad.ToString() + "</value></item><item><title>altEncLowerTrackLimitRad</title><value>" + MountClass.Settings.altEncLowerTrackLimitRad.ToString() + "</value></item><item><title>calculateErrorInSky</title><value>" + MountClass.Settings.calculateErrorInSky.ToString() + "</value></item><item><title>RmsWindowSeconds</title><value>" + MountClass.Settings.RmsWindowSeconds.ToString() + "</value></item><item><title>MountSettingGotoRmsErrorArcsecond</title><value>" + MountClass.Settings.MountSettingGotoRmsErrorArcsecond.ToString() + "</value></item><item><title>timeScaleForVelocityLoop</title><value>" + MountClass.Settings.timeScaleForVelocityLoopFast.ToString() + "</value></item><item><title>timeScaleForVelocityLoopMedium</title><value>" + MountClass.Settings.timeScaleForVelocityLoopMedium.ToString() + "</value></item><item><title>timeScaleForVelocityLoopSlow</title><value>" + MountClass.Settings.timeScaleForVelocityLoopSlow.ToString() + "</value></item><item><title>thresholdVelocityFastArcsecPerSec</title><value>" + MountClass.Settings.thresholdVelocityFastArcsec.ToString() + "</value></item><item><title>thresholdVelocityMediumArcsecPerSec</title><value>" + MountClass.Settings.thresholdVelocityMediumArcsecPerSec.ToString() + "</value></item><item><title>parkAzmRad</title><value>" + MountClass.Settings.parkAzmRad.ToString() + "</value></item><item><title>parkAltRad</title><value>" + MountClass.Settings.parkAltRad.ToString() + "</value></item><item><title>fieldRotationOffset1</title><value>" + MountClass.Settings.fieldRotationOffset1.ToString() + "</value></item><item><title>targetPA1</title><value>" + MountClass.Settings.targetPA1.ToString() + "</value></item><item><title>maintainPositionAngleAfterSlew1</title><value>" + MountClass.Settings.maintainPositionAngleAfterSlew1.ToString() + "</value></item><item><title>usePositionAngleOverAscom1</title><value>" + MountClass.Settings.usePositionAngleOverAscom1.ToString() + "</value></item><item><title>rotatePA180Mode</title><value>" + MountClass.Settings.rotatePA180Mode.ToString() + "</value></item><item><title>parkerIPAddress</title><value>" + MountClass.Settings.parkerIPAddress + "</value></item><item><title>parkerComPort</title><value>" + MountClass.Settings.parkerComPort.ToString() + "</value></item><item><title>connectViaComPort</title><value>" + MountClass.Settings.connectViaComPort.ToString() + "</value></item><item><title>useUpperLimitForAltHome</title><value>" + MountClass.Settings.useUpperLimitForAltHome.ToString() + "</value></item><item><title>FastApproachSlewingAzm</title><value>" + MountClass.Settings.FastApproachSlewingAzm.ToString() + "</value></item><item><title>FastApproachSlewingAlt</title><value>" + MountClass.Settings.FastApproachSlewingAlt.ToString() + "</value></item><item><title>MaxSpeedRadsPerSec</title><value>" + MountClass.Settings.maxSpeedRadsPerSec.ToString() + "</value></item><item><title>AccelerationRadsPerSecSqr</title><value>" + MountClass.Settings.accelerationRadsPerSecSqr.ToString() + "</value></item></root>");
            }
            else if (xmlID == "status")
            {
                // Port functions are saved here rather than in the config files, as port1Function
                // to port3Function for focuser1, focuser2 and M3. Enum fields such as
                // activeFocRotPortNumber are written by name, which is what the string GetPort
                // expects back.
                xmlDoc.LoadXml("<?xml version='1.0' encoding='utf-8' ?><root><item><title>selectedTabTitle</title><value>" + cStatus.selectedTabTitle + "</value></item><item><title>width</title><value>" + cStatus.width.ToString() + "</value></item><item><title>height</title><value>" + cStatus.height.ToString() + "</value></item><item><title>showLeftTabs</title><value>" + cStatus.showLeftTabs.ToString() + "</value></item><item><title>xPosition</title><value>" + cStatus.xPosition.ToString() + "</value></item><item><title>yPosition</title><value>" + cStatus.yPosition.ToString() + "</value></item><item><title>activeFocRotPortNumber</title><value>" + cStatus.activeFocRotPortNumber.ToString() + "</value></item><item><title>sensorPort</title><value>" + cStatus.sensorPort.ToString() + "</value></item><item><title>port1Function</title><value>" + cStatus.focuser1.function + "</value></item><item><title>port2Function</title><value>" + cStatus.focuser2.function + "</value></item><item><title>port3Function</title><value>" + cStatus.M3.function + "</value></item><item><title>AutoFocusDemo</title><value>" + cStatus.AutoFocusDemo.ToString() + "</value></item><item><title>Mount</title><value>" + cStatus.Mount.ToString() + "</value></item><item><title>tcpState</title><value>" + cStatus.tcpState.ToString() + "</value></item><item><title>tcpPortNumber</title><value>" + cStatus.tcpPortNumber.ToString() + "</value></item></root>");
            }
            else
            {
                // Any id not matched above is treated as a port file; only config1, config2 and
                // config3 select an object, and any other id leaves theFocuser null so the first
                // field access throws.
                ClassEFA theFocuser = null;
                switch (xmlID)
                {
                    case "config1":
                        theFocuser = cStatus.focuser1;
                        break;
                    case "config2":
                        theFocuser = cStatus.focuser2;
                        break;
                    case "config3":
                        theFocuser = cStatus.M3;
                        break;
                }
                // Fan thresholds use the "0.00" format, so 3.456 is stored as "3.46"; the channel
                // fields are concatenated with default formatting and keep full precision.
                xmlDoc.LoadXml("<?xml version='1.0' encoding='utf-8' ?><root><item><title>communication</title><value>" + theFocuser.communication + "</value></item><item><title>autoConnect</title><value>" + theFocuser.autoConnect.ToString() + "</value></item>" +
                    "<item><title>AutoFanOnAlways</title><value>" + theFocuser.AutoFanOnAlways.ToString() + "</value></item>" + 
                    "<item><title>AutoFanPrimaryTempGreaterThanEnabled</title><value>" + theFocuser.AutoFanPrimaryTempGreaterThanEnabled.ToString() + "</value></item>" +
                    "<item><title>AutoFanPrimaryTempGreaterThanValue</title><value>" + theFocuser.AutoFanPrimaryTempGreaterThanValue.ToString("0.00") + "</value></item>" +
                    "<item><title>AutoFanOnPrimaryMinusAmbientGreaterThanEnabled</title><value>" + theFocuser.AutoFanOnPrimaryMinusAmbientGreaterThanEnabled.ToString() + "</value></item>" +
                    "<item><title>AutoFanOnPrimaryMinusAmbientGreaterThanValue</title><value>" + theFocuser.AutoFanOnPrimaryMinusAmbientGreaterThanValue.ToString("0.00") + "</value></item>" +
                    "<item><title>AutoFanOnDeadZone</title><value>" + theFocuser.AutoFanOnDeadZone.ToString("0.00") + "</value></item>" +
                    "<item><title>unitsA</title><value>" + theFocuser.ChanA.units + "</value></item>" +
                    "<item><title>convertA</title><value>" + theFocuser.ChanA.convert + "</value></item>" +
                    "<item><title>unitsB</title><value>" + theFocuser.ChanB.units + "</value></item>" +
                    "<item><title>convertB</title><value>" + theFocuser.ChanB.convert + "</value></item>" +
                    "<item><title>decimalPlacesA</title><value>" + theFocuser.ChanA.decimalPlaces + "</value></item>" +
                    "<item><title>decimalPlacesB</title><value>" + theFocuser.ChanB.decimalPlaces + "</value></item>" +
                    "<item><title>displayDegreeAndArcminA</title><value>" + theFocuser.ChanA.displayDegreeAndArcmin + "</value></item>" +
                    "<item><title>displayDegreeAndArcminB</title><value>" + theFocuser.ChanB.displayDegreeAndArcmin + "</value></item>" +
                    "<item><title>functionA</title><value>" + theFocuser.ChanA.function + "</value></item>" +
                    "<item><title>functionB</title><value>" + theFocuser.ChanB.function + "</value></item>" +
                    "<item><title>reversedA</title><value>" + theFocuser.ChanA.reversePositiveDirection + "</value></item>" +
                    "<item><title>reversedB</title><value>" + theFocuser.ChanB.reversePositiveDirection + "</value></item>" +
                    "<item><title>offsetA</title><value>" + theFocuser.ChanA.offset + "</value></item>" +
                    "<item><title>offsetB</title><value>" + theFocuser.ChanB.offset + "</value></item>" +
                    "<item><title>backlashA</title><value>" + theFocuser.ChanA.backlash + "</value></item>" +
                    "<item><title>backlashB</title><value>" + theFocuser.ChanB.backlash + "</value></item>" +
                    "<item><title>gotoSlowRangeA</title><value>" + theFocuser.ChanA.gotoSlowRange + "</value></item>" +
                    "<item><title>gotoSlowRangeB</title><value>" + theFocuser.ChanB.gotoSlowRange + "</value></item>" +
                    "<item><title>tempCompensationDeltaMoveA</title><value>" + theFocuser.ChanA.tempCompensationDeltaMove + "</value></item>" +
                    "<item><title>tempCompensationDeltaMoveB</title><value>" + theFocuser.ChanB.tempCompensationDeltaMove + "</value></item>" +
                    "<item><title>tempCompensationDeltaTempA</title><value>" + theFocuser.ChanA.tempCompensationDeltaTemp + "</value></item>" +
                    "<item><title>tempCompensationDeltaTempB</title><value>" + theFocuser.ChanB.tempCompensationDeltaTemp + "</value></item>" +
                    "<item><title>tempCompensationMaxSingleMoveA</title><value>" + theFocuser.ChanA.tempCompensationMaxSingleMove + "</value></item>" +
                    "<item><title>tempCompensationMaxSingleMoveB</title><value>" + theFocuser.ChanB.tempCompensationMaxSingleMove + "</value></item>" +
                    "</root>");
            }
            FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(filestring);
            xmlDoc.Save(filestring);
        }
		#endregion

		#region read ralrivik status xml files in controller/status
		/// <summary>
		/// Finds the first item anywhere under the root whose title child equals titleToFind and
		/// returns its value text. A missing item and an empty value both give "", which every
		/// caller in ReadXML treats as keeping the current setting. Titles are matched exactly,
		/// case included.
		/// </summary>
		public string GetXMLValue(System.Xml.XmlDocument theXmlDoc, string titleToFind)
		{
		   
			System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(theXmlDoc.NameTable);
			System.Xml.XmlNode s_singleNode = theXmlDoc.DocumentElement.SelectSingleNode("descendant::item[title='" + titleToFind + "']/value");
			if (s_singleNode == null)
				return "";
			else
				return s_singleNode.InnerText;
		}
	
		/// <summary>
		/// Turns a saved port name back into the enum. The three names match what
		/// PortNumber.ToString produced in WriteXML, and any other text, an empty string included,
		/// falls back to Focuser1.
		/// </summary>
		private PortNumber GetPort(string portNum)
		{
			switch (portNum)
			{
				case "Focuser1":
					return PortNumber.Focuser1;
				case "Focuser2":
					return PortNumber.Focuser2;
				case "M3":
					return PortNumber.M3;
				default:
					return PortNumber.Focuser1;
			}
		}
		/// <summary>
		/// Loads filestring, which throws if the file is missing or malformed, and copies each
		/// found value into the target chosen by xmlID. plateSolveSettings and settingsMount go to
		/// the static MountClass settings, status goes to cStatus, and anything else goes to one of
		/// the three port objects. Values are parsed with Convert in the current culture; text it
		/// can't parse throws FormatException, and any fields set before that point keep their new
		/// values.
		/// </summary>
		public void ReadXML(string xmlID, string filestring)
		{
			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.Load(filestring);
			string str="";

			if (xmlID == "plateSolveSettings")
			{
				str = GetXMLValue(xmlDoc, "imageBin");
				// imageBin is parsed as an integer, so text such as "2.0" throws here.
				if ( str.Length != 0) MountClass.plateSolveSettings.imageBin = Convert.ToInt32(str);
				str = GetXMLValue(xmlDoc, "imageExposureTimeSec");
				if (str.Length != 0) MountClass.plateSolveSettings.imageExposureTimeSec = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "imageHeightArcmin");
				if (str.Length != 0) MountClass.plateSolveSettings.imageHeightArcmin  = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "imageWidthArcmin");
				if (str.Length != 0) MountClass.plateSolveSettings.imageWidthArcmin = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "pixelScaleArcsec");
				if (str.Length != 0) MountClass.plateSolveSettings.pixelScaleArcsec = Convert.ToDouble(str);
			}
			else if (xmlID == "status")
			{
				str = GetXMLValue(xmlDoc, "selectedTabTitle");
				if (str.Length != 0) cStatus.selectedTabTitle = str;
				str = GetXMLValue(xmlDoc, "width" );
				// Window sizes and positions are parsed with ToInt16, so values outside -32768 to
				// 32767 throw OverflowException.
				if (str.Length != 0) cStatus.width = Convert.ToInt16(str);
				str = GetXMLValue(xmlDoc, "height" );
				if (str.Length != 0)	cStatus.height = Convert.ToInt16(str);
				str = GetXMLValue(xmlDoc, "showLeftTabs" );
				if (str.Length != 0) cStatus.showLeftTabs = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "xPosition" );
				if (str.Length != 0) cStatus.xPosition = Convert.ToInt16(str);
				str = GetXMLValue(xmlDoc, "yPosition" );
				if (str.Length != 0) cStatus.yPosition = Convert.ToInt16(str);
				str = GetXMLValue(xmlDoc, "activeFocRotPortNumber");
				if (str.Length != 0)
				{
					// Unknown names come back from GetPort as Focuser1, and an M3 result is then
					// forced to Focuser1 as well, so this setting only ever ends as Focuser1 or
					// Focuser2.
					cStatus.activeFocRotPortNumber = GetPort(str);
					if (cStatus.activeFocRotPortNumber == PortNumber.M3)
					{
						cStatus.activeFocRotPortNumber = PortNumber.Focuser1; //don't want to control M3 with this control
					}
				}
                str = GetXMLValue(xmlDoc, "sensorPort");
                if (str.Length != 0)
                {
                    cStatus.sensorPort = GetPort(str);
                }
                // These set function on the port objects currently in cStatus; an object swapped
                // in later through SetPort or SaveXMLWithAnyNewParameters won't carry it.
                str = GetXMLValue(xmlDoc, "port1Function");
				if (str.Length != 0) cStatus.focuser1.function = str;
				str = GetXMLValue(xmlDoc, "port2Function");
				if (str.Length != 0) cStatus.focuser2.function = str;
				str = GetXMLValue(xmlDoc, "port3Function");
				if (str.Length != 0) cStatus.M3.function = str;
				str = GetXMLValue(xmlDoc, "mount");
				if (str.Length != 0) MountClass.function = str;
				str = GetXMLValue(xmlDoc, "AutoFocusDemo");
                if (str.Length != 0) cStatus.AutoFocusDemo = Convert.ToBoolean(str);
                // Unlike the other status fields, a missing or empty Mount item resets the value
                // to "Not Assigned" instead of keeping the current one.
                str = GetXMLValue(xmlDoc, "Mount");
                if (str.Length != 0) cStatus.Mount = Convert.ToString(str);
                else cStatus.Mount = "Not Assigned";
                str = GetXMLValue(xmlDoc, "tcpState");
                if (str.Length != 0) cStatus.tcpState = Convert.ToString(str);
                str = GetXMLValue(xmlDoc, "tcpPortNumber");
                if (str.Length != 0) cStatus.tcpPortNumber = Convert.ToInt32(str);
            }
			else
				if (xmlID == "settingsMount" )
			{
				
				str = GetXMLValue(xmlDoc, "longitudeDegrees");
				if (str.Length != 0) MountClass.Settings.longitudeDegrees = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "latitudeDegrees");
				if (str.Length != 0) MountClass.Settings.latitudeDegrees = Convert.ToDouble(str);
                str = GetXMLValue(xmlDoc, "DSTSource");
                if (str.Length != 0) MountClass.Settings.DSTSource = str;
                str = GetXMLValue(xmlDoc, "elevationMeters");
				if (str.Length != 0) MountClass.Settings.elevationMeters = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "timeZone");
				if (str.Length != 0) MountClass.Settings.timeZone = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "azmEncHomeRad");
				if (str.Length != 0) MountClass.Settings.azmEncHomeRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "homingMoveAzmCwWhenTrue");
				if (str.Length != 0) MountClass.Settings.homingMoveAzmCwWhenTrue = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "azmEncCwLimitRad");
				if (str.Length != 0) MountClass.Settings.azmEncCwLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "azmEncCwGotoLimitRad");
				if (str.Length != 0) MountClass.Settings.azmEncCwGotoLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "azmEncCwTrackLimitRad");
				if (str.Length != 0) MountClass.Settings.azmEncCwTrackLimitRad = Convert.ToDouble(str);
                str = GetXMLValue(xmlDoc, "azmEncCcwLimitRad");
                if (str.Length != 0) MountClass.Settings.azmEncCcwLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "azmEncCcwGotoLimitRad");
				if (str.Length != 0) MountClass.Settings.azmEncCcwGotoLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "azmEncCcwTrackLimitRad");
				if (str.Length != 0) MountClass.Settings.azmEncCcwTrackLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "azmUnwrapRad");
				if (str.Length != 0) MountClass.Settings.azmUnwrapRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "altEncHomeRad");
				if (str.Length != 0) MountClass.Settings.altEncHomeRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "homingMoveAltUpWhenTrue");
                if (str.Length != 0) MountClass.Settings.homingMoveAltUpWhenTrue = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "altEncUpperLimitRad");
				if (str.Length != 0) MountClass.Settings.altEncUpperLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "altEncLowerLimitRad");
				if (str.Length != 0) MountClass.Settings.altEncLowerLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "altEncUpperGotoLimitRad");
				if (str.Length != 0) MountClass.Settings.altEncUpperGotoLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "altEncLowerGotoLimitRad");
				if (str.Length != 0) MountClass.Settings.altEncLowerGotoLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "altEncLowerTrackLimitRad");
				if (str.Length != 0) MountClass.Settings.altEncLowerTrackLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "altEncUpperTrackLimitRad");
				if (str.Length != 0) MountClass.Settings.altEncUpperTrackLimitRad = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "parkAzmRad");
				if (str.Length != 0) MountClass.Settings.parkAzmRad = Convert.ToDouble(str); 
				str = GetXMLValue(xmlDoc, "parkAltRad");
				if (str.Length != 0) MountClass.Settings.parkAltRad = Convert.ToDouble(str); 
				str = GetXMLValue(xmlDoc, "fieldRotationOffset1");
				if (str.Length != 0) MountClass.Settings.fieldRotationOffset1 = Convert.ToDouble(str); //0 values are expected but not divide by zero possible with decimal point
				str = GetXMLValue(xmlDoc, "targetPA1");
				if (str.Length != 0) MountClass.Settings.targetPA1 = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "maintainPositionAngleAfterSlew1");
				// These flags are compared after trimming and lowercasing, so any text other than
				// "true" sets false. Convert.ToBoolean, used elsewhere, would throw on text other
				// than True or False.
				if (str.Length != 0) MountClass.Settings.maintainPositionAngleAfterSlew1 = (str.Trim().ToLower() == "true");
				str = GetXMLValue(xmlDoc, "usePositionAngleOverAscom1");
				if (str.Length != 0) MountClass.Settings.usePositionAngleOverAscom1 = (str.Trim().ToLower() == "true");
				str = GetXMLValue(xmlDoc, "rotatePA180Mode" );
				if (str.Length != 0) MountClass.Settings.rotatePA180Mode = Convert.ToInt32(str.Trim());
				str = GetXMLValue(xmlDoc, "parkerIPAddress" );
				if(str.Length != 0) MountClass.Settings.parkerIPAddress = str;
				str = GetXMLValue(xmlDoc, "parkerComPort" );
				if(str.Length != 0) MountClass.Settings.parkerComPort = Convert.ToInt32(str);
				str = GetXMLValue(xmlDoc, "connectViaComPort" );
				if(str.Length != 0) MountClass.Settings.connectViaComPort = (str.Trim().ToLower()=="true");
				str = GetXMLValue(xmlDoc, "useUpperLimitForAltHome" );
				if(str.Length != 0) MountClass.Settings.useUpperLimitForAltHome = (str.Trim().ToLower()=="true"); 
				str = GetXMLValue(xmlDoc, "FastApproachSlewingAzm" );
				if(str.Length != 0) MountClass.Settings.FastApproachSlewingAzm = (str.Trim().ToLower()=="true"); 
				str = GetXMLValue(xmlDoc, "FastApproachSlewingAlt" );
				if(str.Length != 0) MountClass.Settings.FastApproachSlewingAlt = (str.Trim().ToLower()=="true");
				str = GetXMLValue(xmlDoc, "MaxSpeedRadsPerSec");
				if (str.Length != 0) MountClass.Settings.maxSpeedRadsPerSec = Convert.ToDouble(str.Trim().ToLower()); 
				str = GetXMLValue(xmlDoc, "AccelerationRadsPerSecSqr" );
				if (str.Length != 0) MountClass.Settings.accelerationRadsPerSecSqr = Convert.ToDouble(str.Trim().ToLower()); 
				str = GetXMLValue(xmlDoc, "calculateErrorInSky" );
				if(str.Length != 0) 
				{
					// Compared in upper case, so "true", "True" and "TRUE" all enable it and any
					// other non-empty text disables it.
					if (str.ToUpper()=="TRUE")
						MountClass.Settings.calculateErrorInSky = true;
					else
						MountClass.Settings.calculateErrorInSky = false;
				}

				str = GetXMLValue(xmlDoc, "RmsWindowSeconds" );
				if (str.Length != 0) MountClass.Settings.RmsWindowSeconds=Convert.ToDouble(str);

				str = GetXMLValue(xmlDoc, "MountSettingGotoRmsErrorArcsecond");
				if (str.Length != 0) MountClass.Settings.MountSettingGotoRmsErrorArcsecond = Convert.ToDouble(str);

				str = GetXMLValue(xmlDoc, "timeScaleForVelocityLoop" );
				// The title timeScaleForVelocityLoop feeds the Fast field, and the two threshold
				// titles carry an ArcsecPerSec suffix that the Fast field name lacks; these titles
				// must match WriteXML exactly.
				if (str.Length != 0) MountClass.Settings.timeScaleForVelocityLoopFast=Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "timeScaleForVelocityLoopMedium" );
				if (str.Length != 0) MountClass.Settings.timeScaleForVelocityLoopMedium=Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "timeScaleForVelocityLoopSlow" );
				if (str.Length != 0) MountClass.Settings.timeScaleForVelocityLoopSlow=Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "thresholdVelocityFastArcsecPerSec" );
				if (str.Length != 0) MountClass.Settings.thresholdVelocityFastArcsec=Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "thresholdVelocityMediumArcsecPerSec" );
				if (str.Length != 0) MountClass.Settings.thresholdVelocityMediumArcsecPerSec=Convert.ToDouble(str);
			}
			else
			{
				//focuser settings, M3 settings
				ClassEFA theFocuser = null;
				// Any xmlID not handled above must be config1, config2 or config3; another id
				// leaves theFocuser null and the first assignment throws NullReferenceException.
				switch (xmlID)
				{
					case "config1":
						theFocuser = cStatus.focuser1;
						break;
					case "config2":
						theFocuser = cStatus.focuser2;
						break;
					case "config3":
						theFocuser = cStatus.M3;
						break;
				}

				str = GetXMLValue(xmlDoc, "communication");
				if (str.Length != 0) theFocuser.communication = str;
				str = GetXMLValue(xmlDoc, "autoConnect");
				if (str.Length != 0) theFocuser.autoConnect = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "AutoFanOnAlways");
				if (str.Length != 0) theFocuser.AutoFanOnAlways = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "AutoFanPrimaryTempGreaterThanEnabled");
				if (str.Length != 0) theFocuser.AutoFanPrimaryTempGreaterThanEnabled = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "AutoFanPrimaryTempGreaterThanValue");
				if (str.Length != 0) theFocuser.AutoFanPrimaryTempGreaterThanValue = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "AutoFanOnPrimaryMinusAmbientGreaterThanEnabled");
				if (str.Length != 0) theFocuser.AutoFanOnPrimaryMinusAmbientGreaterThanEnabled = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "AutoFanOnPrimaryMinusAmbientGreaterThanValue");
				if (str.Length != 0) theFocuser.AutoFanOnPrimaryMinusAmbientGreaterThanValue = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "AutoFanOnDeadZone");
				if (str.Length != 0) theFocuser.AutoFanOnDeadZone = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "unitsA");
				if (str.Length != 0) theFocuser.ChanA.units = str;
				str = GetXMLValue(xmlDoc, "convertA");
				if (str.Length != 0) theFocuser.ChanA.convert = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "unitsB");
				if (str.Length != 0) theFocuser.ChanB.units = str;
				str = GetXMLValue(xmlDoc, "convertB");
				if (str.Length != 0) theFocuser.ChanB.convert = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "decimalPlacesA");
				if (str.Length != 0) theFocuser.ChanA.decimalPlaces = Convert.ToInt16(str);
				str = GetXMLValue(xmlDoc, "decimalPlacesB");
				if (str.Length != 0) theFocuser.ChanB.decimalPlaces = Convert.ToInt16(str);
				str = GetXMLValue(xmlDoc, "displayDegreeAndArcminA");
				if (str.Length != 0) theFocuser.ChanA.displayDegreeAndArcmin = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "displayDegreeAndArcminB");
				if (str.Length != 0) theFocuser.ChanB.displayDegreeAndArcmin = Convert.ToBoolean(str);
				// EFA v3.1 might have done a bad update on the settings. make sure they are all here
                if (theFocuser.function == "Hedrick Focuser")
                {
                    // Channel functions are not read from the functionA and functionB items. They
                    // are rebuilt from whatever function the port object holds at this point, such
                    // as one read from the status file. Rotating Focuser and Rotating Focuser
                    // IRF90 both get the focuser and rotator pair, M3 gets tilt and rotator,
                    // Hedrick Focuser sets only channel A, and any other function leaves both
                    // channels as they were.
                    theFocuser.ChanA.function = "Hedrick Focuser";
                }
				else if (theFocuser.function == "Rotating Focuser")
                {
                    theFocuser.ChanA.function = "Rotating Focuser IRF90 - Focuser";
                    theFocuser.ChanB.function = "Rotating Focuser IRF90 - Rotator";
				}
				else if (theFocuser.function == "Rotating Focuser IRF90")
				{
                    theFocuser.ChanA.function = "Rotating Focuser IRF90 - Focuser";
                    theFocuser.ChanB.function = "Rotating Focuser IRF90 - Rotator";
				}
                else if (theFocuser.function == "M3")
				{
                    theFocuser.ChanA.function = "M3 - Tilt";
                    theFocuser.ChanB.function = "M3 - Rotator";
				}
				str = GetXMLValue(xmlDoc, "backlashA");
				if (str.Length != 0) theFocuser.ChanA.backlash = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "backlashB");
				if (str.Length != 0) theFocuser.ChanB.backlash = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "gotoSlowRangeA");
				// A missing gotoSlowRangeA resets to a default instead of keeping the current
				// value: 10.0 when the port's function is M3, 2000.0 otherwise.
				if (str.Length != 0) 
					theFocuser.ChanA.gotoSlowRange = Convert.ToDouble(str);
				else
				{
					if (theFocuser.function == "M3")
						theFocuser.ChanA.gotoSlowRange = 10.0;
					else
						theFocuser.ChanA.gotoSlowRange = 2000.0;
				}
				str = GetXMLValue(xmlDoc, "gotoSlowRangeB");
				if (str.Length != 0) 
					theFocuser.ChanB.gotoSlowRange = Convert.ToDouble(str);
				else
				{
					// A missing gotoSlowRangeB resets to 5.0 for every port type.
					theFocuser.ChanB.gotoSlowRange = 5.0;
				}
				str = GetXMLValue(xmlDoc, "offsetA");
				if (str.Length != 0) theFocuser.ChanA.offset = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "offsetB");
				if (str.Length != 0) theFocuser.ChanB.offset = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "reversedA");
				if (str.Length != 0) theFocuser.ChanA.reversePositiveDirection = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "reversedB");
				if (str.Length != 0) theFocuser.ChanB.reversePositiveDirection = Convert.ToBoolean(str);
				str = GetXMLValue(xmlDoc, "tempCompensationDeltaMoveA");
				if (str.Length != 0) theFocuser.ChanA.tempCompensationDeltaMove = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "tempCompensationDeltaMoveB");
				if (str.Length != 0) theFocuser.ChanB.tempCompensationDeltaMove = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "tempCompensationDeltaMoveA");
				if (str.Length != 0) theFocuser.ChanA.tempCompensationDeltaMove = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "tempCompensationDeltaMoveB");
				if (str.Length != 0) theFocuser.ChanB.tempCompensationDeltaMove = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "tempCompensationDeltaTempA");
				if (str.Length != 0) theFocuser.ChanA.tempCompensationDeltaTemp = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "tempCompensationDeltaTempB");
				if (str.Length != 0) theFocuser.ChanB.tempCompensationDeltaTemp = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "tempCompensationMaxSingleMoveA");
				if (str.Length != 0) theFocuser.ChanA.tempCompensationMaxSingleMove = Convert.ToDouble(str);
				str = GetXMLValue(xmlDoc, "tempCompensationMaxSingleMoveB");
				if (str.Length != 0) theFocuser.ChanB.tempCompensationMaxSingleMove = Convert.ToDouble(str);
			}
		}
		#endregion


		/// <summary>
		/// Accepts a signed angle written with degree, minute and second marks, e.g. "+12°30'15\"".
		/// The plus sign and the seconds mark are dropped and the degree and minute marks become
		/// colons, giving "12:30:15", which Degs2Rads turns into 12.504167 degrees, about 0.218239
		/// rad. A leading minus is kept for Degs2Rads to handle.
		/// </summary>
		public double ConvertDMS2Rad(string input)
		{
            //called if you have a string of declination
            // convert to signed degrees
            string deg = input.Replace("+", "");
            deg = deg.Replace("°", ":");
            deg = deg.Replace("'", ":");
			deg = deg.Replace("\"", "");
			deg = deg.Trim();

			//now input has a delimited with spaces or colons
			return(Degs2Rads(deg));

		}

		/// <summary>
		/// Same idea for hour-based text: "5h30m0s" becomes "5:30:0", and Time2Rads gives 5.5
		/// hours, 5.5 × π/12 ≈ 1.439897 rad. Every h, m or s in the text is replaced, wherever it
		/// appears.
		/// </summary>
		public double ConvertHMS2Rad(string input)
		{
			string time = input.Replace("h", ":");
			time = time.Replace("m", ":");
			time = time.Replace("s", "");
			time = time.Trim();

			//now input has a delimited with spaces or colons
            return (Time2Rads(time));

		}

		public static bool StringIsNum(string s)
		{
			//first take care of some special cases
			if(s.Length <1)return(false);

			for(int i=0;i<s.Length;i++)
				if(!IsNum(s[i]) ) return(false);


			return(true);
		} 

		/// <summary>
		/// Same test through IsNumOrDelim, so fields separated by spaces, colons or semicolons,
		/// such as "12 30 15" or "12:30:15", also pass.
		/// </summary>
		public static bool StringIsDegs(string s)
		{
			//first take care of some special cases
			if(s.Length <1)return(false);

			for(int i=0;i<s.Length;i++)
				if(!IsNumOrDelim(s[i]) ) return(false);


			return(true);
		} 

		/// <summary>
		/// Characters are compared by code: 48 to 57 are the digits '0' to '9'. '-' and '.' sit
		/// below 48, so they must be tested before the c&lt;48 rejection or they would be refused.
		/// </summary>
		public static bool IsNum(char c)
		{
			if(c>57)return(false);
			if(c == '-')return(true);
			if(c == '.')return(true);
			if(c<48)return(false);
			return(true);
		}

        /// <summary>
        /// Same as IsNum with the upper bound raised to 59, which lets ':' (58) and ';' (59)
        /// through along with the digits. Space is allowed explicitly, and ',' (44) falls under the
        /// c&lt;48 rejection.
        /// </summary>
        public static bool IsNumOrDelim(char c)
        {
            //comma, colon, semicolon, and space
            if (c > 59) return (false);
            if (c == '-') return (true);
            if (c == '.') return (true);
            if (c == ' ') return (true);
            if (c < 48) return (false);
            return (true);
        }
		/// <summary>
		/// Parses up to three delimited fields as degrees, minutes and seconds and returns radians.
		/// Split stops at three pieces, so "10 20 30 40" leaves "30 40" as the seconds token and
		/// that conversion throws. Back-to-back delimiters yield an empty token, which also throws.
		/// If the first token fails StringIsNum, the result is 0 with no error.
		/// </summary>
		public double Degs2Rads(string degs)
		{
			bool negValue = false;                      //flag

            string delims = " ,:;";
            char[] delimiters = delims.ToCharArray();
			string[] tokens = null;
			


            tokens = degs.Split(delimiters, 3);

			if(!StringIsNum(tokens[0]) ) 
			{ 
						
				return(0);
			}
			// The sign is removed here and restored at the end because minutes and seconds are
			// always added as positive amounts: "-10:30" gives 10 + 30/60 = 10.5 degrees, then
			// -10.5, not -10 + 0.5. The flag, not the number, carries the sign, so "-0:30" still
			// ends negative even though -0 equals 0.
			double tempValue = Convert.ToDouble(tokens[0]);	// Treat a neg value as positive and remember
			if(tokens[0].StartsWith("-"))
			{
				tempValue = -tempValue;
				negValue = true;
			}
			// One token means plain degrees, e.g. "45" → 45 × π/180 ≈ 0.785398 rad.
			if (tokens.GetLength(0) < 2)					// If no other token these are degs
			{
				if(negValue)
					return(-tempValue*Math.PI/180);

				return(tempValue*Math.PI/180);
			}

			// There is a minute token if at least two tokens
			double tempMinutes = Convert.ToDouble(tokens[1]);		
			if (tokens.GetLength(0) < 3)						// Two tokens h and m
			{
				
				tempValue += tempMinutes/60;	
                tempValue = tempValue * Math.PI / 180;
				if(negValue) 
					return(-tempValue);
				
				return(tempValue);
			}

			// Three tokens
			double tempSeconds = Convert.ToDouble(tokens[2]);
			// Three tokens: "12:30:15" gives 12 + 0.5 + 0.0041667 = 12.504167 degrees before
			// conversion. Minute and second values aren't range-checked, so "0:90" is taken as 1.5
			// degrees.
			tempValue += tempMinutes/60+tempSeconds/3600;
			tempValue = tempValue * Math.PI / 180;
			if(negValue) tempValue = -tempValue;
			return(tempValue);
			
		}
		/// <summary>
		/// Same parsing as Degs2Rads, but the first field is hours, and one hour is π/12 rad, so 24
		/// hours make 2π.
		/// </summary>
		public double Time2Rads(string time)
		{
			bool negValue = false;                      //flag

            string delims = " ,:;";
            char[] delimiters = delims.ToCharArray();
			string[] tokens = null;
			tokens = time.Split(delimiters, 3);


            if (!StringIsNum(tokens[0]))
			{ 
						
				return(0);
			}
			double tempValue = Convert.ToDouble(tokens[0]);	// Treat a neg value as positive and remember
			if(tokens[0].StartsWith("-"))
			{
				tempValue = -tempValue;
				negValue = true;
			}
			if (tokens.GetLength(0) <2)					// If no other token these are hours
			{
				if(negValue)
					return(-tempValue*Math.PI/12);

				return(tempValue*Math.PI/12);
			}

			// There is a minute token if at least two tokens
			double tempMinutes = Convert.ToDouble(tokens[1]);		
			if (tokens.GetLength(0) < 3)						// Two tokens h and m
			{
                tempValue += tempMinutes / 60;	
				tempValue = tempValue * Math.PI/12;
				if(negValue) 
					return(-tempValue);
				
				return(tempValue);
			}

			// Three tokens
			double tempSeconds = Convert.ToDouble(tokens[2]);
			// Example: "-1:30:00" → 1.5 hours → 1.5 × π/12 ≈ 0.392699, returned as -0.392699 rad.
			tempValue += tempMinutes/60+tempSeconds/3600;
			tempValue = tempValue * Math.PI/12;
			if(negValue) tempValue = -tempValue;
			return(tempValue);
			
		}

		/// <summary>
		/// Takes degrees, converts them to radians and formats them through the radian routine, so
		/// 1.5 gives "1 30 00.00", or "1 30" with arcseconds hidden.
		/// </summary>
		public string DegreeToDMS_PlusMinusNoLimits (double inDouble, bool dontShowArcseconds)
		{
			double rads = Math.PI*inDouble/180;
			return(RadToDMS_PlusMinusNoLimits(rads, dontShowArcseconds));
		}

		/// <summary>
		/// Formats radians as "D MM SS.SS" with space separators and a leading '-' for negatives;
		/// degrees have no upper limit or padding. Tracing 1.5 degrees: 1 whole degree gives "1 ",
		/// the 0.5 left × 60 gives 30 minutes "30 ", and nothing is left for "00.00", so the result
		/// is "1 30 00.00". The sign is removed first so -0.5 degrees prints as "-0 30 00.00"
		/// rather than losing it on a zero degree field.
		/// </summary>
		public string RadToDMS_PlusMinusNoLimits(double inDouble)
		{
			string s;
			bool negValue = false;
			if(inDouble<0)
			{
				inDouble = -inDouble;
				negValue=true;
			}

			inDouble = 57.29577951308232 * inDouble;		// convert to degrees
			inDouble = Math.Round(inDouble * 360000) / 360000;	// whole hundredths of an arcsecond, so 59.999" carries over

			double temp = Math.Floor(inDouble);
			s = temp.ToString("");
			string returnString = s + " ";

			inDouble -= temp;
			inDouble *= 60;									// this is minutes

			// The tiny epsilon lets a minute value that float error left as 29.9999999999 floor to
			// 30 instead of 29, which would otherwise print 29 minutes and about 60 seconds.
			temp = Math.Floor(inDouble+1e-10);					//prevent int problem see bug track id# 654//
			s = temp.ToString("00");
			returnString += s + " ";

			inDouble -= temp;
			inDouble *= 60;									// this is seconds
			temp = Math.Round (inDouble, 2);
			s = temp.ToString("00.00");
			returnString += s;
			if(negValue) returnString = "-"+returnString;
			return(returnString);


		}

		/// <summary>
		/// Drops the seconds field by cutting at the last space, which always sits before the
		/// seconds because that field contains no space: "1 30 00.00" → "1 30". Seconds are
		/// dropped, not rounded, so "1 30 59.00" still shows "1 30".
		/// </summary>
		public string RadToDMS_PlusMinusNoLimits(double inDouble, bool dontShowArcseconds)
		{
			string s = RadToDMS_PlusMinusNoLimits(inDouble);

			if(dontShowArcseconds)
			{
				int j = s.LastIndexOf(" ");
				s=s.Substring(0,j);

			}
			return(s);
		}

		/// <summary>
		/// Wraps by whole turns into 0 to 2π before formatting, so -π/2 prints as "270 00 00.00";
		/// exactly 2π is left alone and prints as 360.
		/// </summary>
		public string RadToDMS_0to360(double inDouble)
		{
			while(inDouble<0)inDouble+=2*Math.PI;
			while(inDouble>2*Math.PI)inDouble-=2*Math.PI;

			return(RadToDMS_PlusMinusNoLimits(inDouble));
		}


		/// <summary>
		/// Formats radians as "H MM SS" hours after wrapping into 0 to 2π. 3.819718634205488 is
		/// 12/π hours per radian, so π/2 rad gives 6 hours. Total seconds are rounded to
		/// requiredDecimalPlaces before splitting, so any carry reaches minutes and hours through
		/// the floor divisions. With 2 places, π/2 gives 21600.00 s → "6 00 00.00", and exactly 2π
		/// prints as 24 hours.
		/// </summary>
		public string RadToHMS(double inDouble, int requiredDecimalPlaces)
		{
			string s;

			while(inDouble<0)inDouble+=2*Math.PI;
			while(inDouble>2*Math.PI)inDouble-=2*Math.PI;

			inDouble = 3.819718634205488 * inDouble;		// convert to hours
			double scale = Math.Pow(10, requiredDecimalPlaces);
			inDouble = Math.Round(inDouble * 3600 * scale) / scale;	// seconds rounded as shown, so 59.996 s carries over

			double temp = Math.Floor(inDouble / 3600);
			s = temp.ToString("");
			string returnString = s + " ";

			inDouble -= temp * 3600;
			temp = Math.Floor(inDouble / 60);									// this is minutes
			s = temp.ToString("00");
			returnString += s + " ";

			inDouble -= temp * 60;									// this is seconds
			// Prefixing "0" to the GetStringFormat pattern pads seconds to two integer digits:
			// with 2 places the pattern is "00.00", so 5.5 s prints "05.50"; with 0 places it is
			// "00".
			s = inDouble.ToString("0"+GetStringFormat(requiredDecimalPlaces));
			returnString += s;
			return(returnString);


		}




		/// <summary>
		/// Formats radians as a signed "±D MM SS.SS" string and always writes the sign, '+' for
		/// zero and positive values. Unlike RadToDMS_PlusMinusNoLimits, it splits first and rounds
		/// only the seconds, so a rounded seconds value of 60 is carried by hand: 0.999999 degrees
		/// gives 59.9964 s → 60.00 → "+1 00 00.00".
		/// </summary>
		public string RadToDMS_PlusMinus90(double inDouble)
		{
			double degree = 0;
			double min = 0;
			double sec = 0;
			bool negValue= false;




			if(inDouble<0)
			{
				inDouble = -inDouble;
				negValue=true;
			}

			inDouble = 57.29577951308232 * inDouble;		// convert to degrees

			degree = Math.Floor(inDouble);					// degree = integer part

			inDouble = Math.Abs(inDouble - degree) * 60;	// convert to min
			min = Math.Floor(inDouble);	// minuute = integer part

			sec= (inDouble - min) * 60;						//convert to seconds
			sec = Math.Round (sec, 2);

			if(sec >= 60)
			{
				sec = 0;
				min++;
			}
			if(min >= 60)
			{
				min = 0;
				degree++;
			}

			string returnString = "" ;
			if(negValue) returnString += ("-"); else returnString += ("+");
			returnString += (degree.ToString()+ " " + min.ToString("00") + " " + sec.ToString("00.00"));
			return(returnString);


		}

		/// <summary>
		/// Builds a .NET numeric format pattern with the given count of fixed decimals: 0 → "0", 1
		/// → "0.0", 3 → "0.000"; zero or negative counts give "0".
		/// </summary>
		public string GetStringFormat(int decimalPlaces)
		{
			string returnString="0";
			for(int i=0;i<decimalPlaces;i++)
			{
				if(i==0) returnString += ".0"; else returnString += "0";
			}
			return(returnString);
		}
		/// <summary>
		/// Character filter for letters: backspace (code 8), space and ASCII letters pass
		/// unchanged, while anything else, digits and accented letters included, comes back as code
		/// 13.
		/// </summary>
		public char FixLetters(char c)
		{
			if(c == (char)8)return(c); //backspace
			if(c == ' ') return(c);
			if(c >= 'a' && c <= 'z')return(c); 
			if(c >= 'A' && c <= 'Z')return(c); 
			

			
			return((char)13);		//invalid characters, turn it into a carriage return
		}

		/// <summary>
		/// Like FixLetters, except that digits pass and space does not.
		/// </summary>
		public char FixLettersNumbers(char c)
		{
			if(c == (char)8)return(c); //backspace
			if(c >= 'a' && c <= 'z')return(c); 
			if(c >= 'A' && c <= 'Z')return(c); 
			if(c >= '0' && c <= '9')return(c); 


			return((char)13);		//invalid characters, turn it into a carriage return
		}


		/// <summary>
		/// Filters one typed character against the current text dec. Backspace, digits and a first
		/// '.' pass, while a second '.' or any other character, '-' included, becomes code 13. With
		/// dec "3.1", '.' is refused and '5' passes.
		/// </summary>
		public char FixDecimal(string dec, char c)
		{
			char result=c;
			bool allowed = (c == (char)8) || (c == '.') || (c >= '0' && c <= '9'); //backspace, decimal point or digit

			if(!allowed) result=(char)13;
			if(c=='.'&& dec.Contains(".")) result=(char)13;
			return(result);

		}




		/// <summary>
		/// Normalises text to exactly two decimals by cutting, not rounding: "7" → "7.00", ".5" →
		/// "0.50", "1.2345" → "1.23". Only the first two '.'-separated parts are used, so "1.2.3"
		/// becomes "1.20", and an empty string becomes "0.00".
		/// </summary>
		public string FixMoney(string txt)
		{
			string result = txt;
			string[] split = result.Split('.');
			if(split.Length < 2)
			{
				split = new string[] { split[0], "" };
			}
			if(split[0] == "")
			{
				split[0] = "0";
			}
			if(split[1].Length == 0)
			{
				split[1] = "00";
			}
			else
			{
				if(split[1].Length == 1)
				{
					split[1] = split[1]+"0";
				}
			}
			result = split[0]+"."+split[1].Substring(0,2);
			return(result);
		}





	}
}
