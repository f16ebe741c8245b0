/*
 * Runs xUnit tests that drive the window through its own controls, menus and handlers, reached by
 * reflection or through the Form1Tests helpers, against EfaSim processes listening on three
 * pseudo-terminal links. A StandIn starts one EfaSim process, feeds it a temperatures file, and
 * gathers every line the process prints, so tests can check what the controller received.
 * OpenConnected assigns the devices through the port menus and connects each link the way a user
 * would. Each test opens its StandIns before the form, and the nested usings dispose the form
 * first. The tests share static mount state, the files under Home and the links, and the
 * "AscomPorts" collection keeps them from running in parallel with each other.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static RALRIVIK.Tests.Form1Tests;

namespace RALRIVIK.Tests
{
	/// <summary>
	/// The window's focuser, rotator, M3 and temperature jobs against EFA controller stand-ins on
	/// pseudo-terminals (/dev/ttyUSB90..92); the test host runs with the serial shim (LD_PRELOAD).
	/// </summary>
	[Collection("AscomPorts")]
	public class EfaTests
	{
		/// <summary>
		/// Links1 to 3 serve the Focuser1, Focuser2 and M3 ports respectively, as OpenConnected
		/// pairs them.
		/// </summary>
		internal const string Link1 = "/dev/ttyUSB90", Link2 = "/dev/ttyUSB91", Link3 = "/dev/ttyUSB92";

		/// <summary>One controller stand-in on one port.</summary>
		internal sealed class StandIn : IDisposable
		{
			readonly Process _process;
			/// <summary>
			/// Filled from the process's output callbacks on other threads, which is why a
			/// concurrent queue is used; readers take a snapshot with ToArray.
			/// </summary>
			public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();
			/// <summary>
			/// GetTempFileName creates the file empty; the constructor fills it, and tests may
			/// rewrite it while the process runs to change the readings.
			/// </summary>
			public readonly string TempsFile = Path.GetTempFileName();

			public StandIn(string link, bool verbose = false)
			{
				// Five sensor readings in "name = value" lines; TemperaturesAreShown... rewrites
				// this file to drop and later add the m3 line.
				File.WriteAllText(TempsFile, "primary = 12.5\nambient = 10\nsecondary = 11\nbackplate = 9.5\nm3 = 8\n");
				var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EfaSim.exe") + "\" --link " + link + " --temps " + TempsFile + (verbose ? " --verbose" : ""))
				{
					UseShellExecute = false,
					RedirectStandardInput = true,
					RedirectStandardOutput = true,
					RedirectStandardError = verbose
				};
				// The child process is started without the LD_PRELOAD variable that the test host
				// runs with.
				start.EnvironmentVariables.Remove("LD_PRELOAD");
				_process = Process.Start(start);
				// The handler is attached before BeginOutputReadLine so that no early output line
				// is missed; null Data marks end of stream and is skipped.
				_process.OutputDataReceived += (s, e) => { if (e.Data != null) Lines.Enqueue(e.Data); };
				_process.BeginOutputReadLine();
				// With verbose, standard error goes into the same queue, which is where the "rx
				// ..." frame lines that FramesGoOut... checks are expected to appear.
				if (verbose)
				{
					_process.ErrorDataReceived += (s, e) => { if (e.Data != null) Lines.Enqueue(e.Data); };
					_process.BeginErrorReadLine();
				}
				// The constructor does not return until the process has printed at least two
				// lines, within 10 s; otherwise the test fails here.
				Assert.True(WaitFor(() => Lines.ToArray().Length >= 2, 10000), "stand-in did not start");
			}

			/// <summary>
			/// Exact whole-line match against a snapshot; a line seen once stays found, because the
			/// queue is never drained.
			/// </summary>
			public bool Saw(string line) { return Array.IndexOf(Lines.ToArray(), line) >= 0; }

			/// <summary>
			/// Flush pushes the line to the process at once, so commands such as "hc azm 15 3" take
			/// effect while the test waits.
			/// </summary>
			public void Send(string line) { _process.StandardInput.WriteLine(line); _process.StandardInput.Flush(); }

			public void Dispose()
			{
				// Asks the process to quit and waits up to 3 s; any exception, for example writing
				// to a process that already ended, is swallowed so cleanup goes on.
				try { Send("quit"); _process.WaitForExit(3000); } catch { }
				// A process that ignored "quit" is killed; the temperatures file is deleted after
				// that.
				if (!_process.HasExited) _process.Kill();
				File.Delete(TempsFile);
			}
		}

		internal static ClassChannel Channel(Form1 form, PortNumber port, EFAChannel channel) { return form.getChannel(port, channel); }

		internal static bool IsConnected(Form1 form, PortNumber port) { return form.cCommon.GetPort(port).isConnected; }

		/// <summary>
		/// Invokes any instance method of Form1 by name; a missing name makes GetMethod return
		/// null, and the Invoke then throws.
		/// </summary>
		static void Call(Form1 form, string method, params object[] args)
		{
			typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
		}

		/// <summary>Assigns the ports, picks each link in its list and connects, as a user would.</summary>
		internal static Form1 OpenConnected(bool port2 = false, bool m3 = false)
		{
			// emptyHome gives the form no saved settings to start from, so the menu clicks below
			// set the port functions from scratch.
			var form = Open(emptyHome: true);
			Click(form, "rotatingFocuserToolStripMenuItem");
			Click(form, port2 ? "hedrickFocuserToolStripMenuItem1" : "notAssignedToolStripMenuItem1");
			// The M3 menu item toggles, so it is clicked only when its check state differs from
			// the one requested.
			if (m3 != Get<ToolStripMenuItem>(form, "m3ToolStripMenuItem").Checked) Click(form, "m3ToolStripMenuItem");
			// Port 1 is made the active port before its link is connected.
			Get<RadioButton>(form, "radioButtonActivePort1").Checked = true;
			Connect(form, PortNumber.Focuser1, Link1, "comboBoxSerialComFocus", "comboBoxSerialCom_DropDown", "buttonConnectFocus");
			if (port2)
			{
				// Port 2 is connected while it is the active port; port 1 is made active again
				// afterwards, so the tests act on port 1 by default.
				Get<RadioButton>(form, "radioButtonActivePort2").Checked = true;
				Connect(form, PortNumber.Focuser2, Link2, "comboBoxSerialComFocusPort2", "comboBoxPort2_DropDown", "buttonConnectFocusPort2");
				Get<RadioButton>(form, "radioButtonActivePort1").Checked = true;
			}
			if (m3) Connect(form, PortNumber.M3, Link3, "comboBoxSerialComM3", "comboBoxPort3_DropDown", "buttonConnectM3");
			return form;
		}

		/// <summary>
		/// Returns early when the port is already connected. Otherwise it runs the drop-down
		/// handler so the list holds the current links, selects the link and clicks the connect
		/// button, then allows 8 s and reports the form's message on failure.
		/// </summary>
		static void Connect(Form1 form, PortNumber port, string link, string combo, string dropDown, string button)
		{
			if (IsConnected(form, port)) return;
			var list = Get<ComboBox>(form, combo);
			Call(form, dropDown, list, EventArgs.Empty);
			list.SelectedItem = link;
			Click(form, button);
			Assert.True(WaitFor(() => IsConnected(form, port), 8000), port + " did not connect: " + Message(form));
		}

		static double Position(Form1 form, PortNumber port, EFAChannel channel) { return Channel(form, port, channel).getPosition(); }

		/// <summary>
		/// True only when the channel's goto has ended and the position is within tolerance of the
		/// target; a channel that passes the target while still moving does not count.
		/// </summary>
		static bool Arrived(Form1 form, PortNumber port, EFAChannel channel, double target, double tolerance)
		{
			var c = Channel(form, port, channel);
			return c.gotoIsOver() && Math.Abs(c.getPosition() - target) <= tolerance;
		}

		/// <summary>
		/// Calls the protected OnMouseDown or OnMouseUp with a left click at (5, 5), so that press
		/// and release reach the jog buttons as two separate events.
		/// </summary>
		static void Press(Control button, bool down)
		{
			typeof(Control).GetMethod(down ? "OnMouseDown" : "OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
		}

		[Fact]
		public void PortMenusAssignTheDevicesAndEachPortConnectsAndDisconnects()
		{
			using (new StandIn(Link1))
			using (new StandIn(Link2))
			using (new StandIn(Link3))
			{
				using (var form = OpenConnected(port2: true, m3: true))
				{
					var right = Get<TabControl>(form, "tabControl1");
					Assert.True(right.TabPages.Contains(Get<TabPage>(form, "tabRotate")));
					Assert.True(Get<RadioButton>(form, "radioButtonActivePort2").Visible);
					Assert.Equal("Hedrick Focuser", form.cStatus.focuser2.function);
					Assert.Equal("M3", form.cStatus.M3.function);
					Assert.True(IsConnected(form, PortNumber.Focuser2) && IsConnected(form, PortNumber.M3), "port 2, M3");
					// Right after connecting, port 1's focuser reads 1000.
					Assert.Equal(1000, Position(form, PortNumber.Focuser1, EFAChannel.Focuser), 0);

					Get<RadioButton>(form, "radioButtonActivePort2").Checked = true;
					Assert.Equal(PortNumber.Focuser2, form.cStatus.activeFocRotPortNumber);
					Assert.Equal("Port 2 Active", Get<Label>(form, "labelFocusPortStatus").Text);
					// Clicking the connect button of a connected port disconnects it.
					Click(form, "buttonConnectFocusPort2");
					Assert.False(IsConnected(form, PortNumber.Focuser2), "port 2 disconnect");
					Get<RadioButton>(form, "radioButtonActivePort1").Checked = true;

					// Giving port 1 another device type removes the Rotate tab, and choosing the
					// rotating focuser again brings it back.
					Click(form, "hedrickFocuserToolStripMenuItem");
					Assert.False(right.TabPages.Contains(Get<TabPage>(form, "tabRotate")));
					Click(form, "rotatingFocuserToolStripMenuItem");
					Assert.True(right.TabPages.Contains(Get<TabPage>(form, "tabRotate")));
					// With port 2 unassigned, its active-port radio button is hidden.
					Click(form, "notAssignedToolStripMenuItem1");
					Assert.False(Get<RadioButton>(form, "radioButtonActivePort2").Visible);
					Click(form, "buttonConnectM3");
					Assert.False(IsConnected(form, PortNumber.M3), "M3 disconnect");
					Click(form, "m3ToolStripMenuItem");
					// Port 1 is connected again before the settings dialog, so that OK stores an
					// open port.
					Connect(form, PortNumber.Focuser1, Link1, "comboBoxSerialComFocus", "comboBoxSerialCom_DropDown", "buttonConnectFocus");
					// OK in the controller settings keeps the open port as the port to connect at start.
					Answer(() => Get<ComboBox>(form, "comboBoxOptionsFocus").SelectedItem = "Controller Settings",
						"FormSettingsController", (Action<Form>)(d => Ok(d)));
					Assert.Equal(Link1, form.cStatus.focuser1.communication);
				}
				// The first form is disposed before this one opens, so this form connects to Link1
				// from the saved settings alone.
				using (var form = Open())
				{
					Assert.True(WaitFor(() => IsConnected(form, PortNumber.Focuser1), 8000), "auto-connect " + form.cStatus.focuser1.communication + " " + form.cStatus.focuser1.autoConnect);
				}
			}
		}

		[Fact]
		public void FocuserRotatorAndM3JogWhileHeldAndStepByTheIncrement()
		{
			using (new StandIn(Link1))
			using (new StandIn(Link3))
			using (var form = OpenConnected(m3: true))
			{
				// Holding "out" at FAST must move more than 50 units within 5 s, and releasing it
				// must end the motion.
				double start = Position(form, PortNumber.Focuser1, EFAChannel.Focuser);
				Get<ComboBox>(form, "comboBoxFocSpeed").SelectedItem = "FAST";
				Press(Get<Button>(form, "buttonFocMoveOut"), true);
				Assert.True(WaitFor(() => Position(form, PortNumber.Focuser1, EFAChannel.Focuser) > start + 50, 5000), "step 1");
				Press(Get<Button>(form, "buttonFocMoveOut"), false);
				Assert.True(WaitFor(() => Channel(form, PortNumber.Focuser1, EFAChannel.Focuser).gotoIsOver(), 5000), "step 2");
				// Two 1 s pumps around the reading show the position no longer changes after
				// release.
				Pump(1000);
				double stopped = Position(form, PortNumber.Focuser1, EFAChannel.Focuser);
				Pump(1000);
				Assert.Equal(stopped, Position(form, PortNumber.Focuser1, EFAChannel.Focuser), 0);

				Get<ComboBox>(form, "comboBoxRotSpeed").SelectedItem = "SLOW";
				double rotStart = Position(form, PortNumber.Focuser1, EFAChannel.Rotator);
				Press(Get<Button>(form, "buttonRotCCW"), true);
				// The rotator's direction is not checked here, only that it moved more than 0.05
				// while held.
				Assert.True(WaitFor(() => Math.Abs(Position(form, PortNumber.Focuser1, EFAChannel.Rotator) - rotStart) > 0.05, 5000), "step 3");
				Press(Get<Button>(form, "buttonRotCCW"), false);
				Assert.True(WaitFor(() => Channel(form, PortNumber.Focuser1, EFAChannel.Rotator).gotoIsOver(), 5000), "step 4");

				// In INCREMENT mode a single press and release moves by the jog text; here that is
				// 100 inward, so the target is stopped - 100, within 2.
				Get<ComboBox>(form, "comboBoxFocSpeed").SelectedItem = "INCREMENT";
				Get<TextBox>(form, "textBoxFocJog").Text = "100";
				Press(Get<Button>(form, "buttonFocMoveIn"), true);
				Press(Get<Button>(form, "buttonFocMoveIn"), false);
				Assert.True(WaitFor(() => Arrived(form, PortNumber.Focuser1, EFAChannel.Focuser, stopped - 100, 2), 15000), "step 5");

				// The calibration unlock is checked before the M3 jog.
				Get<CheckBox>(form, "checkBoxTabM3UnlockCalibration").Checked = true;
				Get<ComboBox>(form, "comboBoxM3Speed").SelectedItem = "FAST";
				double tilt = Position(form, PortNumber.M3, EFAChannel.Rotator);
				Press(Get<Button>(form, "buttonM3Left"), true);
				// At FAST, holding "left" must lower the M3 rotator channel by more than 0.5.
				Assert.True(WaitFor(() => Position(form, PortNumber.M3, EFAChannel.Rotator) < tilt - 0.5, 5000), "step 6");
				Press(Get<Button>(form, "buttonM3Left"), false);
				Assert.True(WaitFor(() => Channel(form, PortNumber.M3, EFAChannel.Rotator).gotoIsOver(), 5000), "step 7");
				Get<ComboBox>(form, "comboBoxFocSpeed").SelectedItem = "FAST";
			}
		}
			[Fact]
		public void GotoGetAndStopWithTheStagedApproachAndTheRotatorInDegreesAndMinutes()
		{
			using (var efa = new StandIn(Link1))
			using (var form = OpenConnected())
			{
				var focuser = Channel(form, PortNumber.Focuser1, EFAChannel.Focuser);
				// With backlash set, a goto from 1000 to 5000 either sets gotoBacklashActive or
				// first goes past the target (above 5010) before settling on it.
				focuser.backlash = 20;
				Get<TextBox>(form, "textBoxGotoFoc").Text = "5000";
				Click(form, "buttonFocusGoto");
				Assert.True(WaitFor(() => focuser.gotoBacklashActive || Position(form, PortNumber.Focuser1, EFAChannel.Focuser) > 5010, 20000), "the approach from past the target");
				Assert.True(WaitFor(() => Arrived(form, PortNumber.Focuser1, EFAChannel.Focuser, 5000, 1), 20000), "focuser goto");
				// The goto box is emptied first, so the "5000" shown afterwards can only come from
				// the Get button.
				Get<TextBox>(form, "textBoxGotoFoc").Text = "";
				Click(form, "buttonFocusGet");
				Assert.Equal("5000", Get<TextBox>(form, "textBoxGotoFoc").Text);

				var rot = Channel(form, PortNumber.Focuser1, EFAChannel.Rotator);
				// The target keeps half a degree so the DMS text carries minutes. For example, 3.2
				// gives 3 + 10.5 = 13.5, and 100.4 gives 100 - 10.5 = 89.5.
				double target = Math.Round(rot.getPosition()) + (rot.getPosition() > 20 ? -10.5 : 10.5);
				Get<TextBox>(form, "textBoxGotoRot").Text = form.cCommon.DegreeToDMS_PlusMinusNoLimits(target, true);
				Click(form, "buttonRotateGoto");
				Assert.True(WaitFor(() => Arrived(form, PortNumber.Focuser1, EFAChannel.Rotator, target, 0.01), 30000), "rotator goto");
				Click(form, "buttonRotateGet");
				// Get writes the position back as DMS text, which is parsed to radians and turned
				// into degrees; the result must agree with the target within 0.01.
				Assert.InRange(form.cCommon.ConvertDMS2Rad(Get<TextBox>(form, "textBoxGotoRot").Text) * 180 / Math.PI - target, -0.01, 0.01);
				var chart = (Bitmap)Get<PictureBox>(form, "pictureBoxB").Image;
				int drawn = 0;
				// Counts the chart bitmap's pixels that are not black; more than 100 means a trace
				// was drawn.
				for (int x = 0; x < chart.Width; x++) for (int y = 0; y < chart.Height; y++) if (chart.GetPixel(x, y).ToArgb() != Color.Black.ToArgb()) drawn++;
				Assert.True(drawn > 100, "rotator chart");

				// 40000 is above the focuser's range (33000 units in the units test), so the goto
				// is refused with this message.
				Get<TextBox>(form, "textBoxGotoFoc").Text = "40000";
				Click(form, "buttonFocusGoto");
				Assert.StartsWith("Rotating Focuser IRF90 - Focuser - Out of Range", Message(form));

				Get<TextBox>(form, "textBoxGotoFoc").Text = "1000";
				Click(form, "buttonFocusGoto");
				// The stop is pressed mid-move, once the focuser has passed below 4500 on its way
				// from 5000 to 1000.
				Assert.True(WaitFor(() => Position(form, PortNumber.Focuser1, EFAChannel.Focuser) < 4500, 10000));
				Click(form, "buttonStopAll");
				Assert.True(WaitFor(() => focuser.gotoIsOver(), 5000));
				Pump(1000);
				double stopped = Position(form, PortNumber.Focuser1, EFAChannel.Focuser);
				Pump(1000);
				// A position between 1100 and 4500 that then stays put shows the stop ended the
				// goto before it reached 1000.
				Assert.InRange(stopped, 1100, 4500);
				Assert.Equal(stopped, Position(form, PortNumber.Focuser1, EFAChannel.Focuser), 0);
			}
		}
			/// <summary>
			/// Reads a saved-positions CSV from the Focuser folder under the test Home.
			/// </summary>
			static string Csv(string name) { return File.ReadAllText(Home + @"\RALRIVIK2\Focuser\" + name); }

		/// <summary>A click on one row of a list.</summary>
		static void Pick(ListView list, int row)
		{
			foreach (ListViewItem item in list.Items) item.Selected = false;
			list.Items[row].Selected = true;
		}

		static void ClearList(Form1 form, ListView list, string deleteRows)
		{
			// Selects every row, then deletes; an empty list gets no click.
			foreach (ListViewItem item in list.Items) item.Selected = true;
			if (list.Items.Count > 0) Click(form, deleteRows);
		}

		[Fact]
		public void SavedPositionsOfEachPortAreSavedEditedDeletedAndGoneTo()
		{
			using (new StandIn(Link1))
			using (new StandIn(Link2))
			using (var form = OpenConnected(port2: true))
			{
				var focus = Get<ListView>(form, "listViewFocus");
				var rotate = Get<ListView>(form, "listViewRotate");
				// Both lists start empty, so the saved rows can be counted exactly.
				ClearList(form, focus, "buttonFocDelete");
				ClearList(form, rotate, "buttonRotateDelete");
				Click(form, "buttonGetPositionSaveFocus");
				Get<TextBox>(form, "textBoxGotoFoc").Text = "1500";
				Click(form, "buttonFocusSave");
				Click(form, "button11");
				// Saved first at 1000 and then at 1500, the rows list 1500 first.
				Assert.Equal(new[] { "1500", "1000" }, new[] { focus.Items[0].Text, focus.Items[1].Text });
				// After button11 the rotator list holds one row.
				Assert.Single(rotate.Items);
				// The leading "\n" requires each row to follow another line, such as the header.
				Assert.Contains("\n1500,Micron,", Csv("FocPosition_PortFocuser1.csv"));
				Assert.Contains("\n1000,Micron,", Csv("FocPosition_PortFocuser1.csv"));
				Assert.True(File.Exists(Home + @"\RALRIVIK2\Focuser\RotPosition_PortFocuser1.csv"));

				Pick(focus, 0);
				// The edit dialog is answered with position 1200 and note "edited"; the row in the
				// file changes, and the goto box takes the edited value.
				Answer(() => Click(form, "buttonFocusEdit"), "FormEditPosition", (Action<Form>)(d => { Type(d, "textBoxPosition", "1200"); Type(d, "textBoxNote", "edited"); Ok(d); }));
				Assert.Contains("\n1200,Micron,edited,", Csv("FocPosition_PortFocuser1.csv"));
				Assert.Equal("1200", Get<TextBox>(form, "textBoxGotoFoc").Text);
				Click(form, "buttonFocusGoto");
				Assert.True(WaitFor(() => Arrived(form, PortNumber.Focuser1, EFAChannel.Focuser, 1200, 1), 20000));

				Pick(focus, 1);
				Click(form, "buttonFocusDelete");
				Assert.Single(focus.Items);
				// Deleting row 1, the 1000 entry, removes it from the file as well as from the
				// list.
				Assert.DoesNotContain("\n1000,", Csv("FocPosition_PortFocuser1.csv"));

				// Port 2 keeps its own list and file, so switching to it shows an empty list.
				Get<RadioButton>(form, "radioButtonActivePort2").Checked = true;
				Assert.Empty(focus.Items);
				Click(form, "buttonGetPositionSaveFocus");
				Click(form, "buttonGetPositionSaveFocus");
				Assert.Equal(2, focus.Items.Count);
				// A header, two rows and the empty piece after the final newline split into 4
				// pieces, and 4 - 2 = 2 rows.
				Assert.Equal(2, Csv("FocPosition_PortFocuser2.csv").Split('\n').Length - 2);
				Assert.Contains("\n1200,", Csv("FocPosition_PortFocuser1.csv"));
				ClearList(form, focus, "buttonFocDelete");
				Assert.Empty(focus.Items);
				// After clearing, only the header and the trailing empty piece remain: 2 pieces,
				// and 2 - 1 = 1.
				Assert.Equal(1, Csv("FocPosition_PortFocuser2.csv").Split('\n').Length - 1);
				Get<RadioButton>(form, "radioButtonActivePort1").Checked = true;
				// Port 1's list is unaffected by the changes on port 2 and shows the edited 1200.
				Assert.Equal("1200", focus.Items[0].Text);
			}
		}

		[Fact]
		public void ChannelOptionsFindHomeSetThePositionAndLimitsAndAreSaved()
		{
			using (new StandIn(Link1))
			using (var form = OpenConnected())
			{
				var rotator = Channel(form, PortNumber.Focuser1, EFAChannel.Rotator);
				// Set Position acts on the rotator here; the dialog's 100 becomes its reported
				// position.
				Answer(() => Click(form, "buttonSetPosition"), "FormSetPosition", (Action<Form>)(d => { Type(d, "textBoxPosition", "100"); Ok(d); }));
				Assert.Equal(100, rotator.getPosition(), 2);

				var focuser = Channel(form, PortNumber.Focuser1, EFAChannel.Focuser);
				Answer(() => Get<ComboBox>(form, "comboBoxOptionsFocus").SelectedItem = "Controller Settings",
					"FormSettingsController", (Action<Form>)(d =>
					{
						Type(d, "textBoxBacklash", "15");
						((CheckBox)d.Controls.Find("checkBoxUnlock", true)[0]).Checked = true;
						((CheckBox)d.Controls.Find("checkBoxRangeLimit", true)[0]).Checked = true;
						Type(d, "textBoxMax", "20000");
						Type(d, "textBoxMin", "500");
						((CheckBox)d.Controls.Find("checkBoxHardstop", true)[0]).Checked = true;
						Ok(d);
					}));
				Assert.Equal(15, focuser.backlash);
				// The hard-stop flag is read back from the controller's reply data, not from the
				// dialog.
				Assert.Equal(1, focuser.dataRcvArray[(int)eCommand.IsHardstopSwitchEnabled]);
				// The backlash of 15 is written to config1.xml.
				Assert.Contains("<value>15</value>", File.ReadAllText(Home + @"\RALRIVIK2\Focuser\config1.xml"));

				Answer(() => Get<ComboBox>(form, "comboBoxOptionsFocus").SelectedItem = "Display Settings",
					"FormSettingsDisplay", (Action<Form>)(d => { Type(d, "textBoxDecimalPlaces", "1"); Ok(d); }));
				Assert.Equal(1, focuser.decimalPlaces);

				// Choosing "Home" in the options list starts homing at once; when it ends, the
				// focuser is back at 1000.
				Get<ComboBox>(form, "comboBoxOptionsFocus").SelectedItem = "Home";
				Assert.True(focuser.findingHome);
				Assert.True(WaitFor(() => !focuser.findingHome && focuser.gotoIsOver(), 30000), "home");
				Assert.Equal(1000, focuser.getPosition(), 0);
				// Backlash and decimal places are set back to 0 on the channel object.
				focuser.backlash = 0;
				focuser.decimalPlaces = 0;
				// With Reset checked, the dialog clears the rotator's offset to 0.
				Answer(() => Click(form, "buttonSetPosition"), "FormSetPosition", (Action<Form>)(d => { ((CheckBox)d.Controls.Find("checkBoxReset", true)[0]).Checked = true; Ok(d); }));
				Assert.Equal(0, rotator.offset);
			}
		}

		[Fact]
		public void TemperaturesAreShownGraphedLoggedAndCompensatedByTheFocuser()
		{
			using (var efa = new StandIn(Link1))
			{
				// Written without the m3 line before the form connects, so the M3 curve starts
				// empty.
				File.WriteAllText(efa.TempsFile, "primary = 12.5\nambient = 10\nsecondary = 11\nbackplate = 9.5\n");
				using (var form = OpenConnected())
				{
					var sensor = Get<uSensor>(form, "uSensor1");
					Click(sensor, "buttonGraphTemperatures");
					Assert.True(Get<Form>(sensor, "_tempGraphForm").Visible);
					var curves = Get<ZedGraph.ZedGraphControl>(Get<Form>(sensor, "_tempGraphForm"), "zedGraphControl1").GraphPane.CurveList;
					Assert.True(WaitFor(() => curves["Primary"].Points.Count > 2, 15000), "primary plotted");
					Assert.Equal(0, curves["M3"].Points.Count);   // not connected yet
					File.AppendAllText(efa.TempsFile, "m3 = 8\n");
					// The labels format values differently: the file's "8" must show as "8.0",
					// while 12.5 stays "12.5".
					Assert.True(WaitFor(() => Get<Label>(sensor, "labelTempPrimary").Text == "12.5" && Get<Label>(sensor, "labelTempM3").Text == "8.0", 15000), "temperatures");
					Assert.Equal("9.5", Get<Label>(sensor, "labelTempBackplate").Text);
					// The logger tick is run at once by reflection instead of waiting for the
					// timer.
					Call(form, "timerTemperatureLogger_Tick", null, EventArgs.Empty);
					// The log is named for the date 12 hours before now; for example, at 03:00 the
					// file carries the previous day's date.
					string log = Home + @"\RALRIVIK2\Temperature\Temperature_" + (DateTime.Now - TimeSpan.FromHours(12)).ToString("yyyy-MM-dd") + ".csv";
					// Logged in the order ambient, primary, secondary, m3, backplate.
					Assert.Contains(", 10.0, 12.5, 11.0, 8.0, 9.5", File.ReadAllText(log));

					double start = Position(form, PortNumber.Focuser1, EFAChannel.Focuser);
					Get<TextBox>(form, "textBoxTempCompensationDeltaTemp").Text = "0.5";
					Get<TextBox>(form, "textBoxTempCompensationMove").Text = "-20";
					Click(form, "buttonStartTempCompensation");
					Assert.Equal("STOP", Get<Button>(form, "buttonStartTempCompensation").Text);
					// The compensation timer is set to 500 ms after starting, so the checks come
					// quickly.
					Get<System.Windows.Forms.Timer>(form, "timerTempCompensation").Interval = 500;
					// Primary drops from 12.5 to 11.5, a fall of 1.0 against a 0.5 threshold; with
					// a move of -20 per step, the focuser is expected to go more than 15 outward.
					File.WriteAllText(efa.TempsFile, "primary = 11.5\nambient = 10\n");
					Assert.True(WaitFor(() => Position(form, PortNumber.Focuser1, EFAChannel.Focuser) > start + 15, 30000), "compensation");
					// A connect on any port marks the temperatures missing (-273); no move is made from that.
					sensor.ResetAllTemperatureLabelsToNC();
					Call(form, "timerTempCompensation_Tick", null, EventArgs.Empty);
					// After the tick, the last-temperature label must not take the -273 reading.
					Assert.NotEqual("-273.0", Get<Label>(form, "labelTempCompensationLastTemperature").Text);
					Click(form, "buttonStartTempCompensation");
					Assert.Equal("START", Get<Button>(form, "buttonStartTempCompensation").Text);
				}
			}
		}
			[Fact]
		public void RotatorDerotatesWithTheMountAndGoesToAndHoldsAPositionAngle()
		{
			using (new StandIn(Link1))
			using (var form = OpenConnected())
			{
				// Needs the mount connected and enabled, because derotation and position angle
				// come from MountClass's pointing.
				ConnectMountFor(form);
				var rotator = Channel(form, PortNumber.Focuser1, EFAChannel.Rotator);
				var mount = Get<uMount>(form, "uMount1");
				Click(mount, "buttonGet");
				Type(mount, "textBoxTargetDec", "+80 00 00");
				Click(mount, "buttonGoto");
				Assert.True(MountClass.trackingOn, Message(form));
				// Unchecking and then checking again makes the change handler run once with
				// derotation on.
				Get<CheckBox>(form, "checkBoxRotateAltAzDerotate").Checked = false;
				Get<CheckBox>(form, "checkBoxRotateAltAzDerotate").Checked = true;
				Assert.True(Get<System.Windows.Forms.Timer>(form, "timerSendRate").Enabled);
				// The rate is compared in arcseconds per second: radians per second × 180 / π ×
				// 3600 must match the rate box within 0.5.
				Assert.True(WaitFor(() => Math.Abs(MountClass.RotatorRateRadiansPerSec * 180 / Math.PI * 3600 - Convert.ToDouble(Get<TextBox>(form, "textBoxRateB").Text)) < 0.5, 5000), "derotation rate");
				Get<CheckBox>(form, "checkBoxRotateAltAzDerotate").Checked = false;
				Pump(500);

				// Text that is not a number sets no rate and does not end the program.
				Get<TextBox>(form, "textBoxRateB").Text = "";
				Click(form, "buttonRotateSetRate");
				// Above the three-byte clamp of the controller's rate.
				Get<TextBox>(form, "textBoxRateB").Text = "30000";
				Click(form, "buttonRotateSetRate");
				double before = rotator.getPosition();
				// A positive rate turns the rotator toward higher angles (the change taken modulo 360).
				Assert.True(WaitFor(() => (rotator.getPosition() - before + 360) % 360 > 0.15 && (rotator.getPosition() - before + 360) % 360 < 180, 5000), "manual rate");
				Click(form, "buttonStopB");

				// Allows up to 120 s for both axes' RMS errors to fall below the goto threshold,
				// before the position angle is calibrated.
				Assert.True(WaitFor(() => MountClass.AzmRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond && MountClass.AltRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond, 120000), "mount settled");
				Answer(() => Click(form, "buttonCalibratePositionAngle"), "FormCalibratePositionAngle", (Action<Form>)(d => { Type(d, "textBoxPositionAngle", "20"); Ok(d); }));
				// The calibration sets the shown camera field angle to the typed 20 degrees,
				// within 0.01.
				Assert.True(WaitFor(() => Math.Abs(Convert.ToDouble(Get<Label>(form, "labelCameraFieldAngle").Text) - 20) < 0.01, 3000), "calibrated PA");
				Get<NumericUpDown>(form, "numericTargetPADegs").Value = 30;
				Click(form, "buttonGotoPA");
				// The long message gathers the rotator, offset and field-rotation readings so a
				// failure shows why the angle missed 30.
				Assert.True(WaitFor(() => rotator.gotoIsOver() && Math.Abs(Convert.ToDouble(Get<Label>(form, "labelCameraFieldAngle").Text) - 30) < 0.5, 20000), "goto PA " + Get<Label>(form, "labelCameraFieldAngle").Text + " rot " + rotator.getPosition() + " off " + Get<NumericUpDown>(form, "numericFieldRotationOffsetDegs").Value + " field " + Get<Label>(form, "labelMountFieldRotation").Text + " over " + rotator.gotoIsOver() + " fin " + rotator.encoderTargetFinalGoto + " " + Message(form));

				Get<CheckBox>(form, "checkBoxMaintainPositionAngleAfterSlew").Checked = true;
				Type(mount, "textBoxTargetDec", "+70 00 00");
				Click(mount, "buttonGoto");
				// With "maintain position angle" on, the mount goto starts a rotator goto at once,
				// before the click handler returns.
				Assert.False(rotator.gotoIsOver());
				Assert.True(WaitFor(() => rotator.gotoIsOver(), 20000), "hold PA");
				Get<CheckBox>(form, "checkBoxMaintainPositionAngleAfterSlew").Checked = false;
				// MountClass is static and shared by every test, so the mount is stopped before
				// the form goes away.
				MountClass.stopAllMotion();
			}
		}

		static void ConnectMountFor(Form1 form)
		{
			var mount = Get<uMount>(form, "uMount1");
			// Connects only when offline and waits up to 5 s; the button is clicked for enabling
			// only while it reads "ENABLE", so an enabled mount is not toggled off.
			if (MountClass.Parker.isOffline) Click(mount, "buttonMountConnect");
			Assert.True(WaitFor(() => !MountClass.Parker.isOffline, 5000));
			Pump(500);
			if (Get<Button>(mount, "buttonMountEnable").Text == "ENABLE") Click(mount, "buttonMountEnable");
		}

		[Fact]
		public void M3PresetsAreGoneToCopiedSavedAndReadBack()
		{
			using (new StandIn(Link1))
			using (new StandIn(Link3))
			{
				using (var form = OpenConnected(m3: true))
				{
					Get<CheckBox>(form, "checkBoxTabM3UnlockCalibration").Checked = true;
					// A control on a tab that is not shown reports Visible false, so the panel
					// check only applies when the M3 tab is shown.
					Assert.True(Get<Panel>(form, "panelM3Calibrate").Visible || !Get<TabPage>(form, "tabPageM3WF").Visible);
					Get<TextBox>(form, "textBoxTarget3A_1").Text = "8";
					Get<TextBox>(form, "textBoxTarget3B_1").Text = "20";
					Click(form, "buttonSaveManualM3_1");
					Click(form, "buttonGotoM3_1");
					Assert.True(WaitFor(() => Arrived(form, PortNumber.M3, EFAChannel.Focuser, 8, 0.01) && Arrived(form, PortNumber.M3, EFAChannel.Rotator, 20, 0.01), 30000), "preset 1");
					Pump(500);
					// Copies the current 3A position into preset 2's 3A box; only 3B is then
					// changed, to 25.
					Click(form, "buttonTargetSave2");
					Assert.Equal(Get<TextBox>(form, "textBoxPosition3A").Text, Get<TextBox>(form, "textBoxTarget3A_2").Text);
					Get<TextBox>(form, "textBoxTarget3B_2").Text = "25";
					Click(form, "buttonSaveManualM3_2");
					Click(form, "buttonGotoM3_2");
					Assert.True(WaitFor(() => Arrived(form, PortNumber.M3, EFAChannel.Rotator, 25, 0.01), 30000), "preset 2");
				}
				// All line endings are made CRLF before the compare; the row gives 3B (20) before
				// 3A (8).
				Assert.StartsWith("Rotate, Tilt, Date, Time\r\n20,8,", File.ReadAllText(Home + @"\RALRIVIK2\M3\M3_1.csv").Replace("\r\n", "\n").Replace("\n", "\r\n"));
				// A new form reads both presets back from the saved files.
				using (var form = Open())
				{
					Assert.Equal("25", Get<TextBox>(form, "textBoxTarget3B_2").Text);
					Assert.Equal("8", Get<TextBox>(form, "textBoxTarget3A_1").Text);
				}
			}
		}

		[Fact]
		public void EfaDebugTabShowsBytesAndFramesOfTheChosenPortsAndWritesTheLog()
		{
			using (new StandIn(Link1))
			using (var form = OpenConnected())
			{
				var debug = Get<TextBox>(form, "textBoxDebug");
				Get<CheckBox>(form, "checkBoxDebugPort1").Checked = true;
				// With port 1's debug box checked, decoded frames appear as src/dst/cmd text.
				Assert.True(WaitFor(() => debug.Text.Contains("src=0x12 dst=0x20 cmd=0x01"), 5000), "frames");
				Get<CheckBox>(form, "checkBoxDebugOnlyShowTemperature").Checked = true;
				debug.Text = "";
				// With the temperature-only filter on, cmd 0x01 frames must no longer appear.
				Assert.True(WaitFor(() => debug.Text.Contains("Command=GET_POS_REFPOS_MOVING_TEMPERATURE"), 10000), "temperature only");
				Assert.DoesNotContain("cmd=0x01", debug.Text);
				Get<CheckBox>(form, "checkBoxDebugOnlyShowTemperature").Checked = false;
				Get<CheckBox>(form, "checkBoxDebugPort1").Checked = false;
				Get<CheckBox>(form, "checkBoxShowBytes").Checked = true;
				debug.Text = "";
				// Raw-byte mode shows lines ending in the 3B start byte.
				Assert.True(WaitFor(() => debug.Text.Contains(" 3B\r\n"), 5000), "bytes");
				Get<CheckBox>(form, "checkBoxShowBytes").Checked = false;

				string log = Home + @"\RALRIVIK2\EFALog.txt";
				// The old log is deleted first, so any "Command=" found was written during this
				// second of logging.
				if (File.Exists(log)) File.Delete(log);
				Get<CheckBox>(form, "checkBoxEfaLogToFile").Checked = true;
				Pump(1000);
				Get<CheckBox>(form, "checkBoxEfaLogToFile").Checked = false;
				Pump(300);
				Assert.Contains("Command=", File.ReadAllText(log));
			}
		}
			[Fact]
		public void HttpServerReportsAndMovesTheFocuserAndRotatorAndLinksThePort()
		{
			using (new StandIn(Link1))
			using (var form = OpenConnected())
			{
				// The finally block stops the server even when an assert fails, so the port is
				// free for later tests.
				string http = StartHttp(form, 18083);
				try
				{
					Assert.True(WaitFor(() => Http(http + "?cmd=getsystem").Contains("<primary>12.5</primary>"), 15000), "temperatures");
					// The move reply already reports the focuser connected; the position is then
					// polled until it reads 1400 with the goto complete.
					string status = Http(http + "?device=focuser&cmd=move&position=1400");
					Assert.Contains("<focuser><connected>True</connected>", status);
					Assert.True(WaitFor(() => Http(http + "?cmd=getsystem").Contains("<focuser><connected>True</connected><position>1400</position><unit>Micron</unit><moving>False</moving><goto_complete>True</goto_complete>"), 20000), "focus move");
					double rot = Position(form, PortNumber.Focuser1, EFAChannel.Rotator);
					// The rotator target is written with invariant formatting so the query string
					// always uses a dot.
					Http(http + "?device=rotator1&cmd=move&position=" + (rot - 5).ToString("0.000", System.Globalization.CultureInfo.InvariantCulture));
					Assert.True(WaitFor(() => Arrived(form, PortNumber.Focuser1, EFAChannel.Rotator, rot - 5, 0.01), 20000), "rotator move");
					Assert.Contains("<rotator1><connected>True</connected><position>" + (rot - 5).ToString("0.000"), Http(http + "?cmd=getsystem"));
					// The disconnect over HTTP is checked right away, with no wait; the connect is
					// given up to 8 s.
					Http(http + "?device=focuser1&cmd=disconnect");
					Assert.False(IsConnected(form, PortNumber.Focuser1));
					Http(http + "?device=focuser1&cmd=connect");
					Assert.True(WaitFor(() => IsConnected(form, PortNumber.Focuser1), 8000), "connect over HTTP");
				}
				finally
				{
					StopHttp(form);
				}
			}
		}

		[Fact]
		public void AscomFocuserAndRotatorDriversMoveReadAndReverseTheDevice()
		{
			using (new StandIn(Link1))
			using (var form = OpenConnected())
			{
				var focuser = new ASCOM.RALRIVIK_Foc_20.Focuser();
				var rotator = new ASCOM.RALRIVIK_Rot_21.Rotator();
				// Runs each driver call on a pool task and allows it 8 s; a call that throws
				// surfaces when task.Result is read.
				Func<Func<object>, object> driver = call =>
				{
					var task = System.Threading.Tasks.Task.Run(call);
					Assert.True(WaitFor(() => task.IsCompleted, 8000));
					return task.Result;
				};
				driver(() => { focuser.Connected = true; rotator.Connected = true; return null; });
				// The 12.5 comes from the temperatures file the StandIn wrote.
				Assert.True(WaitFor(() => (double)driver(() => focuser.Temperature) == 12.5, 15000), "temperature");
				driver(() => { focuser.Move(1300); return null; });
				Assert.True(WaitFor(() => (bool)driver(() => focuser.IsMoving), 5000), "focuser moving");
				Assert.True(WaitFor(() => !(bool)driver(() => focuser.IsMoving) && (int)driver(() => focuser.Position) == 1300, 20000), "focuser position " + driver(() => focuser.Position) + " " + driver(() => focuser.IsMoving) + " " + Position(form, PortNumber.Focuser1, EFAChannel.Focuser));
				driver(() => { focuser.Move(3000); return null; });
				// Halt is sent once the move toward 3000 has passed 1400, so the position it stops
				// at must lie between 1400 and 2900.
				Assert.True(WaitFor(() => (int)driver(() => focuser.Position) > 1400, 10000));
				driver(() => { focuser.Halt(); return null; });
				Assert.True(WaitFor(() => !(bool)driver(() => focuser.IsMoving), 10000), "halt");
				Assert.InRange((int)driver(() => focuser.Position), 1400, 2900);

				float start = (float)driver(() => rotator.Position);
				// Move is relative: -4 from the start. MoveAbsolute then returns to the start,
				// each within 0.01.
				driver(() => { rotator.Move(-4); return null; });
				Assert.True(WaitFor(() => !(bool)driver(() => rotator.IsMoving) && Math.Abs((float)driver(() => rotator.Position) - (start - 4)) < 0.01, 20000), "relative move");
				driver(() => { rotator.MoveAbsolute(start); return null; });
				Assert.True(WaitFor(() => !(bool)driver(() => rotator.IsMoving) && Math.Abs((float)driver(() => rotator.Position) - start) < 0.01, 20000), "absolute move");
				bool reversed = Channel(form, PortNumber.Focuser1, EFAChannel.Rotator).reversePositiveDirection;
				Assert.Equal(reversed, (bool)driver(() => rotator.Reverse));
				// Setting Reverse to its current value leaves the channel unchanged; setting the
				// opposite flips it, and the last lines set it back.
				driver(() => { rotator.Reverse = reversed; return null; });
				Pump(1000);
				Assert.Equal(reversed, Channel(form, PortNumber.Focuser1, EFAChannel.Rotator).reversePositiveDirection);
				driver(() => { rotator.Reverse = !reversed; return null; });
				Assert.True(WaitFor(() => (bool)driver(() => rotator.Reverse) == !reversed, 5000), "reverse");
				Assert.Equal(!reversed, Channel(form, PortNumber.Focuser1, EFAChannel.Rotator).reversePositiveDirection);
				driver(() => { rotator.Reverse = reversed; return null; });
				Assert.True(WaitFor(() => (bool)driver(() => rotator.Reverse) == reversed, 5000));
				driver(() => { focuser.Connected = false; rotator.Connected = false; return null; });
			}
		}

		[Fact]
		public void HandBoxButtonJogsTheMountAndIsEchoed()
		{
			using (var efa = new StandIn(Link1))
			using (var form = OpenConnected())
			{
				// The mount starts from rest, so the first positive rate can only come from the
				// hand-box command.
				MountClass.stopAllMotion();
				// Written to EfaSim's standard input; the numbers are passed as they stand. The
				// test then expects an "echo" line back with the same fields.
				efa.Send("hc azm 15 3");
				Assert.True(WaitFor(() => MountClass.phi.rateLastSet > 0 && efa.Saw("echo azm 15 3"), 5000), "pressed");
				efa.Send("hc azm 15 0");
				Assert.True(WaitFor(() => MountClass.phi.rateLastSet == 0 && efa.Saw("echo azm 15 0"), 5000), "released");
				// This command must set a negative rate on the other axis.
				efa.Send("hc alt 16 2");
				Assert.True(WaitFor(() => MountClass.theta.rateLastSet < 0, 5000), "negative");
				efa.Send("hc alt 16 0");
				Assert.True(WaitFor(() => MountClass.theta.rateLastSet == 0, 5000));
			}
		}

		[Fact]
		public void FramesGoOutWithTheirLengthAddressesAndChecksum()
		{
			using (var efa = new StandIn(Link1, verbose: true))
			using (var form = OpenConnected())
			{
				// Each frame is 3B, a length byte counting the bytes up to the checksum, then
				// those bytes and a checksum. Here 04 + 20 + 12 + FE + 00 = 0x134, and 0x100 -
				// 0x34 = 0xCC.
				Assert.True(efa.Saw("rx 3B 04 20 12 FE 00 CC"), "version probe");
				Assert.True(efa.Saw("rx 3B 04 20 13 EE 00 DB"), "hard-stop query");
				var focuser = Channel(form, PortNumber.Focuser1, EFAChannel.Focuser);
				// gotoSlowRange is set before the goto, and the frame expected is a single GOTO2
				// to the target.
				focuser.gotoSlowRange = 10000;
				Get<TextBox>(form, "textBoxGotoFoc").Text = "1500";
				Click(form, "buttonFocusGoto");
				// GOTO2 (0x17) to 1500 um = 310931 counts = 04 BE 93, with its checksum.
				Assert.True(WaitFor(() => efa.Saw("rx 3B 06 20 12 17 04 BE 93 5C"), 10000), "goto frame");
			}
		}

		[Fact]
		public void ReceiveParserSkipsNoiseAndBadChecksumsAndWaitsForTheRestOfAFrame()
		{
			using (var form = Open())
			{
				ClassEFA port = form.cStatus.focuser1;
				Action<byte[]> receive = bytes =>
				{
					// Bytes go into the circular receive buffer, with the write index wrapping by
					// modulo, before the parser runs.
					foreach (byte b in bytes) { port.rcvArray[port.rcvArrayIndex] = b; port.rcvArrayIndex = (port.rcvArrayIndex + 1) % port.rcvArray.Length; }
					typeof(Form1).GetMethod("processRcvMessages", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { PortNumber.Focuser1 });
				};
				// Starting 4 bytes from the buffer's end makes the frames wrap past index 0.
				port.rcvArrayIndex = port.rcvArrayIndexUnprocessed = port.rcvArray.Length - 4;
				// Cleared first, so any update by a frame is visible.
				port.ChanA.dataRcvArray[1] = 0;
				// Noise, then a position reply whose checksum is wrong.
				receive(new byte[] { 0x00, 0x7E, 0x3B, 0x06, 0x12, 0x20, 0x01, 0x00, 0x12, 0x34, 0x82 });
				// The checksum must be 0x81 (06+12+20+01+00+12+34 = 0x7F, and 0x100 - 0x7F =
				// 0x81), so 0x82 is dropped.
				Assert.Equal(0, port.ChanA.dataRcvArray[1]);
				// A good reply (0x001234) arriving in two pieces.
				receive(new byte[] { 0x3B, 0x06, 0x12, 0x20 });
				// Only part of a frame has arrived, so nothing is stored yet.
				Assert.Equal(0, port.ChanA.dataRcvArray[1]);
				receive(new byte[] { 0x01, 0x00, 0x12, 0x34, 0x81, 0x00 });
				// Once the rest arrives, the 3 data bytes 00 12 34 give 0x1234 = 4660 on channel
				// A, and channel B stays 0.
				Assert.Equal(0x1234, port.ChanA.dataRcvArray[1]);
				Assert.Equal(0, port.ChanB.dataRcvArray[1]);
			}
		}

		[Fact]
		public void UnitsAndEncoderCountsConvertBothWaysWithReverseOffsetAndWrap()
		{
			// 36408 counts per degree × 360 = 13106880, the maxEncoder. Each round trip through
			// the offset, the reversal and the wrap must come back within 6 decimals and stay
			// within [0, maxEncoder].
			var rotator = new ClassChannel { convert = 36408, maxEncoder = 13106880, reversePositiveDirection = true, offset = 100 };
			foreach (double degrees in new[] { 150.0, 300.0, 50.0 })
			{
				double counts = rotator.ConvertUnitToEncoder(degrees);
				Assert.InRange(counts, 0, rotator.maxEncoder);
				Assert.Equal(degrees, rotator.convertEncoderToUnit(counts), 6);
			}
			var focuser = new ClassChannel { convert = 207.2876, maxEncoder = 6840490.8 };
			// 1500 × 207.2876 = 310931.4, which appears as 04 BE 93 in the goto frame; 6840490.8 /
			// 207.2876 = 33000 units.
			Assert.Equal(310931.4, focuser.ConvertUnitToEncoder(1500), 1);
			// A count just under 0xFFFFFF is a small negative position.
			Assert.Equal(-10.0 / 207.2876, focuser.convertEncoderToUnit(0xFFFFFF - 10), 6);
		}
	}
}
