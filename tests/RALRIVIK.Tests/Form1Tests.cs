/*
 * Drives the real main window end to end: each test opens a new Form1 through Open, acts only
 * through menu and button clicks, typed text and answered dialogs, and then checks the window's
 * labels and the static MountClass fields that the window drives. MountClass state is static and
 * survives from one test to the next, so Open clears the handlers and clock that earlier windows
 * and the MountClass tests left behind. Pump and WaitFor keep the message loop turning on the test
 * thread while they wait, so timers, BeginInvoke work and background replies all go on. Private
 * controls are reached by their field names through reflection, so renaming a designer field
 * breaks the test that uses it. The shared collection keeps these tests from running in parallel
 * with other tests in the same collection.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RALRIVIK.Tests
{
	/// <summary>
	/// The main window as the program starts it (in the tests' own home folder), driven through its
	/// controls and menus.
	/// </summary>
	[Collection("AscomPorts")]
	public class Form1Tests
	{
		/// <summary>
		/// Root folder for every file this class checks; Open(emptyHome: true) deletes it
		/// recursively so the program starts as it would on a first run.
		/// </summary>
		internal static string Home { get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/ZenbeTro Instruments"; } }

		internal static Form1 Open(bool emptyHome = false)
		{
			// The delete is guarded by Exists because Directory.Delete throws when the folder is
			// missing.
			if (emptyHome && Directory.Exists(Home)) Directory.Delete(Home, true);
			// The program has one window for its life, on the real clock; the windows of earlier
			// tests are forgotten and the stepped clock of the MountClass tests is put back.
			MountClass.UtcNow = () => DateTime.UtcNow;
			// Setting these private fields to null drops every delegate that earlier windows
			// attached, so calls from the mount no longer reach forms that are already disposed.
			typeof(MountClass).GetField("ExternalParkerRequests", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(MountClass).GetField("EventMountSlew", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(TalviRen.ComWrappers.ComAcrServerChannel).GetField("DataWaiting", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(MountClass.Parker, null);
			var form = new Form1();
			form.Show();
			// Load handlers and the first timer ticks run here, before the test reads any control.
			Pump(300);
			return form;
		}

		/// <summary>
		/// The do-while always runs at least one pass, so Pump(0) still handles pending messages
		/// once; Pump(300) gives roughly 60 passes of DoEvents with a 5 ms sleep between them.
		/// </summary>
		internal static void Pump(int ms)
		{
			var sw = Stopwatch.StartNew();
			do
			{
				Application.DoEvents();
				Thread.Sleep(5);
			} while (sw.ElapsedMilliseconds < ms);
		}

		/// <summary>
		/// The condition is checked before any pumping, so a condition that already holds returns
		/// true at once; otherwise it is re-evaluated on the UI thread after each pass until ms has
		/// passed, and then the result is false.
		/// </summary>
		internal static bool WaitFor(Func<bool> condition, int ms)
		{
			var sw = Stopwatch.StartNew();
			while (!condition())
			{
				if (sw.ElapsedMilliseconds > ms) return false;
				Application.DoEvents();
				Thread.Sleep(5);
			}
			return true;
		}

		internal static T Get<T>(object owner, string name)
		{
			// GetField looks up fields by name on the runtime type, including non-public ones, but
			// it does not return private fields declared on a base class; an unknown name gives
			// null, and the GetValue call then throws NullReferenceException.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Brings the control's tab to the front, as a user would, and clicks it.</summary>
		internal static void Click(object owner, string name)
		{
			object item = Get<object>(owner, name);
			var menuItem = item as ToolStripMenuItem;
			if (menuItem != null)
			{
				menuItem.PerformClick();
				return;
			}
			var control = (Control)item;
			// Every enclosing TabPage is selected, from the inside out, so a button on a nested
			// tab becomes visible; Button.PerformClick does nothing while the button cannot be
			// selected.
			for (Control c = control; c != null; c = c.Parent)
			{
				var page = c as TabPage;
				if (page != null) ((TabControl)page.Parent).SelectedTab = page;
			}
			((IButtonControl)control).PerformClick();
			// Lets work that the click posted run before the caller checks the result.
			Application.DoEvents();
		}


		/// <summary>
		/// Runs trigger, which opens modal dialogs one after another (a dialog, then its message box),
		/// and lets the user work in each once it shows: dialogs[i] is a dialog's type name followed by
		/// what the user does in it. A dialog left open is closed with Cancel.
		/// </summary>
		internal static void Answer(Action trigger, params object[] dialogs)
		{
			// dialogs holds pairs: even slots are form type names and odd slots are the actions
			// for them, so next always steps by two.
			int next = 0;
			Exception error = null;
			var waiting = Stopwatch.StartNew();
			// A WinForms timer still ticks while trigger is blocked in ShowDialog, because the
			// modal loop pumps messages on this same thread.
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
				{
					// Non-modal windows, such as a panel the trigger opened with Show, are
					// ignored.
					if (!f.Visible || !f.Modal) continue;
					if (next >= dialogs.Length || f.GetType().Name != (string)dialogs[next])
					{
						// A dialog nobody expects is closed after a while, so a test fails instead of hanging.
						if (waiting.ElapsedMilliseconds < 10000) continue;
						error = new Exception("Unexpected dialog " + f.GetType().Name + ": " + AllText(f));
						// Setting DialogResult on a modal form closes it, which ends the
						// ShowDialog call that is waiting for it.
						f.DialogResult = DialogResult.Cancel;
						break;
					}
					var user = (Action<Form>)dialogs[next + 1];
					next += 2;
					// The timer stays stopped while the action runs, so a later tick cannot act on
					// the same dialog a second time.
					timer.Stop();
					// BeginInvoke lets the tick handler return first; the action then runs from
					// the dialog's own message loop, and any exception it throws is kept for the
					// caller to rethrow.
					f.BeginInvoke(new Action(() =>
					{
						try { user(f); }
						catch (Exception ex) { error = ex; }
						// If the action neither clicked a button nor set a result, Cancel closes
						// the dialog so trigger can return.
						if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
						// The ten-second grace period for unexpected dialogs is counted again from
						// the last dialog that was handled.
						waiting.Restart();
						timer.Start();
					}));
					break;
				}
			};
			timer.Start();
			// trigger returns only after the last modal dialog it opened has closed.
			trigger();
			timer.Stop();
			timer.Dispose();
			if (error != null) throw new Exception("In a dialog: " + error.Message, error);
			// With ("A", actA, "B", actB), next moves 0, 2, 4, so anything below 4 names the first
			// dialog that never appeared.
			Assert.True(next == dialogs.Length, "Not shown: " + (next < dialogs.Length ? dialogs[next] : ""));
		}

		/// <summary>
		/// Gathers the text of a control and all its children recursively, so the error for an
		/// unexpected dialog shows what the dialog said.
		/// </summary>
		static string AllText(Control control)
		{
			string text = control.Text;
			foreach (Control child in control.Controls) text += " " + AllText(child);
			return text;
		}

		/// <summary>
		/// The search is recursive and takes the first match; a dialog without buttonOK throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal static void Ok(Form dialog) { ((Button)dialog.Controls.Find("buttonOK", true)[0]).PerformClick(); }

		/// <summary>
		/// Sets Text directly, so only TextChanged handlers run and no key events are raised.
		/// </summary>
		internal static void Type(Control owner, string name, string text) { owner.Controls.Find(name, true)[0].Text = text; }

		internal static string Message(Form1 form) { return Get<Label>(form, "labelMessage").Text; }

		/// <summary>
		/// Radians per degree: multiplying degrees by Deg gives radians and dividing radians by Deg
		/// gives degrees, so 80 * Deg is about 1.396.
		/// </summary>
		const double Deg = Math.PI / 180;

		/// <summary>
		/// Because the mount state outlives each window, this connects only when the channel is
		/// still offline and enables the drives only when the button still offers ENABLE; it
		/// therefore works whether or not an earlier test already did these steps.
		/// </summary>
		internal static void ConnectMount(Form1 form)
		{
			Click(form, "cDK700ToolStripMenuItem");
			var mount = Get<uMount>(form, "uMount1");
			if (MountClass.Parker.isOffline) Click(mount, "buttonMountConnect");
			Assert.True(WaitFor(() => !MountClass.Parker.isOffline, 5000));
			// Gives the panel time to refresh the enable button's text before that text is read.
			Pump(500);
			if (Get<Button>(mount, "buttonMountEnable").Text == "ENABLE") Click(mount, "buttonMountEnable");
			Assert.True(WaitFor(() => MountClass.azmDriveEnabled && MountClass.altDriveEnabled, 5000));
		}


		/// <summary>An HTTP GET from another thread while the window goes on working.</summary>
		internal static string Http(string url)
		{
			// The download runs on a pool thread so that WaitFor can keep pumping the window;
			// Result rethrows a failed download wrapped in an AggregateException.
			var get = Task.Run(() => { using (var web = new WebClient()) return web.DownloadString(url); });
			Assert.True(WaitFor(() => get.IsCompleted, 15000), url);
			return get.Result;
		}

		/// <summary>Starts the HTTP server on localhost through the Server... dialog.</summary>
		internal static string StartHttp(Form1 form, int port)
		{
			// The server settings dialog is modal, so the menu click goes through Answer, which
			// selects localhost, types the port and confirms.
			Answer(() => Click(form, "serverToolStripMenuItem"), "FormEditTcpState", (Action<Form>)(d =>
			{
				((RadioButton)d.Controls.Find("radioButtonLocalhost", true)[0]).Checked = true;
				Type(d, "textBoxPort", port.ToString());
				Ok(d);
			}));
			// The base URL ends in a slash so that callers can append either a query such as
			// ?cmd=... or a path.
			return "http://127.0.0.1:" + port + "/";
		}

		internal static void StopHttp(Form1 form)
		{
			Answer(() => Click(form, "serverToolStripMenuItem"), "FormEditTcpState", (Action<Form>)(d =>
			{
				((RadioButton)d.Controls.Find("radioButtonOff", true)[0]).Checked = true;
				Ok(d);
			}));
		}

		/// <summary>
		/// The line is appended to the text already in the box, and the protected OnKeyDown is then
		/// called with Enter through reflection, just as a real keypress would reach the terminal's
		/// handler.
		/// </summary>
		static void EnterInTerminal(TextBox terminal, string line)
		{
			terminal.AppendText(line);
			typeof(TalviRen.Controls.TerminalTextBox).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(terminal, new object[] { new KeyEventArgs(Keys.Enter) });
		}

		/// <summary>
		/// Reads the newest azimuth encoder sample, at getPreviousIndex, and converts it from
		/// radians to degrees.
		/// </summary>
		static double AzmDegs { get { return MountClass.AzmEncoderArray[MountClass.getPreviousIndex()] / Deg; } }

		static string[] Texts(TabControl tabs)
		{
			var texts = new string[tabs.TabPages.Count];
			for (int i = 0; i < texts.Length; i++) texts[i] = tabs.TabPages[i].Text;
			return texts;
		}

		[Fact]
		public void FirstStartShowsTheAssignedTabsAndSavedSettingsComeBack()
		{
			// The home folder starts empty, so the window shows the default tab layout before
			// anything has been saved.
			using (var form = Open(emptyHome: true))
			{
				Assert.StartsWith("RALRIVIK ", form.Text);
				Assert.EndsWith(" (WF)", form.Text);
				Assert.Equal(new[] { "Mount", "Focus", "Rotate", "M3", "Sensors", "Auto Focus" }, Texts(Get<TabControl>(form, "tabControl1")));

				Click(form, "pw1000ToolStripMenuItem");
				Click(form, "hedrickFocuserToolStripMenuItem1");
				Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, "tabRotate");
				Get<TextBox>(Get<object>(form, "uFocusScript1"), "textBoxStepSize").Text = "123";
				Click(form, "buttonHide");
				Click(form, "saveToolStripMenuItem");
			}
			// These five files are what saveToolStripMenuItem writes; the second window reads them
			// back.
			foreach (string file in new[] { @"\RALRIVIK2\Interface\cStatus.xml", @"\RALRIVIK2\Focuser\config1.xml", @"\RALRIVIK2\Focuser\config2.xml", @"\RALRIVIK2\M3\config3.xml", @"\RALRIVIK2\Config\Config.xml" })
			{
				Assert.True(File.Exists(Home + file), file);
			}
			using (var form = Open())
			{
				Assert.True(Get<ToolStripMenuItem>(form, "pw1000ToolStripMenuItem").Checked);
				Assert.True(Get<ToolStripMenuItem>(form, "hedrickFocuserToolStripMenuItem1").Checked);
				Assert.Equal("Rotate", Get<TabControl>(form, "tabControl1").SelectedTab.Text);
				// The step size typed as 123 comes back formatted with one decimal place.
				Assert.Equal("123.0", Get<TextBox>(Get<object>(form, "uFocusScript1"), "textBoxStepSize").Text);
				Assert.Equal("SHOW", Get<Button>(form, "buttonHide").Text);
				// The mount and focuser menus go back to not assigned and the hidden panel is
				// shown again.
				Click(form, "notAssginedToolStripMenuItem3");
				Click(form, "notAssignedToolStripMenuItem1");
				Click(form, "buttonHide");
			}
		}

		[Fact]
		public void MountMenuShowsTheMountTabsForALocalMountOnly()
		{
			using (var form = Open())
			{
				var left = Get<TabControl>(form, "tabControl2");
				// With no mount assigned, the left tabs hold only the focus, rotate and debug
				// pages and the right side has no Mount tab.
				Click(form, "notAssginedToolStripMenuItem3");
				Assert.Equal(new[] { "Focus Positions", "Rotate Positions", "Debug EFA" }, Texts(left));
				Assert.DoesNotContain("Mount", Texts(Get<TabControl>(form, "tabControl1")));
				// Assigning the mount adds four pages to the left tab control and brings the Mount
				// tab to the front on the right.
				Click(form, "cDK700ToolStripMenuItem");
				Assert.Equal(new[] { "Mount Graphs", "Catalog", "Mount Positions", "Focus Positions", "Rotate Positions", "Mount Debug", "Debug EFA" }, Texts(left));
				Assert.Equal("Mount", Get<TabControl>(form, "tabControl1").SelectedTab.Text);
			}
		}
			[Fact]
		public void MountPanelGoesToATargetTracksAndRefusesATargetBelowTheAltitudeLimit()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				var mount = Get<uMount>(form, "uMount1");
				// Starts from the current position, and then only Dec is changed to +80.
				Click(mount, "buttonGet");
				Type(mount, "textBoxTargetDec", "+80 00 00");
				Click(mount, "buttonGoto");
				Assert.StartsWith("Slewing", Message(form));
				Assert.True(MountClass.trackingOn);
				// The slew counts as arrived once Dec is within 30 arcseconds of 80 degrees, that
				// is 30 / 3600 of a degree, checked for up to 30 seconds.
				Assert.True(WaitFor(() => Math.Abs(MountClass.Dec2000Array[MountClass.getPreviousIndex()] - 80 * Deg) < 30 / 3600.0 * Deg, 30000));

				Type(mount, "textBoxTargetDec", "-75 00 00");
				Click(mount, "buttonGoto");
				// Dec -75 is below the altitude limit here, so the goto is refused with this
				// message.
				Assert.Equal("Error - Goto Beyond Alt Limit.", Message(form));

				Click(mount, "buttonMountStop");
				Assert.Equal("Mount Stopped", Message(form));
				Assert.False(MountClass.trackingOn);
				// A park target at 5 degrees of altitude is refused with the same altitude-limit
				// message, and tracking stays off.
				Get<NumericUpDown>(mount, "numericTargetAltitudeDegs").Value = 5;
				Click(mount, "buttonPark");
				Assert.True(WaitFor(() => Message(form) == "Error - Goto Beyond Alt Limit.", 3000), Message(form));
				Assert.False(MountClass.trackingOn);

				Get<NumericUpDown>(mount, "numericTargetAzimuthDegs").Value = 200;
				Get<NumericUpDown>(mount, "numericTargetAltitudeDegs").Value = 45;
				Click(mount, "buttonPark");
				// The park at azimuth 200 and altitude 45 must reach 45 degrees to within 0.01
				// degree.
				Assert.True(WaitFor(() => Math.Abs(MountClass.AltCalculatedArray[MountClass.getPreviousIndex()] - 45 * Deg) < 0.01 * Deg, 20000));

				// Choosing this combo entry opens the location dialog and then a message box; the
				// empty action lets Answer close the message box with Cancel.
				Answer(() => Get<ComboBox>(mount, "comboBoxMountCommands").SelectedItem = "SETTINGS - Edit Location",
					"FormEditMountLocation", (Action<Form>)(d => { Type(d, "textBoxLatitude", "31.5"); Ok(d); }),
					"MessageBoxForm", (Action<Form>)(m => { }));
				Assert.Equal(31.5, MountClass.Settings.latitudeDegrees);
			}
		}
			[Fact]
		public void MountDebugTabSetsEncodersAndOffsetsAndTalksToTheController()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				// The encoder value is typed in degrees, and AzmDegs must then read 100 to within
				// 0.01 degree.
				Type(form, "textBoxMountSetEncodersAzm", "100");
				Click(form, "buttonMountSetEncoders");
				Assert.EndsWith("Encoder Reset OK", Message(form));
				Assert.True(WaitFor(() => Math.Abs(AzmDegs - 100) < 0.01, 3000), "azm " + AzmDegs);

				Get<NumericUpDown>(form, "numericAzmSyncOffset").Value = 36;
				Click(form, "buttonApplySyncOffset");
				// 36 entered in the sync offset box becomes 0.01 degree in radians (36 / 3600 =
				// 0.01), compared to 12 decimal places.
				Assert.Equal(0.01 * Deg, MountClass.AzmSyncOffsetRads, 12);

				Click(form, "buttonMountDebugDisableAzm");
				Assert.True(WaitFor(() => !MountClass.azmDriveEnabled, 3000), "disable");
				Click(form, "buttonMountDebugEnableAzm");
				Assert.True(WaitFor(() => MountClass.azmDriveEnabled, 3000), "enable");
				Click(form, "buttonMountDebugStopBoth");
				Assert.Equal("Rates set to Zero", Message(form));

				var terminal = Get<TextBox>(form, "textTerminal");
				Get<CheckBox>(form, "checkBoxDisplayParkerCommunication").Checked = true;
				// Writing 12 from the terminal makes the panel report azimuth error 12, shown in
				// hexadecimal as 0x000C.
				EnterInTerminal(terminal, "P12290=12");
				Assert.True(WaitFor(() => Message(form).StartsWith("Azm Error 12 Drive error 0x000C"), 3000), Message(form));
				EnterInTerminal(terminal, "?P12290");
				// The query is echoed in the terminal and followed by the stored value 12.
				Assert.True(WaitFor(() => terminal.Text.Contains("?P12290\r\n12"), 3000), terminal.Text);
				Click(form, "buttonMountResetController");
				Assert.True(WaitFor(() => terminal.Text.Contains("DRIVE RES X Y"), 3000), terminal.Text);
				// After the controller reset, the stored azimuth error code must return to 0.
				Assert.True(WaitFor(() => MountClass.CompaqErrorCodesAzm == 0, 3000), "error code");

				Click(form, "buttonMountDebugHomeFindAzm");
				Assert.True(MountClass.HomeSearchActiveAzm);
				// The home search is stopped here so that it does not go on moving the mount
				// during later tests.
				MountClass.stopHomeSearch();
			}
		}

		[Fact]
		public void MountPositionsAreSavedEditedDeletedAndGoneTo()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				var list = Get<ListView>(form, "listViewMountPositions");
				// The file the list is saved to; each row holds name, RA, Dec, a flag and the
				// note.
				string csv = Home + @"\RALRIVIK2\Mount\MountPosition.csv";
				// Deletes every existing row first so that the row counts below start from zero.
				while (list.Items.Count > 0) { list.Items[0].Selected = true; Click(form, "buttonGetTargetDeleteMount"); }
				// Saving the current position adds the first of the two rows.
				Click(form, "buttonGetPositionSaveMount");
				Answer(() => Click(form, "buttonMountPositionsNew"), "FormEditPositionMount", (Action<Form>)(d =>
				{
					Type(d, "textBoxName", "Polaris");
					Type(d, "textBoxRa", "02 31 49");
					Type(d, "textBoxDec", "+89 15 51");
					Type(d, "textBoxNote", "bright");
					Ok(d);
				}));
				Assert.Equal(2, list.Items.Count);
				Assert.Equal("Polaris", list.Items[0].Text);
				Assert.Contains("Polaris,02 31 49,+89 15 51,True,bright", File.ReadAllText(csv));

				Answer(() => Click(form, "buttonGetTargetEditMount"), "FormEditPositionMount", (Action<Form>)(d => { Type(d, "textBoxNote", "edited"); Ok(d); }));
				Assert.Contains("Polaris,02 31 49,+89 15 51,True,edited", File.ReadAllText(csv));

				list.Items[0].Selected = true;
				Click(form, "buttonMountPositionsGoto");
				// 89 15 51 is about 89.26 degrees; the band from 88.9 to 89.6 also allows for the
				// apparent position differing from the J2000 one.
				Assert.InRange(MountClass.targetDecRadians / Deg, 88.9, 89.6);

				Click(form, "buttonReloadMountPositions");
				Assert.Equal(2, list.Items.Count);
				// The column click handler is called twice on column 0, and Polaris must still be
				// the first row afterwards.
				typeof(Form1).GetMethod("ListViewMountPositions_ColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { list, new ColumnClickEventArgs(0) });
				typeof(Form1).GetMethod("ListViewMountPositions_ColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { list, new ColumnClickEventArgs(0) });
				Assert.Equal("Polaris", list.Items[0].Text);

				list.Items[0].Selected = true;
				Click(form, "buttonGetTargetDeleteMount");
				Assert.Single(list.Items);
				Assert.DoesNotContain("Polaris", File.ReadAllText(csv));
				MountClass.stopAllMotion();
			}
		}
			/// <summary>
			/// Returns the first row with exactly this text, or null; callers that then set
			/// Selected on the result would throw if the row were missing.
			/// </summary>
			static ListViewItem Row(ListView list, string name)
		{
			foreach (ListViewItem item in list.Items) if (item.Text == name) return item;
			return null;
		}

		[Fact]
		public void CatalogListsItsObjectsGoesToOneAndBuildsTheModel()
		{
			using (var form = Open())
			{
				var catalogs = Get<ListBox>(form, "listBoxSelectedCatalog");
				var list = Get<ListView>(form, "listViewCatalog");
				Get<TabControl>(form, "tabControl2").SelectedTab = Get<TabPage>(form, "tabPageCatalog");
				// Catalog index 2 already lists its nine objects before the mount is connected.
				catalogs.SelectedIndex = 2;
				Assert.Equal(9, list.Items.Count);
				ConnectMount(form);
				catalogs.SelectedIndex = 1;
				Assert.NotNull(Row(list, "M1, Crab nebula"));
				catalogs.SelectedIndex = 2;
				Assert.NotNull(Row(list, "Jupiter"));
				catalogs.SelectedIndex = 0;
				Row(list, "POLARIS").Selected = true;
				Assert.StartsWith("POLARIS\r\nAzm ", Get<TextBox>(form, "textBoxCatalogInfo").Text);
				Assert.Contains("\r\nDec +89 ", Get<TextBox>(form, "textBoxCatalogInfo").Text);

				Click(form, "buttonCatalogGoto");
				Assert.StartsWith("Slewing", Message(form));
				Click(form, "buttonClearAllPxp");
				// With the encoders counted as already offset, the add-to-model button adds a
				// calibration point instead of first offsetting the encoders, as
				// AddCalPointOffsetsTheEncodersFirstThenAddsToTheModel shows.
				MountClass.encodersHaveBeenOffset = true;
				Click(form, "buttonCatalogAddToModel");
				Assert.StartsWith("Cal Point 1 added", Message(form));
				Assert.Equal(1, MountClass.pxp.NumCalPoints);

				Click(form, "buttonCatalogDemoSettings");
				// The demo settings form opens without being modal, so it is read from its field
				// instead of through Answer.
				Assert.True(Get<Form>(form, "_catalogDemoSettingsForm").Visible);
				Click(form, "buttonMountCatalogDemoStart");
				Assert.True(Get<System.Windows.Forms.Timer>(form, "timerMountDemo").Enabled);
				Click(form, "buttonMountCatalogDemoStop");
				Assert.Equal("Catalog Demo Stopped", Message(form));
				Assert.False(Get<System.Windows.Forms.Timer>(form, "timerMountDemo").Enabled);

				// Clearing the model leaves no points and none in use, so later tests start from
				// an empty model.
				Click(form, "buttonClearAllPxp");
				Assert.Equal(0, MountClass.pxp.NumCalPoints);
				Assert.Equal(0, MountClass.pxpCalPointsUsed);
			}
		}

		[Fact]
		public void PointingModelIsSavedLoadedSyncedAndGrownFromThePanelAndOverHttp()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				var mount = Get<uMount>(form, "uMount1");
				Click(form, "buttonClearAllPxp");
				// Set so that the button below adds a point to the model instead of offsetting the
				// encoders.
				MountClass.encodersHaveBeenOffset = true;
				Type(mount, "textBoxTargetRa", "");
				Type(mount, "textBoxTargetDec", "");
				Click(mount, "buttonMountTargetModel");
				Assert.Equal(1, MountClass.pxp.NumCalPoints);
				// The confirmation message box is answered Yes so that the default model file is
				// written.
				Answer(() => Get<ComboBox>(mount, "comboBoxMountCommands").SelectedItem = "MOUNT MODEL - Save Model as Default",
					"MessageBoxForm", (Action<Form>)(m => m.DialogResult = DialogResult.Yes));
				Assert.True(File.Exists(MountClass.defaultPxpFileName));

				string http = StartHttp(form, 18081);
				try
				{
					Http(http + "?device=mount&cmd=savemodel&filename=one.pxp");
					Assert.True(File.Exists(Home + @"\RALRIVIK2\Mount\one.pxp"));
					// Spaces in the coordinates are sent as %20; the new point arrives
					// asynchronously, hence the WaitFor below.
					Http(http + "?device=mount&cmd=addtomodel&ra2000=02%2031%2049&dec2000=+89%2015%2051");
					Assert.True(WaitFor(() => MountClass.pxp.NumCalPoints == 2, 3000));
					// Loading one.pxp, saved while the model had one point, puts the count back to
					// 1.
					Http(http + "?device=mount&cmd=setmodel&filename=one.pxp");
					Assert.Equal(1, MountClass.pxp.NumCalPoints);
					MountClass.encodersHaveBeenOffset = true;
					Http(http + "?device=mount&cmd=sync&ra2000=02%2031%2049&dec2000=+89%2015%2051");
					Assert.True(WaitFor(() => MountClass.encodersHaveBeenOffset, 3000));
					Assert.Equal(1, MountClass.pxp.NumCalPoints);
					Assert.Equal(1, MountClass.pxpCalPointsUsed);
					// Removing all points asks twice: the first box gets Yes and the second gets
					// No.
					Answer(() => Get<ComboBox>(mount, "comboBoxMountCommands").SelectedItem = "MOUNT MODEL - Remove All Cal Points",
						"MessageBoxForm", (Action<Form>)(m => m.DialogResult = DialogResult.Yes), "MessageBoxForm", (Action<Form>)(m => m.DialogResult = DialogResult.No));
					Assert.Equal(0, MountClass.pxp.NumCalPoints);
					Assert.Equal(0, MountClass.pxpCalPointsUsed);
				}
				finally
				{
					// Stops the server even when an assertion failed, so the port is released, and
					// empties the model for later tests.
					StopHttp(form);
					Click(form, "buttonClearAllPxp");
				}
			}
		}

		[Fact]
		public void DomeWindowFollowsAMountGotoAndTheDomeWaitWindowOpens()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				Click(form, "domeToolStripMenuItem");
				var dome = Get<DomeControlForm>(form, "_domeForm");
				Assert.True(dome.Visible);
				// Uses the dome simulator driver, so no dome hardware is needed.
				dome.DriverId = "ASCOM.SimDome.Dome";
				Click(dome, "buttonConnect");
				Get<CheckBox>(dome, "checkBoxDomeFollowsMount").Checked = true;
				var mount = Get<uMount>(form, "uMount1");
				Click(mount, "buttonGet");
				Type(mount, "textBoxTargetDec", "+80 00 00");
				Click(mount, "buttonGoto");
				// The dome must be slaved and moving as soon as the goto starts.
				Assert.True(dome.IsSlavedAndMoving);
				Click(form, "autoMountHelperToolStripMenuItem");
				Assert.True(Get<Form>(form, "_formWaitForDome").Visible);
				Click(dome, "buttonDisconnect");
				MountClass.stopAllMotion();
			}
		}

		[Fact]
		public void JoystickMovesTheMountWhilePushedAndItsSettingsOpen()
		{
			string state = Path.GetTempFileName();
			try
			{
				// The state file stands in for the gamepad: the first axis at 0.9 pushes the
				// azimuth channel, and later all axes at 0 release it.
				File.WriteAllText(state, "name = Gamepad F710\naxes = 0.9 0 0 0\nbuttons = 0 0 0 0 0 0\n");
				GamepadInput.GamepadDevices.StateFile = state;
				using (var form = Open())
				{
					ConnectMount(form);
					Assert.True(WaitFor(() => MountClass.phi.rateLastSet > 0, 3000));
					File.WriteAllText(state, "name = Gamepad F710\naxes = 0 0 0 0\nbuttons = 0 0 0 0 0 0\n");
					// Once the axis is released, the last rate set on phi must go back to 0.
					Assert.True(WaitFor(() => MountClass.phi.rateLastSet == 0, 3000));
					Click(form, "joystickSettingsToolStripMenuItem");
					Assert.True(Get<Form>(form, "_joystickForm").Visible);
				}
			}
			finally
			{
				// Reset so that later windows stop reading the temporary file, which is then
				// deleted.
				GamepadInput.GamepadDevices.StateFile = null;
				File.Delete(state);
			}
		}

		[Fact]
		public void SensorPanelShowsNoTemperaturesWithoutAControllerAndSwitchesFansAndHeaters()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				var sensor = Get<uSensor>(form, "uSensor1");
				// N.C. is shown when no temperature is available from a controller.
				Assert.Equal("N.C.", Get<Label>(sensor, "labelTempPrimary").Text);
				Click(sensor, "buttonGraphTemperatures");
				Assert.True(Get<Form>(sensor, "_tempGraphForm").Visible);
				// Brings the fans to OFF first, whatever state an earlier test left them in.
				if (sensor.LabelFansOnOff == "ON") Click(sensor, "buttonFansOnOff");
				Assert.True(WaitFor(() => sensor.LabelFansOnOff == "OFF", 3000));
				Click(sensor, "buttonFansOnOff");
				Assert.True(WaitFor(() => sensor.LabelFansOnOff == "ON" && MountClass.FanZone1IsOn, 3000));
				Get<CheckBox>(sensor, "checkBoxHeaterPrimary").Checked = true;
				Assert.True(WaitFor(() => MountClass.PrimaryHeaterIsOn, 3000));
				// The extra half second of refreshes checks that the heater box stays checked once
				// the panel redraws from the mount state.
				Pump(500);
				Assert.True(Get<CheckBox>(sensor, "checkBoxHeaterPrimary").Checked);
				Get<CheckBox>(sensor, "checkBoxHeaterPrimary").Checked = false;
				Assert.True(WaitFor(() => !MountClass.PrimaryHeaterIsOn, 3000));
				Click(sensor, "buttonFansOnOff");
				Assert.True(WaitFor(() => sensor.LabelFansOnOff == "OFF", 3000));
			}
		}

		[Fact]
		public void MountGraphsDrawDuringAGotoAndNewGraphOpensTheControllerGraph()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				// The graph tab is brought to the front before the goto, and the graph must then
				// collect more than ten points within five seconds.
				Get<TabControl>(form, "tabControl2").SelectedTab = Get<TabPage>(form, "tabMount2");
				var mount = Get<uMount>(form, "uMount1");
				Click(mount, "buttonGet");
				Type(mount, "textBoxTargetDec", "+70 00 00");
				Click(mount, "buttonGoto");
				var graph = Get<ZedGraph.ZedGraphControl>(Get<object>(form, "userControlMountGraphs1"), "zedGraphControl1");
				Assert.True(WaitFor(() => graph.GraphPane.CurveList[0].Points.Count > 10, 5000));
				Click(form, "newGraphToolStripMenuItem");
				Assert.True(Get<Form>(form, "_graphForm").Visible);
				var controllerGraph = Get<ZedGraph.ZedGraphControl>(Get<Form>(form, "_graphForm"), "zedGraphControl1");
				Assert.True(WaitFor(() => controllerGraph.GraphPane.CurveList["Azm commanded"].Points.Count > 10, 5000));
				MountClass.stopAllMotion();
			}
		}

		[Fact]
		public void FlipMirrorGoesToEitherPortStopsAndResets()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				// The flip mirror reports its connection only after the mount has been connected.
				Assert.True(WaitFor(() => Get<Label>(form, "labelM3WFConnectionStatus").Text == "M3 connected", 5000));
				Click(form, "buttonGotoPort2WF");
				Assert.True(WaitFor(() => Get<Label>(form, "labelM3WFStatus").Text == "Moving to Port 2", 3000));
				Assert.True(WaitFor(() => Get<Button>(form, "buttonGotoPort2WF").Text == "Port 2 Active" && Get<Label>(form, "labelM3WFStatus").Text == "Move complete", 6000));
				Click(form, "buttonGotoPort1WF");
				Assert.True(WaitFor(() => Get<Label>(form, "labelM3WFStatus").Text == "Moving to Port 1", 3000));
				// Stopping during the move to port 1 must end with the move reported as aborted.
				Click(form, "buttonStopM3WF");
				Assert.True(WaitFor(() => Get<Label>(form, "labelM3WFStatus").Text == "Move aborted", 6000));
				Click(form, "buttonResetM3Motor");
				// The reset request is cleared once it has been handled.
				Assert.True(WaitFor(() => !MountClass.M3MotorResetRequested, 3000));
				Click(form, "buttonGotoPort1WF");
				Assert.True(WaitFor(() => Get<Button>(form, "buttonGotoPort1WF").Text == "Port 1 Active", 6000));
			}
		}

		[Fact]
		public void HttpServerAnswersStatusMovesTheMountAndRefusesALogRequestWithoutClient()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				string http = StartHttp(form, 18082);
				try
				{
					// The server state chosen in the dialog is stored as localhost in the window's
					// status object.
					Assert.Equal("localhost", Get<ClassStatus>(form, "cStatus").tcpState);
					string status = Http(http + "?cmd=getsystem");
					// getsystem returns XML in which the mount section reports that it is
					// connected.
					Assert.Matches("^<\\?xml.*<system>.*<mount><connected>True</connected>.*</system>", status);
					Http(http + "?device=mount&cmd=move&ra2000=02%2031%2049&dec2000=+89%2015%2051");
					Assert.True(MountClass.trackingOn);
					// The move command sets the target Dec near 89.26 degrees and turns tracking
					// on.
					Assert.InRange(MountClass.targetDecRadians / Deg, 88.9, 89.6);
					// A log request without a clientId is refused with this text.
					Assert.Equal("ERROR: Must specify alphanumeric clientId", Http(http + "autofocuslog").Trim());
				}
				finally
				{
					StopHttp(form);
					MountClass.stopAllMotion();
				}
			}
		}

		[Fact]
		public void AscomTelescopeDriverReadsAndSlewsTheMountAndClosingAsksFirst()
		{
			// Not in a using block, because the window is meant to survive the Close call below;
			// it is disposed in finally.
			var form = Open();
			try
			{
				ConnectMount(form);
				var telescope = new ASCOM.RALRIVIK_Tele_20.Telescope();
				// Driver calls run on pool threads while WaitFor keeps the window pumping.
				var read = Task.Run(() => { telescope.Connected = true; return telescope.Altitude; });
				Assert.True(WaitFor(() => read.IsCompleted, 8000));
				Assert.InRange(read.Result, 1.0, 90.0);
				// 2.53 hours and 89.26 degrees are the same Polaris position used in the other
				// tests.
				var slew = Task.Run(() => telescope.SlewToCoordinatesAsync(2.53, 89.26));
				Assert.True(WaitFor(() => slew.IsCompleted, 5000));
				Assert.True(WaitFor(() => MountClass.trackingOn && Math.Abs(MountClass.targetDecRadians / Deg - 89.26) < 0.5, 5000), Message(form));
				// A second driver, as the camera program holds, sends its own unchanged rates every frame.
				var other = new ASCOM.RALRIVIK_Tele_20.Telescope();
				Assert.True(Task.Run(() => other.Connected = true).Wait(8000));
				telescope.RightAscensionRate = 15;
				var offsetRateRa = typeof(MountClass).GetField("offsetRateRa", BindingFlags.NonPublic | BindingFlags.Static);
				// 15 arcseconds per second in radians is 15 / 3600 * Deg, about 7.27e-5.
				Func<bool> rateHeld = () => Math.Abs((double)offsetRateRa.GetValue(null) - 15 / 3600.0 * Deg) < 1e-12;
				bool held = WaitFor(rateHeld, 3000);
				// After the rate first appears, it must stay unchanged for ten further 100 ms
				// pumps while the second driver keeps sending its own rates.
				for (int i = 0; i < 10 && held; i++) { Pump(100); held = rateHeld(); }
				Assert.True(held, "rate " + offsetRateRa.GetValue(null));
				telescope.RightAscensionRate = 0;
				Assert.True(WaitFor(() => (double)offsetRateRa.GetValue(null) == 0, 3000));
				Task.Run(() => other.Connected = false).Wait(5000);

				bool answered = false;
				// Closing while a driver is connected asks first; answering Cancel must leave the
				// window open.
				Answer(() => form.Close(), "MessageBoxForm", (Action<Form>)(m => { answered = true; m.DialogResult = DialogResult.Cancel; }));
				Assert.True(answered, "no question");
				Assert.True(form.Visible, "closed");
				Task.Run(() => telescope.Connected = false).Wait(5000);
				MountClass.stopAllMotion();
				// Later tests set the encoders, so the slew is left at rest.
				Assert.True(WaitFor(() => { double azm = AzmDegs; Pump(300); return Math.Abs(azm - AzmDegs) < 1e-5; }, 10000), "mount at rest");
			}
			finally
			{
				form.Dispose();
			}
		}

		/// <summary>
		/// A TabNames line can rename a tab and bring it to the front: here Sensors on the right
		/// becomes Temps.
		/// </summary>
		[Fact]
		public void TabNamesRenameATabHideShowResizesAndHelpAboutAndConfigWork()
		{
			string tabNames = Home + @"\RALRIVIK2\Interface\TabNames.txt";
			Directory.CreateDirectory(Path.GetDirectoryName(tabNames.Replace('\\', '/')));
			File.WriteAllText(tabNames, "right, Sensors, Temps, default\n");
			try
			{
				using (var form = Open())
				{
					Assert.Equal("Temps", Get<TabControl>(form, "tabControl1").SelectedTab.Text);
					// Opening the window writes the server port into the autofocus client
					// configuration file.
					Assert.Contains("ServerPort = " + form.cStatus.tcpPortNumber, File.ReadAllText(TalviRen.Paths.AutoFocusClientConfigFile));
					int wide = form.Width;
					Click(form, "buttonHide");
					Assert.Equal("SHOW", Get<Button>(form, "buttonHide").Text);
					// Hiding narrows the window to less than half its width, and showing it again
					// restores the same width.
					Assert.True(form.Width < wide / 2);
					Click(form, "buttonHide");
					Assert.Equal(wide, form.Width);
					Click(form, "aboutToolStripMenuItem");
					bool aboutShown = false;
					// The About box is not modal, so it is found among the open forms and closed
					// directly.
					foreach (Form f in Application.OpenForms) if (f is AboutBox1) { aboutShown = true; f.Close(); break; }
					Assert.True(aboutShown);
					// The menu item creates the Observing folder and shows a message box, which
					// Answer closes.
					Answer(() => Click(form, "observingFolderToolStripMenuItem"), "MessageBoxForm", (Action<Form>)(m => { }));
					Assert.True(Directory.Exists(Home + @"\Observing"));
				}
			}
			finally
			{
				// Deleted even when the test fails, so later windows start with the default tab
				// names.
				File.Delete(tabNames);
			}
		}
	}
}
