using System;
using System.Threading;
using AutoFocusClientDll;

namespace AutoFocusClient
{
	/// <summary>
	/// Does the part of the camera software that hosts the autofocus client: it creates
	/// ZenbeTro_AutoFocus (which reads AutoFocusConfig.cfg, written by RALRIVIK.exe), checks the
	/// program, moves the focuser, runs an autofocus and reads its result and the temperatures.
	/// "stop" as argument stops the autofocus after a few seconds instead of waiting for its result.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			var focus = new ZenbeTro_AutoFocus();
			focus.ServerTimeoutMilliseconds = 10000;
			Console.WriteLine("Focus server {0} at {1}:{2}", focus.FocusServer, focus.Host, focus.Port);
			Console.WriteLine("IsRalrivikResponding: {0}", focus.IsRalrivikResponding);
			if (!focus.IsRalrivikResponding)
			{
				Console.WriteLine("IsFocuserConnected: {0}", Try(() => focus.IsFocuserConnected));
				Console.WriteLine("FocuserPosition: {0}", Try(() => focus.FocuserPosition));
				PrintLog(focus);
				return 1;
			}
			Console.WriteLine("IsFocuserConnected: {0}", focus.IsFocuserConnected);
			double start = focus.FocuserPosition;
			Console.WriteLine("FocuserPosition: {0}", start);
			focus.MoveFocuser(start + 100);
			Thread.Sleep(1000);
			Console.WriteLine("IsFocuserMoving after MoveFocuser({0}): {1}", start + 100, focus.IsFocuserMoving);
			while (focus.IsFocuserMoving) Thread.Sleep(500);
			Console.WriteLine("FocuserPosition: {0}", focus.FocuserPosition);

			foreach (string name in focus.TemperatureNames)
				Console.WriteLine("Temperature {0}: {1}", name, Try(() => focus.GetTemperatureByName(name)));

			focus.ExposureLengthSeconds = 1;
			focus.StartAutofocus();
			Console.WriteLine("StartAutofocus: IsAutofocusRunning {0}", focus.IsAutofocusRunning);
			var watch = System.Diagnostics.Stopwatch.StartNew();
			while (focus.IsAutofocusRunning)
			{
				PrintLog(focus);
				if (args.Length > 0 && args[0] == "stop" && watch.ElapsedMilliseconds > 5000)
				{
					focus.StopAutofocus();
					Console.WriteLine("StopAutofocus: IsAutofocusRunning {0}", focus.IsAutofocusRunning);
				}
				Thread.Sleep(1000);
			}
			PrintLog(focus);
			Console.WriteLine("Success: {0}", focus.Success);
			Console.WriteLine("BestPosition: {0}", Try(() => focus.BestPosition));
			Console.WriteLine("Tolerance: {0}", Try(() => focus.Tolerance));
			Console.WriteLine("FocuserPosition: {0}", focus.FocuserPosition);
			return 0;
		}

		static void PrintLog(ZenbeTro_AutoFocus focus)
		{
			string line;
			while ((line = focus.NextLogMessage) != null && line.Length > 0) Console.WriteLine("  log: " + line);
		}

		static object Try(Func<object> read)
		{
			try { return read(); }
			catch (Exception e) { return "(" + e.Message + ")"; }
		}
	}
}
