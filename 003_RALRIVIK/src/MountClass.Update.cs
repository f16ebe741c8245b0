/*
 * Runs one periodic mount cycle and the control logic it drives. update() reads the controller, or
 * steps a simulated mount when the controller is offline, and turns the encoder angles into
 * alt/az, apparent and J2000 coordinates through the pxp model. It stores them in ring arrays at
 * slot arrayIndex, then runs the home search, the tracking velocity loop, RMS, and the fan, heater
 * and M3 requests, in that order. All stages write the same slot, and the index moves on only
 * after a cycle completes. pxpIsBusy and inUpdate keep a cycle from starting while the model or a
 * previous cycle is in use.
 */
using System;
using System.Globalization;
using System.IO;
using TalviRen.ComWrappers;

namespace RALRIVIK
{
    internal partial class MountClass
    {
        /// <summary>
        /// Set when the type loads, so the first dt is the time since then, which update() clamps
        /// to at most 2 s.
        /// </summary>
        static DateTime lastUpdate = DateTime.UtcNow;
        /// <summary>
        /// Set for the whole of update() and cleared in its finally, so a call made while a cycle
        /// runs returns at once instead of writing the same slot.
        /// </summary>
        static bool inUpdate;

        // Simulated mount (no controller): sensor positions of the axes, radians of axis position.
        static readonly double[] simHomeRaw = { Math.PI, Math.PI / 4 };
        /// <summary>
        /// Limit switch positions of the simulated axes. simulateAxes stops motion toward a limit
        /// once raw reaches it, and raises the limit flags from the same values.
        /// </summary>
        static readonly double[] simUpperLimitRaw = { 275.0 * Math.PI / 180, 92.0 * Math.PI / 180 };
        static readonly double[] simLowerLimitRaw = { -275.0 * Math.PI / 180, -2.0 * Math.PI / 180 };

        // Controller map (see the channel): parameters per axis, inputs, outputs, M3 and drive bits.
        const int ParAxisBase = 12288, ParAxisStep = 256, ParM3Timeout = 200;
        /// <summary>
        /// Output bits written in runRequests: BitFan and BitFan+1 are the two fan zones,
        /// BitHeater+0..2 are the primary, secondary and M3 heaters, and BitM3Request+0..3 are port
        /// 1, port 2, stop and motor reset.
        /// </summary>
        const int BitFan = 32, BitHeater = 34, BitM3Request = 40, BitM3State = 48, BitDriveEnabled = 64;
        const int BitNetworkOperational = 16130;
        /// <summary>
        /// readController reads the result by position, so the order here is binding. Items 0-2 are
        /// the azimuth parameters (position, velocity, error code) and 3-5 the altitude ones at
        /// 12544 = ParAxisBase + ParAxisStep. Items 6-13 are the home, limit and region bits, 14-18
        /// fans and heaters, 19-27 M3 state, 28-29 drive enables and 30 the network bit. Adding or
        /// moving an entry needs the same change to the indices there.
        /// </summary>
        static readonly string controllerReadRequest =
            "P12288,P12289,P12290,P12544,P12545,P12546,BIT0,BIT1,BIT2,BIT3,BIT4,BIT5,BIT6,BIT7,"
            + "BIT32,BIT33,BIT34,BIT35,BIT36,BIT48,BIT49,BIT50,BIT51,BIT52,BIT53,BIT54,BIT55,BIT56,BIT64,BIT65,BIT16130";

        // Home search per axis (0 azm, 1 alt).
        static readonly bool[] homeActive = new bool[2], homeCalibrate = new bool[2], homeLastInput = new bool[2];
        /// <summary>
        /// 0 picks the direction and starts, 1 is the fast search for a sensor change, and any
        /// other value is the slow return over the edge.
        /// </summary>
        static readonly int[] homePhase = new int[2];
        static readonly double[] homeDirection = new double[2];
        /// <summary>
        /// Search speeds in rad/s: 2 deg/s toward the edge and 0.05 deg/s back across it.
        /// </summary>
        const double HomeFastRate = 2.0 * Math.PI / 180, HomeSlowRate = 0.05 * Math.PI / 180;

