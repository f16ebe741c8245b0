/*
 * The alt-azimuth mount's engine keeps all its state in static fields, shared by every caller and
 * by the timer-driven update. A target is one of three kinds: apparent RA/Dec, held sky alt/az, or
 * held encoder angles. Gotos pass through startGoto, which turns the target into encoder angles,
 * checks the goto limits and either commits the loop target and turns tracking on, or restores the
 * previous target and returns an error text. Many methods take the present position from the
 * ring-buffer sample at getPreviousIndex instead of reading the axes. initializeMount must run
 * before the update timer does anything.
 */
using System;
using System.IO;
using PointModel;
using TalviRen;
using TalviRen.ComWrappers;

namespace RALRIVIK
{
    /// <summary>
    /// The mount engine of the alt-azimuth mount. All state is static: the first use (Form1 makes
    /// one instance as a field) makes it ready, initializeMount starts the update timer. Axis phi
    /// is the azimuth (controller axis X), theta the altitude (axis Y). Angles are radians, rates
    /// radians per second, errors arcseconds. With no controller connected the axes are simulated.
    /// </summary>
    internal partial class MountClass
    {
        /// <summary>
        /// Length of every sample array; ring-buffer indices wrap modulo this value.
        /// </summary>
        public const int ArraySize = 1000;
        /// <summary>
        /// Tick interval of TimerUpdate in milliseconds, set in initializeMount.
        /// </summary>
        const int UpdateIntervalMs = 100;

        public MountClass()
        {
        }

        // ---- lifecycle / identity ----
        public static System.Windows.Forms.Timer TimerUpdate = new System.Windows.Forms.Timer();
        public static string function = "Not Assigned";
        /// <summary>
        /// Exact, case-sensitive comparison against the function string.
        /// </summary>
        public static bool IsPw1000 { get { return function == "PW1000"; } }
        public static bool isCdk700Rev2;
        public static bool logMountStatus;
        /// <summary>
        /// errorMessage and mostRecentErrorMessage are set together when the default model fails to
        /// load and when a goto is refused.
        /// </summary>
        public static string errorMessage = "";
        public static string mostRecentErrorMessage = "";
        public static string messageForMainProgram = "";

        // The clock of the update; the tests run it on simulated time.
        internal static Func<DateTime> UtcNow = () => DateTime.UtcNow;

        // ---- settings ----
        public static MountSettings Settings = new MountSettings();
        public static PlateSolveSettings plateSolveSettings = new PlateSolveSettings();

        // ---- controller link ----
        public static ComAcrServerChannel Parker = new ComAcrServerChannel();
        public static AcrController AcrController = new AcrController(Parker);
        public static event Action<AcrController> ExternalParkerRequests;
        public static double LSTControllerOffset, JDControllerOffset;
        public static bool azmDriveEnabled = true, altDriveEnabled = true;
        public static bool MotorNetworkOperational = true;
        public static int CompaqErrorCodesAzm, CompaqErrorCodesAlt;

        // ---- sample ring buffer ----
        public static int arrayIndex;
        public static double[] JDArray = new double[ArraySize], LSTArray = new double[ArraySize];
        public static double[] AzmEncoderArray = new double[ArraySize], AltEncoderArray = new double[ArraySize];
        public static double[] AzmCalculatedArray = new double[ArraySize], AltCalculatedArray = new double[ArraySize];
        public static double[] RaArray = new double[ArraySize], DecArray = new double[ArraySize];
        public static double[] Ra2000Array = new double[ArraySize], Dec2000Array = new double[ArraySize];
        public static double[] AzmErrorArrayArcsec = new double[ArraySize], AltErrorArrayArcsec = new double[ArraySize];
        public static double[] RaErrorArrayArcsec = new double[ArraySize], DecErrorArrayArcsec = new double[ArraySize];
        public static double AzmRmsErrorArcsec, AltRmsErrorArcsec, RaRmsErrorArcsec, DecRmsErrorArcsec;

