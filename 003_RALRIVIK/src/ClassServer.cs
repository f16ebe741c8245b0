/*
 * Runs a small HTTP-style TCP server that lets remote clients read and change the state of
 * focusers, rotators, the mount, M3 and the fans through URL query strings. A 100 ms timer accepts
 * at most one waiting connection per tick and hands the socket to a ClientHandler. The handler
 * reads the request headers on its own background thread and answers once. Commands are not
 * carried out here: the handler sets static request flags and values, then usually blocks in
 * WaitForPendingRequests until another thread signals through OnBeginProcessingPendingRequests and
 * OnFinishedProcessingPendingRequests that a processing pass has run. Status fields written
 * elsewhere are sent back as one XML document, or an index.html page is returned when neither a
 * device nor getsystem is named.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Timers;
using System.Globalization;
using AltaNix;

namespace RALRIVIK
{
    /// <summary>
    /// All state lives in static fields, so the instance properties below read and write the same
    /// values for every ClassServer instance, and the nested ClientHandler uses the fields directly
    /// without needing an instance.
    /// </summary>
    class ClassServer
    {
        // ClassServer is used to represent all the parts of the
        // server that are not associated with individual UI widgets.        
        // Put data field declarations and method implementations here.

        // These public fields could be read and written from any thread.

        #region
        static string utcTimeString;
        /// <summary>
        /// Local sidereal time in radians; the XML status turns it into hours, minutes and seconds
        /// text with three decimals through RadToHMS.
        /// </summary>
        static double lstRad;
        static double jdDouble;

        /// <summary>
        /// State of the device addressed as plain 'focuser', which uses slot 0 of the per-device
        /// arrays below; the focus1 and focus2 groups belong to slots 1 and 2.
        /// </summary>
        static bool focusIsConnected;
        static bool focusIsGotoComplete;
        static bool focusIsMoving;

        static bool focus1IsConnected;
        static bool focus1IsMoving;
        static bool focus1IsGotoComplete;

        static bool focus2IsConnected;
        static bool focus2IsMoving;
        static bool focus2IsGotoComplete;

        /// <summary>
        /// Indexed 0, 1 and 2 for the device names focuser, focuser1 and focuser2. An increment
        /// move adds to the current entry, so relative moves land where expected only if this value
        /// is kept current.
        /// </summary>
        public static double[] FocusPosition = new double[3];
        public static bool[] FocusFindingHome = new bool[3];

        /// <summary>
        /// Reported as auto_focus_busy under the plain focuser element only; the three
        /// LastAutoFocus values are emitted next to it and never under focuser1 or focuser2.
        /// </summary>
        static bool focusBusyAutoFocus;
        public static bool LastAutoFocusSuccess;
        public static double LastAutoFocusBestPositionMicrons;
        public static double LastAutoFocusToleranceMicrons;

        /// <summary>
        /// Be sure to call SetActiveFocusClientId before this.
        /// </summary>
        public static bool AutoFocusRequested;

        /// <summary>If variable-length autofocus start was requested, specifies desired length
        /// Negative = default exposure time</summary>
        public static double AutoFocusCustomExposureLengthSec = -1;

        /// <summary>
        /// This file only ever sets the request flags to true; returning them to false is left to
        /// whoever consumes them, or the same request would be acted on again.
        /// </summary>
        public static bool AutoFocusStopRequested;
        public static bool[] FocusHaltRequested = new bool[3];
        /// <summary>
        /// A move request stores FocusMoveRequestedPosition first and sets this flag after it, so a
        /// reader that sees the flag finds the target already in place.
        /// </summary>
        public static bool[] FocusMoveRequested = new bool[3];
        public static double[] FocusMoveRequestedPosition = new double[3];
        public static bool[] FocusConnectRequested = new bool[3];
        public static bool[] FocusDisconnectRequested = new bool[3];
        public static bool[] FocusFindHomeRequested = new bool[3];

        /// <summary>
        /// Rotator state for the device named plain 'rotator', which maps to slot 0 of the rotator
        /// arrays; rotate1 and rotate2 map to slots 1 and 2.
        /// </summary>
        static bool rotateIsConnected;
        static bool rotateIsGotoComplete;
        static bool rotateIsMoving;
        static bool rotateIsDerotating;
        /// <summary>
        /// Rotator angles per slot, emitted in the XML with exactly three decimals under a Degree
        /// unit.
        /// </summary>
        public static double[] RotatePosition = new double[3];
        public static bool[] RotatorFindingHome = new bool[3];

        public static bool[] RotateDerotatingStartRequested = new bool[3];
        public static bool[] RotateDerotatingStopRequested = new bool[3];
        public static bool[] RotateHaltRequested = new bool[3];
        public static bool[] RotateMoveRequested = new bool[3];
        public static double[] RotateMoveRequestedPosition = new double[3];
        public static bool[] RotateFindHomeRequested = new bool[3];
        /// <summary>
        /// Rate per slot in arcseconds per second, parsed with ParseDoubleStrict; unlike the other
        /// rotator requests, a rate change is not waited for.
        /// </summary>
        public static double[] RotateRateRequestedArcsecPerSec = new double[3];
        public static bool[] RotateRateRequested = new bool[3];

        static bool rotate1IsConnected;
        static bool rotate1IsGotoComplete;
        static bool rotate1IsMoving;

        static bool rotate2IsConnected;
        static bool rotate2IsGotoComplete;
        static bool rotate2IsMoving;

        /// <summary>
        /// M3 requests from clients are stored but HandleResponse never waits on them, so its reply
        /// may show M3 state from before the request is handled.
        /// </summary>
        static bool m3IsConnected;
        static double m3PositionRotate;
        static bool m3IsMovingRotate;
        static double m3PositionTilt;
        static bool m3IsMovingTilt;
        static int m3PortNumber;
        static bool m3ConnectRequested = false;
        static bool m3DisconnectRequested = false;
        static bool m3HaltRequested = false;
        static bool m3MoveRequestedRotate = false;
        static double m3MoveRequestedPositionRotate = 0;
        static bool m3MoveRequestedTilt = false;
        static double m3MoveRequestedPositionTilt = 0;
        /// <summary>
        /// Set by cmd=select from the port value; there is no paired request flag, so only the
        /// number itself changes.
        /// </summary>
        static int m3MoveRequestedPort = 0;

        /// <summary>
        /// Each temperature is left out of the XML unless it is above -270.
        /// </summary>
        static double temperaturePrimaryCelcius;
        static double temperatureSecondaryCelcius;
        static double temperatureAmbientCelcius;
        static double temperatureBackplateCelcius;
        static double temperatureM3Celcius;

        /// <summary>
        /// fansOn is the state reported to clients; the two request fields carry what cmd=turnon
        /// and cmd=turnoff set.
        /// </summary>
        static bool fansOn;
        static bool fansRequestNewState;
        static bool fansOnRequest;

        static bool mountIsConnected;
        static bool mountTrackingNewStateRequested = false;
        static bool mountTrackingNewState = false;

        /// <summary>
        /// Targets and positions are in radians: the XML shows them through RadToHMS and
        /// RadToDMS_PlusMinus90, and also prints mountRa, mountDec, mountAzm and mountAlt as raw
        /// radians with seven decimals.
        /// </summary>
        static double mountDecTarget;
        static double mountRaTarget;
        static double mountRa_2000;
        static double mountRa;        // Ra of date
        static double mountDec_2000;
        static double mountDec;       // Dec of date
        static double mountAzm;
        static double mountAlt;
        static double mountAzmRmsErrorArcsec;
        static double mountAltRmsErrorArcsec;
        static bool mountAzmIsEnabled;
        static bool mountAltIsEnabled;
        static string mountStatusMessage;
        static int mountAzmErrorCode;
        static int mountAltErrorCode;
        static string mountPointingModelName;
        static bool mountOnTarget;
        static bool mountTracking;
        static bool mountIsFindingHome;
        static bool mountEncodersHaveBeenSet;

        /// <summary>
        /// Mount request group: HandleResponse writes each value field before its flag, so the flag
        /// going true marks its values as complete.
        /// </summary>
        static bool mountConnectRequested = false;
        static bool mountDisconnectRequested = false;
        static bool mountEnableRequested = false;
        static bool mountDisableRequested = false;
        static bool mountNewTarget_RaDec2000Requested = false;
        static double mountNewTarget_Ra2000;
        static double mountNewTarget_Dec2000;
        static bool mountNewTarget_RaDecRequested = false;
        static double mountNewTarget_Ra;
        static double mountNewTarget_Dec;
        static bool mountNewTarget_AltAzRequested = false;
        static double mountNewTarget_Alt;
        static double mountNewTarget_Azm;
        /// <summary>
        /// Filled by HandleTrackingRates in radians per second; it can be set together with any
        /// move form that also carries rarate and decrate.
        /// </summary>
        static bool mountNewTrackingRate = false;
        static double mountNewTrackingRate_RaRadsPerSec;
        static double mountNewTrackingRate_DecRadsPerSec;
        /// <summary>
        /// Offsets arrive in arcseconds and are stored here in radians before
        /// mountNewAltAzOffsetRequested is raised.
        /// </summary>
        static bool mountNewAltAzOffsetRequested = false;
        static double mountAltOffsetRads;
        static double mountAzmOffsetRads;
        static bool mountAbortSlew = false;
        static bool mountSetPointingModel = false;
        static string mountSetPointingModelFilename = "";
        static bool mountSyncRequested = false;
        static double mountSync_Ra2000Rads;
        static double mountSync_Dec2000Rads;
        static bool mountAddToModelRequested = false;
        static double mountAddToModel_Ra2000Rads;
        static double mountAddToModel_Dec2000Rads;
        static bool mountNewJogRates = false;
        static double mountNewJogRates_axis1DegsPerSec;
        static double mountNewJogRates_axis2DegsPerSec;
        /// <summary>
        /// Set by cmd=findhome on the mount, after which the client waits for a processing pass.
        /// </summary>
        static bool mountFindHome = false;
        static bool mountSavePointingModelRequested = false;
        static string mountSavePointingModelFilename;

        #endregion

        /// <summary>
        /// Each property wraps a static field, so a value set through one ClassServer instance is
        /// seen through every other and by the client threads.
        /// </summary>
        public string UtcTimeString { get { return utcTimeString; } set { utcTimeString = value; } }        
        public double LstRad { get { return lstRad; } set { lstRad = value; } }
        public double JdDouble { get { return jdDouble; } set { jdDouble = value; } }

        public bool FocusIsConnected { get { return focusIsConnected; } set { focusIsConnected = value; } }
        public bool FocusIsGotoComplete { get { return focusIsGotoComplete; } set { focusIsGotoComplete = value; } }
        public bool FocusIsMoving { get { return focusIsMoving; } set { focusIsMoving = value; } }

        public bool Focus1IsConnected { get { return focus1IsConnected; } set { focus1IsConnected = value; } }
        public bool Focus1IsMoving { get { return focus1IsMoving; } set { focus1IsMoving = value; } }
        public bool Focus1IsGotoComplete { get { return focus1IsGotoComplete; } set { focus1IsGotoComplete = value; } }

        public bool Focus2IsConnected { get { return focus2IsConnected; } set { focus2IsConnected = value; } }
        public bool Focus2IsMoving { get { return focus2IsMoving; } set { focus2IsMoving = value; } }
        public bool Focus2IsGotoComplete { get { return focus2IsGotoComplete; } set { focus2IsGotoComplete = value; } }

        public bool FocusBusyAutoFocus { get { return focusBusyAutoFocus; } set { focusBusyAutoFocus = value; } }

        public bool RotateIsConnected { get { return rotateIsConnected; } set { rotateIsConnected = value; } }
        public bool RotateIsGotoComplete { get { return rotateIsGotoComplete; } set { rotateIsGotoComplete = value; } }
        public bool RotateIsMoving { get { return rotateIsMoving; } set { rotateIsMoving = value; } }
        public bool RotateIsDerotating { get { return rotateIsDerotating; } set { rotateIsDerotating = value; } }

        public bool Rotate1IsConnected { get { return rotate1IsConnected; } set { rotate1IsConnected = value; } }
        public bool Rotate1IsGotoComplete { get { return rotate1IsGotoComplete; } set { rotate1IsGotoComplete = value; } }
        public bool Rotate1IsMoving { get { return rotate1IsMoving; } set { rotate1IsMoving = value; } }

        public bool Rotate2IsConnected { get { return rotate2IsConnected; } set { rotate2IsConnected = value; } }
        public bool Rotate2IsGotoComplete { get { return rotate2IsGotoComplete; } set { rotate2IsGotoComplete = value; } }
        public bool Rotate2IsMoving { get { return rotate2IsMoving; } set { rotate2IsMoving = value; } }

        public bool M3IsConnected { get { return m3IsConnected; } set { m3IsConnected = value; } }
        public double M3PositionRotate { get { return m3PositionRotate; } set { m3PositionRotate = value; } }
        public bool M3IsMovingRotate { get { return m3IsMovingRotate; } set { m3IsMovingRotate = value; } }
        public double M3PositionTilt { get { return m3PositionTilt; } set { m3PositionTilt = value; } }
        public bool M3IsMovingTilt { get { return m3IsMovingTilt; } set { m3IsMovingTilt = value; } }
        public int M3PortNumber { get { return m3PortNumber; } set { m3PortNumber = value; } }

        public bool M3ConnectRequested { get { return m3ConnectRequested; } set { m3ConnectRequested = value; } }
        public bool M3DisconnectRequested { get { return m3DisconnectRequested; } set { m3DisconnectRequested = value; } }
        public bool M3HaltRequested { get { return m3HaltRequested; } set { m3HaltRequested = value; } }
        public bool M3MoveRequestedRotate { get { return m3MoveRequestedRotate; } set { m3MoveRequestedRotate = value; } }
        public double M3MoveRequestedPositionRotate { get { return m3MoveRequestedPositionRotate; } set { m3MoveRequestedPositionRotate = value; } }
        public bool M3MoveRequestedTilt { get { return m3MoveRequestedTilt; } set { m3MoveRequestedTilt = value; } }
        public double M3MoveRequestedPositionTilt { get { return m3MoveRequestedPositionTilt; } set { m3MoveRequestedPositionTilt = value; } }
        public int M3MoveRequestedPort { get { return m3MoveRequestedPort; } set { m3MoveRequestedPort = value; } }

        public double TemperaturePrimaryCelcius { get { return temperaturePrimaryCelcius; } set { temperaturePrimaryCelcius = value; } }
        public double TemperatureSecondaryCelcius { get { return temperatureSecondaryCelcius; } set { temperatureSecondaryCelcius = value; } }
        public double TemperatureAmbientCelcius { get { return temperatureAmbientCelcius; } set { temperatureAmbientCelcius = value; } }
        public double TemperatureBackplateCelcius { get { return temperatureBackplateCelcius; } set { temperatureBackplateCelcius = value; } }
        public double TemperatureM3Celcius { get { return temperatureM3Celcius; } set { temperatureM3Celcius = value; } }

        public bool FansOn { get { return fansOn; } set { fansOn = value; } }
        public bool FansRequestNewState { get { return fansRequestNewState; } set { fansRequestNewState = value; } }
        public bool FansOnRequest { get { return fansOnRequest; } set { fansOnRequest = value; } }

        public bool MountIsConnected { get { return mountIsConnected; } set { mountIsConnected = value; } }
        public bool MountTrackingNewStateRequested { get { return mountTrackingNewStateRequested; } set { mountTrackingNewStateRequested = value; } }
        public bool MountTrackingNewState { get { return mountTrackingNewState; } set { mountTrackingNewState = value; } }

        public double MountDecTarget { get { return mountDecTarget; } set { mountDecTarget = value; } }
        public double MountRaTarget { get { return mountRaTarget; } set { mountRaTarget = value; } }
        public double MountRa_2000 { get { return mountRa_2000; } set { mountRa_2000 = value; } }
        public double MountRa { get { return mountRa; } set { mountRa = value; } }
        public double MountDec_2000 { get { return mountDec_2000; } set { mountDec_2000 = value; } }
        public double MountDec { get { return mountDec; } set { mountDec = value; } }
        public double MountAzm { get { return mountAzm; } set { mountAzm = value; } }
        public double MountAlt { get { return mountAlt; } set { mountAlt = value; } }
        public double MountAzmRmsErrorArcsec { get { return mountAzmRmsErrorArcsec; } set { mountAzmRmsErrorArcsec = value; } }
        public double MountAltRmsErrorArcsec { get { return mountAltRmsErrorArcsec; } set { mountAltRmsErrorArcsec = value; } }
        public bool MountAzmIsEnabled { get { return mountAzmIsEnabled; } set { mountAzmIsEnabled = value; } }
        public bool MountAltIsEnabled { get { return mountAltIsEnabled; } set { mountAltIsEnabled = value; } }
        public string MountStatusMessage { get { return mountStatusMessage; } set { mountStatusMessage = value; } }
        public int MountAzmErrorCode { get { return mountAzmErrorCode; } set { mountAzmErrorCode = value; } }
        public int MountAltErrorCode { get { return mountAltErrorCode; } set { mountAltErrorCode = value; } }
        public string MountPointingModelName { get { return mountPointingModelName; } set { mountPointingModelName = value; } }
        public bool MountOnTarget { get { return mountOnTarget; } set { mountOnTarget = value; } }
        public bool MountTracking { get { return mountTracking; } set { mountTracking = value; } }
        public bool MountIsFindingHome { get { return mountIsFindingHome; } set { mountIsFindingHome = value; } }
        public bool MountEncodersHaveBeenSet { get { return mountEncodersHaveBeenSet; } set { mountEncodersHaveBeenSet = value; } }

        public bool MountConnectRequested { get { return mountConnectRequested; } set { mountConnectRequested = value; } }
        public bool MountDisconnectRequested { get { return mountDisconnectRequested; } set { mountDisconnectRequested = value; } }
        public bool MountEnableRequested { get { return mountEnableRequested; } set { mountEnableRequested = value; } }
        public bool MountDisableRequested { get { return mountDisableRequested; } set { mountDisableRequested = value; } }
        public bool MountNewTarget_RaDec2000Requested { get { return mountNewTarget_RaDec2000Requested; } set { mountNewTarget_RaDec2000Requested = value; } }
        public double MountNewTarget_Ra2000 { get { return mountNewTarget_Ra2000; } set { mountNewTarget_Ra2000 = value; } }
        public double MountNewTarget_Dec2000 { get { return mountNewTarget_Dec2000; } set { mountNewTarget_Dec2000 = value; } }
        public bool MountNewTarget_RaDecRequested { get { return mountNewTarget_RaDecRequested; } set { mountNewTarget_RaDecRequested = value; } }
        public double MountNewTarget_Ra { get { return mountNewTarget_Ra; } set { mountNewTarget_Ra = value; } }
        public double MountNewTarget_Dec { get { return mountNewTarget_Dec; } set { mountNewTarget_Dec = value; } }
        public bool MountNewTarget_AltAzRequested { get { return mountNewTarget_AltAzRequested; } set { mountNewTarget_AltAzRequested = value; } }
        public double MountNewTarget_Alt { get { return mountNewTarget_Alt; } set { mountNewTarget_Alt = value; } }
        public double MountNewTarget_Azm { get { return mountNewTarget_Azm; } set { mountNewTarget_Azm = value; } }
        public bool MountNewTrackingRate { get { return mountNewTrackingRate; } set { mountNewTrackingRate = value; } }
        public double MountNewTrackingRate_RaRadsPerSec { get { return mountNewTrackingRate_RaRadsPerSec; } set { mountNewTrackingRate_RaRadsPerSec = value; } }
        public double MountNewTrackingRate_DecRadsPerSec { get { return mountNewTrackingRate_DecRadsPerSec; } set { mountNewTrackingRate_DecRadsPerSec = value; } }
        public bool MountNewAltAzOffsetRequested { get { return mountNewAltAzOffsetRequested; } set { mountNewAltAzOffsetRequested = value; } }
        public double MountAltOffsetRads { get { return mountAltOffsetRads; } set { mountAltOffsetRads = value; } }
        public double MountAzmOffsetRads { get { return mountAzmOffsetRads; } set { mountAzmOffsetRads = value; } }
        public bool MountAbortSlew { get { return mountAbortSlew; } set { mountAbortSlew = value; } }
        public bool MountSetPointingModel { get { return mountSetPointingModel; } set { mountSetPointingModel = value; } }
        public string MountSetPointingModelFilename { get { return mountSetPointingModelFilename; } set { mountSetPointingModelFilename = value; } }
        public bool MountSyncRequested { get { return mountSyncRequested; } set { mountSyncRequested = value; } }
        public double MountSync_Ra2000Rads { get { return mountSync_Ra2000Rads; } set { mountSync_Ra2000Rads = value; } }
        public double MountSync_Dec2000Rads { get { return mountSync_Dec2000Rads; } set { mountSync_Dec2000Rads = value; } }
        public bool MountAddToModelRequested { get { return mountAddToModelRequested; } set { mountAddToModelRequested = value; } }
        public double MountAddToModel_Ra2000Rads { get { return mountAddToModel_Ra2000Rads; } set { mountAddToModel_Ra2000Rads = value; } }
        public double MountAddToModel_Dec2000Rads { get { return mountAddToModel_Dec2000Rads; } set { mountAddToModel_Dec2000Rads = value; } }
        public bool MountNewJogRates { get { return mountNewJogRates; } set { mountNewJogRates = value; } }
        public double MountNewJogRates_axis1DegsPerSec { get { return mountNewJogRates_axis1DegsPerSec; } set { mountNewJogRates_axis1DegsPerSec = value; } }
        public double MountNewJogRates_axis2DegsPerSec { get { return mountNewJogRates_axis2DegsPerSec; } set { mountNewJogRates_axis2DegsPerSec = value; } }
        public bool MountFindHome { get { return mountFindHome; } set { mountFindHome = value; } }
        public bool MountSavePointingModelRequested { get { return mountSavePointingModelRequested; } set { mountSavePointingModelRequested = value; } }
        public string MountSavePointingModelFilename { get { return mountSavePointingModelFilename; } set { mountSavePointingModelFilename = value; } }

        /// <summary>
        /// Lock objects used only as Monitor wait and pulse channels between client threads and the
        /// thread that processes requests; they guard no data.
        /// </summary>
        static object beginProcessingEventsSignal = new object();
        static object finishedProcessingEventsSignal = new object();

        /// <summary>
        /// Blocks the calling client thread in two phases so that a request flag set just before
        /// the call has been seen by a processing pass. Monitor.Wait needs its lock held, which is
        /// why each phase enters and exits the same object. A pulse sent while no thread is waiting
        /// is not stored, so each phase waits for a fresh pulse. Each wait gives up after three
        /// seconds and its result is ignored, so the call always returns within about six seconds
        /// even if nothing pulses.
        /// </summary>
        static void WaitForPendingRequests()
        {
            // Limit per phase in milliseconds; with two phases a single request can wait up to
            // 6000 ms in total.
            const int timeout = 3000;

            // First, wait until the main thread has actually begun processing
            // events. Otherwise, any signals we send won't be received.
            //
            {
                object signal = beginProcessingEventsSignal;
                System.Threading.Monitor.Enter(signal);
                try
                {
                    // Wait releases the lock while blocked and takes it back before returning; it
                    // returns on a PulseAll from OnBeginProcessingPendingRequests or when the
                    // timeout runs out.
                    System.Threading.Monitor.Wait(beginProcessingEventsSignal, timeout);
                }
                finally
                {
                    System.Threading.Monitor.Exit(signal);
                }
            }

            // Next, wait until the main thread is done processing events. This
            // gives us certainty that the server has taken any appropriate
            // actions my the time this thread returns from this method.
            //
            {
                object signal = finishedProcessingEventsSignal;
                System.Threading.Monitor.Enter(signal);
                try
                {
                    // Waiting for the second signal only after the first one is what ties this
                    // thread to a pass that started after its flag was set; it returns on
                    // OnFinishedProcessingPendingRequests or on timeout.
                    System.Threading.Monitor.Wait(finishedProcessingEventsSignal, timeout);
                }
                finally
                {
                    System.Threading.Monitor.Exit(signal);
                }
            }
        }

        /// <summary>
        /// Wakes every client thread blocked in the first phase of WaitForPendingRequests. Calling
        /// it at the start of a processing pass, before the request flags are read, keeps a client
        /// from being released by a pass that could not have seen its flag.
        /// </summary>
        public void OnBeginProcessingPendingRequests()
        {
            {
                object signal = beginProcessingEventsSignal;
                System.Threading.Monitor.Enter(signal);
                try
                {
                    System.Threading.Monitor.PulseAll(beginProcessingEventsSignal);
                }
                finally
                {
                    System.Threading.Monitor.Exit(signal);
                }
            }
        }

        /// <summary>
        /// Releases every client thread blocked in the second phase; calling it once the pass has
        /// acted on the flags is what lets HandleResponse report the state after the request.
        /// </summary>
        public void OnFinishedProcessingPendingRequests()
        {
            {
                object signal = finishedProcessingEventsSignal;
                System.Threading.Monitor.Enter(signal);
                try
                {
                    System.Threading.Monitor.PulseAll(finishedProcessingEventsSignal);
                }
                finally
                {
                    System.Threading.Monitor.Exit(signal);
                }
            }
        }

        /// <summary>
        /// Called on each timer tick; checking Pending first avoids AcceptSocket blocking the timer
        /// thread when no client is waiting. At most one connection is accepted per tick.
        /// </summary>
        public void checkForClients()
        {
            if (tcpListener.Pending())
            {
                Socket socketForClient = tcpListener.AcceptSocket();
                // From here the ClientHandler owns the socket and closes it after replying; this
                // method keeps no reference to it.
                ClientHandler clientHandler = new ClientHandler(socketForClient);
                clientHandler.StartSession();
            }
        }

        /// <summary>
        /// True while a tick is running, so a tick that fires during a slow one returns at once
        /// instead of accepting in parallel.
        /// </summary>
        bool insideTimerUpdate = false;
        string[] commandStringArray = new string[20];

        //
        // Make one thread to periodically accept TCP/IP clients,
        //
        System.Timers.Timer TimerUpdate;
        TcpListener tcpListener;
        /// <summary>
        /// Restarts listening according to stateString: 'off' stops everything, 'localhost' binds
        /// the loopback address only, and any other value binds all interfaces on
        /// requestedPortNumber. The old listener is always stopped first, so calling this again
        /// with a new port moves the server. If binding or starting fails, the error is swallowed
        /// and the timer stays disabled, leaving no server running.
        /// </summary>
        public void startStopTheServer(string stateString, int requestedPortNumber)
        {
            try
            {
                // stop old timer thread from running more
                if (TimerUpdate != null) TimerUpdate.Enabled = false;
            }
            catch { }

            // if the server had been running, shut it down, and reinitialize      
            if (tcpListener != null)
            {
                tcpListener.Stop();
                tcpListener = null;
            }
            // The timer is created once and reused; attaching the handler only at creation keeps
            // repeated calls from adding TimerUpdate_Elapsed more than once.
            if (TimerUpdate == null)
            {
                // Interval of 100 ms, so with one accept per tick at most about ten connections a
                // second are taken.
                TimerUpdate = new System.Timers.Timer(100);
                TimerUpdate.Elapsed += new ElapsedEventHandler(TimerUpdate_Elapsed);
            }

            if (stateString != "off")
            {
                try
                {
                    // start TCPIP server
                    if (stateString == "localhost")
                        tcpListener = new TcpListener(IPAddress.Parse("127.0.0.1"), requestedPortNumber);
                    else
                    {
                        tcpListener = new TcpListener(IPAddress.Any, requestedPortNumber);
                    }

                    // Start can throw, for example when the port is already in use; the catch
                    // below then leaves the timer disabled from the start of this method.
                    tcpListener.Start();

                    // start polling thread
                    TimerUpdate.Enabled = true;
                }
                catch
                {
                    // just ignore any errors
                }
            }
            else
            {
                // turn it off completely
                TimerUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread for each tick; the culture is set on that thread so any
        /// number formatting done there uses '.' as the decimal separator.
        /// </summary>
        void TimerUpdate_Elapsed(Object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");

            // Skips this tick if the previous one has not finished; the finally below clears the
            // flag even when accepting throws.
            if (insideTimerUpdate) return;
            insideTimerUpdate = true;
            try
            {
                checkForClients();
            }
            finally
            {
                insideTimerUpdate = false;
            }

        }

        /// <summary>
        /// Serves one connection on its own thread: it reads the request headers, acts on the query
        /// string, writes one reply and closes the socket.
        /// </summary>
        private class ClientHandler
        {
            private byte[] buffer;
            private Socket socket;
            private NetworkStream networkStream;
            /// <summary>
            /// Used for angle conversions between sexagesimal text and radians in both directions.
            /// </summary>
            private ClassCommon cCommon = new ClassCommon();

            public ClientHandler(Socket socketForClient)
            {
                socket = socketForClient;
                buffer = new byte[1024];
                networkStream = new NetworkStream(socketForClient);
            }

            /// <summary>
            /// The session thread is a background thread, so an open session does not keep the
            /// process alive; its name carries the remote endpoint so sessions can be told apart.
            /// </summary>
            public void StartSession()
            {
                Thread clientThread = new Thread(ClientSession);
                clientThread.Name = "HTTPSession for " + socket.RemoteEndPoint.ToString();
                clientThread.IsBackground = true;
                clientThread.Start();
            }

            /// <summary>
            /// Reads header lines until the empty line that ends them, keeping each line with CRLF,
            /// then handles the whole block once; any request body is not read. If the connection
            /// closes before the blank line, the session ends without a reply, and any exception,
            /// including a read timeout after ten seconds, is only traced.
            /// </summary>
            public void ClientSession()
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");

                try
                {
                    networkStream.ReadTimeout = 10000;
                    networkStream.WriteTimeout = 10000;
                    StreamReader sr = new StreamReader(networkStream);

                    StringBuilder sb = new StringBuilder();
                    while (true)
                    {
                        string request = sr.ReadLine();
                        if (request == null)
                        {
                            Trace.WriteLine("Remote connection closed prematurely");
                            return;
                        }

                        sb.Append(request + "\r\n");
                        // An empty line marks the end of the HTTP headers; for a GET request that
                        // is the whole request.
                        if (request == "")
                        {
                            HandleResponse(sb.ToString());
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Client session ended: " + ex.ToString());
                }
            }

            /// <summary>
            /// Shorthand that returns an empty string when the prefix is not found.
            /// </summary>
            private string ReadUrlValue(string prefix, string text)
            {
                return ReadUrlValue(prefix, text, "");
            }

            /// <summary>
            /// Finds the first occurrence of prefix in the first line of text and returns what
            /// follows, up to the next '&amp;' or, if there is none, up to the next space or the
            /// end. Example: in '?device=focuser&amp;cmd=move&amp;position=1500 HTTP/1.1',
            /// 'position=' yields '1500', stopping at the space. A prefix that is absent or ends
            /// the line gives defaultIfNotFound. Because this is a plain substring search, a prefix
            /// that also ends a longer key, such as 'alt=' inside 'incrementalt=', matches that key
            /// if it comes first.
            /// </summary>
            private string ReadUrlValue(string prefix, string text, string defaultIfNotFound)
            {
                // Only the request line is searched, so header lines can never supply values.
                text = text.Split(new char[] { '\r', '\n' })[0];
                int pos = text.IndexOf(prefix);
                if (pos < 0) return defaultIfNotFound;
                pos = pos + prefix.Length;
                if (pos >= text.Length) return defaultIfNotFound;
                // An '&' anywhere after pos ends the value; when the value is the last parameter,
                // the space before the HTTP version ends it instead.
                int i2 = text.IndexOf("&", pos);
                if (i2 < 0)
                {
                    i2 = text.IndexOf(" ", pos);
                    if (i2 < 0) i2 = text.Length;
                }

                return text.Substring(pos, i2 - pos);
            }

            /// <summary>
            /// Dispatches one request and writes the reply. Device and command are recognised by
            /// substring search, and request flags are set before WaitForPendingRequests so that
            /// the reply sent afterwards shows the processed request when a pass ran in time.
            /// Normal paths close the writer, stream and socket before returning; only a jog rate
            /// that fails to parse returns at once, before anything is written.
            /// </summary>
            private void HandleResponse(string receivedData)
            {
                // default is to return the html page
                bool returnSystemData = false;

                // assume commands are sent to the focuser
                string deviceName = "focuser";

                string s = receivedData;

                // parse clientId and if specified it overrides the default client id
                string clientId = "";
                // The id is limited to letters and digits: the match stops at the first other
                // character, and a value starting with one leaves clientId empty.
                var m = System.Text.RegularExpressions.Regex.Match(s, @"[?&]clientId=([a-zA-Z0-9]+)");
                if (m.Success)
                {
                    clientId = m.Groups[1].Value;
                }

                // Log requests are answered before any command parsing: a bare HTTP/1.1 status
                // line, a blank line, then the log lines kept for that client id, or one error
                // line when no id was given. The connection is closed afterwards in either case.
                if (s.Contains(" /autofocuslog"))
                {
                    StreamWriter swLog = new StreamWriter(networkStream);
                    try
                    {
                        swLog.Write("HTTP/1.1 200 OK\r\n");
                        swLog.Write("\r\n");

                        if (clientId == "")
                        {
                            swLog.WriteLine("ERROR: Must specify alphanumeric clientId");
                        }
                        else
                        {
                            // return log contents
                            foreach (var line in AutoFocusLog.GetLogMessages(clientId))
                            {
                                swLog.WriteLine(line);
                            }
                        }

                        swLog.Flush();
                    }
                    catch
                    {
                        // ignore any errors
                    }

                    swLog.Close();
                    networkStream.Close();
                    socket.Close();
                    networkStream = null;
                    socket = null;
                    return;
                }

                // only process the first line of the send to keep from
                // acting on an old command

                int i1 = s.IndexOf("?");
                // The '?' must appear within the first 100 characters, which in practice means
                // inside the request line. After the Substring, s starts at the '?', so each
                // IndexOf(...) > 0 test below means the text was found after the '?', never at
                // index 0.
                if (i1 > 0 && i1 < 100)
                {
                    // Everything before the '?' is dropped but the header lines after the request
                    // line are kept, which is why ReadUrlValue splits on line breaks again.
                    s = s.Substring(i1);

                    // identify device being used, for applicable commands

                    int i2 = s.IndexOf("device=");
                    // Longer names are tested before their prefixes, because 'device=focuser' also
                    // matches 'device=focuser1' and 'device=m3' matches 'device=m3rotate'. These
                    // tests use a lower-cased copy, so the device value is case-insensitive, while
                    // the 'device=' key itself must be lower case to pass the check above.
                    if (i2 > 0)
                    {
                        if (s.ToLower().IndexOf("device=focuser1") > 0) deviceName = "focuser1";
                        else if (s.ToLower().IndexOf("device=focuser2") > 0) deviceName = "focuser2";
                        else if (s.ToLower().IndexOf("device=focuser") > 0) deviceName = "focuser";

                        else if (s.ToLower().IndexOf("device=rotator1") > 0) deviceName = "rotator1";
                        else if (s.ToLower().IndexOf("device=rotator2") > 0) deviceName = "rotator2";
                        else if (s.ToLower().IndexOf("device=rotator") > 0) deviceName = "rotator";

                        else if (s.ToLower().IndexOf("device=mount") > 0) deviceName = "mount";

                        else if (s.ToLower().IndexOf("device=m3rotate") > 0) deviceName = "m3rotate";
                        else if (s.ToLower().IndexOf("device=m3tilt") > 0) deviceName = "m3tilt";
                        else if (s.ToLower().IndexOf("device=m3") > 0) deviceName = "m3";

                        else if (s.ToLower().IndexOf("device=fans") > 0) deviceName = "fans";

                        // Any device= request, including one that also sends a command, is
                        // answered with the XML status rather than the page.
                        returnSystemData = true;
                    }

                    // Commands are matched case-sensitively and anywhere in the rest of the
                    // request.
                    i2 = s.IndexOf("cmd=");
                    if (i2 > 0)
                    {
                        // getsystem only changes the reply type; it sets no flags and waits for
                        // nothing.
                        if (s.IndexOf("cmd=getsystem") > 0)
                        {
                            returnSystemData = true;
                            // leave the handling of this to the "reply with page and data" code at end
                        }

                        else if (deviceName == "focuser" || deviceName == "focuser1" || deviceName == "focuser2")
                        {
                            // Maps the device name to an array slot: focuser 0, focuser1 1,
                            // focuser2 2.
                            int ix = 0;
                            if (deviceName == "focuser1") ix = 1;
                            if (deviceName == "focuser2") ix = 2;

                            // Connect and disconnect stay apart because each pattern includes
                            // 'cmd=', so 'cmd=connect' is not found inside 'cmd=disconnect'.
                            if (s.IndexOf("cmd=connect") > 0)
                            {
                                FocusConnectRequested[ix] = true;
                                WaitForPendingRequests();
                            }
                            else if (s.IndexOf("cmd=disconnect") > 0)
                            {
                                FocusDisconnectRequested[ix] = true;
                                WaitForPendingRequests();
                            }

                            else if (s.IndexOf("cmd=move") > 0)
                            {
                                try
                                {
                                    // An absolute position wins over an increment when both are
                                    // given.
                                    if (s.Contains("position="))
                                    {
                                        string sPos = ReadUrlValue("position=", s);
                                        // A value that does not parse throws here, before the flag
                                        // is set, so the catch drops the request and nothing is
                                        // waited for.
                                        FocusMoveRequestedPosition[ix] = Convert.ToDouble(sPos);
                                        FocusMoveRequested[ix] = true;
                                        WaitForPendingRequests();
                                    }
                                    else if (s.Contains("increment="))
                                    {
                                        string sInc = ReadUrlValue("increment=", s);
                                        // Relative move: the target is the last reported position
                                        // plus the increment, for example position 1000 with
                                        // increment=-50 gives 950.
                                        FocusMoveRequestedPosition[ix] = FocusPosition[ix] + Convert.ToDouble(sInc);
                                        FocusMoveRequested[ix] = true;
                                        WaitForPendingRequests();
                                    }
                                }
                                catch
                                {
                                    // if anything goes wrong, ignore it
                                }
                            }

                            else if (s.IndexOf("cmd=stopautofocus") > 0)
                            {
                                // stopautofocus is tested before cmd=stop because 'cmd=stop' is
                                // also a prefix of 'cmd=stopautofocus'; in the other order a
                                // stop-autofocus request would halt the focuser instead. The
                                // autofocus stop is shared, not tied to a slot.
                                ClassServer.AutoFocusStopRequested = true;

                                // reset this back to not have custom value
                                AutoFocusCustomExposureLengthSec = -1;

                                WaitForPendingRequests();
                            }
                            else if (s.IndexOf("cmd=stop") > 0)
                            {
                                // Halts only the addressed slot.
                                FocusHaltRequested[ix] = true;
                                WaitForPendingRequests();
                            }
                            else if (s.IndexOf("cmd=startautofocus") > 0)
                            {
                                // The client id is recorded before AutoFocusRequested is raised,
                                // so the log written during this run is kept under the id that
                                // /autofocuslog later reads back.
                                AutoFocusLog.SetActiveFocusClientId(clientId);

                                // if exposureLength is specified, then use that rather than assuming from camera/setup exposure time
                                if (s.Contains("exposureLength="))
                                {
                                    // A malformed value falls back to -1 instead of rejecting the
                                    // request, so autofocus still starts with the default
                                    // exposure.
                                    string sPos = ReadUrlValue("exposureLength=", s);
                                    try
                                    {
                                        AutoFocusCustomExposureLengthSec = Convert.ToDouble(sPos);
                                    }
                                    catch
                                    {
                                        AutoFocusCustomExposureLengthSec = -1;
                                    }
                                }
                                else
                                {
                                    AutoFocusCustomExposureLengthSec = -1;
                                }

                                // Autofocus ignores ix: the same flag serves all three focuser
                                // slots.
                                ClassServer.AutoFocusRequested = true;
                                WaitForPendingRequests();
                            }

                            else if (s.IndexOf("cmd=findhome") > 0)
                            {
                                // Homing is requested for the addressed slot only and the client
                                // waits for the pass.
                                FocusFindHomeRequested[ix] = true;
                                WaitForPendingRequests();
                            }
                        }

                        else if (deviceName == "rotator" || deviceName == "rotator1" || deviceName == "rotator2")
                        {
                            // Same slot mapping as the focusers: rotator 0, rotator1 1, rotator2
                            // 2.
                            int ix = 0;
                            if (deviceName == "rotator1") ix = 1;
                            if (deviceName == "rotator2") ix = 2;

                            // Rotator commands use separate if statements rather than an else-if
                            // chain, so every matching cmd text is acted on in turn.
                            if (s.IndexOf("cmd=move") > 0)
                            {
                                try
                                {
                                    if (s.Contains("position="))
                                    {
                                        string sPos = ReadUrlValue("position=", s);
                                        RotateMoveRequestedPosition[ix] = Convert.ToDouble(sPos);
                                        RotateMoveRequested[ix] = true;
                                        WaitForPendingRequests();
                                    }
                                    else if (s.Contains("increment="))
                                    {
                                        string sInc = ReadUrlValue("increment=", s);
                                        // Relative rotation, for example position 90.000 with
                                        // increment=5 asks for 95; no wrapping at 360 is done
                                        // here.
                                        RotateMoveRequestedPosition[ix] = RotatePosition[ix] + Convert.ToDouble(sInc);
                                        RotateMoveRequested[ix] = true;
                                        WaitForPendingRequests();
                                    }
                                }
                                catch
                                {
                                    // if anything goes wrong, ignore it
                                }
                            }
                            // 'cmd=stop' does not occur inside 'cmd=derotatestop', so the two
                            // commands stay apart.
                            if (s.IndexOf("cmd=stop") > 0)
                            {
                                RotateHaltRequested[ix] = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=derotatestart") > 0)
                            {
                                // Start and stop of derotation are separate flags, so a consumer
                                // can see both set if both were requested.
                                RotateDerotatingStartRequested[ix] = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=derotatestop") > 0)
                            {
                                RotateDerotatingStopRequested[ix] = true;
                                WaitForPendingRequests();
                            }

                            if (s.IndexOf("cmd=findhome") > 0)
                            {
                                RotateFindHomeRequested[ix] = true;
                                WaitForPendingRequests();
                            }

                            // Setting a rate does not wait for processing; if ParseDoubleStrict
                            // throws, neither the rate nor its flag changes.
                            if (s.Contains("cmd=setrate"))
                            {
                                string sPos = ReadUrlValue("arcsecpersec=", s);
                                try
                                {
                                    RotateRateRequestedArcsecPerSec[ix] = TalviRen.StringUtil.ParseDoubleStrict(sPos);
                                    RotateRateRequested[ix] = true;
                                }
                                catch
                                {
                                    // if anything goes wrong, ignore it
                                }
                            }
                        }

                        else if (deviceName == "m3rotate")
                        {
                            // M3 move requests only store the target and raise the flag; none of
                            // the M3 commands wait, so the XML in this reply shows M3 state from
                            // before processing.
                            if (s.IndexOf("cmd=move") > 0)
                            {
                                try
                                {
                                    if (s.Contains("position="))
                                    {
                                        string sPos = ReadUrlValue("position=", s);
                                        // The value is written before the flag so the flag never
                                        // announces an older target.
                                        m3MoveRequestedPositionRotate = Convert.ToDouble(sPos);
                                        m3MoveRequestedRotate = true;
                                    }
                                }
                                catch
                                {
                                    // if anything goes wrong, ignore it
                                }
                            }
                        }

                        else if (deviceName == "m3tilt")
                        {
                            if (s.IndexOf("cmd=move") > 0)
                            {
                                try
                                {
                                    if (s.Contains("position="))
                                    {
                                        string sPos = ReadUrlValue("position=", s);
                                        m3MoveRequestedPositionTilt = Convert.ToDouble(sPos);
                                        m3MoveRequestedTilt = true;
                                    }
                                }
                                catch
                                {
                                    // if anything goes wrong, ignore it
                                }
                            }
                        }

                        else if (deviceName == "m3")
                        {
                            // The M3 branch can act on several commands in one request; select
                            // only stores the port number and raises no flag.
                            if (s.IndexOf("cmd=stop") > 0)
                            {
                                m3HaltRequested = true;
                            }
                            if (s.IndexOf("cmd=select") > 0)
                            {
                                try
                                {
                                    if (s.Contains("port="))
                                    {
                                        string sPort = ReadUrlValue("port=", s);
                                        // Convert.ToInt32 throws on text such as '2.5', leaving
                                        // the previous port in place.
                                        m3MoveRequestedPort = Convert.ToInt32(sPort);
                                    }
                                }
                                catch
                                {
                                    // if anything goes wrong, ignore it
                                }
                            }
                            // Connect and disconnect are traced so M3 link requests can be
                            // followed in the trace output.
                            if (s.IndexOf("cmd=connect") > 0)
                            {
                                Trace.WriteLine("Connect M3");
                                m3ConnectRequested = true;
                            }
                            if (s.IndexOf("cmd=disconnect") > 0)
                            {
                                Trace.WriteLine("Disconnect M3");
                                m3DisconnectRequested = true;
                            }
                        }

                        else if (deviceName == "mount")
                        {
                            // Only the first matching move form is used, tested in this order:
                            // alt/az increments, RA/Dec increments, RA/Dec of date, J2000 RA/Dec,
                            // then alt/az. The order matters because plain keys are substrings of
                            // increment keys: 'dec=' occurs inside 'incrementdec=' and 'alt='
                            // inside 'incrementalt='. Any parse exception discards the request,
                            // including its wait.
                            if (s.IndexOf("cmd=move") > 0)
                            {
                                try
                                {
                                    if (s.Contains("incrementazm=") || s.Contains("incrementalt="))
                                    {
                                        // An axis that is not given defaults to '0', so an offset
                                        // can be sent on one axis only.
                                        string sAzmInc = ReadUrlValue("incrementazm=", s, "0");
                                        string sAltInc = ReadUrlValue("incrementalt=", s, "0");
                                        mountAzmOffsetRads = Convert.ToDouble(sAzmInc);
                                        // Arcseconds to radians: divide by 3600 for degrees, then
                                        // multiply by pi/180; 36 arcsec gives 0.01 degrees, about
                                        // 1.745e-4 rad.
                                        mountAzmOffsetRads = (mountAzmOffsetRads / 3600.0) * Math.PI / 180.0;
                                        mountAltOffsetRads = Convert.ToDouble(sAltInc);
                                        mountAltOffsetRads = (mountAltOffsetRads / 3600.0) * Math.PI / 180.0;
                                        mountNewAltAzOffsetRequested = true;
                                        // rarate and decrate in the same query also set new
                                        // tracking rates alongside the offset.
                                        HandleTrackingRates(s);
                                    }
                                    else if (s.Contains("incrementra=") || s.Contains("incrementdec="))
                                    {
                                        string sRaInc = ReadUrlValue("incrementra=", s, "0");
                                        string sDecInc = ReadUrlValue("incrementdec=", s, "0");
                                        // Increments are in arcseconds and are scaled by
                                        // ClassCommon.ArcsecToRad.
                                        double raRadsInc = Convert.ToDouble(sRaInc) * ClassCommon.ArcsecToRad;
                                        double decRadsInc = Convert.ToDouble(sDecInc) * ClassCommon.ArcsecToRad;
                                        // While tracking, the offset is applied to the current
                                        // target, so repeated nudges build on each other;
                                        // otherwise it starts from the present RA and Dec of date.
                                        if (mountTracking)
                                        {
                                            mountNewTarget_Ra = mountRaTarget + raRadsInc;
                                            mountNewTarget_Dec = mountDecTarget + decRadsInc;
                                        }
                                        else
                                        {
                                            mountNewTarget_Ra = mountRa + raRadsInc;
                                            mountNewTarget_Dec = mountDec + decRadsInc;
                                        }
                                        mountNewTarget_RaDecRequested = true;
                                        HandleTrackingRates(s);
                                    }
                                    else if (s.Contains("ra=") && s.Contains("dec="))
                                    {
                                        string ra = ReadUrlValue("ra=", s);
                                        // Only %20 is decoded, into the space separating the
                                        // sexagesimal fields; other percent escapes reach
                                        // ConvertHMS2Rad unchanged.
                                        double raRads = cCommon.ConvertHMS2Rad(ra.Replace("%20", " "));
                                        mountNewTarget_Ra = raRads;
                                        ra = ReadUrlValue("dec=", s);
                                        double decRads = cCommon.ConvertDMS2Rad(ra.Replace("%20", " "));
                                        mountNewTarget_Dec = decRads;
                                        mountNewTarget_RaDecRequested = true;
                                        HandleTrackingRates(s);
                                    }
                                    else if (s.Contains("ra2000=") && s.Contains("dec2000="))
                                    {
                                        // J2000 coordinates go to their own fields and flag,
                                        // separate from the RA/Dec-of-date target.
                                        string ra2000 = ReadUrlValue("ra2000=", s);
                                        double raRads = cCommon.ConvertHMS2Rad(ra2000.Replace("%20", " "));
                                        mountNewTarget_Ra2000 = raRads;
                                        ra2000 = ReadUrlValue("dec2000=", s);
                                        double decRads = cCommon.ConvertDMS2Rad(ra2000.Replace("%20", " "));
                                        mountNewTarget_Dec2000 = decRads;
                                        mountNewTarget_RaDec2000Requested = true;
                                        HandleTrackingRates(s);
                                    }
                                    else if (s.Contains("alt=") && s.Contains("azm="))
                                    {
                                        string alt = ReadUrlValue("alt=", s);
                                        // Both altitude and azimuth are read as degrees, minutes
                                        // and seconds.
                                        double altRads = cCommon.ConvertDMS2Rad(alt.Replace("%20", " "));
                                        mountNewTarget_Alt = altRads;
                                        alt = ReadUrlValue("azm=", s);
                                        double azmRads = cCommon.ConvertDMS2Rad(alt.Replace("%20", " "));
                                        mountNewTarget_Azm = azmRads;
                                        mountNewTarget_AltAzRequested = true;
                                        HandleTrackingRates(s);
                                    }

                                    // Reached whenever no exception occurred, so the client waits
                                    // for a pass even if none of the move forms matched.
                                    WaitForPendingRequests();
                                }
                                catch (Exception)
                                {
                                    // if anything goes wrong, ignore it
                                }
                            }
                            // Tracking rates alone; the client waits only when both values were
                            // present and parsed.
                            if (s.IndexOf("cmd=trackingrates") > 0)
                            {
                                bool commandsRecognized = HandleTrackingRates(s);
                                if (commandsRecognized) WaitForPendingRequests();
                            }

                            if (s.IndexOf("cmd=stop") > 0)
                            {
                                // Stop on the mount means aborting the slew.
                                mountAbortSlew = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=trackingon") > 0)
                            {
                                // The new state is written before the flag that announces it.
                                mountTrackingNewState = true;
                                mountTrackingNewStateRequested = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=trackingoff") > 0)
                            {
                                mountTrackingNewState = false;
                                mountTrackingNewStateRequested = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=connect") > 0)
                            {
                                Trace.WriteLine("Connect mount");
                                mountConnectRequested = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=disconnect") > 0)
                            {
                                Trace.WriteLine("Disconnect mount");
                                mountDisconnectRequested = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=enable") > 0)
                            {
                                Trace.WriteLine("Enable mount");
                                mountEnableRequested = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=disable") > 0)
                            {
                                Trace.WriteLine("Disable mount");
                                mountDisableRequested = true;
                                WaitForPendingRequests();
                            }
                            // The filename must contain a run of letters, digits, '_' or '-'
                            // followed by '.pxp', case ignored; IsMatch is not anchored, so other
                            // characters may come around it. A name that does not match is ignored
                            // and nothing is waited for.
                            if (s.IndexOf("cmd=setmodel") > 0)
                            {
                                string fn = ReadUrlValue("filename=", s);
                                if (System.Text.RegularExpressions.Regex.IsMatch(fn, "[a-z0-9_-]+\\.pxp", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                {
                                    Trace.WriteLine("Set pointing model = " + fn);
                                    mountSetPointingModel = true;
                                    mountSetPointingModelFilename = fn;
                                    WaitForPendingRequests();
                                }
                            }

                            if (s.IndexOf("cmd=jog") > 0)
                            {
                                //eg http://127.0.0.1:3000/?device=mount&cmd=jog&axis1rate=0.45&axis2rate=0
                                //axis1rate and axis2rate in degs/sec, +ve => +ve direction

                                string s1Text = ReadUrlValue("axis1rate=", s);
                                string s2Text = ReadUrlValue("axis2rate=", s);
                                // Jog rates are stored without waiting; a rate not given counts as
                                // 0.
                                double axis1 = 0;
                                double axis2 = 0;

                                // A rate that fails Double.Parse ends HandleResponse at once,
                                // before the jog request is stored and before any reply is
                                // written.
                                if (s1Text != "")
                                {
                                    try
                                    {
                                        axis1 = Double.Parse(s1Text);
                                    }
                                    catch (Exception) { return; }
                                }

                                if (s2Text != "")
                                {
                                    try
                                    {
                                        axis2 = Double.Parse(s2Text);
                                    }
                                    catch (Exception) { return; }
                                }

                                // Both rates are written before the flag, so a consumer never sees
                                // the flag with one old and one new rate.
                                mountNewJogRates_axis1DegsPerSec = axis1;
                                mountNewJogRates_axis2DegsPerSec = axis2;
                                mountNewJogRates = true;
                            }

                            if (s.IndexOf("cmd=findhome") > 0)
                            {
                                mountFindHome = true;
                                WaitForPendingRequests();
                            }
                            // Sync and add-to-model take J2000 coordinates only and are not waited
                            // for; a request lacking either coordinate is ignored.
                            if (s.IndexOf("cmd=sync") > 0)
                            {
                                if (s.Contains("ra2000=") && s.Contains("dec2000="))
                                {
                                    string ra = ReadUrlValue("ra2000=", s);
                                    double raRads = cCommon.ConvertHMS2Rad(ra.Replace("%20", " "));
                                    mountSync_Ra2000Rads = raRads;
                                    string dec = ReadUrlValue("dec2000=", s);
                                    double decRads = cCommon.ConvertDMS2Rad(dec.Replace("%20", " "));
                                    mountSync_Dec2000Rads = decRads;
                                    mountSyncRequested = true;
                                }
                            }
                            if (s.IndexOf("cmd=addtomodel") > 0)
                            {
                                if (s.Contains("ra2000=") && s.Contains("dec2000="))
                                {
                                    string ra = ReadUrlValue("ra2000=", s);
                                    double raRads = cCommon.ConvertHMS2Rad(ra.Replace("%20", " "));
                                    mountAddToModel_Ra2000Rads = raRads;
                                    string dec = ReadUrlValue("dec2000=", s);
                                    double decRads = cCommon.ConvertDMS2Rad(dec.Replace("%20", " "));
                                    mountAddToModel_Dec2000Rads = decRads;
                                    mountAddToModelRequested = true;
                                }
                            }
                            if (s.IndexOf("cmd=savemodel") > 0)
                            {
                                // Uses the same filename pattern as setmodel; only a matching name
                                // raises the save request and waits.
                                string fn = ReadUrlValue("filename=", s);
                                if (System.Text.RegularExpressions.Regex.IsMatch(fn, "[a-z0-9_-]+\\.pxp", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                {
                                    Trace.WriteLine("Save pointing model = " + fn);
                                    mountSavePointingModelRequested = true;
                                    mountSavePointingModelFilename = fn;
                                    WaitForPendingRequests();
                                }
                            }
                        }

                        // This test stands outside the else-if chain above, so it also runs when
                        // cmd=getsystem matched.
                        if (deviceName == "fans")
                        {
                            // turnon sets both request fields to true and waits for a processing
                            // pass.
                            if (s.IndexOf("cmd=turnon") > 0)
                            {
                                fansRequestNewState = true;
                                fansOnRequest = true;
                                WaitForPendingRequests();
                            }
                            if (s.IndexOf("cmd=turnoff") > 0)
                            {
                                fansRequestNewState = false;
                                fansOnRequest = true;
                                WaitForPendingRequests();
                            }
                        }

                    }
                }

                deviceName = deviceName.ToLower();

                // send the reply
                StreamWriter sw = new StreamWriter(networkStream);
                // The status line is HTTP/1.0 with no Content-Type or Content-Length; closing the
                // connection marks the end of the body.
                try
                {
                    // send HTML header
                    sw.Write("HTTP/1.0 200 OK\r\n");

                    // check if Refresh is required
                    if (s.IndexOf("autorefresh=") > 0)
                    {
                        // The autorefresh value is copied as it stands into a Refresh header,
                        // which asks a browser to reload after that many seconds.
                        string sSec = ReadUrlValue("autorefresh=", s);
                        sw.Write("Refresh: " + sSec + "\r\n");
                    }

                    sw.Write("\r\n");
                }
                catch
                {
                    // just ignore any errors
                }

                if (returnSystemData)
                {
                    // build xml file contents as string
                    string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    // The document is built by string concatenation and sent as a single line
                    // after the headers.
                    xml += "<system>";

                    xml += "<status>";
                    xml += "<utc>" + utcTimeString + "</utc>";
                    // LST as hours, minutes and seconds text with three decimals.
                    xml += "<lst>" + cCommon.RadToHMS(lstRad, 3) + "</lst>";
                    xml += "<jd>" + Convert.ToDouble(jdDouble).ToString() + "</jd>";
                    xml += "</status>";

                    // Only the plain focuser element carries the autofocus fields; focuser1 and
                    // focuser2 report position and motion only.
                    xml += "<focuser>";
                    xml += "<connected>" + focusIsConnected.ToString() + "</connected>";
                    // Positions print with default ToString under the en-US culture set for this
                    // session.
                    xml += "<position>" + FocusPosition[0].ToString() + "</position>";
                    xml += "<unit>Micron</unit>";
                    xml += "<moving>" + focusIsMoving.ToString() + "</moving>";
                    xml += "<goto_complete>" + focusIsGotoComplete.ToString() + "</goto_complete>";
                    xml += "<finding_home>" + FocusFindingHome[0].ToString() + "</finding_home>";

                    xml += "<auto_focus_busy>" + focusBusyAutoFocus.ToString() + "</auto_focus_busy>";
                    xml += "<auto_focus_last_result_success>" + LastAutoFocusSuccess.ToString() + "</auto_focus_last_result_success>";
                    xml += "<auto_focus_last_result_position_microns>" + LastAutoFocusBestPositionMicrons.ToString() + "</auto_focus_last_result_position_microns>";
                    xml += "<auto_focus_last_result_tolerance_microns>" + LastAutoFocusToleranceMicrons.ToString() + "</auto_focus_last_result_tolerance_microns>";

                    xml += "</focuser>";

                    xml += "<focuser1>";
                    xml += "<connected>" + focus1IsConnected.ToString() + "</connected>";
                    xml += "<position>" + FocusPosition[1].ToString() + "</position>";
                    xml += "<unit>Micron</unit>";
                    xml += "<moving>" + focus1IsMoving.ToString() + "</moving>";
                    xml += "<goto_complete>" + focus1IsGotoComplete.ToString() + "</goto_complete>";
                    xml += "<finding_home>" + FocusFindingHome[1].ToString() + "</finding_home>";

                    xml += "</focuser1>";

                    xml += "<focuser2>";
                    xml += "<connected>" + focus2IsConnected.ToString() + "</connected>";
                    xml += "<position>" + FocusPosition[2].ToString() + "</position>";
                    xml += "<unit>Micron</unit>";
                    xml += "<moving>" + focus2IsMoving.ToString() + "</moving>";
                    xml += "<goto_complete>" + focus2IsGotoComplete.ToString() + "</goto_complete>";
                    xml += "<finding_home>" + FocusFindingHome[2].ToString() + "</finding_home>";

                    xml += "</focuser2>";

                    xml += "<rotator>";
                    xml += "<connected>" + rotateIsConnected.ToString() + "</connected>";
                    // Rotator positions are fixed to three decimals.
                    xml += "<position>" + RotatePosition[0].ToString("0.000") + "</position>";
                    xml += "<unit>Degree</unit>";
                    xml += "<moving>" + rotateIsMoving.ToString() + "</moving>";
                    xml += "<goto_complete>" + rotateIsGotoComplete.ToString() + "</goto_complete>";
                    xml += "<finding_home>" + RotatorFindingHome[0].ToString() + "</finding_home>";
                    xml += "<altaz_derotate>" + rotateIsDerotating.ToString() + "</altaz_derotate>";
                    xml += "</rotator>";

                    xml += "<rotator1>";
                    xml += "<connected>" + rotate1IsConnected.ToString() + "</connected>";
                    xml += "<position>" + RotatePosition[1].ToString("0.000") + "</position>";
                    xml += "<unit>Degree</unit>";
                    xml += "<moving>" + rotate1IsMoving.ToString() + "</moving>";
                    xml += "<goto_complete>" + rotate1IsGotoComplete.ToString() + "</goto_complete>";
                    xml += "<finding_home>" + RotatorFindingHome[1].ToString() + "</finding_home>";
                    xml += "</rotator1>";

                    xml += "<rotator2>";
                    xml += "<connected>" + rotate2IsConnected.ToString() + "</connected>";
                    xml += "<position>" + RotatePosition[2].ToString("0.000") + "</position>";
                    xml += "<unit>Degree</unit>";
                    xml += "<moving>" + rotate2IsMoving.ToString() + "</moving>";
                    xml += "<goto_complete>" + rotate2IsGotoComplete.ToString() + "</goto_complete>";
                    xml += "<finding_home>" + RotatorFindingHome[2].ToString() + "</finding_home>";
                    xml += "</rotator2>";

                    xml += "<mount>";
                    xml += "<connected>" + mountIsConnected.ToString() + "</connected>";
                    xml += "<on_target>" + mountOnTarget.ToString() + "</on_target>";
                    // moving is not stored but derived: it is always the inverse of on_target.
                    xml += "<moving>" + (!mountOnTarget).ToString() + "</moving>";
                    xml += "<tracking>" + mountTracking.ToString() + "</tracking>";
                    xml += "<ra>" + cCommon.RadToHMS(mountRa, 3) + "</ra>";
                    xml += "<dec>" + cCommon.RadToDMS_PlusMinus90(mountDec) + "</dec>";
                    xml += "<ra_target>" + cCommon.RadToHMS(mountRaTarget, 3) + "</ra_target>";
                    xml += "<dec_target>" + cCommon.RadToDMS_PlusMinus90(mountDecTarget) + "</dec_target>";
                    xml += "<ra_2000>" + cCommon.RadToHMS(mountRa_2000, 3) + "</ra_2000>";
                    xml += "<dec_2000>" + cCommon.RadToDMS_PlusMinus90(mountDec_2000) + "</dec_2000>";
                    // Raw radians with seven decimals, alongside the sexagesimal forms above.
                    xml += "<ra_radian>" + mountRa.ToString("0.0000000") + "</ra_radian>";
                    xml += "<dec_radian>" + mountDec.ToString("0.0000000") + "</dec_radian>";
                    xml += "<azm_radian>" + mountAzm.ToString("0.0000000") + "</azm_radian>";
                    xml += "<alt_radian>" + mountAlt.ToString("0.0000000") + "</alt_radian>";
                    xml += "<azm_rms_error_arcsec>" + mountAzmRmsErrorArcsec.ToString("0.0000000") + "</azm_rms_error_arcsec>";
                    xml += "<alt_rms_error_arcsec>" + mountAltRmsErrorArcsec.ToString("0.0000000") + "</alt_rms_error_arcsec>";
                    xml += "<azm_motor_error_code>" + mountAzmErrorCode.ToString() + "</azm_motor_error_code>";
                    xml += "<alt_motor_error_code>" + mountAltErrorCode.ToString() + "</alt_motor_error_code>";
                    // Each numeric motor error code is also turned into text through the
                    // Compax3ErrorCodes lookup.
                    xml += "<azm_motor_error_message>" + TalviRen.Hardware.Parker.Compax3ErrorCodes.GetDescription(mountAzmErrorCode)+ "</azm_motor_error_message>";
                    xml += "<alt_motor_error_message>" + TalviRen.Hardware.Parker.Compax3ErrorCodes.GetDescription(mountAltErrorCode)+ "</alt_motor_error_message>";
                    xml += "<azm_enabled>" + mountAzmIsEnabled.ToString() + "</azm_enabled>";
                    xml += "<alt_enabled>" + mountAltIsEnabled.ToString() + "</alt_enabled>";
                    xml += "<pointing_model>" + mountPointingModelName + "</pointing_model>";
                    xml += "<is_finding_home>" + mountIsFindingHome.ToString() + "</is_finding_home>";
                    xml += "<encoders_have_been_set>" + mountEncodersHaveBeenSet.ToString() + "</encoders_have_been_set>";
                    // Field angle converted from radians to degrees, for example pi/2 rad gives
                    // 90.
                    double fieldRotationDegs = MountClass.FieldAngleRadians * 180 / Math.PI;
                    xml += "<field_rotation_degs>" + TalviRen.StringUtil.FormatDoubleStrict(fieldRotationDegs) + "</field_rotation_degs>";

                    // Encoder angles are read at the index returned by getPreviousIndex and
                    // converted to degrees, for example 1 rad is about 57.2958 degrees.
                    int prev_i = MountClass.getPreviousIndex();
                    double encDegsAzm = 180d / Math.PI * MountClass.AzmEncoderArray[prev_i];
                    double encDegsAlt = 180d / Math.PI * MountClass.AltEncoderArray[prev_i];
                    xml += "<azm_encoder_degs>" + TalviRen.StringUtil.FormatDoubleStrict(encDegsAzm) + "</azm_encoder_degs>";
                    xml += "<alt_encoder_degs>" + TalviRen.StringUtil.FormatDoubleStrict(encDegsAlt) + "</alt_encoder_degs>";

                    xml += "</mount>";

                    xml += "<m3>";
                    xml += "<connected>" + m3IsConnected.ToString() + "</connected>";
                    xml += "<port>" + m3PortNumber.ToString() + "</port>";
                    xml += "<position_rotate>" + m3PositionRotate.ToString() + "</position_rotate>";
                    xml += "<position_tilt>" + m3PositionTilt.ToString() + "</position_tilt>";
                    xml += "<unit>Degree</unit>";
                    xml += "<moving_rotate>" + m3IsMovingRotate.ToString() + "</moving_rotate>";
                    xml += "<moving_tilt>" + m3IsMovingTilt.ToString() + "</moving_tilt>";
                    xml += "</m3>";

                    xml += "<temperature>";
                    // Each sensor is emitted only when above -270; otherwise its element is left
                    // out, so clients must treat every temperature tag as optional.
                    if (temperaturePrimaryCelcius > -270) xml += "<primary>" + temperaturePrimaryCelcius.ToString() + "</primary>";
                    if (temperatureAmbientCelcius > -270) xml += "<ambient>" + temperatureAmbientCelcius.ToString() + "</ambient>";
                    if (temperatureSecondaryCelcius > -270) xml += "<secondary>" + temperatureSecondaryCelcius.ToString() + "</secondary>";
                    if (temperatureBackplateCelcius > -270) xml += "<backplate>" + temperatureBackplateCelcius.ToString() + "</backplate>";
                    if (temperatureM3Celcius > -270) xml += "<m3>" + temperatureM3Celcius.ToString() + "</m3>";
                    xml += "</temperature>";

                    xml += "<fans>";
                    // Only the reported fan state is sent, not the pending request.
                    xml += "<on>" + fansOn.ToString() + "</on>";
                    xml += "</fans>";

                    xml += "</system>";

                    // send xml text back
                    try
                    {
                        sw.WriteLine(xml);
                        sw.Flush();
                    }
                    catch
                    {
                        // just ignore any errors
                    }
                }
                else
                {
                    // return the html content for display as a page
                    string s1 = Path.Combine(TalviRen.Paths.CurrentExecutableDir, "index.html");
                    // The page is read from index.html next to the executable; if the file cannot
                    // be opened this constructor throws and ClientSession's catch traces it.
                    StreamReader byFile = new StreamReader(s1);
                    string line;
                    do
                    {
                        line = byFile.ReadLine();
                        if (line != null)
                        {
                            try
                            {
                                // Flushing after each line sends the page as it is read; a write
                                // error is ignored and the loop keeps reading the file to its end.
                                sw.WriteLine(line);
                                sw.Flush();
                            }
                            catch
                            {
                                // just ignore any errors
                            }
                        }
                    } while (line != null);

                    byFile.Close();
                }

                // Closing the writer, stream and socket ends the response; the fields are then
                // cleared so the handler holds no connection.
                sw.Close();
                networkStream.Close();
                socket.Close();
                networkStream = null;
                socket = null;
            }

            /// <summary>
            /// Parses rarate and decrate from the query and, only when both are present and
            /// numeric, stores them in radians per second and raises mountNewTrackingRate. Returns
            /// whether that happened, which cmd=trackingrates uses to decide whether to wait.
            /// double.TryParse follows the thread culture, en-US here.
            /// </summary>
            private bool HandleTrackingRates(string s)
            {
                if (s.Contains("rarate=") && s.Contains("decrate="))
                {
                    string textValue = ReadUrlValue("rarate=", s);
                    double raDegsPerSec;
                    if (!double.TryParse(textValue, out raDegsPerSec))
                    {
                        return false; // definitely not a valid request
                    }

                    textValue = ReadUrlValue("decrate=", s);
                    double decDegsPerSec;
                    if (!double.TryParse(textValue, out decDegsPerSec))
                    {
                        return false; // definitely not a valid request
                    }

                    // Each value is divided by 3600 and scaled by pi/180; 15 gives 15/3600 =
                    // 0.0041667 degrees, about 7.272e-5 rad/s.
                    double raRadsPerSec = (raDegsPerSec / 3600.0) * Math.PI / 180.0;
                    double decRadsPerSec = (decDegsPerSec / 3600.0) * Math.PI / 180.0;
                    mountNewTrackingRate_RaRadsPerSec = raRadsPerSec;
                    mountNewTrackingRate_DecRadsPerSec = decRadsPerSec;
                    mountNewTrackingRate = true;

                    return true;
                }

                // If either key is absent this counts as no request; a lone rarate is ignored.
                return false;
            }
        }
    }
}