        /// <summary>
        /// Applies both controller offsets here, so the stored samples and the tracking target use
        /// the same shifted clock.
        /// </summary>
        static void timeNow(DateTime utc, out double jd, out double lst)
        {
            jd = JulianDay(utc) + JDControllerOffset;
            lst = Wrap(LocalSiderealTime(jd, Settings.longitudeDegrees) + LSTControllerOffset);
        }

        /// <summary>
        /// Encoder angles of the target at a time (azimuth in [0, 2 pi) before unwrapping).
        /// </summary>
        static void targetEncoder(DateTime utc, double jd, double lst, out double e1, out double e2)
        {
            // The hold angles are the result for encoder targets and for any other kind; for RaDec
            // they are also the starting values passed by ref to the model.
            e1 = targetHoldAzm;
            e2 = targetHoldAlt;
            if (targetKind == TargetKind.RaDec)
            {
                double ra2000, dec2000;
                // The target's apparent position at utc is converted to J2000, because the model
                // call below takes J2000 coordinates.
                ApparentToJ2000(jd, TargetRaAt(utc), TargetDecAt(utc), out ra2000, out dec2000);
                pxp.CelestialToEncoder(lst, jd, ra2000, dec2000, 0, ref e1, ref e2);
            }
            else if (targetKind == TargetKind.AltAz)
            {
                // For AltAz targets the hold angles are sky coordinates and must go through the
                // model inverse.
                altAzToEncoder(targetHoldAlt, targetHoldAzm, out e1, out e2);
            }
        }

        /// <summary>Sky altitude/azimuth to encoder angles, inverting the model's EncoderToAltAz.</summary>
        static void altAzToEncoder(double alt, double az, out double e1, out double e2)
        {
            // Starts from the guess that encoder angles equal sky angles.
            e1 = az;
            e2 = alt;
            // Four fixed-point steps with no convergence test. Each step adds the sky residual of
            // the current guess; for example, if the model puts z 0.001 rad above az, e1 drops by
            // 0.001.
            for (int i = 0; i < 4; i++)
            {
                double a = 0, z = 0;
                pxp.EncoderToAltAz(e1, e2, ref a, ref z);
                // IEEERemainder keeps the residual in [-pi, pi] across the 0/2pi seam. With az
                // 0.01 and z 6.27 the step is about +0.023 instead of -6.26.
                e1 += Math.IEEERemainder(az - z, 2 * Math.PI);
                e2 += alt - a;
            }
            // Only azimuth is wrapped; track() unwraps it near the previous target.
            e1 = Wrap(e1);
        }

        /// <summary>
        /// One update: time, axis positions, coordinates through the model, the velocity loop,
        /// errors and RMS, field rotation, home search and the requests; then the sample is stored.
        /// </summary>
        internal static void update()
        {
            // Skips the cycle while the model is in use, since pxpIsBusy is set around every pxp
            // call.
            if (inUpdate || pxpIsBusy) return;
            inUpdate = true;
            try
            {
                DateTime now = UtcNow();
                // dt is clamped to [0, 2] s: a clock step backwards gives 0, and a 10 s stall
                // gives 2, so the simulated axes never jump far.
                double dt = Math.Max(0.0, Math.Min(2.0, (now - lastUpdate).TotalSeconds));
                lastUpdate = now;
                bool online = !Parker.isOffline;
                // Either path fills the positions, velocities and sensor flags of phi and theta
                // before anything below reads them.
                if (online) readController(); else simulateAxes(dt);

                double jd, lst;
                timeNow(now, out jd, out lst);
                // Every array of this sample is written at i. If an exception skips the index
                // advance, the next cycle reuses the slot.
                int i = arrayIndex;
                JDArray[i] = jd;
                LSTArray[i] = lst;
                double e1 = phi.reading, e2 = theta.reading;
                AzmEncoderArray[i] = e1;
                AltEncoderArray[i] = e2;
                double alt = 0, az = 0, ra = 0, dec = 0, ra2000, dec2000;
                // The finally clears the flag even if the model throws; otherwise every later
                // update would return at once.
                pxpIsBusy = true;
                try
                {
                    pxp.EncoderToAltAz(e1, e2, ref alt, ref az);
                    pxp.EncoderToApparent(lst, jd, e1, e2, ref ra, ref dec);
                }
                finally
                {
                    pxpIsBusy = false;
                }
                ApparentToJ2000(jd, ra, dec, out ra2000, out dec2000);
                AzmCalculatedArray[i] = az;
                AltCalculatedArray[i] = alt;
                RaArray[i] = ra;
                DecArray[i] = dec;
                Ra2000Array[i] = ra2000;
                Dec2000Array[i] = dec2000;

                // Hour angle lst - ra gives the field angle now; the rate is the change over one
                // sidereal second.
                FieldAngleRadians = ParallacticAngle(lst - ra, dec);
                // The remainder keeps the one-second difference in [-pi, pi] when the angle wraps.
                RotatorRateRadiansPerSec = Math.IEEERemainder(ParallacticAngle(lst - ra + SiderealRadPerSec, dec) - FieldAngleRadians, 2 * Math.PI);

                // Home search runs before track, and track fills the error arrays at i before
                // computeRms reads them.
                runHomeSearch(0);
                runHomeSearch(1);
                track(now, jd, lst, i, ra, dec, alt);
                computeRms(i);
                runRequests(online);

                // The external hook runs only online, after this cycle's own outputs have been
                // written.
                if (online && ExternalParkerRequests != null) ExternalParkerRequests(AcrController);
                if (logMountStatus) logStatus(i);
                // The ring wraps: with ArraySize 100, slot 99 is followed by slot 0.
                arrayIndex = (i + 1) % ArraySize;
            }
            catch (Exception ex)
            {
                // Errors are turned into messages and not rethrown, so the next timer tick tries a
                // full cycle again.
                errorMessage = mostRecentErrorMessage = "Mount update error: " + ex.Message;
            }
            finally
            {
                inUpdate = false;
            }
        }

