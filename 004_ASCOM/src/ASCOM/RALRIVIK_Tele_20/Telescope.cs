/*
 * Drives a telescope mount as an ASCOM ITelescopeV3 device by exchanging binary frames over TCP
 * with a control application on the loopback address. Every 200 ms a timer tick sends a 36-byte
 * command frame and reads a 94-byte status reply. It caches position, tracking and slewing state
 * in static fields, and drops the link if the reply does not echo the frame. Slew, abort,
 * pulse-guide and tracking calls only set pending-request flags under a lock, which the next tick
 * sends and clears. Connected must be set true first; readers then wait in MustBeConnected until a
 * first reply has been checked.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using System.Net;

using System.Net.Sockets;
using ASCOM;
using ASCOM.DeviceInterface;
using System.Threading;
namespace ASCOM.RALRIVIK_Tele_20
{



    [ComVisible(true)]
    [Guid("0f653a94-d084-4007-97e4-4914f80cb115")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Telescope : ITelescopeV3
    {
        /// <summary>
        /// ASCOM DeviceID (COM ProgID) for this driver.
        /// The DeviceID is used by ASCOM applications to load the driver at runtime.
        /// </summary>
        private const string driverId = "ASCOM.RALRIVIK_Tele_20.Telescope";

        /// <summary>
        /// Driver description that displays in the ASCOM Chooser.
        /// </summary>
        private const string driverDescription = "ZenbeTro RALRIVIK 2.x Mount";

        /// <summary>
        /// One AxisRates per axis, indexed by the TelescopeAxes value (primary 0, secondary 1,
        /// tertiary 2), built in the constructor and returned by AxisRates(axis).
        /// </summary>
        private readonly AxisRates[] _axisRates;

        /// <summary>
        /// Created by ConnectToRalrivik and set back to null when Connected is set false; the timer
        /// tick reads and writes its stream.
        /// </summary>
        private System.Net.Sockets.TcpClient client;
        /// <summary>
        /// The control application listens on the loopback address at port 3002; ConnectToRalrivik
        /// starts it first if needed.
        /// </summary>
        private IPEndPoint serverEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 3002);
        internal static bool timerIsCurrentlyUpdating = false;
        internal static System.Timers.Timer TimerUpdate = null;
        private bool _hasRefreshedOnce = false;

        /// <summary>
        /// Guards the pending-request fields below, which are static and so shared by every
        /// Telescope instance; the Request methods write them and the timer tick reads and clears
        /// them.
        /// </summary>
        private static object _syncLock = new object();
        private static bool _slewToCoordinatesRequested = false;
        private static double _slewToCoordinatesRightAscensionRadians = 0;
        private static double _slewToCoordinatesDeclinationRadians = 0;
        private static bool _abortSlewRequested = false;
        private static bool _newTrackingStateRequested = false;
        private static bool _newTrackingStateRequestedState = false;
        private DateTime dtReceivedMoveCommand = DateTime.Now.AddSeconds(-11);

        /// <summary>
        /// Reused each tick; the eight parts copied in fill all 36 bytes (1+8+8+1+1+1+8+8), so no
        /// byte from a previous tick survives.
        /// </summary>
        private byte[] completeArrayToSend = new byte[36];
        /// <summary>
        /// Holds reply bytes 42 to 77, which must match the frame just sent byte for byte or the
        /// link is dropped.
        /// </summary>
        private byte[] arrayOfOriginalMessgeReceivedBack = new byte[36];

        /// <summary>
        /// Latest values decoded from the status reply, written only by the timer tick and returned
        /// by the matching properties; being static they are shared across instances.
        /// </summary>
        internal static double currentAzimuthDegree = 0;
        internal static double currentAltitudeDegree = 0;
        internal static double currentRightAscensionHour = 0;
        internal static double currentDeclinationDegree = 0;
        internal static double currentSiderealTimeHour = 0;
        internal static bool currentTrackingState = false;
        internal static bool currentSlewingState = false;
        /// <summary>
        /// MinValue keeps the one-second window in Slewing closed until the first
        /// SlewToCoordinatesAsync.
        /// </summary>
        private DateTime dateTimeSlewStarted = DateTime.MinValue;
        /// <summary>
        /// Set while a tick is running, so a timer event that fires before the previous exchange
        /// finishes returns at once instead of interleaving on the same stream.
        /// </summary>
        private bool inTimerUpdate_Elapsed = false;
        private DateTime dateTimePulseGuideStart = DateTime.Now;

        /// <summary>
        /// Initializes a new instance of the <see cref="Telescope"/> class.
        /// Must be public for COM registration.
        /// </summary>
        public Telescope()
        {
            _axisRates = new AxisRates[3];
            _axisRates[0] = new AxisRates(TelescopeAxes.axisPrimary);
            _axisRates[1] = new AxisRates(TelescopeAxes.axisSecondary);
            _axisRates[2] = new AxisRates(TelescopeAxes.axisTertiary);

            // The timer starts here, before any connection; each tick returns at once until
            // Connected is true.
            TimerUpdate = new System.Timers.Timer(200);
            TimerUpdate.Elapsed += new System.Timers.ElapsedEventHandler(TimerUpdate_Elapsed);
            TimerUpdate.Enabled = true;
        }

        /// <summary>
        /// A failure in the connect call propagates as an exception to the Connected setter, which
        /// then leaves the driver disconnected.
        /// </summary>
        private void ConnectToRalrivik()
        {
            RALRIVIK2_ASCOM.Utils.StartRalrivikIfNeeded();

            client = new System.Net.Sockets.TcpClient();

            client.Connect(serverEndPoint);
        }

        /// <summary>
        /// Use this function to throw an exception if we aren't connected to the hardware
        /// </summary>
        private void MustBeConnected()
        {
            if (!Connected) { throw new Exception("Not connected"); }

            // Polls every 50 ms for the first verified reply; with a 200 ms timer that normally
            // comes within a tick or two of connecting. If none arrives within 3 seconds the link
            // is closed before the exception, so callers must set Connected again.
            var wait = System.Diagnostics.Stopwatch.StartNew();
            while (true)
            {
                if (_hasRefreshedOnce) { return; }
                Thread.Sleep(50);
                if (wait.ElapsedMilliseconds >= 3000) { break; }
            }

            Connected = false;
            throw new Exception("Connected, but never receieved status information");
        }

        /// <summary>
        /// Only the newest request survives: _ResetPendingRequests clears the others first, so an
        /// abort queued after a slew that the timer has not yet sent replaces the slew. Coordinates
        /// are in radians.
        /// </summary>
        internal static void RequestSlewToCoordinates(double raRads, double decRads)
        {
            lock (_syncLock)
            {
                _ResetPendingRequests();
                _slewToCoordinatesRequested = true;
                _slewToCoordinatesRightAscensionRadians = raRads;
                _slewToCoordinatesDeclinationRadians = decRads;
            }
        }
        internal static void RequestAbortSlew()
        {
            lock (_syncLock)
            {
                _ResetPendingRequests();
                _abortSlewRequested = true;
            }
        }
        /// <summary>
        /// Queues a tracking change and, like the other requests, discards any pending slew or
        /// abort.
        /// </summary>
        internal static void RequestNewTrackingState(bool isTracking)
        {
            lock (_syncLock)
            {
                _ResetPendingRequests();
                _newTrackingStateRequested = true;
                _newTrackingStateRequestedState = isTracking;
            }
        }

        /// <summary>
        /// Leaves the stored coordinates and tracking value in place; the coordinates are still
        /// copied into every frame, with the slew byte set only when a slew is pending.
        /// </summary>
        private static void _ResetPendingRequests()
        {
            _slewToCoordinatesRequested = false;
            _abortSlewRequested = false;
            _newTrackingStateRequested = false;
        }

        /// <summary>
        /// Each tick builds the frame from the pending requests and the two rate properties, writes
        /// it and reads exactly 94 bytes. It decodes them into the static status fields and then
        /// compares the echoed frame. Any exception, a closed stream or a mismatch sets Connected
        /// false, which closes the client, and clears the reentry flag.
        /// </summary>
        private void TimerUpdate_Elapsed(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");

            try
            {
                if (!Connected) { return; }
                if (inTimerUpdate_Elapsed) { return; }
                inTimerUpdate_Elapsed = true;

                // If the client is null or already closed this throws, and the outer catch
                // disconnects.
                NetworkStream networkStream = client.GetStream();



                byte[] slewToCoordinatesArray = new byte[1] { Convert.ToByte(false) };
                byte[] arrayWithRa;
                byte[] arrayWithDec;
                byte[] abortArray = new byte[1] { Convert.ToByte(false) };
                byte[] newTrackingStateArray = new byte[1] { Convert.ToByte(false) };
                byte[] newTrackingStateBool = new byte[1] { Convert.ToByte(false) };
                byte[] arrayOfRateKnotsRa = BitConverter.GetBytes(RightAscensionRate);
                byte[] arrayOfRateKnotsDec = BitConverter.GetBytes(DeclinationRate);
                // Flags are read and cleared inside the lock, so a request made during the tick is
                // either sent now or kept for the next one, never lost.
                lock (_syncLock)
                {
                    // Coordinates go into every frame even with no slew pending; they are the last
                    // values requested, or 0 if none.
                    arrayWithRa = BitConverter.GetBytes(_slewToCoordinatesRightAscensionRadians);
                    arrayWithDec = BitConverter.GetBytes(_slewToCoordinatesDeclinationRadians);
                    if (_newTrackingStateRequested)
                    {
                        _newTrackingStateRequested = false;
                        newTrackingStateArray[0] = Convert.ToByte(true);
                        if (_newTrackingStateRequestedState)
                        {
                            newTrackingStateBool[0] = Convert.ToByte(true);
                        }
                    }
                    if (_slewToCoordinatesRequested)
                    {
                        _slewToCoordinatesRequested = false;
                        slewToCoordinatesArray[0] = Convert.ToByte(true);
                    }
                    if (_abortSlewRequested)
                    {
                        _abortSlewRequested = false;
                        abortArray[0] = Convert.ToByte(true);
                    }
                }

                // Frame layout: byte 0 slew flag, 1-8 RA radians, 9-16 Dec radians, 17 abort flag,
                // 18 tracking-change flag, 19 new tracking value, 20-27 RightAscensionRate, 28-35
                // DeclinationRate, with doubles in the byte order BitConverter uses on this
                // machine.
                int destinationInCompleteArrayToSend = 0;

                System.Array.Copy(slewToCoordinatesArray, completeArrayToSend, slewToCoordinatesArray.Length);
                destinationInCompleteArrayToSend += slewToCoordinatesArray.Length;
                System.Array.Copy(arrayWithRa, 0, completeArrayToSend, destinationInCompleteArrayToSend, arrayWithRa.Length);
                destinationInCompleteArrayToSend += arrayWithRa.Length;
                System.Array.Copy(arrayWithDec, 0, completeArrayToSend, destinationInCompleteArrayToSend, arrayWithDec.Length);
                destinationInCompleteArrayToSend += arrayWithDec.Length;
                System.Array.Copy(abortArray, 0, completeArrayToSend, destinationInCompleteArrayToSend, abortArray.Length);
                destinationInCompleteArrayToSend += abortArray.Length;
                System.Array.Copy(newTrackingStateArray, 0, completeArrayToSend, destinationInCompleteArrayToSend, newTrackingStateArray.Length);
                destinationInCompleteArrayToSend += newTrackingStateArray.Length;
                System.Array.Copy(newTrackingStateBool, 0, completeArrayToSend, destinationInCompleteArrayToSend, newTrackingStateBool.Length);
                destinationInCompleteArrayToSend += newTrackingStateBool.Length;
                System.Array.Copy(arrayOfRateKnotsRa, 0, completeArrayToSend, destinationInCompleteArrayToSend, arrayOfRateKnotsRa.Length);
                destinationInCompleteArrayToSend += arrayOfRateKnotsRa.Length;
                System.Array.Copy(arrayOfRateKnotsDec, 0, completeArrayToSend, destinationInCompleteArrayToSend, arrayOfRateKnotsDec.Length);
                destinationInCompleteArrayToSend += arrayOfRateKnotsDec.Length;

                networkStream.Write(completeArrayToSend, 0, completeArrayToSend.Length);


                networkStream.Flush();

                // Reply layout: doubles for azimuth, altitude, RA hours, Dec degrees and sidereal
                // time at 0, 8, 16, 24 and 32. Tracking and slewing bytes sit at 40 and 41, the
                // 36-byte echo at 42, and latitude and longitude doubles at 78 and 86, ending at
                // byte 94.
                byte[] bytes = new byte[94];

                int read = 0;
                read = 0;
                // Read may return fewer bytes than asked, so the loop keeps reading until 94
                // arrive; a zero count means the other side closed, and a read stalling past 1000
                // ms throws into the catch below.
                networkStream.ReadTimeout = 1000;
                try
                {
                    while (read < bytes.Length)
                    {
                        int count = networkStream.Read(bytes, read, bytes.Length - read);
                        if (count == 0) { Connected = false; inTimerUpdate_Elapsed = false; return; }
                        read += count;
                    }
                }
                catch
                {
                    Connected = false;
                    inTimerUpdate_Elapsed = false;
                    return;
                }



                currentAzimuthDegree = BitConverter.ToDouble(bytes, 0);
                currentAltitudeDegree = BitConverter.ToDouble(bytes, 8);
                currentRightAscensionHour = BitConverter.ToDouble(bytes, 16);
                currentDeclinationDegree = BitConverter.ToDouble(bytes, 24);
                currentSiderealTimeHour = BitConverter.ToDouble(bytes, 32);

                // Only the value 1 counts as true; any other byte reads as false.
                if (bytes[40] == 1)
                { currentTrackingState = true; }
                else
                { currentTrackingState = false; }

                if (bytes[41] == 1)
                { currentSlewingState = true; }
                else
                { currentSlewingState = false; }

                Array.Copy(bytes, 42, arrayOfOriginalMessgeReceivedBack, 0, arrayOfOriginalMessgeReceivedBack.Length);

                // Site coordinates come from the controller every tick, overwriting any value a
                // client set through the properties.
                SiteLatitude = BitConverter.ToDouble(bytes, 78);
                SiteLongitude = BitConverter.ToDouble(bytes, 86);



                // Checks that the controller received this tick's frame unchanged; the status
                // fields above are already updated when a mismatch drops the link.
                for (int n = 0; n < completeArrayToSend.Length; n++)
                {

                    if (completeArrayToSend[n] != arrayOfOriginalMessgeReceivedBack[n])
                    {
                        Connected = false;
                        inTimerUpdate_Elapsed = false;
                        return;
                    }
                }

                // The first verified exchange releases callers waiting in MustBeConnected.
                _hasRefreshedOnce = true;

            }
            catch
            {
                Connected = false;
                inTimerUpdate_Elapsed = false;
                return;
            }

            inTimerUpdate_Elapsed = false;
        }


        /// <summary>
        /// Shows a message that the device is configured through the ZenbeTro Interface application.
        /// THIS IS THE ONLY PLACE WHERE SHOWING USER INTERFACE IS ALLOWED!
        /// </summary>
        public void SetupDialog()
        {
            MessageBox.Show("Please configure your device through the ZenbeTro Interface application.", "ASCOM");
        }


        public string Action(string actionName, string actionParameters)
        {
            throw new System.NotImplementedException("Action");
        }

        public void CommandBlind(string command, bool raw)
        {
            throw new System.NotImplementedException("CommandBlind");
        }

        public bool CommandBool(string command, bool raw)
        {
            throw new System.NotImplementedException("CommandBool");
        }

        public string CommandString(string command, bool raw)
        {
            throw new System.NotImplementedException("CommandString");
        }


        /// <summary>
        /// Disconnects, closing the TCP client; the timer keeps firing, but its ticks return at
        /// once.
        /// </summary>
        public void Dispose()
        {
            Connected = false;
        }

        #region ITelescopeV3 Members

        public void AbortSlew()
        {
            MustBeConnected();
            RequestAbortSlew();
        }

        /// <summary>
        /// Casting the axis enum indexes the three-element array; every entry holds an empty rate
        /// list.
        /// </summary>
        public IAxisRates AxisRates(TelescopeAxes axis)
        {
            return _axisRates[(int)axis];
        }

        public bool CanMoveAxis(TelescopeAxes axis)
        {
            return false;
        }

        public PierSide DestinationSideOfPier(double rightAscension, double declination)
        {
            throw new System.NotImplementedException();
        }

        public void FindHome()
        {
            throw new System.NotImplementedException();
        }

        public void MoveAxis(TelescopeAxes axis, double rate)
        {
            throw new System.NotImplementedException();
        }

        public void Park()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Guiding is carried out as a slew to offset coordinates. The current position, in
        /// radians, moves by duration in seconds times 3.39e-05 radians per second; for example,
        /// 500 ms north adds 0.5 × 3.39e-05 = 1.695e-05 rad to declination. East adds to RA and
        /// west subtracts. A direction outside the four cases queues a slew to the current
        /// position, and any request replaces pending ones.
        /// </summary>
        public void PulseGuide(GuideDirections direction, int duration)
        {
            MustBeConnected();
            // Starts the one-second window during which IsPulseGuiding reports true.
            dateTimePulseGuideStart = DateTime.Now;
            // Convert Current Coordinates to Radians
            double currentRightAscensionRadians = currentRightAscensionHour * Math.PI / 12;
            double currentDeclinationDegreeRadians = currentDeclinationDegree * Math.PI / 180;

            double durationSeconds = Convert.ToDouble(duration) / 1000;

            double rotationRateRadPerSec = 3.39e-05;

            switch (direction)
            {
                case GuideDirections.guideNorth:
                    currentDeclinationDegreeRadians += durationSeconds * rotationRateRadPerSec;
                    break;
                case GuideDirections.guideSouth:
                    currentDeclinationDegreeRadians -= durationSeconds * rotationRateRadPerSec;
                    break;
                case GuideDirections.guideEast:
                    currentRightAscensionRadians += durationSeconds * rotationRateRadPerSec;
                    break;
                case GuideDirections.guideWest:
                    currentRightAscensionRadians -= durationSeconds * rotationRateRadPerSec;
                    break;
            }
            RequestSlewToCoordinates(currentRightAscensionRadians, currentDeclinationDegreeRadians);
        }

        public void SetPark()
        {
            throw new System.NotImplementedException();
        }

        public void SlewToAltAz(double azimuth, double altitude)
        {
            throw new System.NotImplementedException();
        }

        public void SlewToAltAzAsync(double azimuth, double altitude)
        {
            throw new System.NotImplementedException();
        }

        public void SlewToCoordinates(double rightAscension, double declination)
        {
            MustBeConnected();

            SlewToCoordinatesAsync(rightAscension, declination);

            // Blocks for at least one second, so the loop does not end on a slewing flag that is
            // still false from before the request reached the controller. It then waits until the
            // status reports no slew or the link drops, and returns without error if it drops.
            var wait = System.Diagnostics.Stopwatch.StartNew();
            while (wait.ElapsedMilliseconds < 1000 || (currentSlewingState == true && Connected)) { Thread.Sleep(100); }

        }

        /// <summary>
        /// Converts hours and degrees to radians: RA 6 h gives 6 × π / 12 = π/2 ≈ 1.5708, and Dec
        /// 45° gives π/4 ≈ 0.7854. The request is only queued; the next timer tick sends it.
        /// </summary>
        public void SlewToCoordinatesAsync(double rightAscension, double declination)
        {
            MustBeConnected();

            // Convert the coordinates to Radians as that's what RALRIVIK2 takes
            double rightAscensionRadians = rightAscension * Math.PI / 12;
            double declinationRadians = declination * Math.PI / 180;

            RequestSlewToCoordinates(rightAscensionRadians, declinationRadians);

            // Opens the one-second window in which Slewing reports true before the status reply
            // can show the slew.
            dateTimeSlewStarted = DateTime.Now;
        }

        public void SlewToTarget()
        {
            MustBeConnected();
            // TargetRightAscension and TargetDeclination throw if never set, so no slew is queued
            // in that case.
            SlewToCoordinates(TargetRightAscension, TargetDeclination);
        }

        public void SlewToTargetAsync()
        {
            MustBeConnected();
            SlewToCoordinatesAsync(TargetRightAscension, TargetDeclination);
        }

        public void SyncToAltAz(double azimuth, double altitude)
        {
            throw new System.NotImplementedException();
        }

        public void SyncToCoordinates(double rightAscension, double declination)
        {
            throw new System.NotImplementedException();
        }

        public void SyncToTarget()
        {
            throw new System.NotImplementedException();
        }

        public void Unpark()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Setting true clears _hasRefreshedOnce, starts and connects the client, and marks the
        /// driver connected; a failure leaves it disconnected and rethrows. Setting false closes
        /// the client, ignoring close errors, and nulls it. The getter only reports the flag, not
        /// whether replies are arriving.
        /// </summary>
        public bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                if (value)
                {
                    try
                    {
                        // Values of an earlier link are not given out until the new link reports.
                        _hasRefreshedOnce = false;
                        ConnectToRalrivik();
                        _connected = true;
                    }
                    catch (Exception ex)
                    {
                        _connected = false;
                        throw;
                    }

                }
                else
                {
                    if (client != null)
                    {
                        try
                        {
                            client.Close();
                        }
                        catch { }

                        client = null;
                    }

                    _connected = false;
                }
            }
        }

        private bool _connected = false;

        public string Description
        {
            get { return "ZenbeTro CDK700"; }
        }

        public string DriverInfo
        {
            get { return "RALRIVIK_Tel_20"; }
        }

        public string DriverVersion
        {
            // Major and minor parts of the assembly version, so version 2.1 gives "2.1" in any
            // culture.
            get { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", Assembly.GetExecutingAssembly().GetName().Version.Major, Assembly.GetExecutingAssembly().GetName().Version.Minor); }
        }

        public short InterfaceVersion
        {
            get { return 3; }
        }

        public string Name
        {
            get { return "CDK700"; }
        }

        public ArrayList SupportedActions
        {
            get { return new ArrayList(); }
        }

        #endregion

        public AlignmentModes AlignmentMode
        {
            // Azimuth and Altitude come from the status reply, in degrees.
            get { return AlignmentModes.algAltAz; }
        }

        public double Altitude
        {
            get
            {
                MustBeConnected();
                return currentAltitudeDegree;
            }
        }

        public double ApertureArea
        {
            get { throw new System.NotImplementedException(); }
        }

        public double ApertureDiameter
        {
            get { throw new System.NotImplementedException(); }
        }

        public bool AtHome
        {
            get { return false; }
        }

        public bool AtPark
        {
            get { return false; }
        }

        public double Azimuth
        {
            get
            {
                MustBeConnected();
                return currentAzimuthDegree;
            }
        }

        public bool CanFindHome
        {
            get { return false; }
        }

        public bool CanPark
        {
            get { return false; }
        }

        public bool CanPulseGuide
        {
            get { return true; }
        }

        public bool CanSetDeclinationRate
        {
            get
            {
                return true;
            }
        }

        public bool CanSetGuideRates
        {
            get { return false; }
        }

        public bool CanSetPark
        {
            get { return false; }
        }

        public bool CanSetPierSide
        {
            get { return false; }
        }

        public bool CanSetRightAscensionRate
        {
            get
            {
                return true;
            }
        }

        public bool CanSetTracking
        {
            get
            {
                return true;
            }
        }

        public bool CanSlew
        {
            get { return true; }
        }

        public bool CanSlewAltAz
        {
            get { return false; }
        }

        public bool CanSlewAltAzAsync
        {
            get { return false; }
        }

        public bool CanSlewAsync
        {
            get
            {
                return true;
            }
        }

        public bool CanSync
        {
            get { return false; }
        }

        public bool CanSyncAltAz
        {
            get { return false; }
        }

        public bool CanUnpark
        {
            get { return false; }
        }

        public double Declination
        {
            get
            {
                MustBeConnected();
                return currentDeclinationDegree;
            }
        }

        /// <summary>
        /// Sent as a double in bytes 28 to 35 of every frame; it starts at 0 and is not
        /// range-checked.
        /// </summary>
        public double DeclinationRate
        {
            get; set;
        }

        public bool DoesRefraction
        {
            get
            {
                return true;
            }
            set
            {
                throw new System.NotImplementedException("DoesRefraction");
            }
        }

        public EquatorialCoordinateType EquatorialSystem
        {
            // Declares to clients that the RA and Dec values exchanged are local topocentric
            // coordinates.
            get { return EquatorialCoordinateType.equLocalTopocentric; }
        }

        public double FocalLength
        {
            get { throw new System.NotImplementedException(); }
        }

        public double GuideRateDeclination
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public double GuideRateRightAscension
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// True for one second after PulseGuide starts or while Slewing is true, since a guide
        /// pulse is carried out as a slew.
        /// </summary>
        public bool IsPulseGuiding
        {
            get
            {
                MustBeConnected();
                bool returnValue = false;
                if ((DateTime.Now - dateTimePulseGuideStart).TotalSeconds < 1 || Slewing) { returnValue = true; }
                return returnValue;
            }
        }

        public double RightAscension
        {
            get
            {
                MustBeConnected();
                return currentRightAscensionHour;
            }
        }

        /// <summary>
        /// Sent as a double in bytes 20 to 27 of every frame; it starts at 0 and is not
        /// range-checked.
        /// </summary>
        public double RightAscensionRate
        {
            get; set;
        }

        public PierSide SideOfPier
        {
            get
            {
                return PierSide.pierUnknown;
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public double SiderealTime
        {
            get
            {
                MustBeConnected();
                return currentSiderealTimeHour;
            }
        }

        public double SiteElevation
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        public double SiteLatitude { get; set; }
        public double SiteLongitude { get; set; }

        /// <summary>
        /// True while the controller reports slewing or within one second of
        /// SlewToCoordinatesAsync; the window covers the ticks before the request is sent and the
        /// reply shows the slew.
        /// </summary>
        public bool Slewing
        {
            get
            {
                MustBeConnected();
                bool returnValue = false;
                if (currentSlewingState) { returnValue = true; }
                if ((DateTime.Now - dateTimeSlewStarted).TotalSeconds < 1) { returnValue = true; }
                return returnValue;
            }
        }

        private short _slewSettletime = 1;
        public short SlewSettleTime
        {
            get { return _slewSettletime; }
            set { _slewSettletime = value; }
        }

        /// <summary>
        /// double.MinValue marks the value as never set; the setter accepts only -90 to +90
        /// inclusive, so it cannot store the marker.
        /// </summary>
        private double _targetDeclination = double.MinValue;
        public double TargetDeclination
        {
            get
            {
                if (_targetDeclination == Double.MinValue) { throw new Exception("TargetDeclination has never been set"); }
                return _targetDeclination;
            }
            set
            {
                if (value < -90 || value > 90) { throw new ArgumentOutOfRangeException("Value is out of the range -90 to +90"); }
                _targetDeclination = value;
            }
        }

        /// <summary>
        /// Uses the same marker; the accepted range is 0 up to but not including 24 hours.
        /// </summary>
        private double _targetRightAscension = double.MinValue;
        public double TargetRightAscension
        {
            get
            {
                if (_targetRightAscension == Double.MinValue) { throw new Exception("TargetRightAscension has never been set"); }
                return _targetRightAscension;
            }
            set
            {
                if (value < 0 || value >= 24) { throw new ArgumentOutOfRangeException("Value is out of the range 0 - 24"); }
                _targetRightAscension = value;
            }
        }

        /// <summary>
        /// The setter only queues the change, so reading Tracking right after setting it returns
        /// the controller's last report until a later reply shows the new state.
        /// </summary>
        public bool Tracking
        {
            get
            {
                MustBeConnected();
                return currentTrackingState;
            }
            set
            {
                MustBeConnected();
                RequestNewTrackingState(value);
            }
        }
        
        public DriveRates TrackingRate
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Returns a new collection on each call, with one element holding the default DriveRates
        /// value.
        /// </summary>
        public ITrackingRates TrackingRates
        {
            get
            {
                return new TrackingRates();
            }
        }

        public DateTime UTCDate
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }
    }
}