        public static int getPreviousIndex()
        {
            // Adding ArraySize before the modulo keeps the result non-negative: with arrayIndex 0
            // this gives (0 + 1000 - 1) % 1000 = 999, the last slot.
            return (arrayIndex + ArraySize - 1) % ArraySize;
        }

        public static int getCurrentIndex()
        {
            return arrayIndex;
        }

        // ---- target and tracking ----
        enum TargetKind { RaDec, AltAz, Encoder }
        /// <summary>
        /// Selects which fields define the target: targetRaRadians/targetDecRadians for RaDec,
        /// targetHoldAzm/targetHoldAlt for AltAz and Encoder.
        /// </summary>
        static TargetKind targetKind = TargetKind.RaDec;
        // Held sky alt/az (AltAz) or encoder angles (Encoder) of the target.
        static double targetHoldAzm, targetHoldAlt;
        /// <summary>
        /// Drift rates in rad/s added to the RA/Dec target, counted from offsetRateStart.
        /// </summary>
        static double offsetRateRa, offsetRateDec;
        static DateTime offsetRateStart = DateTime.UtcNow;

        public static bool trackingOn;
        public static bool setPointHasBeenSet;
        public static double targetRaRadians, targetDecRadians; // apparent
        public static double targetAzmRadians, targetAltRadians; // encoder target of the loop

        public static double TargetRaWithTrackingOffsetRadians
        {
            get { return TargetRaAt(UtcNow()); }
        }

        public static double TargetDecWithTrackingOffsetRadians
        {
            get { return TargetDecAt(UtcNow()); }
        }

        static double TargetRaAt(DateTime utc)
        {
            // Example: target RA 1.0 rad with a rate of 1e-5 rad/s gives 1.001 rad after 100 s;
            // Wrap keeps RA in [0, 2 pi). Dec is not wrapped.
            return Wrap(targetRaRadians + offsetRateRa * (utc - offsetRateStart).TotalSeconds);
        }

        static double TargetDecAt(DateTime utc)
        {
            return targetDecRadians + offsetRateDec * (utc - offsetRateStart).TotalSeconds;
        }

        // ---- home search and sensors ----
        public static bool afterAzmHomeDoAlt;
        public static bool HomeSearchActiveAzm, HomeSearchActiveAlt;
        public static bool HomeDoingCalibrationForAzm, HomeDoingCalibrationForAlt;
        public static bool azmHome, altHome, azmCwLimit, azmCcwLimit, altUppperLimit, altLowerLimit, azmCwRegion, azmCcwRegion;

        // ---- encoders and pointing model ----
        public static bool encodersHaveBeenOffset;
        public static double AzmSyncOffsetRads, AltSyncOffsetRads;
        public static PointingModel pxp = new PointingModel();
        public static bool pxpIsBusy;
        public static int pxpCalPointsUsed;
        public static double rmsErrorSelected;
        /// <summary>
        /// The model file that initializeMount loads at startup if it exists.
        /// </summary>
        public static string defaultPxpFileName = FileUtilities.DocumentsMount() + "\\Default.pxp";

        // ---- field rotation ----
        public static double FieldAngleRadians { get; private set; }
        public static double RotatorRateRadiansPerSec { get; private set; }

        // ---- M3, fans, heaters (requests are acted on by the update) ----
        public static bool M3MoveToPort1Requested, M3MoveToPort2Requested, M3StopRequested, M3MotorResetRequested;
        public static bool M3AtCwPosition, M3AtCcwPosition, M3IsMovingCw, M3IsMovingCcw, M3IsStopping,
                           M3IsAborted, M3IsTimedOut, M3IsFinished, M3IsControlProgramRunning, M3WFIsConnected;
        /// <summary>
        /// Timeout for M3 moves in milliseconds.
        /// </summary>
        public static int M3MoveTimeoutMsec = 10000;
        public static bool FanTurnOnRequested, FanTurnOffRequested, FanZone1IsOn, FanZone2IsOn;
        public static bool PrimaryHeaterOnRequested, PrimaryHeaterOffRequested, SecondaryHeaterOnRequested,
                           SecondaryHeaterOffRequested, M3HeaterOnRequested, M3HeaterOffRequested,
                           PrimaryHeaterIsOn, SecondaryHeaterIsOn, M3HeaterIsOn;