        /// <summary>
        /// Simulated axes: each follows its commanded rate within the acceleration, while its drive
        /// is enabled and no limit switch stops it; the sensors follow the positions.
        /// </summary>
        static void simulateAxes(double dt)
        {
            channel[] axes = { phi, theta };
            for (int a = 0; a < 2; a++)
            {
                channel ax = axes[a];
                // The simulated axis aims for the last commanded rate, or for zero when its drive
                // is disabled.
                double target = (a == 0 ? azmDriveEnabled : altDriveEnabled) ? ax.rateLastSet : 0.0;
                // Motion into a reached limit is stopped, but motion away from it is still
                // allowed.
                if ((target > 0 && ax.raw >= simUpperLimitRaw[a]) || (target < 0 && ax.raw <= simLowerLimitRaw[a])) target = 0.0;
                // The floor lets velocity change even with a zero acceleration setting. With 0.01
                // rad/s² and dt 0.5 s, velocity changes by at most 0.005 rad/s.
                double maxDv = Math.Max(1e-6, Settings.accelerationRadsPerSecSqr) * dt;
                double dv = Math.Max(-maxDv, Math.Min(maxDv, target - ax.velocity));
                double v0 = ax.velocity;
                ax.velocity += dv;
                // Trapezoidal step: position moves by the mean of the old and new velocity.
                ax.raw += (v0 + ax.velocity) / 2 * dt;
            }
            // Sensors follow raw, not reading. The home flag turns on above the home angle, so the
            // search sees its edge where raw crosses simHomeRaw.
            azmHome = phi.raw >= simHomeRaw[0];
            altHome = theta.raw >= simHomeRaw[1];
            azmCwLimit = phi.raw >= simUpperLimitRaw[0];
            azmCcwLimit = phi.raw <= simLowerLimitRaw[0];
            altUppperLimit = theta.raw >= simUpperLimitRaw[1];
            altLowerLimit = theta.raw <= simLowerLimitRaw[1];
            azmCwRegion = phi.raw > Math.PI / 2;
            azmCcwRegion = phi.raw < -Math.PI / 2;
            MotorNetworkOperational = true;
            CompaqErrorCodesAzm = CompaqErrorCodesAlt = 0;
        }

