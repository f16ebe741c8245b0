 using System;
using System.Collections;
using System.Runtime.InteropServices;
using ASCOM;

using ASCOM.DeviceInterface;
using System.Globalization;
using System.Reflection;
using System.Timers;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Net;
using RALRIVIK2_ASCOM;

namespace ASCOM.RALRIVIK_Rot_21
{
    /// <summary>
    /// COM-visible rotator driver; a 200 ms timer exchanges one fixed-size packet with the control
    /// application on local port 3001, and the public members only set request flags and read the
    /// values that exchange stores.
    /// </summary>
    [Guid("481f05fb-8e95-4ca2-87fa-cc1f0862866a")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Rotator : IRotatorV2
    {

        // Driver ID and descriptive string that shows in the Chooser
        private const string driverID = "ASCOM.RALRIVIK_Rot_21.Rotator";
        private const string driverDescription = "ZenbeTro RALRIVIK 2.x Rotator";

        /// <summary>
        /// State fields are static, so every instance in the process shares them, and each new
        /// instance replaces the shared timer.
        /// </summary>
        internal static bool timerIsCurrentlyUpdating = false;
        TcpClient client;
        internal static System.Timers.Timer TimerUpdate = null;
        IPEndPoint serverEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 3001);

        internal static double position = 0;

        internal static bool haltRequested = false;
        internal static bool isMoving = false;
        internal static bool moveRequested = false;
        internal static double moveRequestedPosition = 0;
        internal static bool moveAbsoluteRequested = false;
        internal static double moveAbsoluteRequestedPosition = 0;
        private static readonly object moveRequestLock = new object();

        internal static bool isReversed = false;
        internal static bool reverseRequested = false;
        internal static double currentTargetPosition = 0;
        /// <summary>
        /// Starting 11 seconds in the past means IsMoving reports motion only from the server flag
        /// until a move command is received.
        /// </summary>
        DateTime dtReceivedMoveCommand = DateTime.Now.AddSeconds(-11);


        /// <summary>
        /// Guards against overlapping ticks: System.Timers.Timer can raise Elapsed again on another
        /// thread before the previous exchange finishes.
        /// </summary>
        bool inTimerUpdate_Elapsed = false;

        private bool _connected = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="Rotator"/> class.
        /// Must be public for COM registration.
        /// </summary>

        public Rotator()
        {
            // The timer is enabled here, before any connection, so ticks return early until
            // Connected is true.
            TimerUpdate = new System.Timers.Timer(200); // run at 5Hz
            TimerUpdate.Elapsed += TimerUpdate_Elapsed;
            TimerUpdate.Enabled = true;
        }

        /// <summary>
        /// Request layout, 20 bytes: move flag at 0, relative move double at 1..8, halt flag at 9,
        /// absolute move flag at 10, absolute double at 11..18, reverse flag at 19.
        /// </summary>
        byte[] completeArrayToSend = new byte[1 + 8 + 1 + 1 + 8 + 1];
    /// <summary>
    /// Holds the echoed request and must be exactly as long as completeArrayToSend (2 + 8 + 8 + 2 =
    /// 20) for the echo comparison.
    /// </summary>
    byte[] arrayOfOriginalMessgeReceivedBack = new byte[2 + 8 + 8 + 2];

    /// <summary>
    /// Throws if the application does not accept the connection; the Connected setter relies on
    /// that to leave _connected false.
    /// </summary>
    private void ConnectToRalrivik() {
    Utils.StartRalrivikIfNeeded();
    client = new TcpClient();
    client.Connect(serverEndPoint);
}

/// <summary>
/// One round trip per tick: send all pending requests in a single packet, then read the full reply.
/// Any error or mismatch drops the connection rather than retrying.
/// </summary>
private void TimerUpdate_Elapsed(object sender, EventArgs e) {
    // Pins the thread culture for this timer thread.
    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
    try {
        if (!Connected) return;
        if (inTimerUpdate_Elapsed) return;
        inTimerUpdate_Elapsed = true;
        NetworkStream stream = client.GetStream();
        // Each flag defaults to 0 so a tick with no pending request still sends a valid packet and
        // acts as a poll.
        byte[] arrayRequestMove = new byte[] { 0 };
        // Positions are always sent, even with the flag clear; the server is expected to look only
        // at the flag.
        byte[] arrayContainingRequestedMovePosition;
        byte[] arrayRequestHalt = new byte[] { 0 };
        byte[] arrayRequestMoveAbsolute = new byte[] { 0 };
        byte[] arrayContainingRequestedMoveAbsolutePosition;
        byte[] arrayReverseRequest = new byte[] { 0 };

        // Each request flag is cleared as it is taken, so a request is sent exactly once; if that
        // exchange then fails, the request is lost, not resent.
        lock (moveRequestLock) {
            arrayContainingRequestedMovePosition = BitConverter.GetBytes(moveRequestedPosition);
            arrayContainingRequestedMoveAbsolutePosition = BitConverter.GetBytes(moveAbsoluteRequestedPosition);
            if (moveRequested) {
                moveRequested = false;
                arrayRequestMove[0] = 1;
            }

            if (moveAbsoluteRequested) {
                moveAbsoluteRequested = false;
                arrayRequestMoveAbsolute[0] = 1;
            }
        }

        if (haltRequested) {
            haltRequested = false;
            arrayRequestHalt[0] = 1;
        }

        if (reverseRequested) {
            reverseRequested = false;
            arrayReverseRequest[0] = 1;
        }

        // Offsets must match the layout above; BitConverter uses the machine's byte order,
        // little-endian on Windows, so the server must decode the same way.
        Array.Copy(arrayRequestMove, completeArrayToSend, arrayRequestMove.Length);
        Array.Copy(arrayContainingRequestedMovePosition, 0, completeArrayToSend, 1, arrayContainingRequestedMovePosition.Length);
        Array.Copy(arrayRequestHalt, 0, completeArrayToSend, 9, arrayRequestHalt.Length);
        Array.Copy(arrayRequestMoveAbsolute, 0, completeArrayToSend, 10, arrayRequestMoveAbsolute.Length);
        Array.Copy(arrayContainingRequestedMoveAbsolutePosition, 0, completeArrayToSend, 11, arrayContainingRequestedMoveAbsolutePosition.Length);
        Array.Copy(arrayReverseRequest, 0, completeArrayToSend, 19, arrayReverseRequest.Length);
        stream.Write(completeArrayToSend, 0, completeArrayToSend.Length);
        stream.Flush();
            
            
        // OK, now we expect to get back position + various other data, and also the original packet request to prove that the sent command took
        byte[] arrayOfResponse = new byte[8 + 1 + 1 + 8 + completeArrayToSend.Length];
        int offset = 0;
        // Reads block up to one second; a timeout throws and is treated as a lost connection.
        stream.ReadTimeout = 1000;
        try {
            // Read may return fewer bytes than asked, so loop until the whole reply is in; 0 bytes
            // means the peer closed.
            while (offset < arrayOfResponse.Length) {
                int bytesRead = stream.Read(arrayOfResponse, offset, arrayOfResponse.Length - offset);
                if (bytesRead == 0) {
                    Connected = false;
                    inTimerUpdate_Elapsed = false;
                    return;
                }
                offset += bytesRead;
            }
        }
        catch { Connected = false; inTimerUpdate_Elapsed = false; return; }

        position = BitConverter.ToDouble(arrayOfResponse, 0);

        if (arrayOfResponse[8] == 0)
            isMoving = false;
        else
            isMoving = true;

        if (arrayOfResponse[9] == 0)
            isReversed = false;
        else
            isReversed = true;

        currentTargetPosition = BitConverter.ToDouble(arrayOfResponse, 10);

        // The 20 here is the echo length; it must equal completeArrayToSend.Length or the
        // comparison below reads past the copied data.
        Array.Copy(arrayOfResponse, 18, arrayOfOriginalMessgeReceivedBack, 0, 20);
        // Ok, check this against what we sent - indicates that the server has actually received what we seent
        for (int i = 0; i < completeArrayToSend.Length; i++) {
            // A mismatch means the server did not get this request, so the link is treated as
            // broken.
            if (completeArrayToSend[i] != arrayOfOriginalMessgeReceivedBack[i]) {
                Connected = false;
                inTimerUpdate_Elapsed = false;
                return;
            }
        }
        stream.Flush();
    }
    catch { Connected = false; inTimerUpdate_Elapsed = false; return; }

    inTimerUpdate_Elapsed = false;
}


#region ASCOM Registration

/// <summary>
/// Place device is listed in the ASCOM Chooser, update the description
/// </summary>
    public void SetupDialog()
    {
			MessageBox.Show("Please configure your device through the ZenbeTro Interface application.", "ASCOM");
    }

    #endregion

    #region ASCOM Members

    /// <summary>
    /// Returns a collection of supported <see cref="DeviceInterface.IRotatorV2.Action" /> names.
    /// </summary>
    public ArrayList SupportedActions
    {
        // No custom actions; Action throws for every name.
        get
        {

            ArrayList al = new ArrayList();
            return al;
        }
    }

    /// <summary>
    /// Invokes the specified device-specific custom action.
    /// </summary>
    public string Action(string actionName, string actionParameters)
    {
        throw new NotImplementedException("Action");
    }

    /// <summary>
    /// Transmits an arbitrary string to the device and does not wait for a response. 
    /// Throws a <see cref="NotImplementedException"/> if the command is not supported.
    /// <para>Optionally, protocol framing characters may be added to the string before transmission.</para>
    /// </summary>
    /// <param name="command">The literal command string to be transmitted.</param>
    /// <param name="raw">
    /// if set to <c>true</c> the string is transmitted 'as-is'.
    /// If set to <c>false</c> then protocol framing characters may be added prior to transmission.
    /// </param>
    public void CommandBlind(string command, bool raw)
    {
        CheckConnected("CommandBlind");
        // CommandString throws first, so this always ends in an exception.
        CommandString(command, raw);
        throw new NotImplementedException("CommandBlind");
    }

    /// <summary>
    /// Transmits an arbitrary string to the device and waits for a boolean response.
    /// Throws a <see cref="NotImplementedException"/> if the command is not supported.
    /// <para>Optionally, protocol framing characters may be added to the string before transmission.</para>
    /// </summary>
    /// <param name="command">The literal command string to be transmitted.</param>
    /// <param name="raw">
    /// if set to <c>true</c> the string is transmitted 'as-is'.
    /// If set to <c>false</c> then protocol framing characters may be added prior to transmission.
    /// </param>
    /// <returns>
    /// Returns the interpreted boolean response received from the device.
    /// </returns>
    public bool CommandBool(string command, bool raw)
    {
        CheckConnected("CommandBool");
        string ret = CommandString(command, raw);
        throw new NotImplementedException("CommandBool");
    }

    /// <summary>
    /// Transmits an arbitrary string to the device and waits for a string response.
    /// Throws a <see cref="NotImplementedException"/> if the command is not supported.
    /// <para>Optionally, protocol framing characters may be added to the string before transmission.</para>
    /// </summary>
    /// <param name="command">The literal command string to be transmitted.</param>
    /// <param name="raw">
    /// if set to <c>true</c> the string is transmitted 'as-is'.
    /// If set to <c>false</c> then protocol framing characters may be added prior to transmission.
    /// </param>
    /// <returns>
    /// Returns the string response received from the device.
    /// </returns>
    public string CommandString(string command, bool raw)
    {
        CheckConnected("CommandString");
        throw new NotImplementedException("CommandString");
    }

    /// <summary>
    /// Dispose() is called when ASCOM has finished with your driver instance. 
    /// This happens when the client application disconnects.
    /// The programmer is responsible for cleaning up after it.
    /// Use it to free any system resources you won't be using again, such as serial ports.
    /// </summary>
    public void Dispose()
    {
        Connected = false;
    }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="IRotatorV2"/> is connected.
    /// </summary>
    /// <value>
    /// <c>true</c> if connected; otherwise, <c>false</c>.
    /// </value>
    public bool Connected
    {
        get
        {
            return _connected;
        }
        // Connecting starts the control application if needed and opens a new socket; the timer
        // picks up the connection on its next tick.
        set
        {
            if (value)
            {
                // Connect
                try
                {
                    ConnectToRalrivik();
                    _connected = true;
                }
                catch (Exception)
                {
                    _connected = false;
                    // Rethrown so the caller sees why the connection failed.
                    throw;
                }
            }
            else
            {
                // Disconnect
                if (client != null)
                {
                    try
                    {
                        // Close errors are ignored so disconnecting always leaves the driver in
                        // the disconnected state.
                        client.Close();
                    }
                    catch { }
                    client = null;
                }
                _connected = false;
            }
        }
    }


    /// <summary>
    /// Gets the description.
    /// </summary>
    /// <value>
    /// The description.
    /// </value>
    public string Description
    {
        get
        {
            return driverDescription;
        }
    }

    /// <summary>
    /// Gets a string containing driver descriptive and version information.
    /// </summary>
    /// <value>
    /// The driver info.
    /// </value>
    public string DriverInfo
    {
        get { return "ASCOM Driver for ZenbeTro Instruments Rotator"; }
    }
    /// <summary>
    /// Gets the driver version.
    /// </summary>
    /// <value>
    /// The driver version.
    /// </value>
    public string DriverVersion
    {
        get
        {
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}", version.Major, version.Minor);
        }
    }

