// Stand-in for the ASCOM platform's telescope interface, with the members the telescope driver
// (004_ASCOM ASCOM.RALRIVIK_Tele_20.Telescope) implements.
using System;
using System.Collections;

namespace ASCOM.DeviceInterface
{
	public interface ITelescopeV3
	{
		bool Connected { get; set; }
		string Description { get; }
		string DriverInfo { get; }
		string DriverVersion { get; }
		short InterfaceVersion { get; }
		string Name { get; }
		ArrayList SupportedActions { get; }
		string Action(string actionName, string actionParameters);
		void CommandBlind(string command, bool raw);
		bool CommandBool(string command, bool raw);
		string CommandString(string command, bool raw);
		void Dispose();
		void SetupDialog();

		void AbortSlew();
		IAxisRates AxisRates(TelescopeAxes axis);
		bool CanMoveAxis(TelescopeAxes axis);
		PierSide DestinationSideOfPier(double rightAscension, double declination);
		void FindHome();
		void MoveAxis(TelescopeAxes axis, double rate);
		void Park();
		void PulseGuide(GuideDirections direction, int duration);
		void SetPark();
		void SlewToAltAz(double azimuth, double altitude);
		void SlewToAltAzAsync(double azimuth, double altitude);
		void SlewToCoordinates(double rightAscension, double declination);
		void SlewToCoordinatesAsync(double rightAscension, double declination);
		void SlewToTarget();
		void SlewToTargetAsync();
		void SyncToAltAz(double azimuth, double altitude);
		void SyncToCoordinates(double rightAscension, double declination);
		void SyncToTarget();
		void Unpark();

		AlignmentModes AlignmentMode { get; }
		double Altitude { get; }
		double ApertureArea { get; }
		double ApertureDiameter { get; }
		bool AtHome { get; }
		bool AtPark { get; }
		double Azimuth { get; }
		bool CanFindHome { get; }
		bool CanPark { get; }
		bool CanPulseGuide { get; }
		bool CanSetDeclinationRate { get; }
		bool CanSetGuideRates { get; }
		bool CanSetPark { get; }
		bool CanSetPierSide { get; }
		bool CanSetRightAscensionRate { get; }
		bool CanSetTracking { get; }
		bool CanSlew { get; }
		bool CanSlewAltAz { get; }
		bool CanSlewAltAzAsync { get; }
		bool CanSlewAsync { get; }
		bool CanSync { get; }
		bool CanSyncAltAz { get; }
		bool CanUnpark { get; }
		double Declination { get; }
		double DeclinationRate { get; set; }
		bool DoesRefraction { get; set; }
		EquatorialCoordinateType EquatorialSystem { get; }
		double FocalLength { get; }
		double GuideRateDeclination { get; set; }
		double GuideRateRightAscension { get; set; }
		bool IsPulseGuiding { get; }
		double RightAscension { get; }
		double RightAscensionRate { get; set; }
		PierSide SideOfPier { get; set; }
		double SiderealTime { get; }
		double SiteElevation { get; set; }
		double SiteLatitude { get; set; }
		double SiteLongitude { get; set; }
		bool Slewing { get; }
		short SlewSettleTime { get; set; }
		double TargetDeclination { get; set; }
		double TargetRightAscension { get; set; }
		bool Tracking { get; set; }
		DriveRates TrackingRate { get; set; }
		ITrackingRates TrackingRates { get; }
		DateTime UTCDate { get; set; }
	}
}