        /// <summary>Reads positions, drive state, sensors and outputs from the controller.</summary>
        static void readController()
        {
            // Items are boxed floats in request order; an item of any other type throws on
            // unboxing, and update() reports it.
            object[] v = (object[])Parker.GetACRCustom(controllerReadRequest);
            // A bit counts as set for any nonzero value.
            Func<int, bool> bit = k => (float)v[k] != 0f;
            // The controller reports degrees; everything here is in radians.
            double rad = Math.PI / 180.0;
            phi.raw = (float)v[0] * rad;
            phi.velocity = (float)v[1] * rad;
            CompaqErrorCodesAzm = (int)(float)v[2];
            theta.raw = (float)v[3] * rad;
            theta.velocity = (float)v[4] * rad;
            CompaqErrorCodesAlt = (int)(float)v[5];
            azmHome = bit(6); altHome = bit(7); azmCwLimit = bit(8); azmCcwLimit = bit(9);
            altUppperLimit = bit(10); altLowerLimit = bit(11); azmCwRegion = bit(12); azmCcwRegion = bit(13);
            FanZone1IsOn = bit(14); FanZone2IsOn = bit(15);
            PrimaryHeaterIsOn = bit(16); SecondaryHeaterIsOn = bit(17); M3HeaterIsOn = bit(18);
            M3IsControlProgramRunning = bit(19); M3AtCwPosition = bit(20); M3AtCcwPosition = bit(21);
            M3IsMovingCw = bit(22); M3IsMovingCcw = bit(23); M3IsStopping = bit(24);
            M3IsAborted = bit(25); M3IsTimedOut = bit(26); M3IsFinished = bit(27);
            azmDriveEnabled = bit(28); altDriveEnabled = bit(29);
            MotorNetworkOperational = bit(30);
        }

        /// <summary>
        /// The velocity loop: the target's encoder angles now and one second on give the sky rate
        /// (feed-forward); the error over a time scale chosen by its size and the sky rate is added,
        /// within the speed and the braking distance of the acceleration.
        /// </summary>
        static void track(DateTime now, double jd, double lst, int i, double ra, double dec, double alt)
        {
            // The errors stay zero when not tracking, so the RMS falls toward zero over the
            // window.
            double azmErr = 0, altErr = 0, raErr = 0, decErr = 0;
            if (trackingOn && setPointHasBeenSet)
            {
                double t1, t2, f1, f2;
                targetEncoder(now, jd, lst, out t1, out t2);
                // The target one second on gives the feed-forward rate directly in rad/s.
                targetEncoder(now.AddSeconds(1), jd + 1.0 / 86400.0, lst + SiderealRadPerSec, out f1, out f2);
                if (targetKind != TargetKind.Encoder)
                    t1 = unwrapAzimuth(t1, targetAzmRadians, false);
                // Puts f1 on the same turn as t1, so a 0/2pi seam between them does not make a
                // huge rate.
                f1 = t1 + Math.IEEERemainder(f1 - t1, 2 * Math.PI);
                targetAzmRadians = t1;
                targetAltRadians = t2;
                phi.rateCalculated = f1 - t1;
                theta.rateCalculated = f2 - t2;

                string beyond = null;
                // The limits are checked on the target, so tracking stops before the axis is sent
                // beyond them.
                if (t1 > Settings.azmEncCwTrackLimitRad || t1 < Settings.azmEncCcwTrackLimitRad) beyond = "Azm";
                else if (t2 > Settings.altEncUpperTrackLimitRad || t2 < Settings.altEncLowerTrackLimitRad) beyond = "Alt";
                if (beyond != null)
                {
                    changeTrackingState(false);
                    errorMessage = mostRecentErrorMessage = "Error - Tracking Stopped at " + beyond + " Track Limit.";
                }
                else
                {
                    // After a jog release the axis decelerates; then the target becomes where it stopped.
                    foreach (channel ax in new[] { phi, theta })
                    {
                        if (!ax.allowToDecelThenTrack) continue;
                        // Waits until the axis is below 1 arcsec/s or 5 s have passed since the
                        // jog release.
                        if (Math.Abs(ax.velocity) < 1.0 / ArcsecPerRadian || (DateTime.Now - ax.timeStartedAllowToDecelTheTrack).TotalSeconds > 5)
                        {
                            // Clears both axes and retargets both at once, so the target matches
                            // where the telescope now points.
                            phi.allowToDecelThenTrack = theta.allowToDecelThenTrack = false;
                            takeTargetFromCurrentPosition();
                            targetAzmRadians = t1 = phi.reading;
                            targetAltRadians = t2 = theta.reading;
                            if (targetKind == TargetKind.RaDec) { targetRaRadians = ra; targetDecRadians = dec; }
                        }
                    }
                    // An axis under a button or still decelerating keeps its present rate.
                    if (!phi.buttonIsPressed && !phi.allowToDecelThenTrack) phi.setRate(loopRate(t1 - phi.reading, phi.rateCalculated));
                    if (!theta.buttonIsPressed && !theta.allowToDecelThenTrack) theta.setRate(loopRate(t2 - theta.reading, theta.rateCalculated));

                    // With calculateErrorInSky on, the azimuth error is scaled by cos(alt): 10
                    // arcsec of encoder error at 60 degrees altitude counts as 5 arcsec on the
                    // sky.
                    azmErr = (t1 - phi.reading) * ArcsecPerRadian * (Settings.calculateErrorInSky ? Math.Cos(alt) : 1.0);
                    altErr = (t2 - theta.reading) * ArcsecPerRadian;
                    double tRa = 0, tDec = 0;
                    pxp.EncoderToApparent(lst, jd, t1, t2, ref tRa, ref tDec);
                    // The RA error is scaled by cos(dec) to give an on-sky distance; the remainder
                    // handles the wrap at 0/2pi.
                    raErr = Math.IEEERemainder(tRa - ra, 2 * Math.PI) * Math.Cos(dec) * ArcsecPerRadian;
                    decErr = (tDec - dec) * ArcsecPerRadian;
                }
            }
            AzmErrorArrayArcsec[i] = azmErr;
            AltErrorArrayArcsec[i] = altErr;
            RaErrorArrayArcsec[i] = raErr;
            DecErrorArrayArcsec[i] = decErr;
        }

