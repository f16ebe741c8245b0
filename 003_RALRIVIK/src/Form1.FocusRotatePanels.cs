/*
 * Handles the main form's events for the focus, rotate, M3 and controller tabs. Button clicks,
 * list-view selections and combo-box picks become calls on per-port channel objects from
 * getChannel and port objects from cCommon.GetPort. Saved focus and rotate positions sit in two
 * list views, and every edit or delete rewrites them through saveListViewToCsv; the two M3 target
 * pairs are kept in their own small CSV files. Homing and controller reconfiguration send commands
 * with sendMessageAndWaitForResponse, while moves and stops are requested by setting flags such as
 * findingHome, stopMotion and actionArray entries on a channel. Most focus and rotate handlers act
 * on whichever port cStatus.activeFocRotPortNumber names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using MaxIm;
using SiTech.COM;

namespace RALRIVIK
{
	public partial class Form1 : Form
	{
		#region   PW OBJECT AND VARIABLES


		#endregion

		#region "SERIAL"
		#region "TAB COM1"
		/// <summary>
		/// Refreshes the choices through populateComboBoxPorts every time the list is opened, so
		/// the list is rebuilt on each drop-down rather than once.
		/// </summary>
		void comboBoxPort2_DropDown(object sender, EventArgs e)
		{
			populateComboBoxPorts(PortNumber.Focuser2);
		}
		void comboBoxPort3_DropDown(object sender, EventArgs e)
		{
			populateComboBoxPorts(PortNumber.M3);
		}

		#endregion
		#endregion

		#region "TAB Rotation"
		/// <summary>
		/// Double-clicking a saved rotate row opens the same edit dialog as the edit button, for
		/// the currently active port.
		/// </summary>
		private void listViewRotate_DoubleClick(object sender, EventArgs e)
		{
			createDialogEditObject(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
		}
		#endregion

		#region "TAB Focus"
		/// <summary>
		/// Both list views feed setSelectedItemToTarget; the focus list passes true and the rotate
		/// list passes false.
		/// </summary>
		private void listViewFocus_SelectedIndexChanged(object sender, EventArgs e)
		{
			setSelectedItemToTarget(true);
		}
		private void listViewRotate_SelectedIndexChanged(object sender, EventArgs e)
		{
			setSelectedItemToTarget(false);
		}
		private void listViewFocus_DoubleClick(object sender, EventArgs e)
		{
			createDialogEditObject(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
		}

		// -----------------------------
		// UTILITIES
		// -----------------------------
		private Label getTopMovingLabel(PortNumber portNumber, EFAChannel channelNumber)
		{
			// Picks the port's label pair first, then returns the A label for Focuser and the B
			// label for any other channel. A port outside the three cases leaves both labels null,
			// so null is returned. Example: Focuser2 with Rotator returns label2B.
			Label pl = null;
			Label rl = null;
			switch (portNumber)
			{
				case PortNumber.Focuser1: pl = label1A; rl = label1B; break;
				case PortNumber.Focuser2: pl = label2A; rl = label2B; break;
				case PortNumber.M3: pl = label3A; rl = label3B; break;
			}
			switch (channelNumber)
			{
				case EFAChannel.Focuser: return pl;
				default: return rl;
			}
		}
		/// <summary>
		/// Ports 1 and 2 share one pair of position boxes, and any other port number uses the M3
		/// pair. Channel 1 picks the first box of the pair and any other channel value picks the
		/// second. Example: port 3, channel 2 returns textBoxPosition3B.
		/// </summary>
		private TextBox getTextBoxPosition(int portNumber, int channelNumber)
		{
			if ((portNumber == 1) || (portNumber == 2))
			{
				if (channelNumber == 1) return textBoxFocusPosition;
				else return textBoxRotatePosition;
			}
			else
			{
				if (channelNumber == 1) return textBoxPosition3A;
				else return textBoxPosition3B;
			}
		}
		/// <summary>
		/// Only stamps dateTimeTurnFansOnOrOff and raises the matching request flag on MountClass;
		/// no command is sent from this method.
		/// </summary>
		private void TurnFansOnOff(bool onOrOff)
		{
			dateTimeTurnFansOnOrOff = DateTime.Now;
			System.Windows.Forms.Timer tq;
			tq = timerRequestStandardData;
			tq = timerRequestStandardData3;
			if (onOrOff)
			{
				MountClass.FanTurnOnRequested = true;
			}
			else
			{
				MountClass.FanTurnOffRequested = true;
			}
			if (onOrOff) setMessage("Request Fans On");
			else setMessage("Request Fans Off");
		}

		// Dialog Edit Focus  ---------------------------

		private void createDialogEditObject(PortNumber portNumber, EFAChannel channelNumber)
		{
			// Editing needs exactly one selected row; otherwise nothingSelectedInListView shows a
			// message and the method returns with nothing changed.
			if (nothingSelectedInListView(channelNumber, true)) return;
			ListView listView = null;
			if (channelNumber == EFAChannel.Focuser) listView = listViewFocus;
			else listView = listViewRotate;
			// Column 0 holds the position and column 2 the note; column 1 is never read or written
			// by the edit.
			int index = listView.SelectedIndices[0];
			string position = listView.Items[index].SubItems[0].Text;
			string note = listView.Items[index].SubItems[2].Text;
			FormEditPosition formEditPosition = new FormEditPosition(position, note);
			formEditPosition.MyParentForm = this;
			// The dialog is modal, so the row and the CSV change only when the user confirms with
			// OK; the form is disposed whichever way it closes.
			DialogResult result = formEditPosition.ShowDialog();
			if (result == DialogResult.OK)
			{
				listView.Items[index].SubItems[0].Text = formEditPosition.position;
				listView.Items[index].SubItems[2].Text = formEditPosition.note;
				saveListViewToCsv(cStatus.activeFocRotPortNumber, channelNumber);
			}
			formEditPosition.Dispose();
		}
		private void buttonFocusEdit_Click(object sender, EventArgs e)
		{
			// Copies the selected row's position, edited or not, into the goto box so that a
			// following Goto uses it.
			createDialogEditObject(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
			if (listViewFocus.SelectedItems.Count > 0) textBoxGotoFoc.Text = listViewFocus.SelectedItems[0].SubItems[0].Text;
		}
		private bool nothingSelectedInListView(EFAChannel channelNumber, bool requireOnlyOneRowSelected)
		{
			// With requireOnlyOneRowSelected true, only a count of exactly 1 passes; with false,
			// any count above 0 passes. It returns true after showing a message when the rule
			// fails, so callers return early on true. Example: two focus rows with true gives
			// "Please select one row below." and true.
			int count = 0;
			if (channelNumber == EFAChannel.Focuser) count = listViewFocus.SelectedItems.Count;
			else count = listViewRotate.SelectedItems.Count;
			string s;
			if (requireOnlyOneRowSelected)
			{
				if (count == 1) return false;
			}
			else
			{
				if (count > 0) return false;
			}
			s = "Please select one or more rows below.";
			if (requireOnlyOneRowSelected) s = "Please select one row below.";
			MessageBox.Show(s);
			return true;
		}

		// Buttons focus edit and save -----------------

		// Focuser Delete
		private void buttonFocusDelete_Click(object sender, EventArgs e)
		{
			// Any number of rows may be deleted. SelectedItems[0] is removed repeatedly because
			// the selected collection shrinks after each removal. The file is then rewritten once,
			// and the first remaining row is selected and copied into the goto box.
			if (nothingSelectedInListView(EFAChannel.Focuser, false)) return;
			while (listViewFocus.SelectedItems.Count > 0)
			{
				listViewFocus.SelectedItems[0].Remove();
			}
			saveListViewToCsv(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
			if (listViewFocus.Items.Count > 0)
			{
				listViewFocus.Items[0].Selected = true;
				textBoxGotoFoc.Text = listViewFocus.Items[0].SubItems[0].Text;
			}
		}

		private void buttonMakeTarget_Click(object sender, EventArgs e)
		{
			setSelectedItemToTarget(true);
		}

		private void buttonRotateSave_Click(object sender, EventArgs e)
		{
			try
			{
				// The text must parse as a number; on a parse error the exception is swallowed and
				// nothing is saved. The stored text is the parsed value formatted again, so
				// "12.50" is stored as "12.5".
				double value = Convert.ToDouble(textBoxGotoRot.Text);
				saveNewObject(value.ToString(), cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
			}
			catch { }
		}
		private void buttonRotateDelete_Click(object sender, EventArgs e)
		{
			if (nothingSelectedInListView(false, false)) return;
			// Uses the same removal pattern as the focus list, but the rotate goto box is left
			// unchanged afterwards.
			while (listViewRotate.SelectedItems.Count > 0)
			{
				listViewRotate.SelectedItems[0].Remove();
			}
			saveListViewToCsv(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
			if (listViewRotate.Items.Count > 0)
			{
				listViewRotate.Items[0].Selected = true;
			}
		}
		private void comboBoxOptionsRotate_SelectedIndexChanged(object sender, EventArgs e)
		{
			// comboBoxOptions sets SelectedIndex back to -1 when it finishes, which raises this
			// event again; the -1 check keeps that second event from running the options again.
			if (comboBoxOptionsRotate.SelectedIndex != -1) comboBoxOptions(sender);
		}
		private void comboBoxOptions(object sender)
		{
			// The sender decides the combo box, port and channel. The focus and rotate boxes
			// follow the active port. The M3 box always uses PortNumber.M3 and chooses Focuser
			// when its item text contains "TILT", otherwise Rotator.
			ComboBox cb = null;
			PortNumber portNumber = PortNumber.Focuser1;
			EFAChannel channelNumber = EFAChannel.Focuser;
			ClassChannel cc = null;
			string item = "";
			if (sender == comboBoxOptionsFocus)
			{
				cb = comboBoxOptionsFocus;
				portNumber = cStatus.activeFocRotPortNumber;
				channelNumber = EFAChannel.Focuser;
			}
			else if (sender == comboBoxOptionsRotate)
			{
				cb = comboBoxOptionsRotate;
				portNumber = cStatus.activeFocRotPortNumber;
				channelNumber = EFAChannel.Rotator;
			}
			else if (sender == comboBoxOptionsM3)
			{
				cb = comboBoxOptionsM3;
				portNumber = PortNumber.M3;
				item = comboBoxOptionsM3.SelectedItem.ToString().ToUpper();
				if (item.Contains("TILT")) channelNumber = EFAChannel.Focuser;
				else channelNumber = EFAChannel.Rotator;
			}
			cc = getChannel(portNumber, channelNumber);
			// Items are matched by upper-cased substring, tested in the order DISPLAY, CONTROLLER
			// SETTINGS, HOME, so the first keyword found wins. An item matching none does nothing,
			// but the box is still reset below.
			item = cb.SelectedItem.ToString().ToUpper();
			if (item.Contains("DISPLAY"))
			{
				createDialogSettingsDisplay(portNumber, channelNumber, cc.function, cc.units);
			}
			else if (item.Contains("CONTROLLER SETTINGS"))
			{
				// The controller settings dialog is opened only while the port is connected,
				// because it reads settings from and sends settings to the controller.
				if (cCommon.GetPort(portNumber).isConnected) createDialogSettingsController(portNumber, channelNumber, cc.function);
				else MessageBox.Show("You cannot continue until you CONNECT to the Controller.");
			}
			else if (item.Contains("HOME"))
			{
				setMessage(item);
				bool status = EfaChannelBeginFindingHome(portNumber, channelNumber);
				if (!status)
				{
					MessageBox.Show("You cannot continue until you CONNECT to the Controller.");
				}
			}
			// Clearing the selection to -1 means the same item can be picked again and still raise
			// SelectedIndexChanged.
			populateComboBoxPorts(portNumber);
			cb.SelectedIndex = -1;
			cb.Select();
			cb.ResetText();
			cb.Text = "x";
		}
		private bool EfaChannelBeginFindingHome(PortNumber portNumber, EFAChannel channelNumber)
		{
			// Returns false without touching the channel when the port is not connected, and true
			// otherwise. Before homing is flagged, it sends hardstop validation set to 1 and the
			// controller's max and min positions set to 0, in that order.
			if (!cCommon.GetPort(portNumber).isConnected)
			{
				return false;
			}
			ClassChannel cc = getChannel(portNumber, channelNumber);
			sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetHardstopValidationDetent4Only, 1);
			sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetControllerWithMinPosition, 0);
			sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetControllerWithMaxPosition, 0);

			// calculate range to move when homing
			double range = 0;
			// range is -750 for a channel whose address is the M3 focuser and -2 for any other
			// channel; below, it is only compared against zero.
			if (cc.address == (byte)eAddress.M3Focuser)
			{
				range = -750;
			}
			else
			{
				range = -2;
			}
			setMessage(" Initializing Home.");
			buttonStopScript.Text = "Stop Finding Home";
			buttonStopScript.Visible = true;
			if (range != 0)
			{
				// Homing is requested by putting 8 into the FindHome slot of dataArray and setting
				// that slot's action flag. findingHome, its start time and the one-second encoder
				// fields are set alongside it; the encoder field marked _Next is taken from
				// dataRcvArray[1], and the previous-second value is zeroed.
				byte i = (byte)eCommand.FindHome;
				cc.dataArray[i] = Convert.ToByte(8);
				cc.actionArray[i] = true;
				cc.findingHomeDateTime = DateTime.Now;
				cc.encoderOneSecondAgo = 0;
				cc.encoderOneSecondAgo_Next = cc.dataRcvArray[1];
				cc.dateTimeEncoderReadOneSecondAgo = DateTime.Now;
				cc.findingHome = true;
			}
			return true;
		}
		private void comboBoxOptionsFocus_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxOptionsFocus.SelectedIndex != -1) comboBoxOptions(sender);
		}
		private void comboBoxOptionsM3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxOptionsM3.SelectedIndex != -1) comboBoxOptions(sender);
		}
		#endregion

		#region "TAB CONTROLLER"
		private void buttonStopA_Click(object sender, EventArgs e)
		{
			ClassChannel cc = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
			// stopMotion is set whether or not homing is running. During homing the handler also
			// clears findingHome, hides the stop-script button and posts the abort message.
			if (cc.findingHome)
			{
				setMessage("Homing Aborted.");
				buttonStopScript.Visible = false;
				cc.findingHome = false;
				cc.stopMotion = true;
			}
			cc.stopMotion = true;
		}
		private void buttonStopB_Click(object sender, EventArgs e)
		{
			ClassChannel cc = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
			if (cc.findingHome)
			{
				setMessage("Homing Aborted.");
				buttonStopScript.Visible = false;
				cc.findingHome = false;
				cc.stopMotion = true;
			}
			cc.stopMotion = true;
		}

		#endregion

		#region "TAB TIMER"
		private void buttonConnectFocus_Click(object sender, EventArgs e)
		{
			// Passes the inverse of the current connection state, so a connected Focuser1 port is
			// unlinked and a disconnected one is linked.
			linkOrUnlink(PortNumber.Focuser1, EFAChannel.Focuser, !cCommon.GetPort(PortNumber.Focuser1).isConnected);
		}

		private void timerSendSecondGoto_Tick(object sender, EventArgs e)
		{
			// A tick that arrives while an earlier one is still inside these calls returns at
			// once; the flag is cleared only after both ports have been handled.
			if (inTimerSendSecondGoto) return; // timer is handling multiple events
			inTimerSendSecondGoto = true;
			sendSecondAndThirdGotoIfNecessary(PortNumber.Focuser1);
			sendSecondAndThirdGotoIfNecessary(PortNumber.Focuser2);
			inTimerSendSecondGoto = false;
		}
		private void timerSendSecondGoto3_Tick(object sender, EventArgs e)
		{
			if (inTimerSendSecondGoto3) return; // timer is handling multiple events
			inTimerSendSecondGoto3 = true;
			sendSecondAndThirdGotoIfNecessary(PortNumber.M3);
			inTimerSendSecondGoto3 = false;
		}
		private void comboBoxM3Speed_SelectedIndexChanged(object sender, EventArgs e)
		{
            // The jog increment box is shown only when the chosen speed text equals "INCREMENT"
            // exactly; any other entry hides it.
            if (comboBoxM3Speed.SelectedItem.ToString() == "INCREMENT") textBoxJog3.Visible = true;
			else textBoxJog3.Visible = false;
		}
		private void comboBoxFocSpeed_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxFocSpeed.SelectedItem.ToString() == "INCREMENT") textBoxFocJog.Visible = true;
			else textBoxFocJog.Visible = false;
		}
		private void comboBoxRotSpeed_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (comboBoxRotSpeed.SelectedItem.ToString() == "INCREMENT") textBoxRotJog.Visible = true;
			else textBoxRotJog.Visible = false;
		}
		#endregion

		#region "TAB M3"
		// M3 GOTO Buttons
		private void buttonGotoM3_1_Click(object sender, EventArgs e)
		{
			// With auto-select checked, this button makes Focuser1 the active port by checking its
			// radio button, before any parsing. The A box then drives the M3 Focuser (tilt)
			// channel and the B box the Rotator channel. If either box fails to parse, no goto is
			// sent and the error is swallowed.
			try
			{
				if (checkBoxM3autoSelectOnGoto.Checked)
				{
					// make radiobutton active port 1  the same state as active port num
					if (cStatus.activeFocRotPortNumber != PortNumber.Focuser1)
					{  // else it is already checked
						radioButtonActivePort1.Checked = true;
					}
				}
				double axes1 = Convert.ToDouble(textBoxTarget3A_1.Text);
				double axes2 = Convert.ToDouble(textBoxTarget3B_1.Text);
				tryToGoto(PortNumber.M3, EFAChannel.Focuser, axes1);
				tryToGoto(PortNumber.M3, EFAChannel.Rotator, axes2);
			}
			catch { }
		}
		private void buttonGotoM3_2_Click(object sender, EventArgs e)
		{
			try
			{
				// Same as the first M3 goto button, but it selects Focuser2 and reads the slot 2
				// target boxes.
				if (checkBoxM3autoSelectOnGoto.Checked)
				{
					// make radiobutton active port 2  the same state as active port num
					if (cStatus.activeFocRotPortNumber != PortNumber.Focuser2)
					{  // else it is already checked
						radioButtonActivePort2.Checked = true;
					}
				}
				double axes1 = Convert.ToDouble(textBoxTarget3A_2.Text);
				double axes2 = Convert.ToDouble(textBoxTarget3B_2.Text);
				tryToGoto(PortNumber.M3, EFAChannel.Focuser, axes1);
				tryToGoto(PortNumber.M3, EFAChannel.Rotator, axes2);
			}
			catch { }
		}

		// M3 Positions
		private void saveM3Positions(int portNumber)
		{
			// Each save replaces the whole file with a header line and one row
			// "rotate,tilt,date,time", taking rotate from the B box and tilt from the A box. Port
			// 1 writes M3_1.csv and any other number writes M3_2.csv. Example row:
			// "12.5,3.0,date,time".
			string filename = FileUtilities.DocumentsM3();
			if (portNumber == 1) filename += "\\M3_1.csv";
			else filename += "\\M3_2.csv";
			FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(filename);
			if (File.Exists(filename))// create new file content
			{
				File.Delete(filename);
			}
			string current = "";
			using (StreamWriter writer = File.CreateText(filename))
			{
				current = "Rotate, Tilt, Date, Time";
				writer.WriteLine(current);
				if (portNumber == 1)
					current = textBoxTarget3B_1.Text + "," + textBoxTarget3A_1.Text + ",";
				else
					current = textBoxTarget3B_2.Text + "," + textBoxTarget3A_2.Text + ",";
				current += FileUtilities.getCurrentDateStringFormated() + "," + FileUtilities.getCurrentTimeStringFormated();
				writer.WriteLine(current);
				writer.Close();
			}
		}
		/// <summary>
		/// Reads every row after the header. For each non-empty row, the first field goes to the B
		/// (rotate) box and the second to the A (tilt) box, so if there are several rows the last
		/// one wins. A missing or unreadable file leaves the boxes unchanged.
		/// </summary>
		private void populateM3Positions(int portNumber)
		{
			string filename = FileUtilities.DocumentsM3();
			if (portNumber == 1) filename += "\\M3_1.csv";
			else filename += "\\M3_2.csv";
			if (File.Exists(filename))
			{
				string[] rows = null;
				try
				{
					rows = System.IO.File.ReadAllLines(filename);
				}
				catch { }
				string read = "";
				if (rows != null && rows.Length > 1)
				{
					read = "";
					string cell = "";
					for (int index = 1; index < rows.Length; index++)
					{
						read = rows[index];
						if (read.Length > 0)
						{
							int ptr = read.IndexOf(",");
							if (ptr != -1)
							{
								// If a row has no comma, cell keeps the value from the previous
								// row (or "" on the first row), and that value is what gets
								// written to the box.
								cell = read.Substring(0, ptr);
								read = read.Substring(ptr + 1);
							}
							if (portNumber == 1)
								textBoxTarget3B_1.Text = cell;
							else
								textBoxTarget3B_2.Text = cell;
							// The saved format always has fields after tilt, so this second comma
							// is present in files written by saveM3Positions.
							ptr = read.IndexOf(",");
							if (ptr != -1)
							{
								cell = read.Substring(0, ptr);
								read = read.Substring(ptr + 1);
							}
							if (portNumber == 1)
								textBoxTarget3A_1.Text = cell;
							else
								textBoxTarget3A_2.Text = cell;
						}
					}
				}
			}
		}
		private void buttonTargetSave1_Click(object sender, EventArgs e)
		{
			// Copies the live M3 positions into target slot 1 and saves them to M3_1.csv at once.
			textBoxTarget3A_1.Text = textBoxPosition3A.Text;
			textBoxTarget3B_1.Text = textBoxPosition3B.Text;
			saveM3Positions(1);
		}
		private void buttonTargetSave2_Click(object sender, EventArgs e)
		{
			textBoxTarget3A_2.Text = textBoxPosition3A.Text;
			textBoxTarget3B_2.Text = textBoxPosition3B.Text;
			saveM3Positions(2);
		}
		#endregion

		#region "TAB ROTATOR"
		private void button9_Click(object sender, EventArgs e)
		{
			try
			{
				// Unlike buttonRotateSave_Click, the text is saved as typed, with no numeric
				// parsing first.
				saveNewObject(textBoxGotoRot.Text, cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
				listViewRotate.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			}
			catch { }
		}
		private void button6_Click(object sender, EventArgs e)
		{
			createDialogEditObject(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
		}
		private void button7_Click(object sender, EventArgs e)
		{
			// Unlike buttonRotateDelete_Click, this requires exactly one selected row, so the loop
			// removes just that row.
			if (nothingSelectedInListView(EFAChannel.Rotator, true)) return;
			while (listViewRotate.SelectedItems.Count > 0)
			{
				listViewRotate.SelectedItems[0].Remove();
			}
			saveListViewToCsv(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
			if (listViewRotate.Items.Count > 0)
			{
				listViewRotate.Items[0].Selected = true;
			}
		}
		private void checkBoxTabM3UnlockCalibration_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxTabM3UnlockCalibration.Checked) panelM3Calibrate.Visible = true;
			else panelM3Calibrate.Visible = false;
		}
		#endregion

		#region CONFIGURATION SETTINGS

		private void createDialogSettingsDisplay(PortNumber portNumber, EFAChannel channelNumber, string channelFunction, string unitString)
		{
			setMessage("Editing Display Settings");
			ClassChannel cc = getChannel(portNumber, channelNumber);
			// Each current setting is passed together with the default looked up for
			// channelFunction. The three values are written back to the channel only on OK.
			FormSettingsDisplay formSettingsDisplay = new FormSettingsDisplay(cc.convert, getChannelDefault(channelFunction).convert,
				cc.decimalPlaces, getChannelDefault(channelFunction).decimalPlaces,
				cc.displayDegreeAndArcmin, getChannelDefault(channelFunction).displayDegreeAndArcmin, cc.function, unitString);
			formSettingsDisplay.MyParentForm = this;
			DialogResult result = formSettingsDisplay.ShowDialog();
			if (result == DialogResult.OK) // converting has been changed
			{
				getChannel(portNumber, channelNumber).convert = formSettingsDisplay.configConvert;
				getChannel(portNumber, channelNumber).decimalPlaces = formSettingsDisplay.decimalPlaces;
				getChannel(portNumber, channelNumber).displayDegreeAndArcmin = formSettingsDisplay.displayDegreeAndArcmin;
			}
			formSettingsDisplay.Dispose();
			setMessage("");
		}
		private void createDialogSettingsController(PortNumber portNumber, EFAChannel channelNumber, string channelFunction)
		{
			setMessage("Editing Controller Settings");
			// Settings are re-read from the controller before building the dialog. Encoder limits
			// are divided by convert to give user units; for example, maxEncoder 10000 with
			// convert 100 shows 100. A nonzero hardstop-switch reading sets unlock.
			getSettingsFromController(portNumber);
			ClassChannel cc = getChannel(portNumber, channelNumber);
			double convert = cc.convert;
			double max = cc.maxEncoder / convert;
			double min = cc.minEncoder / convert;
			bool unlock = false;
			if (cc.dataRcvArray[(int)eCommand.IsHardstopSwitchEnabled] != 0) unlock = true; // hardstops enabled, must unlock
			bool reversePositiveDirection = cc.reversePositiveDirection;
			// Starts with port 1's name, then the switch replaces it with the serial port that
			// belongs to portNumber.
			string comPort = serialPort1.PortName;
			switch (portNumber)
			{
				case PortNumber.Focuser1: comPort = serialPort1.PortName; break;
				case PortNumber.Focuser2: comPort = serialPort2.PortName; break;
				case PortNumber.M3: comPort = serialPort3.PortName; break;
			}

			FormSettingsController formSettingsController = new FormSettingsController(channelFunction,
				cc.decimalPlaces, cc.getPosition(), max, min, unlock, reversePositiveDirection,
				cc.backlash, cc.gotoSlowRange, cc.units,
				cCommon.GetPort(portNumber).autoConnect, comPort);
			DialogResult result = formSettingsController.ShowDialog();
			if (result == DialogResult.OK)
			{
				// Backlash, slow range, COM port and auto-connect are applied on every OK. A
				// change of direction also resets the offset to 0.
				cc.backlash = formSettingsController.backlash; // backlash is in Controller Settings
				cc.gotoSlowRange = formSettingsController.gotoSlowRange;
				cCommon.GetPort(portNumber).communication = formSettingsController.comPort;
				cCommon.GetPort(portNumber).autoConnect = formSettingsController.autoConnectChecked;
				if (cc.reversePositiveDirection != formSettingsController.reversePositiveDirection)
				{ // Values CANNOT Be Updated anywhere ELSE past this point!!!
					double currentPosition = cc.getPosition();
					cc.offset = 0;
					cc.reversePositiveDirection = formSettingsController.reversePositiveDirection;
					cc.backlash = formSettingsController.backlash;
				}
				if (formSettingsController.controllerConfigIsUnlocked)
				{
					cc.offset = 0;
					// Limits are converted back to encoder counts, rounded to decimalPlaces, and
					// later turned into whole numbers by Convert.ToInt32, which rounds halves to
					// even. Example: 12.345 × 100 = 1234.5, kept at 2 places, is sent as 1234. An
					// unchecked range sends 0 for both limits.
					double slewLimitMax = Math.Round(formSettingsController.configslewLimitMaxInUnit * convert, cc.decimalPlaces);
					double slewLimitMin = Math.Round(formSettingsController.configslewLimitMinInUnit * convert, cc.decimalPlaces);
					if (!formSettingsController.rangeLimitChecked) // range not checked then make both 0
					{
						slewLimitMax = 0;
						slewLimitMin = 0;
					}
					double encoderPosition = Math.Round(formSettingsController.position * convert, 0);
					int noWrapChecked = 0;
					int hardstopChecked = 0;
					// above sets are here not directly below because encoderPosition is also being received
					// and if received, it will cause the program to see the positions as untrusted.
					if (formSettingsController.hardstopSwitchChecked) hardstopChecked = 1;
					System.Windows.Forms.Timer t = null;
					// Focuser1 uses timerRequestStandardData, Focuser2 uses
					// timerRequestStandardData2, and any other port uses
					// timerRequestStandardData3.
					if (portNumber == PortNumber.Focuser1) t = timerRequestStandardData;
					else if (portNumber == PortNumber.Focuser2) t = timerRequestStandardData2;
					else t = timerRequestStandardData3;
					// this disables receive, but it will re-enable after sends are complete below

					t.Enabled = false;
					// Commands are sent in a fixed order: hardstop, no-wrap (always 0 here), max
					// limit, min limit, and last the new encoder position.
					bool rcv = sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetHardstopValidationDetent4Only, System.Convert.ToInt32(hardstopChecked));
					rcv = sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetNoWrap, System.Convert.ToInt32(noWrapChecked));
					rcv = sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetControllerWithMaxPosition, System.Convert.ToInt32(slewLimitMax));
					rcv = sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetControllerWithMinPosition, System.Convert.ToInt32(slewLimitMin));
					rcv = sendMessageAndWaitForResponse(portNumber, channelNumber, (int)eCommand.SetControllerWithPositionEncoders, System.Convert.ToInt32(encoderPosition));

					getSettingsFromController(portNumber);

					t.Enabled = true; // did not know where else to re-enable without having Hardstops enabled imrecv messages
				}
				saveXmlWithAnyNewParameters(false); // save XML regardless, for backlash and GotoSlow
			}
			formSettingsController.Dispose();
			setMessage("");
		}
		#endregion

		private void button5_Click(object sender, EventArgs e) // STOP ALL
		{
			// Requests a stop on both M3 channels. Unlike the per-channel stop buttons, it does
			// not clear findingHome.
			getChannel(PortNumber.M3, EFAChannel.Focuser).stopMotion = true;
			getChannel(PortNumber.M3, EFAChannel.Rotator).stopMotion = true;
		}

		private void buttonRotateSetRate_Click(object sender, EventArgs e)
		{
			try
			{
				double rate = Convert.ToDouble(textBoxRateB.Text);
				// The entered rate is divided by 3600 before setRate; for example, 36 becomes
				// 0.01.
				getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).setRate(false, rate / 3600.0);
			}
			catch { }
		}
		private void buttonSetPosition_Click(object sender, EventArgs e)
		{
			createDialogSetPosition(cStatus.activeFocRotPortNumber, EFAChannel.Rotator);
		}
		private void createDialogSetPosition(PortNumber portNumber, EFAChannel channelNumber)
		{
			ClassChannel cc = getChannel(portNumber, channelNumber);
			double originalOffset = cc.offset;
			double originalPosition = cc.getPosition();
			// The dialog's encoder value is the GetControllerPositions reading, mirrored as
			// maxEncoder minus the reading when direction is reversed, then divided by convert.
			// Example: maxEncoder 36000 and a reading of 9000, reversed, give 27000, which is 270
			// with convert 100.
			double originalEncoder = cc.dataRcvArray[(int)eCommand.GetControllerPositions];
			if (cc.reversePositiveDirection) originalEncoder = cc.maxEncoder - originalEncoder;
			double originalUnit = originalEncoder / cc.convert;
			FormSetPosition formSetPosition = new FormSetPosition(originalPosition,
				cc.decimalPlaces, cc.reversePositiveDirection,
				cc.function, originalOffset, originalEncoder, originalUnit);
			formSetPosition.MyParentForm = this;
			DialogResult result = formSetPosition.ShowDialog();
			if (result == DialogResult.OK)
			{
				// The offset is zeroed first. Unless a reset was chosen, the new offset is the
				// requested position minus the position read after zeroing, passed through
				// forceDegreesPositive0to360. Example: requesting 10 at a read position of 350
				// gives -340 before that call.
				cc.offset = 0;
				if (!formSetPosition.resetPositionTrue)
				{
					double pos = formSetPosition.position - getChannel(portNumber, channelNumber).getPosition();
					pos = forceDegreesPositive0to360(pos);
					cc.offset = pos;
				}
				saveXmlWithAnyNewParameters(false);
			}
			formSetPosition.Dispose();
		}

		// GOTO
		private void buttonRotateGoto_Click(object sender, EventArgs e)
		{
			// Does nothing while the port is disconnected. The text is parsed by ConvertDMS2Rad
			// and the result is multiplied by 180/π before the goto, so π/2 becomes 90.
			if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected) return;
			try
			{
				double axes2Degree = cCommon.ConvertDMS2Rad(textBoxGotoRot.Text);
				axes2Degree = axes2Degree * 180.0 / Math.PI;
				tryToGoto(cStatus.activeFocRotPortNumber, EFAChannel.Rotator, axes2Degree);
			}
			catch { }
		}
		private void buttonFocusGoto_Click(object sender, EventArgs e)
		{
			if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected) return;
			try
			{
				// The focus goto takes a plain number; a parse error is swallowed and no goto is
				// sent.
				double axes1 = Convert.ToDouble(textBoxGotoFoc.Text);
				tryToGoto(cStatus.activeFocRotPortNumber, EFAChannel.Focuser, axes1);
			}
			catch { }
		}

		// GET
		private void buttonRotateGet_Click(object sender, EventArgs e)
		{
			// When the port is disconnected, the box gets "0 00" in degree-and-arcmin mode and
			// otherwise the format string itself. When connected, it gets the live position,
			// formatted as DMS or with that format string.
			string sf = cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).decimalPlaces);
			if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected)
			{
				if (getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).displayDegreeAndArcmin) textBoxGotoRot.Text = "0 00";
				else textBoxGotoRot.Text = sf;
			}
			else
			{
				try
				{
					double destination = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).getPosition();
					if (getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Rotator).displayDegreeAndArcmin)
						textBoxGotoRot.Text = cCommon.DegreeToDMS_PlusMinusNoLimits(destination, true);
					else
						textBoxGotoRot.Text = destination.ToString(sf);
				}
				catch { }
			}
		}
		private void buttonFocusGet_Click(object sender, EventArgs e)
		{
			// Same as the rotate Get, without the degree-and-arcmin option: disconnected shows the
			// format string, connected shows the formatted focus position.
			string stringFormat = cCommon.GetStringFormat(getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).decimalPlaces);
			if (!cCommon.GetPort(cStatus.activeFocRotPortNumber).isConnected)
			{
				textBoxGotoFoc.Text = stringFormat;
			}
			else
			{
				try
				{
					textBoxGotoFoc.Text = getChannel(cStatus.activeFocRotPortNumber, EFAChannel.Focuser).getPosition().ToString(stringFormat);
				}
				catch { }
			}
		}
		private void buttonFocusSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Like the rotate save, the text must parse as a number; after a save, the focus
				// columns are resized to their headers.
				double value = Convert.ToDouble(textBoxGotoFoc.Text);
				saveNewObject(value.ToString(), cStatus.activeFocRotPortNumber, EFAChannel.Focuser);
				listViewFocus.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			}
			catch { }
		}
	}
}
