/*
 * Holds two plain settings classes whose field initializers are the defaults. MountSettings turns
 * its angle defaults into radians through Deg when an instance is built. Its limits are nested for
 * each axis: the hard limit is outermost, the track limit sits inside it and the goto limit sits
 * innermost. In azimuth the CW side is 275, 270 and 265 degrees, mirrored on the CCW side. In
 * altitude the upper side is 90, 89 and 88 degrees and the lower side is 0, 5 and 10 degrees.
 */
namespace RALRIVIK
{
    internal partial class MountClass
    {
        /// <summary>
        /// Mount and site settings, kept in settingsMount.xml by ClassCommon. Angles ending in Rad
        /// are radians, in Degrees degrees. The defaults let a first start run in simulation.
        /// </summary>
        public class MountSettings
        {
            public double longitudeDegrees = 10.0; // east positive
            public double latitudeDegrees = 45.0;
            public string DSTSource = "None";
            public double elevationMeters = 300.0;
            public double timeZone = 1.0;

            /// <summary>
            /// Deg(180.0) gives pi, about 3.1416 rad.
            /// </summary>
            public double azmEncHomeRad = Deg(180.0);
            public bool homingMoveAzmCwWhenTrue = true;
            public double azmEncCwLimitRad = Deg(275.0);
            public double azmEncCwGotoLimitRad = Deg(265.0);
            public double azmEncCwTrackLimitRad = Deg(270.0);
            public double azmEncCcwLimitRad = Deg(-275.0);
            public double azmEncCcwGotoLimitRad = Deg(-265.0);
            public double azmEncCcwTrackLimitRad = Deg(-270.0);
            // A new goto places the azimuth target in the turn [azmUnwrapRad, azmUnwrapRad + 2 pi).
            public double azmUnwrapRad = 0.0;

            /// <summary>
            /// The home altitude of 45 degrees lies inside the goto band of 10 to 88 degrees.
            /// </summary>
            public double altEncHomeRad = Deg(45.0);
            public bool homingMoveAltUpWhenTrue = true;
            public double altEncUpperLimitRad = Deg(90.0);
            public double altEncUpperGotoLimitRad = Deg(88.0);
            public double altEncUpperTrackLimitRad = Deg(89.0);
            /// <summary>
            /// Lower limits rise inward (0, then 5 for tracking, then 10 for goto), the reverse of
            /// the upper limits.
            /// </summary>
            public double altEncLowerLimitRad = Deg(0.0);
            public double altEncLowerGotoLimitRad = Deg(10.0);
            public double altEncLowerTrackLimitRad = Deg(5.0);

            public bool calculateErrorInSky = false;
            public double RmsWindowSeconds = 3.0;
            public double MountSettingGotoRmsErrorArcsecond = 5.0;
            public double timeScaleForVelocityLoopFast = 1.0;
            public double thresholdVelocityFastArcsec = 60.0;
            public double timeScaleForVelocityLoopMedium = 3.0;
            public double thresholdVelocityMediumArcsecPerSec = 10.0;
            public double timeScaleForVelocityLoopSlow = 10.0;

            /// <summary>
            /// The park altitude of 20 degrees lies above the lower goto limit of 10 degrees.
            /// </summary>
            public double parkAzmRad = Deg(180.0);
            public double parkAltRad = Deg(20.0);

            public double fieldRotationOffset1 = 0.0;
            public double targetPA1 = 0.0;
            public bool maintainPositionAngleAfterSlew1 = false;
            public bool usePositionAngleOverAscom1 = false;
            public int rotatePA180Mode = 0;

            public string parkerIPAddress = "127.0.0.1";
            public int parkerComPort = 1;
            public bool connectViaComPort = false;
            public bool useUpperLimitForAltHome = false;
            public bool FastApproachSlewingAzm = false;
            public bool FastApproachSlewingAlt = false;
            /// <summary>
            /// In radians these defaults are about 0.1745 rad/s, 0.0873 rad/s² and 0.349 rad/s³.
            /// </summary>
            public double maxSpeedRadsPerSec = Deg(10.0);
            public double accelerationRadsPerSecSqr = Deg(5.0);
            public double jerkRadsPerSecCubed = Deg(20.0);

            /// <summary>
            /// Multiplies by pi/180, so -275 becomes about -4.7997 rad. It is static because the
            /// field initializers call it before any instance exists.
            /// </summary>
            static double Deg(double degrees)
            {
                return degrees * System.Math.PI / 180.0;
            }
        }

        /// <summary>
        /// Plate-solve settings, kept in plateSolveSettings.xml.
        /// </summary>
        public class PlateSolveSettings
        {
            /// <summary>
            /// At the default bin of 2, one binned pixel covers 2 × 0.6 = 1.2 arcsec, so a 20
            /// arcmin side (1200 arcsec) spans 1000 binned pixels.
            /// </summary>
            public int imageBin = 2;
            public double imageExposureTimeSec = 5.0;
            public double imageHeightArcmin = 20.0;
            public double imageWidthArcmin = 20.0;
            public double pixelScaleArcsec = 0.6; // arcsec per pixel at bin 1
        }
    }
}
