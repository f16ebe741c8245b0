/*
 * Runs MountClass in simulation without any window: the constructor replaces its clock, settings,
 * controller channel, pointing model and both axis channels, initializes the mount and turns its
 * timer off, so only Run moves it forward. Run advances the clock by 0.1 s and calls update once
 * per step, and every reading comes from the sample arrays at the previous index. xUnit builds a
 * new instance for each test, so every test starts from this reset of the shared static state.
 * Near compares angles modulo a full turn, in arcseconds.
 */
using System;
using System.IO;
using System.Threading;
using PointModel;
using RALRIVIK;
using TalviRen;
using TalviRen.ComWrappers;
using TalviRen.Hardware.Parker;
using Xunit;

namespace RALRIVIK.Tests
{
    // The mount runs in simulation on a clock the tests move on in 0.1 s steps.
    public class MountClassTests
    {
        const double Deg = Math.PI / 180.0;
        const double Arcsec = Math.PI / 648000.0;
        static DateTime now;

        public MountClassTests()
        {
            // The timer is stopped before the objects are swapped, so that no tick runs update on
            // a half-replaced state.
            MountClass.TimerUpdate.Enabled = false;
            // A fixed UTC moment makes sidereal time, and so every sky position, the same on every
            // run.
            now = new DateTime(2025, 3, 1, 22, 0, 0, DateTimeKind.Utc);
            MountClass.UtcNow = () => now;
            MountClass.Settings = new MountClass.MountSettings();
            MountClass.Parker = new ComAcrServerChannel();
            MountClass.AcrController = new AcrController(MountClass.Parker);
            MountClass.pxp = new PointingModel();
            // The simulated axes start at raw angles of 170 degrees for azimuth and 30 degrees for
            // altitude.
            MountClass.phi = new MountClass.channel(0) { raw = 170 * Deg };
            MountClass.theta = new MountClass.channel(1) { raw = 30 * Deg };
            MountClass.stopAllMotion();
            MountClass.setPointHasBeenSet = false;
            MountClass.encodersHaveBeenOffset = false;
            // The drives count as enabled without any controller connection, so the simulated axes
            // obey rate commands.
            MountClass.azmDriveEnabled = MountClass.altDriveEnabled = true;
            MountClass.initializeMount();
            // Turned off again after initializeMount, so that only Run calls update.
            MountClass.TimerUpdate.Enabled = false;
        }

        static void Run(double seconds)
        {
            // Steps are whole tenths of a second: Run(5) makes 50 updates, and Run(0.05) makes
            // none.
            for (int k = 0; k < (int)(seconds * 10); k++)
            {
                now = now.AddSeconds(0.1);
                MountClass.update();
            }
        }

        static void Near(double expected, double actual, double toleranceArcsec)
        {
            // IEEERemainder folds the difference into the range from -pi to pi, so 359.9 and 0.1
            // degrees differ by 0.2 degree, which is 720 arcseconds.
            Assert.InRange(Math.Abs(Math.IEEERemainder(actual - expected, 2 * Math.PI)) / Arcsec, 0, toleranceArcsec);
        }

        static int P { get { return MountClass.getPreviousIndex(); } }