        static double loopRate(double error, double skyRate)
        {
            double timeScale;
            // A large error takes the fast time scale; otherwise a slow sky rate takes the slow
            // one, and anything else the medium one.
            if (Math.Abs(error) * ArcsecPerRadian > Settings.thresholdVelocityFastArcsec) timeScale = Settings.timeScaleForVelocityLoopFast;
            else if (Math.Abs(skyRate) * ArcsecPerRadian < Settings.thresholdVelocityMediumArcsecPerSec) timeScale = Settings.timeScaleForVelocityLoopSlow;
            else timeScale = Settings.timeScaleForVelocityLoopMedium;
            // The time scale has a 0.05 s floor, so a zero setting cannot divide by zero or make
            // an enormous correction.
            double correction = error / Math.Max(0.05, timeScale);
            // This is the speed the acceleration can still brake to a stop within the error. With
            // 0.02 rad/s² and 0.01 rad error it is sqrt(0.0004) = 0.02 rad/s.
            double braking = Math.Sqrt(2.0 * Math.Max(1e-6, Settings.accelerationRadsPerSecSqr) * Math.Abs(error));
            if (Math.Abs(correction) > braking) correction = Math.Sign(correction) * braking;
            double max = Settings.maxSpeedRadsPerSec;
            // The clamp applies to the sum, so the sky rate itself is limited by
            // maxSpeedRadsPerSec too.
            return Math.Max(-max, Math.Min(max, skyRate + correction));
        }

        /// <summary>RMS of the errors over the last Settings.RmsWindowSeconds.</summary>
        static void computeRms(int i)
        {
            double azm = 0, alt = 0, ra = 0, dec = 0;
            int n = 0;
            // Walks backward from the newest sample and stops at the first one older than the
            // window or newer than the current one. Slot i is always counted, so n is at least 1.
            for (int k = 0; k < ArraySize; k++)
            {
                // Adding ArraySize keeps the index nonnegative: i=2, k=5, N=100 gives 97.
                int j = (i - k + ArraySize) % ArraySize;
                if (k > 0 && (JDArray[i] - JDArray[j]) * 86400.0 > Settings.RmsWindowSeconds) break;
                if (k > 0 && JDArray[j] > JDArray[i]) break;
                azm += AzmErrorArrayArcsec[j] * AzmErrorArrayArcsec[j];
                alt += AltErrorArrayArcsec[j] * AltErrorArrayArcsec[j];
                ra += RaErrorArrayArcsec[j] * RaErrorArrayArcsec[j];
                dec += DecErrorArrayArcsec[j] * DecErrorArrayArcsec[j];
                n++;
            }
            AzmRmsErrorArcsec = Math.Sqrt(azm / n);
            AltRmsErrorArcsec = Math.Sqrt(alt / n);
            RaRmsErrorArcsec = Math.Sqrt(ra / n);
            DecRmsErrorArcsec = Math.Sqrt(dec / n);
        }

