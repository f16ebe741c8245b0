// Stand-in for the ASCOM platform's device-interface enums: only the values the drivers use or
// report, with the platform's numbering.
namespace ASCOM.DeviceInterface
{
	public enum TelescopeAxes
	{
		axisPrimary = 0,
		axisSecondary = 1,
		axisTertiary = 2
	}

	public enum PierSide
	{
		pierUnknown = -1,
		pierEast = 0,
		pierWest = 1
	}

	public enum GuideDirections
	{
		guideNorth = 0,
		guideSouth = 1,
		guideEast = 2,
		guideWest = 3
	}

	public enum AlignmentModes
	{
		algAltAz = 0,
		algPolar = 1,
		algGermanPolar = 2
	}

	public enum EquatorialCoordinateType
	{
		equOther = 0,
		equTopocentric = 1,
		// Older name of equTopocentric, used by the telescope driver.
		equLocalTopocentric = 1,
		equJ2000 = 2,
		equJ2050 = 3,
		equB1950 = 4
	}

	public enum DriveRates
	{
		driveSidereal = 0,
		driveLunar = 1,
		driveSolar = 2,
		driveKing = 3
	}
}
