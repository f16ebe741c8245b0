using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ASCOM;

using ASCOM.DeviceInterface;
using System.Globalization;
using System.Reflection;
using System.Timers;
using System.Text;
using System.Threading;

using System.Net.Sockets;
using System.Net;
using RALRIVIK2_ASCOM;

namespace ASCOM.RALRIVIK_Foc_20
{
	/// <summary>
	/// ASCOM Focuser driver for the ZenbeTro Interface.
	/// 
	/// The ASCOM Focuser interface is fully defined at 
	/// http://ascom-standards.org/Help/Developer/html/T_ASCOM_DeviceInterface_IFocuserV2.htm
	/// </summary>
	[Guid("0de7b37f-facb-4778-96a0-52bb07e2a3bb")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Focuser : IFocuserV2
	{
		#region Member variables

    /// <summary>
    /// COM-visible focuser driver; a 200 ms timer exchanges one fixed-size packet with the control
    /// application on local port 3000.
    /// </summary>
    private const string driverId = "ASCOM.RALRIVIK_Foc_20.Focuser";

    private const string driverDescription = "ZenbeTro RALRIVIK 2.x Focuser";

    /// <summary>
    /// Static state is shared by all instances in the process; each instance has its own timer.
    /// </summary>
    internal static bool timerIsCurrentlyUpdating = false;
    TcpClient client;

    internal System.Timers.Timer TimerUpdate = null;
    private static readonly object moveRequestLock = new object();

		/// <summary>
		/// clientLock and clientUpdateCount are not used in the code shown.
		/// </summary>
		object clientLock = new object();
    int clientUpdateCount = 0;

    IPEndPoint serverEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 3000);
    internal static double position = 0;
		internal static double TemperatureCelcius = 0;

    internal static bool isMoving = false;
    internal static bool moveRequested = false;
    internal static bool haltRequested = false;
    internal static double moveRequestedPosition = 0;
    /// <summary>
    /// Starting 11 seconds in the past means IsMoving reports motion only from the server flag
    /// until a move is requested.
    /// </summary>
    DateTime dtReceivedMoveCommand = DateTime.Now.AddSeconds(-11);

    bool inTimerUpdate_Elapsed = false;

    private bool _connected = false;
    #endregion


    /// <summary>
    /// Initializes a new instance of the <see cref="Focuser"/> class.
    /// Must be public for COM registration.
    /// </summary>

		public Focuser()
		{

        TimerUpdate = new System.Timers.Timer(200); // 5Hz
        TimerUpdate.Elapsed += TimerUpdate_Elapsed;

        // The timer stays off until Connected is set true, unlike the rotator, where it runs from
        // construction.
        TimerUpdate.Enabled = false;

		}
		


    /// <summary>
    /// Request is 10 bytes: move flag, 8-byte position double, halt flag; the echo buffer must be
    /// the same length.
    /// </summary>
    byte[] completeArrayToSend = new byte[1 + 8 + 1];
    byte[] arrayOfOriginalMessgeReceivedBack = new byte[1 + 8 + 1];

    private void ConnectToRalrivik()
    {
        Utils.StartRalrivikIfNeeded();
        client = new TcpClient();
        client.Connect(serverEndPoint);
    }


    private void CheckConnected(string methodOrProperty)
    {
        if (!this.Connected)
        {
            throw new Exception("Focuser is not connected. Connection required to use feature '" + methodOrProperty + "'");
        }
    }

    /// <summary>
    /// Runs on the timer thread and once directly from the Connected setter. The flag check and set
    /// are not atomic, so the flag only lowers the chance of overlap.
    /// </summary>
    private void TimerUpdate_Elapsed(object sender, EventArgs e)
    {
        try
        {
            if (!this.Connected)
                return;
            if (inTimerUpdate_Elapsed)
                return;
            inTimerUpdate_Elapsed = true;

            
            // prepare a TCPIP command
            // The command structure is:
            // Byte 0: 0 = No move command, 1 = move command
            // byte 1 -> byte 8: Large float, position to move to. Goes from 0 -> 30,000
            // Byte 9: 0 = No HALT, 1 = A HALT command. Drop everything and stop moving


            NetworkStream stream = client.GetStream();
            byte[] arrayRequestMove = new byte[]{0};
            byte[] arrayContainingRequestedMovePosition;
            byte[] arrayRequestHalt = new byte[] { 0 };

            // Flags are cleared as taken, so each request is sent once; a failed exchange drops
            // it.
            lock (moveRequestLock)
            {
                arrayContainingRequestedMovePosition = BitConverter.GetBytes(moveRequestedPosition);
                if (moveRequested)
                {
                    moveRequested = false;
                    arrayRequestMove[0] = 1;
                }
            }

            if (haltRequested)
            {
                haltRequested = false;
                arrayRequestHalt[0] = 1;
            }

            Array.Copy(arrayRequestMove, completeArrayToSend, arrayRequestMove.Length);
            Array.Copy(arrayContainingRequestedMovePosition, 0, completeArrayToSend, 1, arrayContainingRequestedMovePosition.Length);
            Array.Copy(arrayRequestHalt, 0, completeArrayToSend, 9, arrayRequestHalt.Length);


            // Every tick writes a packet, even with no request pending, so the server answers with
            // current state each time.
            stream.Write(completeArrayToSend, 0, completeArrayToSend.Length);
            stream.Flush();


            // OK, now we expect to get back position + various other data, and also the original packet request to prove that the sent command took
            byte[] arrayOfResponse = new byte[8 + 8 + 1 + completeArrayToSend.Length];
            int offset = 0;
            // A reply slower than one second throws and disconnects.
            stream.ReadTimeout = 1000;
            try
            {
                while (offset < arrayOfResponse.Length)
                {
                    // Partial reads are normal for TCP; loop until all 27 bytes arrive, and treat
                    // 0 bytes as the server closing.
                    int bytesRead = stream.Read(arrayOfResponse, offset, arrayOfResponse.Length - offset);
                    if (bytesRead == 0)
                    {
                        this.Connected = false;
                        inTimerUpdate_Elapsed = false;
                        return;
                    }
                    offset += bytesRead;
                }
            }catch {
                this.Connected = false;
                inTimerUpdate_Elapsed = false;
                return;
            }


            position = System.BitConverter.ToDouble(arrayOfResponse, 0);
            TemperatureCelcius = System.BitConverter.ToDouble(arrayOfResponse, 8);
            if (arrayOfResponse[16] == 0)
                isMoving = false;
            else
                isMoving = true;

            Array.Copy(arrayOfResponse, 17, arrayOfOriginalMessgeReceivedBack, 0, completeArrayToSend.Length);
            // Ok, check this against what we sent - indicates that the server has actually received what we sent
            for (int i = 0; i < completeArrayToSend.Length; i++)
            {
                // Any echo byte that differs from what was sent disconnects the driver.
                if (completeArrayToSend[i] != arrayOfOriginalMessgeReceivedBack[i])
                {
                    this.Connected = false;
                    inTimerUpdate_Elapsed = false;
                    return;
                }
            }
            stream.Flush();  
        }
        catch
        {
            this.Connected = false;
            inTimerUpdate_Elapsed = false;
            return;            
        }
        inTimerUpdate_Elapsed = false;
    }


    #region ASCOM Registration

    /// <summary>
    /// Invokes the specified device-specific action.
    /// </summary>
    /// <param name="actionName">A well known name that is agreed between a consumer and the driver or a device-specific name only known to the driver.</param>
    /// <param name="actionParameters">The parameters for the requested action or <see langword="null" /> to indicate that no parameters are needed.</param>
    /// <returns>A string variable containing either an empty string to indicate that there is no return value or a driver-defined return value.</returns>
    public string Action(string actionName, string actionParameters)
    {
        throw new NotImplementedException("Action");
    }

    /// <summary>
    /// Transmits an arbitrary string to the device and does not wait for a response.
    /// Optionally, protocol framing characters may be added to the string before transmission.
    /// </summary>
    /// <param name="command">The literal command string to be transmitted.</param>
    /// <param name="raw">if set to <see langword="true" /> the string is transmitted 'as-is', otherwise protocol framing characters will be added as necessary.</param>
    public void CommandBlind(string command, bool raw)
    {
        throw new NotImplementedException("CommandBlind");
    }

    /// <summary>
    /// Transmits an arbitrary string to the device and returns a boolean value from the device.
    /// Optionally, protocol framing characters may be added to the string before transmission.
    /// </summary>
    /// <param name="command">The literal command string to be transmitted.</param>
    /// <param name="raw">if set to <see langword="true" /> the string is transmitted 'as-is', otherwise protocol framing characters will be added as necessary.</param>
    /// <returns>
    /// Returns the interpreted boolean response received from the device.
    /// </returns>
    public bool CommandBool(string command, bool raw)
    {
        throw new NotImplementedException("CommandBool");
    }

    /// <summary>
    /// Transmits an arbitrary string to the device and returns a string value from the device.
    /// Optionally, protocol framing characters may be added to the string before transmission.
    /// </summary>
    /// <param name="command">The literal command string to be transmitted.</param>
    /// <param name="raw">if set to <see langword="true" /> the string is transmitted 'as-is', otherwise protocol framing characters will be added as necessary.</param>
    /// <returns>
    /// Returns the string response received from the device.
    /// </returns>
    public string CommandString(string command, bool raw)
    {
        throw new NotImplementedException("CommandString");
    }

    /// <summary>
    /// Dispose() is called when ASCOM has finished with your driver instance. 
    /// This happens when the client application disconnects.
    /// </summary>
    public void Dispose()
    {
        this.Connected = false;
    }


    /// <summary>
    /// Places device is listed in the ASCOM Chooser, update the description
    /// </summary>
    public void SetupDialog()
    {
        MessageBox.Show("Please configure your device through the ZenbeTro Interface application.", "ASCOM");

    }

    #endregion

    //
    // PUBLIC COM INTERFACE IFocuserV2 IMPLEMENTATION
    //

    #region IFocuser Members
    /// <summary>
    /// Immediately stop any focuser motion due to a previous Move(int) method call.
    /// </summary>
    public void Halt()
    {
        CheckConnected("Halt");

          // Backdating the move time lets IsMoving drop to false as soon as the server reports no
          // motion.
          dtReceivedMoveCommand = DateTime.Now.AddSeconds(-11);
          haltRequested = true;
      }

    /// <summary>
    /// Step the focuser to an absolute position.
    /// </summary>
    public void Move(int value)
    {
        CheckConnected("Move");
        dtReceivedMoveCommand = DateTime.Now;
        lock (moveRequestLock)
        {
            moveRequested = true;
            // Stored as a double to fill the 8-byte wire field; no range check here against MaxStep.
            moveRequestedPosition = value;
        }
    }
    #endregion

    #region IFocuserV2 Members

    /// <summary>
    /// Gets a value indicating whether this <see cref="IFocuserV2"/> is connected.
    /// </summary>
    /// <value>
    /// <c>true</c> if connected; otherwise, <c>false</c>.
    /// </value>
    public bool Connected
    {
        get
        {
                        return this._connected;
        }
        set
        {
            if (value)
                  {
                      // Connect
                      try
                      {
                        // The order matters: connect, mark connected, then run one exchange at
                        // once so Position and Temperature are fresh before the first tick.
                        ConnectToRalrivik();
                        _connected = true;                        
                        // A failed first exchange only clears _connected through the setter and
                        // does not throw, so the caller can get no error and still find Connected
                        // false.
                        TimerUpdate_Elapsed(null, null);
                        TimerUpdate.Enabled = true;                        
                      }
                      catch
                      {
                          // The timer is stopped before state is cleared so no tick uses a
                          // half-connected client.
                          TimerUpdate.Enabled = false;                          
                          _connected = false;
                          throw;
                      }
                  }
                  else
                  {
                      // The timer stops first so a tick does not start on a client that is about
                      // to be closed.
                      TimerUpdate.Enabled = false;
                      // Disconnect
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

    /// <summary>
    /// Returns the temperature (Celsius) at the focuser. This property is optional. You do not have to implement it if your focuser does not measure temperature.
    /// </summary>
    public double Temperature
    {
        get
        {
            CheckConnected("Temperature");            
            return TemperatureCelcius;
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
			    return "ZenbeTro RALRIVIK2 Focuser";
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
      get
      {
		    return "ZenbeTro RALRIVIK2 Focuser";
      }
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
      get
      {
        return 2;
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
		  get { return "ZenbeTro RALRIVIK2 Focuser"; }
	  }

    /// <summary>
    /// Returns a collection of supported <see cref="DeviceInterface.IFocuserV2.Action" /> names.
    /// </summary>
    public ArrayList SupportedActions
		{
			get 
			{
				
				ArrayList al = new ArrayList();
				return al;
			}
		}
    #endregion

    #region IFocuserV2 Members

    /// <summary>
    /// Get/set the Link property is an alias for the Connected property. Here for backward compatibility.
    /// </summary>
    /// <value>
    /// <c>true</c> if link; otherwise, <c>false</c>.
    /// </value>
    public bool Link
    {
      get
      {
        return this.Connected;
      }
      set
      {
        this.Connected = value;
      }
    }

    /// <summary>
    /// True if this focuser is capable of absolute position; that is, being commanded to a specific step location.
    /// </summary>
    public bool Absolute
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// True if the focuser is currently moving to a new position. False if the focuser is stationary.
    /// </summary>
    public bool IsMoving
    {
        get
        {            
            CheckConnected("IsMoving");
            // Reports moving for one second after Move even if the server has not yet reported
            // motion, covering the delay until the next tick sends the request.
            if ((DateTime.Now >= dtReceivedMoveCommand.AddSeconds(1)) && (isMoving == false))
                return false;
            return true;
        }
    }


    /// <summary>
    /// Maximum increment size allowed by the focuser; i.e. the maximum number of steps allowed in one move operation.
    /// </summary>
    public int MaxIncrement
    {
      get
      {
        // Equal to MaxStep, so a single move may cross the full range from 0 to 30000.
        return 30000;
      }
    }

    /// <summary>
    /// Maximum step position permitted.
    /// </summary>
    public int MaxStep
    {
      get
      {
        return 30000;
      }
    }

    /// <summary>
    /// Gets the current position of the focuser stepper motor in steps.
    /// </summary>
    public int Position
    {
        get
        {
            CheckConnected("Position");            
            // The server reports a double; rounding gives whole steps, e.g. 1234.5 becomes 1234
            // because Math.Round defaults to round-half-to-even.
            return (int)Math.Round(position, 0);
        }
    }

    /// <summary>
    /// Gets the focuser's step size in microns.
    /// </summary>
    public double StepSize
    {
      get
      {
        return 1;
        }
    }

    /// <summary>
    /// Gets/sets a value indicating whether to use the focuser's temperature compensation feature.
    /// </summary>
    /// <value>
    /// <c>true</c> if [temp comp]; otherwise, <c>false</c>.
    /// </value>
    public bool TempComp
    {
      get
      {
        return false;
        }
        // Temperature compensation is unavailable, so assignments are ignored.
        set
        {
        }
    }

    /// <summary>
    /// Gets a value indicating whether [temp comp available].
    /// </summary>
    /// <value>
    /// <c>true</c> if [temp comp available]; otherwise, <c>false</c>.
    /// </value>
    public bool TempCompAvailable
    {
      get
      {
					return false;
      }
    }
    #endregion
	}
}