        // ---- axes ----
        // The simulation starts with the axes at 170 degrees azimuth and 30 degrees altitude.
        public static channel phi = new channel(0) { raw = 170.0 * Math.PI / 180 };
        /// <summary>
        /// Axis numbers 0 and 1 pick the controller axis in setRate and the sync offset in reading.
        /// </summary>
        public static channel theta = new channel(1) { raw = 30.0 * Math.PI / 180 };

        /// <summary>
        /// One axis of the mount.
        /// </summary>
        public class channel
        {
            internal readonly int AxisNumber;
            public bool buttonIsPressed;
            public bool allowToDecelThenTrack;
            public DateTime timeStartedAllowToDecelTheTrack;
            public double rateLastSet;     // commanded rate, rad/s
            public double rateCalculated;  // sky rate of the target on this axis, rad/s
            // Axis position as the controller (or the simulation) counts it, and its velocity.
            internal double raw, velocity;
            // Added to raw to give the encoder angle; set by home search, sync and resetEncoder.
            internal double encoderOffset;

            internal channel(int axisNumber)
            {
                AxisNumber = axisNumber;
            }

            /// <summary>Encoder angle of the axis, radians.</summary>
            internal double reading
            {
                // Axis 0 adds the azimuth sync offset and any other axis adds the altitude one, on
                // top of the axis's own encoderOffset.
                get { return raw + encoderOffset + (AxisNumber == 0 ? AzmSyncOffsetRads : AltSyncOffsetRads); }
            }

            /// <summary>
            /// Commands the axis velocity in rad/s (0 stops it).
            /// </summary>
            public void setRate(double radPerSec)
            {
                // Stored even when the controller is offline, so the commanded rate is recorded
                // either way.
                rateLastSet = radPerSec;
                if (!Parker.isOffline)
                {
                    // Jog takes degrees, so the rate, acceleration and jerk are converted from
                    // radians; deceleration reuses the acceleration setting.
                    double degs = 180.0 / Math.PI;
                    AcrController.Jog(AxisNumber, radPerSec * degs, Settings.accelerationRadsPerSecSqr * degs,
                        Settings.accelerationRadsPerSecSqr * degs, Settings.jerkRadsPerSecCubed * degs);
                }
            }

            /// <summary>
            /// Redefines the present encoder angle of the axis, in degrees.
            /// </summary>
            public void resetEncoder(double degrees)
            {
                // Example: reading 1.0 rad and a request of 90 degrees (1.5708 rad) add 0.5708 rad
                // to encoderOffset, so reading then returns the requested angle; raw and the sync
                // offsets are not changed.
                encoderOffset += degrees * Math.PI / 180.0 - reading;
            }
        }

        /// <summary>
        /// Sets up the pointing model and starts the update timer.
        /// </summary>
        public static void initializeMount()
        {
            // The latitude goes into the model before a model file is loaded.
            loadSettingsIntoPxp();
            pxp.Path = FileUtilities.DocumentsMount();
            if (File.Exists(defaultPxpFileName))
            {
                string fn = defaultPxpFileName;
                // fn is passed by ref, so the error message shows whatever name LoadFile left in
                // it.
                if (!pxp.LoadFile(ref fn))
                    errorMessage = mostRecentErrorMessage = "Default mount model not loaded: " + fn;
            }
            resetPXP();
            // lastUpdate gets the present clock before the first update call.
            lastUpdate = UtcNow();
            update();
            TimerUpdate.Interval = UpdateIntervalMs;
            // Removing the handler before adding it keeps a single handler if initializeMount runs
            // again.
            TimerUpdate.Tick -= TimerUpdate_Tick;
            TimerUpdate.Tick += TimerUpdate_Tick;
            TimerUpdate.Enabled = true;
        }

        static void TimerUpdate_Tick(object sender, EventArgs e)
        {
            update();
        }