        // ---- home search ----

        /// <summary>
        /// Searches the home sensor of an axis (azmAxis: azimuth, else altitude): the axis moves in
        /// the homing direction (reversing at a limit switch) until the sensor changes, then comes
        /// back slowly over the edge. There the encoder is set to the stored home angle, or, when
        /// calibrating, the encoder angle is stored as the home angle.
        /// </summary>
        public static void startHomeSearch(bool calibrate, bool azmAxis)
        {
            int a = azmAxis ? 0 : 1;
            // Tracking is switched off first, so the velocity loop does not overwrite the search
            // rates.
            changeTrackingState(false);
            homeActive[a] = true;
            homeCalibrate[a] = calibrate;
            // Phase 0 chooses the direction on the next update.
            homePhase[a] = 0;
            setHomeFlags();
        }

        public static void stopHomeSearch()
        {
            for (int a = 0; a < 2; a++)
            {
                // Only axes that are searching are stopped, so a moving idle axis keeps its rate.
                if (homeActive[a]) (a == 0 ? phi : theta).setRate(0);
                homeActive[a] = false;
            }
            setHomeFlags();
        }

        static void setHomeFlags()
        {
            HomeSearchActiveAzm = homeActive[0];
            HomeSearchActiveAlt = homeActive[1];
            HomeDoingCalibrationForAzm = homeActive[0] && homeCalibrate[0];
            HomeDoingCalibrationForAlt = homeActive[1] && homeCalibrate[1];
        }

        static void runHomeSearch(int a)
        {
            if (!homeActive[a]) return;
            channel ax = a == 0 ? phi : theta;
            // The altitude home may be the upper limit switch instead of the home sensor.
            bool input = a == 0 ? azmHome : (Settings.useUpperLimitForAltHome ? altUppperLimit : altHome);
            bool limitPlus = a == 0 ? azmCwLimit : altUppperLimit;
            bool limitMinus = a == 0 ? azmCcwLimit : altLowerLimit;
            // When the upper limit is the home signal, it must not also reverse the search.
            if (a == 1 && Settings.useUpperLimitForAltHome) limitPlus = false;
            switch (homePhase[a])
            {
                case 0:
                    homeDirection[a] = (a == 0 ? Settings.homingMoveAzmCwWhenTrue : Settings.homingMoveAltUpWhenTrue) ? 1.0 : -1.0;
                    homeLastInput[a] = input;
                    ax.setRate(homeDirection[a] * HomeFastRate);
                    homePhase[a] = 1;
                    break;
                case 1:
                    // A change of the input is the edge: the search turns back at the slow rate to
                    // cross it again.
                    if (input != homeLastInput[a])
                    {
                        homeLastInput[a] = input;
                        ax.setRate(-homeDirection[a] * HomeSlowRate);
                        homePhase[a] = 2;
                    }
                    else if ((homeDirection[a] > 0 && limitPlus) || (homeDirection[a] < 0 && limitMinus))
                    {
                        homeDirection[a] = -homeDirection[a];
                        ax.setRate(homeDirection[a] * HomeFastRate);
                    }
                    break;
                default:
                    // Waits for the input to change again, which marks the edge crossed slowly.
                    if (input == homeLastInput[a]) break;
                    ax.setRate(0);
                    homeActive[a] = false;
                    if (homeCalibrate[a])
                    {
                        // Calibration stores the current reading as the home angle and asks the
                        // main program to save the settings.
                        if (a == 0) Settings.azmEncHomeRad = ax.reading; else Settings.altEncHomeRad = ax.reading;
                        messageForMainProgram = "Save Settings";
                    }
                    else
                    {
                        // Adds the difference between the stored home angle and the reading to
                        // encoderOffset. With home 1.000 and reading 0.980 it adds 0.020.
                        ax.encoderOffset += (a == 0 ? Settings.azmEncHomeRad : Settings.altEncHomeRad) - ax.reading;
                        encodersHaveBeenOffset = true;
                    }
                    // Azimuth can chain into an altitude search in the same calibrate mode.
                    if (a == 0 && afterAzmHomeDoAlt)
                    {
                        afterAzmHomeDoAlt = false;
                        homeActive[1] = true;
                        homeCalibrate[1] = homeCalibrate[0];
                        homePhase[1] = 0;
                    }
                    break;
            }
            setHomeFlags();
        }

