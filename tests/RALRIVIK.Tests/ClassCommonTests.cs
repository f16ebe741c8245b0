/*
 * Round-trips status settings through the XML writer and reader of ClassCommon, and checks that
 * angle and time texts carry over when rounding reaches a whole unit. Init is given a status and
 * an export object before WriteXML or ReadXML is called, and the first argument picks what is
 * written or read.
 */
using System;
using System.IO;
using Xunit;

namespace RALRIVIK.Tests
{
	/// <summary>The settings files and the angle texts that the window and the HTTP replies use.</summary>
	public class ClassCommonTests
	{
		[Fact]
		public void StatusSettingsComeBackFromTheirXmlFile()
		{
			// GetTempFileName creates the file, so finally always has one to delete.
			string file = Path.GetTempFileName();
			try
			{
				var common = new ClassCommon();
				common.Init(new ClassStatus { selectedTabTitle = "Rotate", showLeftTabs = false, Mount = "PW1000", tcpState = "localhost", tcpPortNumber = 8123 }, new ClassExport());
				common.cStatus.focuser2.function = "Hedrick Focuser";
				common.WriteXML("status", file);

				var read = new ClassCommon();
				read.Init(new ClassStatus(), new ClassExport());
				read.ReadXML("status", file);
				Assert.Equal("Rotate", read.cStatus.selectedTabTitle);
				Assert.False(read.cStatus.showLeftTabs);
				Assert.Equal("PW1000", read.cStatus.Mount);
				Assert.Equal("localhost", read.cStatus.tcpState);
				Assert.Equal(8123, read.cStatus.tcpPortNumber);
				Assert.Equal("Hedrick Focuser", read.cStatus.focuser2.function);

				// Port 2's channel roles follow port 2's function, not port 1's.
				common.WriteXML("config2", file);
				read.ReadXML("config2", file);
				Assert.Equal("Hedrick Focuser", read.cStatus.focuser2.ChanA.function);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void AnglesAndTimesJustUnderAWholeUnitCarryOver()
		{
			var common = new ClassCommon();
			// 30° less 1e-13 degrees rounds its seconds to 60.00. That must carry over into 30 00
			// 00.00 rather than print 29 59 60.00.
			Assert.Equal("30 00 00.00", common.RadToDMS_PlusMinusNoLimits((30 - 1e-13) * Math.PI / 180));
			// The sign stays on the degrees only.
			Assert.Equal("-12 30 15.50", common.RadToDMS_PlusMinusNoLimits(-(12 + 30 / 60.0 + 15.5 / 3600) * Math.PI / 180));
			// With 0 decimals, 59.8 s rounds to 60 and carries into the minute, giving 7 43 00.
			// With 3 decimals it stays 59.800.
			Assert.Equal("7 43 00", common.RadToHMS((7 + 42 / 60.0 + 59.8 / 3600) * Math.PI / 12, 0));
			Assert.Equal("7 42 59.800", common.RadToHMS((7 + 42 / 60.0 + 59.8 / 3600) * Math.PI / 12, 3));
		}
	}
}