        /// <summary>Pushes the site into the pointing model.</summary>
        public static void loadSettingsIntoPxp()
        {
            pxp.LatitudeRadians = Settings.latitudeDegrees * Math.PI / 180.0;
        }

        /// <summary>Takes up the pointing model after it was loaded or changed.</summary>
        public static void resetPXP()
        {
            loadSettingsIntoPxp();
            // The count and RMS are cached here; AddCalPointFromRaDec2000 reports rmsErrorSelected
            // right after calling this.
            pxpCalPointsUsed = pxp.NumCalPoints;
            rmsErrorSelected = pxp.RmsError;
        }

        // ---- drives ----

        public static string enableController()
        {
            return enableAxes("X Y", true, true, "Drives Enabled");
        }

        public static string disableController()
        {
            return enableAxes("X Y", false, false, "Drives Disabled");
        }

        public static string enableControllerAxisX()
        {
            return enableAxes("X", true, altDriveEnabled, "Azm Drive Enabled");
        }

        public static string enableControllerAxisY()
        {
            return enableAxes("Y", azmDriveEnabled, true, "Alt Drive Enabled");
        }

        public static string disableControllerAxisX()
        {
            return enableAxes("X", false, altDriveEnabled, "Azm Drive Disabled");
        }

        public static string disableControllerAxisY()
        {
            return enableAxes("Y", azmDriveEnabled, false, "Alt Drive Disabled");
        }

        static string enableAxes(string axes, bool azm, bool alt, string message)
        {
            // Only "X" uses the azimuth flag; "Y" and "X Y" use the altitude flag, and the shown
            // callers pass equal flags for "X Y".
            bool on = axes == "X" ? azm : alt;
            if (!Parker.isOffline)
            {
                try
                {
                    Parker.Write("DRIVE " + (on ? "ON " : "OFF ") + axes + "\r\n");
                }
                catch (Exception ex)
                {
                    // A failed write returns before any flag changes or any axis is stopped.
                    return "Error - " + message + " failed: " + ex.Message;
                }
            }
            if (!on)
            {
                // Every axis whose flag is false is stopped. Example: disableControllerAxisX while
                // altitude is already disabled writes "DRIVE OFF X" and stops both phi and theta.
                if (azm == false) phi.setRate(0);
                if (alt == false) theta.setRate(0);
            }
            azmDriveEnabled = azm;
            altDriveEnabled = alt;
            // Offline, nothing is written but the flags still change and the message ends with "
            // (simulator)".
            return message + (Parker.isOffline ? " (simulator)" : "");
        }

        // ---- tracking and motion ----

        /// <summary>
        /// Starts or stops the closed loop. Turned on, the mount holds the RA/Dec it points at now
        /// until a goto gives another target.
        /// </summary>
        public static void changeTrackingState(bool on)
        {
            if (on)
            {
                // Already tracking: the existing target is kept.
                if (trackingOn) return;
                stopHomeSearch();
                takeTargetFromCurrentPosition();
                trackingOn = true;
            }
            else
            {
                trackingOn = false;
                foreach (channel ax in new[] { phi, theta })
                {
                    ax.allowToDecelThenTrack = false;
                    // A held jog button keeps its rate; only free axes are stopped.
                    if (!ax.buttonIsPressed) ax.setRate(0);
                    ax.rateCalculated = 0;
                }
            }
        }

        static void takeTargetFromCurrentPosition()
        {
            // The present position is the last stored sample, not a fresh reading of the axes.
            int p = getPreviousIndex();
            targetKind = TargetKind.RaDec;
            targetRaRadians = RaArray[p];
            targetDecRadians = DecArray[p];
            offsetRateStart = UtcNow();
            setPointHasBeenSet = true;
            targetAzmRadians = AzmEncoderArray[p];
            targetAltRadians = AltEncoderArray[p];
        }

