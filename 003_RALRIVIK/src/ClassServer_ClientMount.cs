/*
 * Polls a mount server over TCP on port 3002 five times a second. Each tick encodes slew, abort
 * and tracking requests plus the slew target into 20 bytes and reads back a 62-byte reply. The
 * reply carries azimuth, altitude, right ascension, declination, sidereal time, tracking and
 * slewing state, and an echo of the request. A mismatched echo, a short reply or a failed read
 * sets the resend flag, and the next tick then writes the stored array instead of building a new
 * one. Request fields are static and shared, set through the properties and cleared by the timer
 * once encoded.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Timers;
using System.Threading;
using System.Globalization;

namespace RALRIVIK
{
    class ClassServer_ClientMount
    {
        internal static bool slewRequested = false;
        /// <summary>
        /// The target defaults to -999 radians and is encoded into every new message with that
        /// value until a caller sets it.
        /// </summary>
        internal static double targetRightAscensionRadians = -999;
        internal static double targetDeclinationRadians = -999;
        internal static bool abortSlewRequested = false;
        /// <summary>
        /// Sent only when newTrackingStateRequested is set, as byte 19 of the request.
        /// </summary>
        internal static bool newTrackingStateRequestedState = false;
        internal static bool newTrackingStateRequested = false;


        /// <summary>
        /// These current values are filled only from complete 62-byte replies and otherwise keep
        /// their last value.
        /// </summary>
        internal static double currentAzimuthDegree = 0;
        internal static double currentAltitudeDegree = 0;
        internal static double currentRightAscensionHour = 0;
        internal static double currentDeclinationDegree = 0;
        internal static double currentSiderealTimeHour = 0;
        internal static bool currentTrackingState = false;
        internal static bool currentSlewingState = false;
        internal static bool currentMountTrackingNewStateRequested = true;
        internal static bool currentMountTrackingNewState = false;


        public bool MountMoving
        {
            get { return ClassServer_ClientMount.currentSlewingState; }
        }

        public bool MountTracking
        {
            get { return ClassServer_ClientMount.currentTrackingState; }
        }

        /// <summary>
        /// Write-only. It flags that byte 19 should be applied, and the timer clears it when it
        /// encodes byte 18.
        /// </summary>
        public bool MountTrackingNewStateRequested
        {
            set {  ClassServer_ClientMount.newTrackingStateRequested = value; }
        }

        public bool MountTrackingNewState
        {
            set { ClassServer_ClientMount.newTrackingStateRequestedState = value; }
        }

        public double RightAscensionHour
        {
            get { return ClassServer_ClientMount.currentRightAscensionHour; }
        }

        public double DeclinationDegree
        {
            get { return ClassServer_ClientMount.currentDeclinationDegree; }
        }

        public double DeclinationRadiansTarget  //for slew
        {
            set { ClassServer_ClientMount.targetDeclinationRadians = value; }
            }

        public double RightAscensionRadiansTarget //for slew
        {
            set { ClassServer_ClientMount.targetRightAscensionRadians = value; }
        }
        
        public bool AbortSlewRequested  //for abortslew
        {
            get { return ClassServer_ClientMount.abortSlewRequested; }
            set { ClassServer_ClientMount.abortSlewRequested = value; }
        }

        public bool MountSlewRequested 
        {
            get { return ClassServer_ClientMount.slewRequested; }
            set {  ClassServer_ClientMount.slewRequested = value; }
        }

        DateTime dtReceivedMoveCommand = DateTime.Now.AddSeconds(-11);
        System.Timers.Timer TimerUpdate = null;

        /// <summary>
        /// Stops polling, maps "localhost" to loopback (IPAddress.Parse takes only numeric
        /// addresses) and connects a new TcpClient. A failure at any step is swallowed and leaves
        /// the timer stopped.
        /// </summary>
        public void startTheClient(string IPAddressRALRIVIK)
        {
            try
            {
                // The empty catch covers the first call, when the timer is still null.
                this.TimerUpdate.Enabled = false;
            }
            catch
            {
            }

            try
            {
                if (IPAddressRALRIVIK == "localhost") IPAddressRALRIVIK = "127.0.0.1";
                this.client = new System.Net.Sockets.TcpClient();
                this.serverEndPoint = new IPEndPoint(IPAddress.Parse(IPAddressRALRIVIK), 3002);
                this.client.Connect(this.serverEndPoint);
                // The timer is created once, so repeated connects never attach a second Elapsed
                // handler.
                if (TimerUpdate == null)
                {
                    TimerUpdate = new System.Timers.Timer(200);
                    TimerUpdate.Elapsed += new System.Timers.ElapsedEventHandler(TimerUpdate_Elapsed);
                }
                TimerUpdate.Enabled = true;

            }
            catch     
            {
            }          
        }

        bool inTimerUpdate_Elapsed = false;
        /// <summary>
        /// Request layout: byte 0 slew flag, bytes 1–8 target RA in radians, bytes 9–16 target Dec
        /// in radians, byte 17 abort flag, byte 18 tracking-change flag, byte 19 new tracking
        /// state.
        /// </summary>
        byte[] completeArrayToSend = new byte[20];
        bool sendMessageAgain = false;
        byte[] completeArrayToSendPrevious = new byte[20];
        byte[] arrayOfOriginalMessgeReceivedBack = new byte[20];
        DateTime dateTimeSlewStarted = DateTime.Now;
        private void TimerUpdate_Elapsed(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");

            try
            {
                // This reentrancy guard keeps a slow socket exchange from overlapping the next 200
                // ms tick, which runs on another pool thread.
                if (this.inTimerUpdate_Elapsed) return;
                this.inTimerUpdate_Elapsed = true;
                NetworkStream clientStream = client.GetStream();

                // Resends the stored array unchanged, so flags already cleared from the static
                // fields are still delivered.
                if (sendMessageAgain)
                {
                    this.completeArrayToSend = this.completeArrayToSendPrevious;
                }
                else
                {
                    byte[] bytesSlewCommand = new byte[1];
                    byte[] bytesTargetRA = BitConverter.GetBytes(targetRightAscensionRadians);
                    byte[] bytesTargetDec = BitConverter.GetBytes(targetDeclinationRadians);
                    byte[] bytesAbortSlew =new byte[1];
                    byte[] bytesTrackingState = new byte[1];
                    byte[] bytesNewTrackingState = new byte[1];
                    // Byte 19 is meaningful only when byte 18 is 1. With no request pending, both
                    // stay 0.
                    if(ClassServer_ClientMount.newTrackingStateRequested)
                    {
                        newTrackingStateRequested = false;
                        bytesTrackingState[0] = 1;
                        if (ClassServer_ClientMount.newTrackingStateRequestedState) bytesNewTrackingState[0] = 1;
                    }
                    if (ClassServer_ClientMount.slewRequested)
                    {
                        ClassServer_ClientMount.slewRequested = false;
                        bytesSlewCommand[0] = 1;
                    }
                    if(ClassServer_ClientMount.abortSlewRequested)
                    {
                        ClassServer_ClientMount.abortSlewRequested = false;
                        bytesAbortSlew[0] = 1;
                    }                   

                    // The offset advances by each piece's length: 1 + 8 + 8 + 1 + 1 + 1 = 20,
                    // exactly the array size.
                    int iByteCount = 0;
                    Array.Copy(bytesSlewCommand, this.completeArrayToSend, bytesSlewCommand.Length);
                    iByteCount = iByteCount + bytesSlewCommand.Length;
                    Array.Copy(bytesTargetRA, 0, this.completeArrayToSend, iByteCount, bytesTargetRA.Length);
                    iByteCount = iByteCount + bytesTargetRA.Length;
                    Array.Copy(bytesTargetDec, 0, this.completeArrayToSend, iByteCount, bytesTargetDec.Length);
                    iByteCount = iByteCount + bytesTargetDec.Length;
                    Array.Copy(bytesAbortSlew, 0, this.completeArrayToSend, iByteCount, bytesAbortSlew.Length);
                    iByteCount = iByteCount + bytesAbortSlew.Length;
                    Array.Copy(bytesTrackingState, 0, this.completeArrayToSend, iByteCount, bytesTrackingState.Length);
                    iByteCount = iByteCount + bytesTrackingState.Length;
                    Array.Copy(bytesNewTrackingState, 0, this.completeArrayToSend, iByteCount, bytesNewTrackingState.Length);
                    iByteCount = iByteCount + bytesNewTrackingState.Length;
                }

                clientStream.Write(completeArrayToSend, 0, completeArrayToSend.Length);

                // Reply layout: bytes 0–39 are five doubles (azimuth, altitude, RA hours, Dec
                // degrees, sidereal hours), byte 40 is tracking, byte 41 is slewing, and bytes
                // 42–61 echo the 20 request bytes.
                byte[] bytes = new byte[62];
                int bytesReceived = 0;
                try
                {
                    int bytesRead;
                    while (bytesReceived < 62 && (bytesRead = clientStream.Read(bytes, bytesReceived, 62 - bytesReceived)) > 0) bytesReceived += bytesRead;
                }
                catch
                {
                    // If the read fails, the count stays below 62, so the short-reply branch below
                    // also sets the resend flag.
                    sendMessageAgain = true;
                }
               

                // Only an exact 62-byte reply updates state, so a partial reply leaves every
                // current value as it was.
                if(bytesReceived == 62)
                {

                    ClassServer_ClientMount.currentAzimuthDegree = BitConverter.ToDouble(bytes, 0);
                    ClassServer_ClientMount.currentAltitudeDegree = BitConverter.ToDouble(bytes, 8);
                    ClassServer_ClientMount.currentRightAscensionHour = BitConverter.ToDouble(bytes, 16);
                    ClassServer_ClientMount.currentDeclinationDegree = BitConverter.ToDouble(bytes, 24);
                    ClassServer_ClientMount.currentSiderealTimeHour = BitConverter.ToDouble(bytes, 32);
                    // Only the value 1 means true here; any other byte reads as false.
                    if (bytes[40] == 1) ClassServer_ClientMount.currentTrackingState = true; else ClassServer_ClientMount.currentTrackingState = false;
                    if (bytes[41] == 1) ClassServer_ClientMount.currentSlewingState = true; else ClassServer_ClientMount.currentSlewingState = false;


                    // Copies 20 bytes from offset 42, which is exactly the echo region.
                    Array.Copy(bytes, 42, this.arrayOfOriginalMessgeReceivedBack, 0, this.arrayOfOriginalMessgeReceivedBack.Length);
                    this.sendMessageAgain = false;
                    // Any single byte that differs stores this message and schedules it to be
                    // written again on the next tick.
                    for(int i=0;i<this.completeArrayToSend.Length;i++)
                    {
                        if(this.completeArrayToSend[i] != this.arrayOfOriginalMessgeReceivedBack[i])
                        {
                            this.completeArrayToSendPrevious = this.completeArrayToSend;
                            this.sendMessageAgain = true;
                        }
                    }
                }
                else
                {
                    // The next tick writes completeArrayToSendPrevious, which changes only when an
                    // echo mismatches.
                    this.sendMessageAgain = true;
                }
                clientStream.Flush();

            }
            catch
            {
            }
            // Runs after every tick that passed the guard, because the catch above swallows all
            // exceptions.
            this.inTimerUpdate_Elapsed = false;

        }

        private TcpClient client;
        private IPEndPoint serverEndPoint;
    }
}