        // An apparent position at hour angle -1 h and Dec 30 degrees (altitude about 70 degrees).
        static void SkyTarget(out double ra, out double dec)
        {
            ra = MountClass.LSTArray[P] - 15 * Deg;
            dec = 30 * Deg;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GotoReachesTargetRaisesSlewEventAndTracks(bool j2000)
        {
            double ra, dec, ra2000, dec2000, slewRa = 0;
            SkyTarget(out ra, out dec);
            MountClass.ApparentToJ2000(MountClass.JDArray[P], ra, dec, out ra2000, out dec2000);
            // Keeps the first event argument, which is compared below with the apparent RA in both
            // modes.
            MountSlewEventHandler handler = (r, d, az, alt, fa) => slewRa = r;
            MountClass.EventMountSlew += handler;
            try
            {
                string msg = j2000 ? MountClass.gotoJ2000RaDec(ra2000, dec2000) : MountClass.gotoApparentRaDec(ra, dec);
                Assert.StartsWith("Slewing", msg);
            }
            finally
            {
                MountClass.EventMountSlew -= handler;
            }
            Assert.Equal(ra, slewRa, 5);
            Run(5);
            // After 5 simulated seconds the slew is still under way, so the azimuth RMS error is
            // still above the goto threshold.
            Assert.True(MountClass.AzmRmsErrorArcsec > MountClass.Settings.MountSettingGotoRmsErrorArcsecond);
            Run(55);
            Assert.True(MountClass.trackingOn);
            Assert.True(MountClass.AzmRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond, "azm rms " + MountClass.AzmRmsErrorArcsec);
            Assert.True(MountClass.AltRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond, "alt rms " + MountClass.AltRmsErrorArcsec);
            // RA is allowed 2 / cos(Dec) arcseconds because an RA step shrinks on the sky by
            // cos(Dec); at Dec 30 that is about 2.31.
            Near(ra2000, MountClass.Ra2000Array[P], 2 / Math.Cos(dec2000));
            Near(dec2000, MountClass.Dec2000Array[P], 2);
        }

        [Fact]
        public void TrackingOffHoldsTheAxesStill()
        {
            double ra, dec;
            SkyTarget(out ra, out dec);
            MountClass.gotoApparentRaDec(ra, dec);
            Run(30);
            MountClass.changeTrackingState(false);
            Run(2);
            double azm = MountClass.AzmEncoderArray[P], alt = MountClass.AltEncoderArray[P], raBefore = MountClass.RaArray[P];
            Run(10);
            // The encoders must stay fixed to 9 places while the sky turns about 15 arcseconds per
            // second, roughly 150 arcseconds of RA over the 10 seconds.
            Assert.Equal(azm, MountClass.AzmEncoderArray[P], 9);
            Assert.Equal(alt, MountClass.AltEncoderArray[P], 9);
            Assert.True(Math.Abs(MountClass.RaArray[P] - raBefore) > 100 * Arcsec); // the sky moved on
        }

        [Fact]
        public void JogOnPhiMovesAzimuthAndStopAllMotionStopsIt()
        {
            double azm = MountClass.AzmEncoderArray[P];
            // The pressed flag marks this as a manual jog on the azimuth channel.
            MountClass.phi.buttonIsPressed = true;
            MountClass.phi.setRate(1 * Deg);
            Run(3);
            // 1 degree per second for 3 seconds gives 3 degrees; the lower bound of 2.5 leaves
            // room for the ramp up.
            Assert.InRange(MountClass.AzmEncoderArray[P] - azm, 2.5 * Deg, 3.1 * Deg);
            MountClass.stopAllMotion();
            // One second for the axis to come to rest before the still position is sampled.
            Run(1);
            azm = MountClass.AzmEncoderArray[P];
            Run(3);
            Assert.Equal(azm, MountClass.AzmEncoderArray[P], 9);
        }

        [Fact]
        public void GotoBeyondAGotoLimitIsRefusedWithoutMotion()
        {
            double ra, dec;
            SkyTarget(out ra, out dec);
            double azm = MountClass.AzmEncoderArray[P], alt = MountClass.AltEncoderArray[P];
            // Dec -60 degrees at a latitude of 45 degrees stays below the horizon.
            Assert.Equal("Error - Goto Beyond Alt Limit.", MountClass.gotoApparentRaDec(ra, -60 * Deg));
            // Three seconds later, the refused goto has not moved either axis and tracking is
            // still off.
            Run(3);
            Assert.False(MountClass.trackingOn);
            Assert.Equal(azm, MountClass.AzmEncoderArray[P], 9);
            Assert.Equal(alt, MountClass.AltEncoderArray[P], 9);
        }

        [Fact]
        public void AltAzGotoReachesAndHoldsTheAltAz()
        {
            MountClass.gotoAzmAltModel(200 * Deg, 50 * Deg, true);
            Run(60);
            Assert.True(MountClass.AzmRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond);
            Assert.True(MountClass.AltRmsErrorArcsec < MountClass.Settings.MountSettingGotoRmsErrorArcsecond);
            Near(200 * Deg, MountClass.AzmCalculatedArray[P], 5);
            Near(50 * Deg, MountClass.AltCalculatedArray[P], 5);
        }

        [Fact]
        public void AddCalPointOffsetsTheEncodersFirstThenAddsToTheModel()
        {
            // The point lies 600 arcseconds east and 300 arcseconds south of where the mount
            // points now.
            double ra2000 = MountClass.Ra2000Array[P] + 600 * Arcsec, dec2000 = MountClass.Dec2000Array[P] - 300 * Arcsec;
            MountClass.AddCalPointFromRaDec2000(ra2000, dec2000);
            // update runs without moving the clock, so the new position reflects only the encoder
            // offset, which must match to 0.01 arcsecond.
            MountClass.update(); // same moment
            Assert.True(MountClass.encodersHaveBeenOffset);
            Assert.Equal(0, MountClass.pxp.NumCalPoints);
            Near(ra2000, MountClass.Ra2000Array[P], 0.01);
            Near(dec2000, MountClass.Dec2000Array[P], 0.01);

            ra2000 += 100 * Arcsec;
            // With the encoders now offset, the same call adds a model point instead.
            string msg = MountClass.AddCalPointFromRaDec2000(ra2000, dec2000);
            Assert.StartsWith("Cal Point 1 added", msg);
            Assert.Equal(1, MountClass.pxp.NumCalPoints);
            MountClass.update();
            Near(ra2000, MountClass.Ra2000Array[P], 0.01);
        }

        [Fact]
        public void SavedAndLoadedModelGivesTheSameCorrections()
        {
            // Set so that both calls below add model points and neither offsets the encoders.
            MountClass.encodersHaveBeenOffset = true;
            MountClass.AddCalPointFromRaDec2000(MountClass.Ra2000Array[P] + 60 * Arcsec, MountClass.Dec2000Array[P] + 30 * Arcsec);
            Run(30);
            MountClass.AddCalPointFromRaDec2000(MountClass.Ra2000Array[P] + 90 * Arcsec, MountClass.Dec2000Array[P] - 10 * Arcsec);
            double alt = 0, az = 0, alt2 = 0, az2 = 0, rms = MountClass.rmsErrorSelected;
            MountClass.pxp.EncoderToAltAz(1.0, 0.5, ref alt, ref az);
            // An alt of 0.5 that changes shows that the two points really correct the model.
            Assert.NotEqual(0.5, alt, 9);

            string file = Path.Combine(Path.GetTempPath(), "mountclass_test_model.txt");
            Assert.True(MountClass.pxp.SaveFile(ref file));
            MountClass.pxp = new PointingModel();
            Assert.True(MountClass.pxp.LoadFile(ref file));
            // resetPXP recomputes the used-point count and the RMS error from the model just
            // loaded.
            MountClass.resetPXP();
            File.Delete(file);

            MountClass.pxp.EncoderToAltAz(1.0, 0.5, ref alt2, ref az2);
            Assert.Equal(2, MountClass.pxpCalPointsUsed);
            Assert.Equal(rms, MountClass.rmsErrorSelected, 12);
            Assert.Equal(alt, alt2, 12);
            Assert.Equal(az, az2, 12);
        }

        [Fact]
        public void HomeSearchSetsTheEncodersAtTheHomeSensors()
        {
            MountClass.phi.resetEncoder(100);
            MountClass.theta.resetEncoder(10);
            MountClass.afterAzmHomeDoAlt = true;
            MountClass.startHomeSearch(false, true);
            // Runs in one-second blocks for up to 300 simulated seconds, stopping as soon as both
            // searches end.
            for (int k = 0; k < 300 && (MountClass.HomeSearchActiveAzm || MountClass.HomeSearchActiveAlt); k++) Run(1);
            Assert.False(MountClass.HomeSearchActiveAzm || MountClass.HomeSearchActiveAlt);
            Assert.True(MountClass.encodersHaveBeenOffset);
            // The sensors of the simulation sit where the default home angles say.
            Assert.InRange(Math.Abs(MountClass.phi.encoderOffset), 0, 0.01 * Deg);
            Assert.InRange(Math.Abs(MountClass.theta.encoderOffset), 0, 0.01 * Deg);
        }

        [Fact]
        public void ConnectedGotoMovesTheControllerAxes()
        {
            var parker = MountClass.Parker;
            // The controller runs in real time, so this test uses the real clock; the constructor
            // of the next test puts the stepped clock back.
            MountClass.UtcNow = () => DateTime.UtcNow;
            try
            {
                // As uMount connects and enables the drives.
                parker.bstrIP = "127.0.0.1";
                parker.EthernetPing();
                parker.Connect(3, 0);
                Assert.False(parker.isOffline);
                MountClass.AcrController.SetBit(AcrBit.StartEplNetwork, true);
                // Polls for up to 100 × 20 ms, that is 2 seconds, for the network bit.
                for (int k = 0; k < 100 && !MountClass.AcrController.GetBit(AcrBit.EplNetworkOperational); k++) Thread.Sleep(20);
                Assert.Equal(0f, (float)((object[])parker.GetACRCustom("P0"))[0]);
                MountClass.enableController();
                MountClass.update();
                Assert.True(MountClass.azmDriveEnabled && MountClass.MotorNetworkOperational);

                double azm0 = (float)((object[])parker.GetACRCustom("P12288"))[0];
                MountClass.gotoAzmAltEnc(MountClass.AzmEncoderArray[P] + 20 * Deg, MountClass.AltEncoderArray[P]);
                // Fifteen real 100 ms steps, about 1.5 s, in which the controller axis must move.
                for (int k = 0; k < 15; k++) { Thread.Sleep(100); MountClass.update(); }
                double azm1 = (float)((object[])parker.GetACRCustom("P12288"))[0];
                Assert.InRange(azm1 - azm0, 1.0, 20.5);
            }
            finally
            {
                // Disconnects even on failure, so later tests find the channel offline.
                MountClass.stopAllMotion();
                parker.Disconnect();
            }
        }

        [Fact]
        public void ApparentAndJ2000ConvertBothWays()
        {
            // 2025.0: the equinox point of J2000 has moved by zeta + z in RA and theta in Dec.
            double jd = 2451545.0 + 0.25 * 36525, ra, dec, ra2000, dec2000;
            MountClass.J2000ToApparent(jd, 0, 0, out ra, out dec);
            Assert.InRange(ra / Arcsec, 1152.7, 1153.7);
            Assert.InRange(dec / Arcsec, 500.6, 501.6);
            // A round trip back to apparent coordinates must return the input to 10 places, while
            // the J2000 RA itself differs by more than 500 arcseconds.
            MountClass.ApparentToJ2000(jd, 1.0, 0.5, out ra2000, out dec2000);
            MountClass.J2000ToApparent(jd, ra2000, dec2000, out ra, out dec);
            Assert.Equal(1.0, ra, 10);
            Assert.Equal(0.5, dec, 10);
            Assert.True(Math.Abs(ra2000 - 1.0) > 500 * Arcsec);
        }

        [Fact]
        public void SiderealTimeForAKnownDateAndLongitude()
        {
            // 1987 April 10, 0h UT: Greenwich sidereal time 13h 10m 46.3668s; 75 degrees west is 5 h less.
            double lst = MountClass.LocalSiderealTime(2446895.5, -75.0);
            // 13h 10m 46.3668s less 5 h is about 8.1795 h, which times 15 gives about 122.693
            // degrees, in radians here.
            double expected = (13 + 10 / 60.0 + 46.3668 / 3600.0 - 5) * 15 * Deg;
            Assert.Equal(expected, lst, 7);
        }

        [Fact]
        public void AzimuthUnwrapStaysInsideTheLimits()
        {
            // With an unwrap angle of 0, 350 degrees becomes -10, the turn nearest 0.
            MountClass.Settings.azmUnwrapRad = 0;
            // A new goto takes the turn from the unwrap angle, or the other turn inside the goto limits.
            Assert.Equal(100 * Deg, MountClass.unwrapAzimuth(100 * Deg, 170 * Deg, true), 9);
            Assert.Equal(-10 * Deg, MountClass.unwrapAzimuth(350 * Deg, 170 * Deg, true), 9);
            // While tracking, the target stays in the turn of the previous one.
            Assert.Equal(362 * Deg, MountClass.unwrapAzimuth(2 * Deg, 358 * Deg, false), 9);
            MountClass.Settings.azmEncCwGotoLimitRad = 100 * Deg;
            MountClass.Settings.azmEncCcwGotoLimitRad = -100 * Deg;
            // With the limits at ±100 degrees, neither 180 nor -180 fits, so the result is NaN.
            Assert.True(double.IsNaN(MountClass.unwrapAzimuth(180 * Deg, 0, true)));
        }
    }
}
