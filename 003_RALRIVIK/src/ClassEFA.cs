/*
 * Holds the settings for one two-channel device: serial port name, connection flags, a receive
 * buffer with its indices, auto-fan thresholds, and two ClassChannel objects, A and B. The
 * constructor stores the given ID in function and then picks a preset by exact, case-sensitive
 * string match. A matched preset overwrites channel fields such as address, units, convert,
 * encoder limits, direction and slow-approach range.
 */
using System.IO.Ports;

namespace RALRIVIK
{
	public class ClassEFA
	{
		internal string function = "Not Assigned";
		internal string communication = "COM1";

		internal bool autoConnect = true;
		internal bool isConnected = false;

		internal byte[] rcvArray = new byte[1024];
		internal int rcvArrayIndex = 0;
		internal int rcvArrayIndexUnprocessed = 0;

		internal bool sharePortSendA = true;

		internal bool AutoFanOnAlways = false;

		internal bool AutoFanPrimaryTempGreaterThanEnabled = false;
		internal double AutoFanPrimaryTempGreaterThanValue = 20.0;

		internal bool AutoFanOnPrimaryMinusAmbientGreaterThanEnabled = false;
		internal double AutoFanOnPrimaryMinusAmbientGreaterThanValue = 1.0;
		internal double AutoFanOnDeadZone = 0.5;

        internal ClassChannel ChanA = new ClassChannel();
		internal ClassChannel ChanB = new ClassChannel();

		/// <summary>
		/// Each if is tested on its own, and the IDs differ, so at most one block runs. An ID that
		/// matches none leaves both channels at their ClassChannel defaults, but function still
		/// records the ID.
		/// </summary>
		internal ClassEFA(string functionID)
		{
			function = functionID;
			if (functionID == "Hedrick Focuser")
			{
				ChanA.address = 18;
				ChanA.units = "Micron";
				ChanA.convert = 115.1344;
				ChanA.decimalPlaces = 0;
				ChanA.minEncoder = 0;
				// The ratio maxEncoder / convert is 3.9e6 / 115.1344, about 33,874, which is the
				// span in the channel's micron units.
				ChanA.maxEncoder = 3.9e6;
				ChanA.reversePositiveDirection = false;
				ChanA.coordwrap = false;
				ChanA.function = "Hedrick Focuser";
				ChanA.backlash = 0;
				ChanA.gotoSlowRange = 1000;
				// Only this preset sets ChanB's function here, and it leaves ChanB's other fields
				// at their defaults.
				ChanB.function = "Not Assigned";
                ChanA.units = "Micron";
			}
			if (functionID == "Rotating Focuser")  // same as Rotating Focuser IRF90
			{
				ChanA.address = 18;
				ChanA.units = "Micron";
				ChanA.convert = 207.2876;
				ChanA.decimalPlaces = 0;
				ChanA.minEncoder = 0;
				// The ratio 6.84049e6 / 207.2876 is about 33,000, a longer micron span than the
				// Hedrick preset.
				ChanA.maxEncoder = 6.84049e6;
				ChanA.reversePositiveDirection = false;
				ChanA.coordwrap = false;
				ChanA.function = "Rotating Focuser IRF90 - Focuser";
				ChanA.backlash = 0;
				ChanA.gotoSlowRange = 1000;
				ChanB.address = 19;
				ChanB.units = "Degree";
				ChanB.convert = 36408.0;
				ChanB.decimalPlaces = 3;
				ChanB.minEncoder = 0;
				// The ratio 1.310688e7 / 36408 is exactly 360.0, so the encoder range covers 360
				// degree units.
				ChanB.maxEncoder = 1.310688e7;
				ChanB.reversePositiveDirection = true;
				ChanB.coordwrap = false;
				ChanB.function = "Rotating Focuser IRF90 - Rotator";
				ChanB.backlash = 0;
				ChanB.gotoSlowRange = 5;
			}
			// This block assigns exactly the same values as the previous one, so both IDs give
			// identical channels.
			if (functionID == "Rotating Focuser IRF90")
			{
				ChanA.address = 18;
				ChanA.units = "Micron";
				ChanA.convert = 207.2876;
				ChanA.decimalPlaces = 0;
				ChanA.minEncoder = 0;
				ChanA.maxEncoder = 6.84049e6;
				ChanA.reversePositiveDirection = false;
				ChanA.coordwrap = false;
				ChanA.function = "Rotating Focuser IRF90 - Focuser";
				ChanA.backlash = 0;
				ChanA.gotoSlowRange = 1000;
				ChanB.address = 19;
				ChanB.units = "Degree";
				ChanB.convert = 36408.0;
				ChanB.decimalPlaces = 3;
				ChanB.minEncoder = 0;
				ChanB.maxEncoder = 1.310688e7;
				ChanB.reversePositiveDirection = true;
				ChanB.coordwrap = false;
				ChanB.function = "Rotating Focuser IRF90 - Rotator";
				ChanB.backlash = 0;
				ChanB.gotoSlowRange = 5;
			}
			// Both channels use the same degree scaling, and both have gotoSlowRange 10.
			if (functionID == "M3")
			{
				ChanA.address = 18;
				ChanA.units = "Degree";
				ChanA.convert = 36408.0;
				ChanA.decimalPlaces = 3;
				ChanA.minEncoder = 0;
				ChanA.maxEncoder = 1.310688e7;
				ChanA.reversePositiveDirection = false;
				ChanA.coordwrap = false;
				ChanA.function = "M3 - Tilt";
				ChanA.backlash = 0;
				ChanA.gotoSlowRange = 10;
				ChanB.address = 19;
				ChanB.units = "Degree";
				ChanB.convert = 36408.0;
				ChanB.decimalPlaces = 3;
				ChanB.minEncoder = 0;
				ChanB.maxEncoder = 1.310688e7;
				ChanB.reversePositiveDirection = false;
				ChanB.coordwrap = false;
				ChanB.function = "M3 - Rotator";
				ChanB.backlash = 0;
				ChanB.gotoSlowRange = 10;
			}
		}
	}
}
