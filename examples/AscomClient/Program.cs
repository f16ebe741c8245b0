/*
 * Runs the three drivers through a fixed script and prints each result. The first calls, made
 * while disconnected, go through Try, which turns each refusal into a printed line so the script
 * goes on. After connecting, the focuser, rotator and telescope are each exercised in turn. Fixed
 * sleeps let motion start before it is checked, and Wait polls until it ends.
 */
using System;
using System.Threading;

namespace AscomClient
{
	/// <summary>
	/// Does an ASCOM host's part for the program's three drivers: each refuses while not
	/// connected; connected, the focuser moves and halts, the rotator moves, moves to an angle and
	/// reverses, and the telescope slews, aborts and reports where it points; then each disconnects
	/// and is disposed.
	/// </summary>
	static class Program
	{
		static void Main()
		{
			var focuser = new ASCOM.RALRIVIK_Foc_20.Focuser();
			var rotator = new ASCOM.RALRIVIK_Rot_21.Rotator();
			var telescope = new ASCOM.RALRIVIK_Tele_20.Telescope();
			Console.WriteLine("Not connected: focuser Position {0}", Try(() => focuser.Position));
			Console.WriteLine("Not connected: rotator Move {0}", Try(() => { rotator.Move(1); return "moved"; }));
			Console.WriteLine("Not connected: telescope Azimuth {0}", Try(() => telescope.Azimuth));

			// Only the calls above are wrapped in Try, so if nothing answers, setting Connected
			// throws and ends Main.
			focuser.Connected = true;
			rotator.Connected = true;
			telescope.Connected = true;
			Console.WriteLine("Connected: {0} {1} {2}", focuser.Connected, rotator.Connected, telescope.Connected);

			int position = focuser.Position;
			Console.WriteLine("Focuser Position {0}, Temperature {1}", position, focuser.Temperature);
			focuser.Move(position + 200);
			// The pause lets the move begin, so the next line can show IsMoving while the move is
			// under way.
			Thread.Sleep(500);
			Console.WriteLine("Focuser Move({0}): IsMoving {1}", position + 200, focuser.IsMoving);
			Wait(() => !focuser.IsMoving);
			Console.WriteLine("Focuser Position {0}", focuser.Position);
			focuser.Move(position + 2000);
			// The halt comes 1.5 s into a 2000-step move, so the printed Position shows where it
			// stopped rather than the target.
			Thread.Sleep(1500);
			focuser.Halt();
			Wait(() => !focuser.IsMoving);
			Console.WriteLine("Focuser Halt on the way to {0}: Position {1}", position + 2000, focuser.Position);

			float angle = rotator.Position;
			Console.WriteLine("Rotator Position {0}, Reverse {1}", angle, rotator.Reverse);
			rotator.Move(-5);
			Thread.Sleep(500);
			Wait(() => !rotator.IsMoving);
			Console.WriteLine("Rotator Move(-5): Position {0}", rotator.Position);
			rotator.MoveAbsolute(angle);
			Thread.Sleep(500);
			Wait(() => !rotator.IsMoving);
			Console.WriteLine("Rotator MoveAbsolute({0}): Position {1}", angle, rotator.Position);
			bool reverse = rotator.Reverse;
			// Writing the same value, then the opposite, then the original leaves Reverse as it
			// was found; the sleeps give each change time before it is read.
			rotator.Reverse = reverse;
			Thread.Sleep(1000);
			Console.WriteLine("Rotator Reverse = {0} (unchanged): Reverse {1}", reverse, rotator.Reverse);
			rotator.Reverse = !reverse;
			Thread.Sleep(1000);
			Console.WriteLine("Rotator Reverse = {0}: Reverse {1}", !reverse, rotator.Reverse);
			rotator.Reverse = reverse;
			Thread.Sleep(1000);

			Console.WriteLine("Telescope RA {0:0.0000} h, Dec {1:0.000}, Azimuth {2:0.000}, Altitude {3:0.000}, SiteLatitude {4}, Tracking {5}",
				telescope.RightAscension, telescope.Declination, telescope.Azimuth, telescope.Altitude, telescope.SiteLatitude, telescope.Tracking);
			// Targets the meridian (RA = sidereal time) at 20 degrees above the latitude, or 70
			// when that would exceed 85. Example: latitude 50 gives Dec 70, and latitude 70 would
			// give 90, so 70 is used.
			double ra = telescope.SiderealTime, dec = telescope.SiteLatitude + 20 > 85 ? 70 : telescope.SiteLatitude + 20;
			telescope.SlewToCoordinatesAsync(ra, dec);
			Thread.Sleep(2000);
			Console.WriteLine("Telescope SlewToCoordinatesAsync({0:0.0000}, {1}): Slewing {2}, Tracking {3}", ra, dec, telescope.Slewing, telescope.Tracking);
			// The asynchronous slew is aborted after 2 s, and the synchronous slew below starts
			// from wherever the mount stopped.
			telescope.AbortSlew();
			Thread.Sleep(1000);
			Console.WriteLine("Telescope AbortSlew: RA {0:0.0000}, Dec {1:0.000}", telescope.RightAscension, telescope.Declination);
			telescope.SlewToCoordinates(ra, dec);
			Console.WriteLine("Telescope SlewToCoordinates({0:0.0000}, {1}): RA {2:0.0000}, Dec {3:0.000}, Slewing {4}", ra, dec, telescope.RightAscension, telescope.Declination, telescope.Slewing);
			telescope.Tracking = false;
			Thread.Sleep(1000);
			Console.WriteLine("Telescope Tracking = false: Tracking {0}", telescope.Tracking);

			focuser.Connected = false;
			rotator.Connected = false;
			telescope.Connected = false;
			focuser.Dispose();
			rotator.Dispose();
			telescope.Dispose();
			Console.WriteLine("Disconnected and disposed");
		}

		static void Wait(Func<bool> done)
		{
			// Polls every 200 ms and gives up after 60 s, so a move that never ends does not hang
			// the script.
			var watch = System.Diagnostics.Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < 60000) Thread.Sleep(200);
		}

		static object Try(Func<object> call)
		{
			// Any exception becomes a string for the console line.
			try { return call(); }
			catch (Exception e) { return "refused: " + e.Message; }
		}
	}
}