        public static void setTrackingOffsetRates(bool enable, double raRadPerSec, double decRadPerSec)
        {
            // The offset built up so far is folded into the target before the rates change, so the
            // target does not jump. Example: 60 s at 1e-5 rad/s adds 6e-4 rad to targetRaRadians,
            // and the new rate counts from zero.
            DateTime now = UtcNow();
            targetRaRadians = TargetRaAt(now);
            targetDecRadians = TargetDecAt(now);
            offsetRateStart = now;
            // Disabling sets both rates to 0 but keeps the offset already folded in.
            offsetRateRa = enable ? raRadPerSec : 0;
            offsetRateDec = enable ? decRadPerSec : 0;
        }

        public static void setTrackingOffsetRatesDirect(double raRadPerSec, double decRadPerSec)
        {
            setTrackingOffsetRates(true, raRadPerSec, decRadPerSec);
        }

        /// <summary>
        /// Moves the target by offsets in altitude and azimuth (radians).
        /// </summary>
        public static void offsetAltAz(double altOffsetRad, double azmOffsetRad)
        {
            // Makes sure a target exists before it is offset.
            if (!setPointHasBeenSet) takeTargetFromCurrentPosition();
            DateTime now = UtcNow();
            double jd, lst, e1, e2;
            timeNow(now, out jd, out lst);
            // The present target goes to encoder angles and then through the model to sky alt/az,
            // where the offsets are added.
            targetEncoder(now, jd, lst, out e1, out e2);
            double alt = 0, az = 0;
            pxp.EncoderToAltAz(e1, e2, ref alt, ref az);
            alt += altOffsetRad;
            az += azmOffsetRad;
            // Encoder targets shift the held angles directly, AltAz targets store the shifted sky
            // position, and RaDec targets are mapped back through the model to a new apparent
            // RA/Dec.
            if (targetKind == TargetKind.Encoder)
            {
                targetHoldAzm += azmOffsetRad;
                targetHoldAlt += altOffsetRad;
            }
            else if (targetKind == TargetKind.AltAz)
            {
                targetHoldAzm = az;
                targetHoldAlt = alt;
            }
            else
            {
                altAzToEncoder(alt, az, out e1, out e2);
                double ra = 0, dec = 0;
                pxp.EncoderToApparent(lst, jd, e1, e2, ref ra, ref dec);
                targetRaRadians = ra;
                targetDecRadians = dec;
                // Restarting the rate clock makes any drift rate count from the new position.
                offsetRateStart = now;
            }
        }

        public static string gotoApparentRaDec(double raRad, double decRad)
        {
            return startGoto(TargetKind.RaDec, raRad, decRad);
        }

        public static string gotoJ2000RaDec(double ra2000Rad, double dec2000Rad)
        {
            double jd, lst, ra, dec;
            timeNow(UtcNow(), out jd, out lst);
            // Precessed to the equator of date at the present Julian day.
            J2000ToApparent(jd, ra2000Rad, dec2000Rad, out ra, out dec);
            return startGoto(TargetKind.RaDec, ra, dec);
        }

        /// <summary>
        /// Goto a sky azimuth and altitude through the pointing model. With holdAltAz the mount
        /// stays at that azimuth and altitude (park); otherwise it tracks the sky position found there.
        /// </summary>
        public static string gotoAzmAltModel(double azmRad, double altRad, bool holdAltAz)
        {
            if (holdAltAz) return startGoto(TargetKind.AltAz, azmRad, altRad);
            double jd, lst, e1, e2, ra = 0, dec = 0;
            timeNow(UtcNow(), out jd, out lst);
            // Without holding, the alt/az is turned into apparent RA/Dec once at the present time,
            // so the target then moves with the sky.
            altAzToEncoder(altRad, azmRad, out e1, out e2);
            pxp.EncoderToApparent(lst, jd, e1, e2, ref ra, ref dec);
            return startGoto(TargetKind.RaDec, ra, dec);
        }

        /// <summary>Goto raw encoder angles and hold them.</summary>
        public static string gotoAzmAltEnc(double azmEncRad, double altEncRad)
        {
            return startGoto(TargetKind.Encoder, azmEncRad, altEncRad);
        }