    /// <summary>
    /// Gets the interface version.
    /// </summary>
    /// <value>
    /// The interface version.
    /// </value>
    public short InterfaceVersion
    {
        // set by the driver wizard
        get { return 2; }
    }

    #endregion

    #region IRotatorV2 Implementation

    /// <summary>
    /// Gets a value indicating whether this instance is connected.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if this instance is connected; otherwise, <c>false</c>.
    /// </value>
    private bool IsConnected
    {
        get
        {
            return Connected;
        }
    }

    /// <summary>
    /// Checks the connected.
    /// </summary>
    /// <param name="message">The message.</param>
    private void CheckConnected(string message)
    {
        if (!IsConnected)
        {
            throw new Exception("Rotator is not connected. Connection required to use feature '" + message + "'");
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance can reverse.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance can reverse; otherwise, <c>false</c>.
    /// </value>
    public bool CanReverse
    {
        get
        {
            return true;
    }
}

/// <summary>
/// Halts this instance.
/// </summary>
public void Halt()
{
    CheckConnected("Halt");
    // Moving the timestamp back lets IsMoving follow only the server flag right after a halt.
    dtReceivedMoveCommand = DateTime.Now.AddSeconds(-11);
    haltRequested = true;

}

/// <summary>
/// Gets a value indicating whether this instance is moving.
/// </summary>
/// <value>
/// 	<c>true</c> if this instance is moving; otherwise, <c>false</c>.
/// </value>
public bool IsMoving
{
    get
    {
        CheckConnected("IsMoving");
        // For one second after Move or MoveAbsolute, IsMoving reports true even before the server
        // reports motion; this covers the up to 200 ms before the next tick sends the request.
        if ((DateTime.Now >= dtReceivedMoveCommand.AddSeconds(1)) && (isMoving == false))
            return false;
        return true;
    }
}

/// <summary>
/// Moves the specified position.
/// </summary>
/// <param name="position">The position.</param>
public void Move(float position)
{

    CheckConnected("Move");
    dtReceivedMoveCommand = DateTime.Now;

    lock (moveRequestLock)
    {
        moveRequested = true;
        // The float widens to double for the 8-byte wire field; the request goes out on the next tick.
        moveRequestedPosition = position;
    }
}

/// <summary>
/// Moves the absolute.
/// </summary>
/// <param name="position">The position.</param>
public void MoveAbsolute(float position)
{

    CheckConnected("MoveAbsolute");
    dtReceivedMoveCommand = DateTime.Now;

    lock (moveRequestLock)
    {
        moveAbsoluteRequested = true;
        moveAbsoluteRequestedPosition = position;
    }
}

/// <summary>
/// Gets the name.
/// </summary>
/// <value>
/// The name.
/// </value>
public string Name
{
    get
    {
        string s = "RALRIVIK Rotator ASCOM 21";
        return s;
    }
}

/// <summary>
/// Gets the position.
/// </summary>
/// <value>
/// The position.
/// </value>
public float Position
{
    get
    {
        CheckConnected("Position");
        // Last value reported by the server, up to one tick old.
        return (float)position;
    }
}

/// <summary>
/// Gets a value indicating whether this <see cref="Rotator"/> is reverse.
/// </summary>
/// <value>
/// 	<c>true</c> if reverse; otherwise, <c>false</c>.
/// </value>
public bool Reverse
{
    // No connection check; gives the last value the server reported, false before any exchange.
    get
    {
        return isReversed;
    }
    set
    {
        // The program toggles the direction on the reverse flag, so it is sent only for a
        // change; the server's reply decides the new state.
        if (value != isReversed) reverseRequested = true;
    }
}

/// <summary>
/// Gets the step size.
/// </summary>
/// <value>
/// The step size.
/// </value>
public float StepSize
{
    get
    {
        return 0.001f;
    }
}

/// <summary>
/// Gets the target position.
/// </summary>
/// <value>
/// The target position.
/// </value>
public float TargetPosition
{
    get
    {
        // Target as last reported by the server, not the value last passed to Move.
        return (float)currentTargetPosition;
    }
}
        #endregion
    }
}
