// Stand-in for an ASCOM dome driver and its dome (the program binds a dome driver chosen by the
// user; none exists here): a simulated dome whose azimuth turns to its target at 5 degrees a
// second the short way round and whose shutter opens or closes in 5 seconds. The state is
// advanced from the clock whenever the driver is asked.
using System;
using System.Runtime.InteropServices;

namespace ASCOM.DeviceInterface
{
	public enum ShutterState
	{
		shutterOpen = 0,
		shutterClosed = 1,
		shutterOpening = 2,
		shutterClosing = 3,
		shutterError = 4
	}
}

namespace ASCOM.SimDome
{
	using ASCOM.DeviceInterface;

	[ProgId("ASCOM.SimDome.Dome")]
	public class Dome
	{
		const double DegreesPerSecond = 5, ShutterSeconds = 5, HomeAzimuth = 0;

		readonly object sync = new object();
		bool connected;
		double azimuth = HomeAzimuth, target = HomeAzimuth;
		bool rotating;
		double shutterOpenFraction = 0; // 0 closed .. 1 open
		int shutterDirection = 0;        // +1 opening, -1 closing
		DateTime last = DateTime.UtcNow;

		public bool Connected
		{
			get { return connected; }
			set { lock (sync) { Advance(); connected = value; } }
		}

		public double Azimuth { get { lock (sync) { Ready(); return azimuth; } } }

		public bool Slewing { get { lock (sync) { Ready(); return rotating || shutterDirection != 0; } } }

		public ShutterState ShutterStatus
		{
			get
			{
				lock (sync)
				{
					Ready();
					if (shutterDirection > 0) return ShutterState.shutterOpening;
					if (shutterDirection < 0) return ShutterState.shutterClosing;
					if (shutterOpenFraction >= 1) return ShutterState.shutterOpen;
					if (shutterOpenFraction <= 0) return ShutterState.shutterClosed;
					return ShutterState.shutterError; // stopped part way
				}
			}
		}

		public void SlewToAzimuth(double azimuthDegrees)
		{
			if (azimuthDegrees < 0 || azimuthDegrees >= 360)
				throw new ArgumentOutOfRangeException("Azimuth", azimuthDegrees, "Azimuth must be 0 to 360");
			lock (sync)
			{
				Ready();
				target = azimuthDegrees;
				rotating = true;
			}
		}

		public void FindHome()
		{
			SlewToAzimuth(HomeAzimuth);
		}

		public void OpenShutter() { lock (sync) { Ready(); shutterDirection = 1; } }

		public void CloseShutter() { lock (sync) { Ready(); shutterDirection = -1; } }

		/// <summary>Stops the rotation and a moving shutter where they are.</summary>
		public void AbortSlew()
		{
			lock (sync)
			{
				Ready();
				rotating = false;
				shutterDirection = 0;
			}
		}

		void Ready()
		{
			if (!connected) throw new InvalidOperationException("Dome is not connected");
			Advance();
		}

		void Advance()
		{
			DateTime now = DateTime.UtcNow;
			double seconds = (now - last).TotalSeconds;
			last = now;
			if (rotating)
			{
				double diff = ((target - azimuth) % 360 + 540) % 360 - 180; // -180..180, short way
				double step = DegreesPerSecond * seconds;
				if (Math.Abs(diff) <= step) { azimuth = target; rotating = false; }
				else azimuth = ((azimuth + Math.Sign(diff) * step) % 360 + 360) % 360;
			}
			if (shutterDirection != 0)
			{
				shutterOpenFraction += shutterDirection * seconds / ShutterSeconds;
				if (shutterOpenFraction >= 1 || shutterOpenFraction <= 0)
				{
					shutterOpenFraction = Math.Max(0, Math.Min(1, shutterOpenFraction));
					shutterDirection = 0;
				}
			}
		}
	}
}