        static string startGoto(TargetKind kind, double a, double b)
        {
            // The old target is saved so a refused goto leaves the target, its kind and the rate
            // clock unchanged.
            TargetKind oldKind = targetKind;
            double oldA = kind == TargetKind.RaDec ? targetRaRadians : targetHoldAzm;
            double oldB = kind == TargetKind.RaDec ? targetDecRadians : targetHoldAlt;
            DateTime now = UtcNow();
            DateTime oldStart = offsetRateStart;
            double jd, lst, e1, e2;
            timeNow(now, out jd, out lst);

            targetKind = kind;
            if (kind == TargetKind.RaDec) { targetRaRadians = a; targetDecRadians = b; }
            else { targetHoldAzm = a; targetHoldAlt = b; }
            offsetRateStart = now;
            targetEncoder(now, jd, lst, out e1, out e2);
            // Sky targets get their azimuth turn from unwrapAzimuth against the present phi
            // reading. Encoder targets are not unwrapped but checked against the azimuth goto
            // limits, and NaN marks a refusal.
            if (kind != TargetKind.Encoder) e1 = unwrapAzimuth(e1, phi.reading, true);
            else if (e1 < Settings.azmEncCcwGotoLimitRad || e1 > Settings.azmEncCwGotoLimitRad) e1 = double.NaN;

            string refused = null;
            // Azimuth is checked first, so the altitude limit is only reported when azimuth
            // passed.
            if (double.IsNaN(e1)) refused = "Error - Goto Beyond Azm Limit.";
            else if (e2 < Settings.altEncLowerGotoLimitRad || e2 > Settings.altEncUpperGotoLimitRad) refused = "Error - Goto Beyond Alt Limit.";
            if (refused != null)
            {
                targetKind = oldKind;
                if (kind == TargetKind.RaDec) { targetRaRadians = oldA; targetDecRadians = oldB; }
                else { targetHoldAzm = oldA; targetHoldAlt = oldB; }
                offsetRateStart = oldStart;
                errorMessage = mostRecentErrorMessage = refused;
                return refused;
            }

            // From here on the goto is accepted: the loop target is committed and tracking turns
            // on.
            stopHomeSearch();
            targetAzmRadians = e1;
            targetAltRadians = e2;
            setPointHasBeenSet = true;
            trackingOn = true;
            phi.allowToDecelThenTrack = theta.allowToDecelThenTrack = false;

            // The alt/az and RA/Dec for the event and the message come from the encoder target;
            // for RaDec gotos the requested values replace the model's.
            double alt = 0, az = 0, ra = 0, dec = 0;
            pxp.EncoderToAltAz(e1, e2, ref alt, ref az);
            pxp.EncoderToApparent(lst, jd, e1, e2, ref ra, ref dec);
            if (kind == TargetKind.RaDec) { ra = a; dec = b; }
            if (EventMountSlew != null)
                EventMountSlew(ra, dec, az, alt, ParallacticAngle(lst - ra, dec));
            // Degrees with three decimals.
            return "Slewing to Azm " + (az * 180 / Math.PI).ToString("0.000") + ", Alt " + (alt * 180 / Math.PI).ToString("0.000");
        }

        public static event MountSlewEventHandler EventMountSlew;

        /// <summary>Stops every motion: tracking, goto, home search and jogs.</summary>
        public static void stopAllMotion()
        {
            stopHomeSearch();
            trackingOn = false;
            foreach (channel ax in new[] { phi, theta })
            {
                // Unlike changeTrackingState(false), pressed buttons are released and every axis
                // is stopped.
                ax.buttonIsPressed = false;
                ax.allowToDecelThenTrack = false;
                ax.rateCalculated = 0;
                ax.setRate(0);
            }
        }

        /// <summary>Ends a slew; with tracking on the mount holds where it is now.</summary>
        public static void stopAllMotionExceptTracking()
        {
            if (trackingOn)
            {
                // The RA/Dec target comes from the last sample, then the encoder target is
                // replaced by the live axis readings.
                takeTargetFromCurrentPosition();
                targetAzmRadians = phi.reading;
                targetAltRadians = theta.reading;
            }
            else
            {
                phi.setRate(0);
                theta.setRate(0);
            }
        }

