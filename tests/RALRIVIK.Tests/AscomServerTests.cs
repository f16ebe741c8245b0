using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace RALRIVIK.Tests
{
	// The drivers of 004 talk to the program's servers over 127.0.0.1:3000-3002.
	[Collection("AscomPorts")]
	public class AscomServerTests
	{
		internal static bool WaitFor(Func<bool> condition, int milliseconds = 3000)
		{
			var sw = Stopwatch.StartNew();
			while (!condition())
			{
				if (sw.ElapsedMilliseconds > milliseconds) return false;
				Thread.Sleep(20);
			}
			return true;
		}

		[Fact]
		public void FocuserDriverExchangesWithItsServerAndIsServedAgainAfterReconnecting()
		{
			using (var server = new AscomServerFocuser())
			{
				server.positionToSend = 1234;
				server.temperatureToSend = 12.5;
				var focuser = new ASCOM.RALRIVIK_Foc_20.Focuser();
				focuser.Connected = true;
				try
				{
					Assert.Equal(1234, focuser.Position);
					Assert.Equal(12.5, focuser.Temperature);
					Assert.False(focuser.IsMoving);

					focuser.Move(2000);
					Assert.True(WaitFor(() => server.moveRequested));
					Assert.Equal(2000.0, server.moveRequestedPositionToGoto);
					server.isMoving = true;
					focuser.Halt();
					Assert.True(WaitFor(() => server.haltRequested));
					Thread.Sleep(1100); // past the driver's own one second of "moving" after Move
					Assert.True(focuser.IsMoving);

					focuser.Connected = false;
					server.moveRequested = false;
					server.positionToSend = 2000;
					focuser.Connected = true;
					focuser.Move(3000);
					Assert.True(WaitFor(() => server.moveRequested && server.moveRequestedPositionToGoto == 3000));
					Assert.Equal(2000, focuser.Position);
					Assert.True(focuser.Connected);
				}
				finally { focuser.Connected = false; }
			}
		}

		[Fact]
		public void RotatorDriverExchangesWithItsServer()
		{
			using (var server = new AscomServerRot())
			{
				server.positionToSend = 45.5;
				server.currentTargetPosition = 90;
				server.isReversed = true;
				server.isMoving = true;
				var rotator = new ASCOM.RALRIVIK_Rot_21.Rotator();
				rotator.Connected = true;
				try
				{
					Assert.True(WaitFor(() => rotator.Position == 45.5f));
					Assert.True(rotator.IsMoving);
					Assert.True(rotator.Reverse);
					Assert.Equal(90f, rotator.TargetPosition);

					rotator.Move(10);
					Assert.True(WaitFor(() => server.moveRequested));
					Assert.Equal(10.0, server.moveRequestedPositionToGoto);
					rotator.MoveAbsolute(200);
					Assert.True(WaitFor(() => server.moveAbsoluteRequested));
					Assert.Equal(200.0, server.moveAbsoluteRequestedPositionToGoto);
					rotator.Halt();
					Assert.True(WaitFor(() => server.haltRequested));
					rotator.Reverse = false;
					Assert.True(WaitFor(() => server.reverseRequested));
					server.isMoving = false;
					Assert.True(WaitFor(() => !rotator.IsMoving));
				}
				finally { rotator.Connected = false; }
			}
		}

		[Fact]
		public void TelescopeDriverExchangesWithItsServer()
		{
			using (var server = new AscomServerTele())
			{
				server.currentAzimuthDegree = 120;
				server.currentAltitudeDegree = 45;
				server.currentRightAscensionHour = 6.5;
				server.currentDeclinationDegree = -20;
				server.currentSiderealTimeHour = 7.25;
				server.currentTrackingState = true;
				server.currentSlewingState = true;
				server.siteLatitudeDegs = 48.1;
				server.siteLongitudeDegs = 11.6;
				var telescope = new ASCOM.RALRIVIK_Tele_20.Telescope();
				telescope.Connected = true;
				try
				{
					Assert.Equal(120, telescope.Azimuth);
					Assert.Equal(45, telescope.Altitude);
					Assert.Equal(6.5, telescope.RightAscension);
					Assert.Equal(-20, telescope.Declination);
					Assert.Equal(7.25, telescope.SiderealTime);
					Assert.True(telescope.Tracking);
					Assert.True(telescope.Slewing);
					Assert.Equal(48.1, telescope.SiteLatitude);
					Assert.Equal(11.6, telescope.SiteLongitude);

					telescope.SlewToCoordinatesAsync(12, 30);
					Assert.True(WaitFor(() => server.slewTargetHasBeenSet));
					Assert.Equal(Math.PI, server.targetRightAscensionRadians, 9);
					Assert.Equal(Math.PI / 6, server.targetDeclinationRadians, 9);
					telescope.AbortSlew();
					Assert.True(WaitFor(() => server.abortMove));
					telescope.Tracking = false;
					Assert.True(WaitFor(() => server.trackingNewStateRequested));
					Assert.False(server.trackingNewState);

					Assert.False(server.HasNewRaDecRate);
					telescope.RightAscensionRate = 1.5;
					telescope.DeclinationRate = -0.5;
					Assert.True(WaitFor(() => server.HasNewRaDecRate && server.DecRateArcsecPerSec == -0.5));
					Assert.Equal(1.5, server.RaRateArcsecPerSec);
					server.HasNewRaDecRate = false;
					Thread.Sleep(500);
					Assert.False(server.HasNewRaDecRate);
					server.currentSlewingState = false;
					Assert.True(WaitFor(() => !telescope.Slewing));
				}
				finally { telescope.Connected = false; }
			}
		}
	}
}
