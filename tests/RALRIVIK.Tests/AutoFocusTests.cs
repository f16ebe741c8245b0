/*
 * Drives the main window end to end: the autofocus sweep, its results-file step, starts over HTTP
 * and through the TCP flag, plate solving and the mount model survey. Each test pumps the UI
 * through WaitFor until a status text or state appears. CAMERA_OFFLINE makes the camera fail to
 * connect. Helpers from EfaTests and Form1Tests open and connect the form, find private controls
 * by name and click buttons.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static RALRIVIK.Tests.EfaTests;
using static RALRIVIK.Tests.Form1Tests;

namespace RALRIVIK.Tests
{
	/// <summary>
	/// Autofocus and plate solving as the window runs them: the camera stand-in (stars blurred by
	/// the focuser's distance from CAMERA_BEST_FOCUS), the focus analyser stand-in installed where
	/// the sweep starts it, the EFA stand-in and the plate solver stand-in.
	/// </summary>
	[Collection("AscomPorts")]
	public class AutoFocusTests
	{
		static uFocusScript Panel(Form1 form) { return Get<uFocusScript>(form, "uFocusScript1"); }
		static string Status(Form1 form) { return Get<Label>(Panel(form), "labelAutoFocusStatus").Text; }
		/// <summary>
		/// Reads the position directly from the controller channel on port Focuser1 rather than
		/// from the window's display.
		/// </summary>
		static double Focus(Form1 form) { return Channel(form, PortNumber.Focuser1, EFAChannel.Focuser).getPosition(); }

		static void GoTo(Form1 form, double position)
		{
			Get<TextBox>(form, "textBoxGotoFoc").Text = position.ToString();
			Click(form, "buttonFocusGoto");
			// Waits up to 30 s until the channel reports the goto over and the position lies
			// within 1 of the target.
			Assert.True(WaitFor(() => Channel(form, PortNumber.Focuser1, EFAChannel.Focuser).gotoIsOver() && Math.Abs(Focus(form) - position) < 1, 30000), "focuser at " + position);
		}

		static Form1 OpenForSweep(double best)
		{
			// Set before the form opens and connects. The panel is then set for five 1 s images
			// 350 apart, with demo mode off.
			Environment.SetEnvironmentVariable("CAMERA_BEST_FOCUS", best.ToString());
			var form = OpenConnected();
			var panel = Panel(form);
			Get<CheckBox>(panel, "checkBoxAutoFocusDemo").Checked = false;
			Get<TextBox>(panel, "textBoxExposure").Text = "1";
			Get<TextBox>(panel, "textBoxImageCount").Text = "5";
			Get<TextBox>(panel, "textBoxStepSize").Text = "350";
			return form;
		}

		[Fact]
		public void SweepFindsTheBestFocusMovesThereAndStopsPartWay()
		{
			// The using blocks dispose in reverse order, so the form goes first.
			using (new StandIn(Link1))
			using (var form = OpenForSweep(900))
			{
				// With the camera offline, the sweep must end by itself with the connect error.
				// The variable is cleared before asserting, so a failure cannot leave it set for
				// later tests.
				Environment.SetEnvironmentVariable("CAMERA_OFFLINE", "1");
				Click(Panel(form), "buttonScriptsFocusStart");
				bool ended = WaitFor(() => Status(form) == "Can not connect to Maxim DL", 10000);
				Environment.SetEnvironmentVariable("CAMERA_OFFLINE", null);
				Assert.True(ended, Status(form));
				Assert.False(Panel(form).AutoFocusBusyBool);

				// Starts away from the best focus of 900, so the sweep has to move.
				GoTo(form, 1200);
				Click(Panel(form), "buttonScriptsFocusStart");
				Assert.True(Panel(form).AutoFocusBusyBool);
				Assert.True(WaitFor(() => Status(form).Contains("Best Focus = "), 120000), Status(form));
				Assert.True(ClassServer.LastAutoFocusSuccess);
				// The result must fall within 50 of the 900 the camera was given.
				Assert.InRange(ClassServer.LastAutoFocusBestPositionMicrons, 850, 950);
				Assert.Contains("Best Focus = " + ClassServer.LastAutoFocusBestPositionMicrons.ToString("0") + ", Diam = ", Status(form));
				Assert.True(WaitFor(() => !Panel(form).AutoFocusBusyBool, 30000));
				// Precision 0 rounds both values to whole units, so the focuser must have moved to
				// the reported best position.
				Assert.Equal(ClassServer.LastAutoFocusBestPositionMicrons, Focus(form), 0);
				// Folder and first file name are joined, and backslashes become slashes so the
				// path resolves on a Unix file system.
				Assert.True(File.Exists((Panel(form).ScriptFocusFolder + Panel(form).ScriptFocusFirstFile).Replace('\\', '/')));

				GoTo(form, 1500);
				Click(Panel(form), "buttonScriptsFocusMoveToBest");
				Assert.True(WaitFor(() => Math.Abs(Focus(form) - ClassServer.LastAutoFocusBestPositionMicrons) < 1, 30000), "move to best");

				double start = Focus(form);
				// A third sweep is stopped at step 2. Stop acts at once, since status and busy
				// flag are checked right after the click. Afterwards the camera's private binning
				// and width read 1 and 1536, and the focuser returns to where this sweep began.
				Click(Panel(form), "buttonScriptsFocusStart");
				Assert.True(WaitFor(() => Status(form).StartsWith("Step 2/5"), 30000));
				Click(Panel(form), "buttonScriptsFocusStop");
				Assert.StartsWith("Stopped ", Status(form));
				Assert.False(Panel(form).AutoFocusBusyBool);
				var camera = Get<object>(form, "MaxCam");
				Assert.Equal((short)1, camera.GetType().GetProperty("BinX", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(camera));
				Assert.Equal((short)1536, camera.GetType().GetProperty("NumX", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(camera));
				Assert.True(WaitFor(() => Math.Abs(Focus(form) - start) < 1, 30000), "back to the start");
			}
		}
			static void Set(object owner, string name, object value)
		{
			// GetField returns null for an unknown name, so a wrong name fails here with
			// NullReferenceException.
			owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
		}

		[Fact]
		public void DemoSweepAnalysesTheImagesOfTheDemoFolder()
		{
			using (new StandIn(Link1))
			using (var form = OpenForSweep(1000))
			{
				string demo = (Home + @"\Observing\AutoFocusDemo").Replace('\\', '/');
				// The demo output folder is removed first, so the file count below sees only this
				// run's images.
				if (Directory.Exists(demo)) Directory.Delete(demo, true);
				GoTo(form, 1100);
				Get<CheckBox>(Panel(form), "checkBoxAutoFocusDemo").Checked = true;
				Assert.True(form.cStatus.AutoFocusDemo);
				Click(Panel(form), "buttonScriptsFocusStart");
				Assert.True(WaitFor(() => Status(form).Contains("Best Focus = "), 120000), Status(form));
				// Five files, one per image, matching the count of 5 set in OpenForSweep.
				Assert.Equal(5, Directory.GetFiles(demo, "*FOCUS*.fit").Length);
				Assert.True(File.Exists(demo + "/FocusResults.txt"));
				// The result must fall within 50 of the 1000 set for this test.
				Assert.InRange(ClassServer.LastAutoFocusBestPositionMicrons, 950, 1050);
				Assert.True(WaitFor(() => !Panel(form).AutoFocusBusyBool, 30000));
				// Turned off again because cStatus.AutoFocusDemo follows this checkbox.
				Get<CheckBox>(Panel(form), "checkBoxAutoFocusDemo").Checked = false;
			}
		}

		/// <summary>The analyser's results file as the sweep's step 5 reads it, on a clock the test moves.</summary>
		[Fact]
		public void ResultsFileGivesTheBestFocusOrSendsTheFocuserBackToTheStart()
		{
			using (new StandIn(Link1))
			using (var form = OpenForSweep(1000))
			{
				string folder = Path.Combine(Path.GetTempPath(), "ralrivik-results") + "/";
				Directory.CreateDirectory(folder);
				Panel(form).ScriptFocusFolder = folder;
				// Replaces MaxCam with a new object of the field's declared type, built through
				// its non-public parameterless constructor.
				Set(form, "MaxCam", typeof(Form1).GetField("MaxCam", BindingFlags.NonPublic | BindingFlags.Instance).FieldType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null).Invoke(null));
				// Each call writes one results line and resets the private sweep state to step 5,
				// start 1000, with no file seen yet. It then runs one timer tick by reflection, so
				// each line is judged on its own.
				Action<string> step5 = line =>
				{
					File.WriteAllText(folder + "FocusResults.txt", line + "\n");
					Set(form, "scriptStep", 5);
					Set(form, "scriptStartPosition", 1000.0);
					Set(form, "AutoFocusFileExists", false);
					typeof(Form1).GetMethod("timerScript_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
				};
				// Position, diameter and tolerance. Position 1100 with tolerance 45 is accepted:
				// the step advances to 6 and the focuser goes to 1100.
				step5("1100,3.5,45");
				Assert.Contains("Best Focus = 1100, Diam = 3.5, Toler = 45", Status(form));
				Assert.Equal(6, Get<int>(form, "scriptStep"));
				Assert.True(ClassServer.LastAutoFocusSuccess);
				Assert.True(WaitFor(() => Math.Abs(Focus(form) - 1100) < 1, 30000));

				// Tolerance 5000 is refused, and the focuser is sent back to the start, 1000.
				step5("1200,3.5,5000");
				Assert.StartsWith("No Valid Position", Status(form));
				Assert.EndsWith("Goto 1000", Status(form));
				Assert.True(WaitFor(() => Math.Abs(Focus(form) - 1000) < 1, 30000));

				Get<Label>(Panel(form), "labelAutoFocusStatus").Text = "";
				// An empty position is no result: the step stays at 5 and the cleared status is
				// left untouched, so the sweep keeps waiting.
				step5(",0,0");
				Assert.Equal(5, Get<int>(form, "scriptStep"));
				Assert.Equal("", Status(form));
				// Three minutes after the file appeared, the sweep gives up.
				Set(form, "dtAutoFocusFileExists", DateTime.Now.AddSeconds(-181));
				typeof(Form1).GetMethod("timerScript_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
				Assert.StartsWith("No Valid Position", Status(form));
				Assert.Equal(6, Get<int>(form, "scriptStep"));
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void AutofocusStartsOverHttpAndByTheTcpFlagAndPausesTheTemperatureCompensation()
		{
			using (new StandIn(Link1))
			using (var form = OpenForSweep(1200))
			{
				GoTo(form, 1200);
				// Temperature compensation needs the sensor panel to exist and report 12.5 first.
				Assert.True(WaitFor(() => form.Controls.Find("uSensor1", true).Length > 0 && Get<uSensor>(form, "uSensor1").TempPrimary == 12.5, 15000), "temperature");
				Click(form, "buttonStartTempCompensation");
				Assert.Equal("STOP", Get<Button>(form, "buttonStartTempCompensation").Text);
				string http = StartHttp(form, 18084);
				try
				{
					// The HTTP start replies busy at once and pauses compensation, which shows as
					// the button reverting to START.
					Assert.Contains("<auto_focus_busy>True</auto_focus_busy>", Http(http + "?device=focuser&cmd=startautofocus&clientId=test1&exposureLength=1"));
					Assert.Equal("START", Get<Button>(form, "buttonStartTempCompensation").Text);
					// Polls getsystem until the busy flag drops and the last result reports
					// success.
					Assert.True(WaitFor(() => Http(http + "?cmd=getsystem").Contains("<auto_focus_busy>False</auto_focus_busy><auto_focus_last_result_success>True"), 120000), Status(form));
					Assert.Contains("Best Focus", Http(http + "autofocuslog?clientId=test1"));
					// Compensation resumes by itself once the sweep ends. The next click stops it
					// before the TCP part.
					Assert.True(WaitFor(() => Get<Button>(form, "buttonStartTempCompensation").Text == "STOP", 5000), "compensation resumed");
					Click(form, "buttonStartTempCompensation");
				}
				finally
				{
					// Stopping in finally frees the port for later tests even when an assertion
					// fails.
					StopHttp(form);
				}
				// Setting the flag directly starts a sweep. The window must notice it within 5 s
				// and raise both busy flags.
				Get<tcpServer>(form, "theTcpServer").AutoFocusRequestedFlag = true;
				Assert.True(WaitFor(() => Panel(form).AutoFocusBusyBool && Get<tcpServer>(form, "theTcpServer").FocusAutoIsBusy, 5000), "tcp start");
				Click(Panel(form), "buttonScriptsFocusStop");
				Assert.True(WaitFor(() => !Get<tcpServer>(form, "theTcpServer").FocusAutoIsBusy, 5000));
			}
		}

		[Fact]
		public void PlateSolveExposesTheSubframeSolvesAddsAModelPointAndEndsWithoutACamera()
		{
			// No using block here, so finally can clear CAMERA_OFFLINE before disposing.
			var form = Open();
			try
			{
				Click(form, "cDK700ToolStripMenuItem");
				var mount = Get<uMount>(form, "uMount1");
				Get<TextBox>(mount, "textBoxPlateSolveExposureTime").Text = "1";
				Get<TextBox>(mount, "textBoxPlateSolveBin").Text = "2";
				Click(form, "plateSolveCameraSettingsToolStripMenuItem");
				var settings = Get<Form>(form, "_plateSolveCameraSettingsForm");
				Get<CheckBox>(settings, "checkBoxUseCustomSubframe").Checked = true;
				Get<NumericUpDown>(settings, "numericUpDownStartX").Value = 200;
				Get<NumericUpDown>(settings, "numericUpDownStartY").Value = 100;
				Get<NumericUpDown>(settings, "numericUpDownNumX").Value = 800;
				Get<NumericUpDown>(settings, "numericUpDownNumY").Value = 600;
				settings.Hide();
				Click(form, "buttonClearAllPxp");
				MountClass.encodersHaveBeenOffset = true;
				Click(form, "buttonStartAutoPlateSolve");
				Assert.True(WaitFor(() => Message(form).StartsWith("Cal Point 1 added"), 20000), Message(form));
				Assert.Equal(1, MountClass.pxp.NumCalPoints);
				var fits = new SimpleFits.FitsImage((Home + @"\Observing\Default\Images\PlateSolve\PlateSolve.fit").Replace('\\', '/'));
				// The 800 by 600 subframe at bin 2 gives a 400 by 300 image.
				Assert.Equal(400, fits.Width);
				Assert.Equal(300, fits.Height);

				// Answer clicks Yes on the confirmation box, after which the form holds no camera
				// object.
				Answer(() => Click(form, "resetConnectionToMaximDLToolStripMenuItem"), "MessageBoxForm", (Action<Form>)(m => m.DialogResult = DialogResult.Yes));
				Assert.Null(Get<object>(form, "MaxCam"));
				Environment.SetEnvironmentVariable("CAMERA_OFFLINE", "1");
				Click(form, "buttonStartAutoPlateSolve");
				// With the camera unreachable, the solve ends at once: its timer stops and the
				// message reports the failure.
				Assert.True(WaitFor(() => !Get<System.Windows.Forms.Timer>(form, "timerPlateSolve").Enabled, 5000));
				Assert.Equal("PlateSolve, Couldn't start MaximDL", Message(form));
				Environment.SetEnvironmentVariable("CAMERA_OFFLINE", null);
				// Once the camera is reachable again, the next solve links anew and adds a second
				// point.
				Click(form, "buttonStartAutoPlateSolve");
				Assert.True(WaitFor(() => Message(form).StartsWith("Cal Point 2 added"), 20000), "linked again: " + Message(form));
				// The custom subframe and the points are cleared so later tests start from the
				// defaults.
				Get<CheckBox>(settings, "checkBoxUseCustomSubframe").Checked = false;
				Click(form, "buttonClearAllPxp");
			}
			finally
			{
				Environment.SetEnvironmentVariable("CAMERA_OFFLINE", null);
				form.Dispose();
			}
		}

		[Fact]
		public void ModelSurveyVisitsTheGridSolvesAndAddsPointsUntilStopped()
		{
			using (var form = Open())
			{
				ConnectMount(form);
				var mount = Get<uMount>(form, "uMount1");
				Get<TextBox>(mount, "textBoxPlateSolveExposureTime").Text = "1";
				// A grid of 2 azimuth steps from 150 to 170 and 2 altitude steps from 40 to 45, in
				// one pass.
				Get<TextBox>(mount, "textBoxAutoMountModelAzmSteps").Text = "2";
				Get<TextBox>(mount, "textBoxAutoMountModelAzmStartDegrees").Text = "150";
				Get<TextBox>(mount, "textBoxAutoMountModelAzmEndDegrees").Text = "170";
				Get<TextBox>(mount, "textBoxAutoMountModelAltSteps").Text = "2";
				Get<TextBox>(mount, "textBoxAutoMountModelAltStart").Text = "40";
				Get<TextBox>(mount, "textBoxAutoMountModelAltEnd").Text = "45";
				Get<TextBox>(mount, "textBoxAutoMountModelNumPasses").Text = "1";
				Click(form, "buttonClearAllPxp");
				MountClass.encodersHaveBeenOffset = true;
				Click(mount, "buttonAutoMountModel");
				Assert.True(Get<System.Windows.Forms.Timer>(form, "timerAutoMountModel").Enabled);
				// The first target is the grid's starting corner, printed with three decimals.
				Assert.True(WaitFor(() => Message(form).StartsWith("Moving to Azm=150.000, Alt=40.000"), 5000), Message(form));
				Assert.True(WaitFor(() => MountClass.pxp.NumCalPoints == 2, 150000), "points " + MountClass.pxp.NumCalPoints + " " + Message(form));
				// rmsErrorSelected is in radians: times 180/π gives degrees and times 3600 gives
				// arcseconds, so the fit must be under 200 arcseconds.
				Assert.InRange(MountClass.rmsErrorSelected * 180 / Math.PI * 3600, 0, 200);
				Click(mount, "buttonAutoMountModelStop");
				Assert.False(Get<System.Windows.Forms.Timer>(form, "timerAutoMountModel").Enabled);
				// Three more seconds of pumping after Stop must add no point, so the survey also
				// halts between steps.
				Pump(3000);
				Assert.Equal(2, MountClass.pxp.NumCalPoints);
				Click(form, "buttonClearAllPxp");
			}
		}
	}
}
