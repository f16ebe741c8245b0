/*
 * Checks the three drivers with no server running. Calls made before connecting must throw with
 * each driver's own message. Setting Connected with nothing on the drivers' ports must throw a
 * SocketException and leave Connected false.
 */
using System;
using System.Net.Sockets;
using Xunit;

namespace RALRIVIK.Tests
{
	// Tests that use the ASCOM ports 3000-3002 on 127.0.0.1 share this collection so they never run
	// at the same time.
	[Collection("AscomPorts")]
	public class AscomDriverTests
	{
		[Fact]
		public void DriversRefuseCallsWhileNotConnected()
		{
			var focuser = new ASCOM.RALRIVIK_Foc_20.Focuser();
			// Assert.Throws matches the exact type Exception, so a driver that throws a subclass
			// fails here.
			var e = Assert.Throws<Exception>(() => focuser.Move(1000));
			Assert.Equal("Focuser is not connected. Connection required to use feature 'Move'", e.Message);

			var rotator = new ASCOM.RALRIVIK_Rot_21.Rotator();
			e = Assert.Throws<Exception>(() => { var p = rotator.Position; });
			Assert.Equal("Rotator is not connected. Connection required to use feature 'Position'", e.Message);

			var telescope = new ASCOM.RALRIVIK_Tele_20.Telescope();
			e = Assert.Throws<Exception>(() => telescope.AbortSlew());
			// The telescope's message has a different wording from the focuser's and rotator's.
			Assert.Equal("Not connected", e.Message);
		}

		[Fact]
		public void ConnectFailsWhenNothingListensOnTheDriversPort()
		{
			var focuser = new ASCOM.RALRIVIK_Foc_20.Focuser();
			Assert.ThrowsAny<SocketException>(() => focuser.Connected = true);
			Assert.False(focuser.Connected);

			var rotator = new ASCOM.RALRIVIK_Rot_21.Rotator();
			Assert.ThrowsAny<SocketException>(() => rotator.Connected = true);
			Assert.False(rotator.Connected);

			var telescope = new ASCOM.RALRIVIK_Tele_20.Telescope();
			Assert.ThrowsAny<SocketException>(() => telescope.Connected = true);
			Assert.False(telescope.Connected);
		}
	}
}