        /// <summary>
        /// Chooses the turn of an azimuth encoder target. A new goto takes the turn that starts at
        /// Settings.azmUnwrapRad, or the other turn nearest to the reference when that one is beyond
        /// the goto limits; NaN when no turn is inside them. While tracking, the turn nearest the
        /// reference (the previous target) is kept.
        /// </summary>
        internal static double unwrapAzimuth(double azm, double reference, bool newGoto)
        {
            const double turn = 2.0 * Math.PI;
            // IEEERemainder gives a difference in [-pi, pi], so the result stays within half a
            // turn of the reference. Example: azm 0.1, reference 6.2: -6.1 becomes 0.183, giving
            // 6.383.
            if (!newGoto) return reference + Math.IEEERemainder(azm - reference, turn);
            // c lies in [azmUnwrapRad, azmUnwrapRad + 2 pi). Example: azmUnwrapRad -pi and azm 3.5
            // give Wrap(6.6416) = 0.3584, so c = -2.7832.
            double c = Settings.azmUnwrapRad + Wrap(azm - Settings.azmUnwrapRad);
            if (c >= Settings.azmEncCcwGotoLimitRad && c <= Settings.azmEncCwGotoLimitRad) return c;
            double best = double.NaN;
            // Tries c shifted by up to two turns each way and keeps the in-limit one nearest the
            // reference; with the strict comparison, a tie keeps the smaller shift.
            for (int k = -2; k <= 2; k++)
            {
                double d = c + k * turn;
                if (d < Settings.azmEncCcwGotoLimitRad || d > Settings.azmEncCwGotoLimitRad) continue;
                if (double.IsNaN(best) || Math.Abs(d - reference) < Math.Abs(best - reference)) best = d;
            }
            return best;
        }

        // ---- calibration points ----

        public static string AddCalPointFromRaDec2000(double ra2000Rad, double dec2000Rad)
        {
            // Time, sidereal time and encoder angles all come from the last sample.
            int p = getPreviousIndex();
            double lst = LSTArray[p], jd = JDArray[p];
            double e1 = AzmEncoderArray[p], e2 = AltEncoderArray[p];
            // The first point does not enter the model. It offsets both encoders so that the
            // present readings equal the model's encoder angles for the star, and the azimuth
            // target is unwrapped against the present encoder so the offset is never a whole turn.
            // Later points go into the model.
            if (!encodersHaveBeenOffset)
            {
                double t1 = 0, t2 = 0;
                pxp.CelestialToEncoder(lst, jd, ra2000Rad, dec2000Rad, 0, ref t1, ref t2);
                t1 = unwrapAzimuth(t1, e1, false);
                phi.encoderOffset += t1 - e1;
                theta.encoderOffset += t2 - e2;
                encodersHaveBeenOffset = true;
                return "Encoders offset by Azm " + ((t1 - e1) * ArcsecPerRadian).ToString("0.0") + " arcsec, Alt "
                    + ((t2 - e2) * ArcsecPerRadian).ToString("0.0") + " arcsec";
            }
            // The point uses the last sample's encoder angles; resetPXP then refreshes the cached
            // count and RMS used in the message.
            pxp.AddCalPoint(lst, jd, ra2000Rad, dec2000Rad, e1, e2);
            resetPXP();
            return "Cal Point " + pxp.NumCalPoints + " added, model RMS " + (rmsErrorSelected * ArcsecPerRadian).ToString("0.0") + " arcsec";
        }

        public static string AddCalPointFromRaDecNow(double raRad, double decRad)
        {
            double ra2000, dec2000;
            // Converted to J2000 at the Julian day of the last sample, the same sample whose
            // encoders the point uses.
            ApparentToJ2000(JDArray[getPreviousIndex()], raRad, decRad, out ra2000, out dec2000);
            return AddCalPointFromRaDec2000(ra2000, dec2000);
        }
    }
}
