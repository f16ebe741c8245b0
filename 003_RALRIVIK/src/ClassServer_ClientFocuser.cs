/*
 * Polls a focuser server over TCP on port 3000 five times a second. Each tick sends a 10-byte
 * request built from the shared static request fields and reads a 27-byte reply that updates
 * position, temperature and moving state. The reply ends with an echo of the request; if any
 * echoed byte differs, the same request bytes are sent again on the next tick instead of a new
 * one. Callers must run startTheClient first, because it creates the socket and the timer that
 * drive every exchange.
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
    class ClassServer_ClientFocuser
    {
        /// <summary>
        /// Decoded from reply bytes 0–7. Like the other static fields, it is shared by every
        /// instance and is written from the timer thread.
        /// </summary>
        internal static double position = 0;
        internal static double temperatureCelcius = 0;
        /// <summary>
        /// Written once at the end of each tick that gets past the reentrancy check.
        /// </summary>
        internal static bool connectedToClient = false;
        internal static bool isMoving = false;
        /// <summary>
        /// Set by a caller and cleared by the timer as soon as it is encoded, so one request puts a
        /// 1 in byte 0 of exactly one newly built message.
        /// </summary>
        internal static bool moveRequested = false;
        internal static bool haltRequested = false;
        /// <summary>
        /// Encoded into bytes 1–8 of every new message, whether or not a move is flagged.
        /// </summary>
        internal static double moveRequestedPosition = 0;

        public bool ConnectedToClient
        {
            get { return ClassServer_ClientFocuser.connectedToClient; }
        }

        public double Position
        {
            get { return ClassServer_ClientFocuser.position; }
        }

        public double TemperatureCelcius
        {
            get { return ClassServer_ClientFocuser.temperatureCelcius; }
        }

        public bool IsMoving
        {
            get { return ClassServer_ClientFocuser.isMoving; }
        }

        public bool MoveRequested
        {
            get { return ClassServer_ClientFocuser.moveRequested; }
            set { ClassServer_ClientFocuser.moveRequested = value; }
        }

        public bool HaltRequested
        {
            get { return ClassServer_ClientFocuser.haltRequested; }
            set { ClassServer_ClientFocuser.haltRequested = value; }
        }

        public double MoveRequestedPosition //focuser move to position
        {
            get { return ClassServer_ClientFocuser.moveRequestedPosition; }
            set { ClassServer_ClientFocuser.moveRequestedPosition = value; }
        }

        DateTime dtReceivedMoveCommand = DateTime.Now.AddSeconds(-11);
        /// <summary>
        /// Created on the first successful connect only, so later reconnects reuse it and the
        /// Elapsed handler is never attached twice.
        /// </summary>
        System.Timers.Timer TimerUpdate = null;

        /// <summary>
        /// Stops polling, then opens a fresh TcpClient. Any failure in parsing or connecting is
        /// swallowed and leaves the timer stopped, so polling resumes only after a successful
        /// connect.
        /// </summary>
        public void startTheClient(string IPAddressRALRIVIK)
        {
            try
            {
                // On the first call the timer is still null, and the empty catch absorbs the
                // resulting exception.
                this.TimerUpdate.Enabled = false;
            }
            catch
            {
            }

            try
            {
                this.client = new System.Net.Sockets.TcpClient();
                // IPAddress.Parse accepts only numeric addresses, so the one host name handled is
                // mapped to loopback here.
                if (IPAddressRALRIVIK == "localhost") IPAddressRALRIVIK = "127.0.0.1";
                this.serverEndPoint = new IPEndPoint(IPAddress.Parse(IPAddressRALRIVIK), 3000);
                this.client.Connect(this.serverEndPoint);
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

        /// <summary>
        /// System.Timers.Timer can raise Elapsed on a pool thread while the previous tick is still
        /// blocked on the socket. A tick that finds this set returns at once without touching
        /// connectedToClient.
        /// </summary>
        bool inTimerUpdate_Elapsed = false;
        /// <summary>
        /// Request layout: byte 0 is the move flag, bytes 1–8 are the target position as a double
        /// in machine byte order, and byte 9 is the halt flag.
        /// </summary>
        byte[] completeArrayToSend = new byte[10];
        bool sendMessageAgain = false;
        byte[] completeArrayToSendPrevious = new byte[10];
        byte[] arrayOfOriginalMessgeReceivedBack = new byte[10];
        private void TimerUpdate_Elapsed(object sender, EventArgs e)
        {
            // Elapsed runs on pool threads, so the culture is fixed on whichever thread runs this
            // tick.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");

            bool connectedToTheClient = true;
            try
            {
                if (this.inTimerUpdate_Elapsed) return;
                this.inTimerUpdate_Elapsed = true;
                NetworkStream clientStream = client.GetStream();
              
                // A resend reuses the stored bytes unchanged, which keeps move or halt flags that
                // were already cleared from the static fields. The tick is reported as not
                // connected.
                if (sendMessageAgain)
                {
                    connectedToTheClient = false;
                    this.completeArrayToSend = this.completeArrayToSendPrevious;
                }
                else
                {
                    // create array to send
                    byte[] bytesMoveRequested = new byte[1];
                    byte[] bytesMoveRequestedPosition = BitConverter.GetBytes(ClassServer_ClientFocuser.moveRequestedPosition);
                    byte[] bytesHaltRequested = new byte[1];
                    // Clearing the flag here means a later resend depends on the stored array and
                    // not on this field.
                    if (ClassServer_ClientFocuser.moveRequested)
                    {
                        ClassServer_ClientFocuser.moveRequested = false;
                        bytesMoveRequested[0] = 1;
                    }
                    if (ClassServer_ClientFocuser.haltRequested)
                    {
                        ClassServer_ClientFocuser.haltRequested = false;
                        bytesHaltRequested[0] = 1;
                    }
                    // After a mismatch has set completeArrayToSendPrevious to this array, both
                    // fields refer to the same array, and these copies fill it in place.
                    Array.Copy(bytesMoveRequested, this.completeArrayToSend, bytesMoveRequested.Length);
                    Array.Copy(bytesMoveRequestedPosition, 0, this.completeArrayToSend, 1, bytesMoveRequestedPosition.Length);
                    Array.Copy(bytesHaltRequested, 0, this.completeArrayToSend, 9, bytesHaltRequested.Length);
                }

                clientStream.Write(completeArrayToSend, 0, completeArrayToSend.Length);

                // Reply layout: bytes 0–7 are the position, 8–15 the temperature, 16 the moving
                // flag, and 17–26 the echo of the 10 bytes sent.
                byte[] bytesReceived = new byte[27];
                int bytesReceivedCount = 0;
                try
                {
                    // Reads repeat until all 27 bytes arrive; a reply cut short by a closed
                    // connection updates nothing and leaves the resend state as it was.
                    int bytesReadNow;
                    // Read can return fewer bytes than asked, so the loop continues from the
                    // current offset. It stops at 27 bytes or when Read returns 0 on a closed
                    // stream.
                    while (bytesReceivedCount < 27 && (bytesReadNow = clientStream.Read(bytesReceived, bytesReceivedCount, 27 - bytesReceivedCount)) > 0)
                    {
                        bytesReceivedCount += bytesReadNow;
                    }
                }
                catch
                {
                    // A failed read marks the tick as disconnected. The byte count then stays
                    // below 27, so no state is updated below.
                    connectedToTheClient = false;
                }

                if (bytesReceivedCount >= 27)
                {
                    ClassServer_ClientFocuser.position = BitConverter.ToDouble(bytesReceived, 0);
                    ClassServer_ClientFocuser.temperatureCelcius = BitConverter.ToDouble(bytesReceived, 8);
                    // Any nonzero byte counts as moving.
                    if (bytesReceived[16] != 0x00) ClassServer_ClientFocuser.isMoving = true; else ClassServer_ClientFocuser.isMoving = false;

                    // Copies exactly 10 echoed bytes, from offset 17 to the end of the reply.
                    Array.Copy(bytesReceived, 17, this.arrayOfOriginalMessgeReceivedBack, 0, this.completeArrayToSend.Length);
                    this.sendMessageAgain = false;
                    // Example: if byte 0 was sent as 1 but echoed as 0, sendMessageAgain is set
                    // and the next tick writes these same 10 bytes again. Every byte is checked,
                    // and any single mismatch is enough.
                    for (int i = 0; i < this.completeArrayToSend.Length; i++)
                    {
                        if (this.completeArrayToSend[i] != this.arrayOfOriginalMessgeReceivedBack[i])
                        {
                            this.completeArrayToSendPrevious = this.completeArrayToSend;
                            this.sendMessageAgain = true;
                        }
                    }
                }

                clientStream.Flush();
            }
            catch
            {
                // Exceptions from GetStream or Write also land here, for example when
                // startTheClient never connected and client is null.
                connectedToTheClient = false;
            }
            // The guard is cleared here only. An exception is caught above, so a failing tick does
            // not block later ticks.
            ClassServer_ClientFocuser.connectedToClient = connectedToTheClient;
            this.inTimerUpdate_Elapsed = false;
        }

        private TcpClient client;
        private IPEndPoint serverEndPoint;
    }
}