        // ---- M3, fans, heaters ----

        static void runRequests(bool online)
        {
            if (online)
            {
                // An on/off pair acts only when one of them is set, and on wins if both are. Both
                // fan zones always get the same state.
                if (FanTurnOnRequested || FanTurnOffRequested)
                {
                    AcrController.SetBit(BitFan, FanTurnOnRequested);
                    AcrController.SetBit(BitFan + 1, FanTurnOnRequested);
                }
                setOutput(ref PrimaryHeaterOnRequested, ref PrimaryHeaterOffRequested, BitHeater);
                setOutput(ref SecondaryHeaterOnRequested, ref SecondaryHeaterOffRequested, BitHeater + 1);
                setOutput(ref M3HeaterOnRequested, ref M3HeaterOffRequested, BitHeater + 2);
                // The timeout parameter is written before any M3 move bit is set.
                if (M3MoveToPort1Requested || M3MoveToPort2Requested)
                    Parker.SetACRCustom("P" + ParM3Timeout, new object[] { (float)M3MoveTimeoutMsec });
                bool[] m3 = { M3MoveToPort1Requested, M3MoveToPort2Requested, M3StopRequested, M3MotorResetRequested };
                for (int k = 0; k < 4; k++)
                    if (m3[k]) AcrController.SetBit(BitM3Request + k, true);
                M3WFIsConnected = true;
            }
            else
            {
                // Offline, the requested states are applied straight to the status flags.
                if (FanTurnOnRequested || FanTurnOffRequested) FanZone1IsOn = FanZone2IsOn = FanTurnOnRequested;
                if (PrimaryHeaterOnRequested || PrimaryHeaterOffRequested) PrimaryHeaterIsOn = PrimaryHeaterOnRequested;
                if (SecondaryHeaterOnRequested || SecondaryHeaterOffRequested) SecondaryHeaterIsOn = SecondaryHeaterOnRequested;
                if (M3HeaterOnRequested || M3HeaterOffRequested) M3HeaterIsOn = M3HeaterOnRequested;
                // The M3 is driven by the controller: without it there is nothing to move.
                M3WFIsConnected = false;
            }
            // Requests are consumed every cycle, so each is acted on at most once.
            FanTurnOnRequested = FanTurnOffRequested = false;
            PrimaryHeaterOnRequested = PrimaryHeaterOffRequested = false;
            SecondaryHeaterOnRequested = SecondaryHeaterOffRequested = false;
            M3HeaterOnRequested = M3HeaterOffRequested = false;
            M3MoveToPort1Requested = M3MoveToPort2Requested = M3StopRequested = M3MotorResetRequested = false;
        }

        static void setOutput(ref bool onRequested, ref bool offRequested, int bit)
        {
            if (onRequested || offRequested) AcrController.SetBit(bit, onRequested);
        }

        static void logStatus(int i)
        {
            try
            {
                // Appends one tab-separated line per cycle.
                string file = FileUtilities.DocumentsLogs() + "\\MountStatus.txt";
                FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(file);
                File.AppendAllText(file, string.Join("\t", new[] {
                    JDArray[i].ToString("0.000000", CultureInfo.InvariantCulture),
                    AzmEncoderArray[i].ToString("0.0000000", CultureInfo.InvariantCulture),
                    AltEncoderArray[i].ToString("0.0000000", CultureInfo.InvariantCulture),
                    targetAzmRadians.ToString("0.0000000", CultureInfo.InvariantCulture),
                    targetAltRadians.ToString("0.0000000", CultureInfo.InvariantCulture),
                    phi.rateLastSet.ToString("0.0000000", CultureInfo.InvariantCulture),
                    theta.rateLastSet.ToString("0.0000000", CultureInfo.InvariantCulture),
                    AzmRmsErrorArcsec.ToString("0.00", CultureInfo.InvariantCulture),
                    AltRmsErrorArcsec.ToString("0.00", CultureInfo.InvariantCulture),
                    trackingOn.ToString() }) + "\r\n");
            }
            catch (Exception)
            {
                // Any write failure turns logging off, so it is not retried every cycle.
                logMountStatus = false;
            }
        }
    }
}
