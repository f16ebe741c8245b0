// Stand-in for the motion controller's communication library (the channel object behind
// MountClass.Parker). Instead of a link to a controller over Ethernet or a serial port it holds a
// simulated controller in process: four axes (X, Y, Z, A) that follow the jog velocity they are
// given within their acceleration, drive enable, the drive network start-up bits, the sensor
// inputs of an alt-azimuth mount, outputs for fans and heaters, a small M3 program, and a command
// line that answers the text the program writes.
//
// Parameter and bit map of this controller (axis a = 0..3):
//   P0                 hardware revision input (0)
//   P(12288 + 256 a)   actual position, degrees         P(12289 + 256 a) actual velocity, deg/s
//   P(12290 + 256 a)   drive error code (0 = none)
//   P(12296 + 256 a)   jog velocity, deg/s (signed)     P(12297 + 256 a) jog acceleration, deg/s^2
//   P(12298 + 256 a)   jog deceleration, deg/s^2        P(12299 + 256 a) jog jerk, deg/s^3
//   P200               M3 move timeout, ms
//   BIT0..BIT7         X home, Y home, X cw limit, X ccw limit, Y upper limit, Y lower limit,
//                      X cw region, X ccw region
//   BIT32..BIT36       fan zone 1, fan zone 2, primary, secondary and M3 heater outputs
//   BIT40..BIT43       M3 requests: to port 1 (cw), to port 2 (ccw), stop, motor reset
//   BIT48..BIT56       M3 state: program running, at cw, at ccw, moving cw, moving ccw, stopping,
//                      aborted, timed out, finished
//   BIT64 + a          drive a enabled
//   BIT16128..16130    start drive network, network starting, network operational
// Any other parameter or bit is stored and read back.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Text;

namespace TalviRen.ComWrappers
{
    public delegate void DataWaitingEventHandler();

    /// <summary>
    /// Events of the controller channel: DataWaiting is raised when text output can be read.
    /// </summary>
    public interface IComAcrServerChannelEvents
    {
        event DataWaitingEventHandler DataWaiting;
    }

    public class ComAcrServerChannel : IComAcrServerChannelEvents
    {
        public const int HomeInputBit = 0, LimitInputBit = 2, RegionInputBit = 6;
        public const int FanOutputBit = 32, M3RequestBit = 40, M3StateBit = 48, DriveEnabledBit = 64;
        public const int StartNetworkBit = 16128, NetworkStartingBit = 16129, NetworkOperationalBit = 16130;

        // Sensor positions of the simulated mount, degrees of axis position.
        public static double[] HomePositionDegs = { 180.0, 45.0 };
        public static double[] UpperLimitDegs = { 275.0, 92.0 };
        public static double[] LowerLimitDegs = { -275.0, -2.0 };

        class SimAxis
        {
            public double Position, Velocity;
        }

        readonly object sync = new object();
        readonly SimAxis[] axes = new SimAxis[4];
        readonly Dictionary<int, float> parameters = new Dictionary<int, float>();
        readonly HashSet<int> bits = new HashSet<int>();
        readonly StringBuilder output = new StringBuilder();
        readonly StringBuilder input = new StringBuilder();
        readonly Stopwatch clock = Stopwatch.StartNew();
        double lastSeconds;
        double networkStartedAt = -1, m3MoveStartedAt = -1;
        string prompt = "SYS>";

        public event DataWaitingEventHandler DataWaiting;

        public ComAcrServerChannel()
        {
            axes[0] = new SimAxis { Position = 170.0 };
            axes[1] = new SimAxis { Position = 30.0 };
            axes[2] = new SimAxis();
            axes[3] = new SimAxis();
            for (int a = 0; a < 4; a++)
            {
                parameters[12297 + 256 * a] = 5f;
                parameters[12298 + 256 * a] = 5f;
            }
            parameters[200] = 10000f;
            bits.Add(M3StateBit);
        }

        public string bstrIP { get; set; } = "";
        public int nPort { get; set; }
        public bool isOffline { get; private set; } = true;
        public string bstrVersion { get { return isOffline ? "" : "SIM 1.0"; } }

        /// <summary>
        /// Checks that the controller answers at bstrIP. The simulated controller answers on this
        /// machine only; any other address throws.
        /// </summary>
        public void EthernetPing()
        {
            IPAddress ip;
            if (bstrIP == "localhost") return;
            if (!IPAddress.TryParse(bstrIP ?? "", out ip) || !IPAddress.IsLoopback(ip))
                throw new Exception("No reply from " + bstrIP);
        }

        /// <summary>
        /// Opens the link: transport 2 is a serial port (nPort), 3 is Ethernet (bstrIP).
        /// </summary>
        public void Connect(short transport, short index)
        {
            if (transport == 3)
            {
                try { EthernetPing(); } catch { isOffline = true; return; }
            }
            else if (transport != 2 || nPort <= 0)
            {
                isOffline = true;
                return;
            }
            lock (sync) { Advance(); }
            isOffline = false;
        }

        public void Disconnect()
        {
            lock (sync)
            {
                Advance();
                for (int a = 0; a < 4; a++) parameters[12296 + 256 * a] = 0f;
            }
            isOffline = true;
        }

        /// <summary>
        /// Sends command line text; complete lines are executed and their answers, followed by
        /// the prompt, become readable through Read.
        /// </summary>
        public void Write(string text)
        {
            if (isOffline) return;
            bool answered = false;
            lock (sync)
            {
                Advance();
                input.Append(text);
                string all = input.ToString();
                int end;
                while ((end = all.IndexOfAny(new[] { '\r', '\n' })) >= 0)
                {
                    string line = all.Substring(0, end).Trim();
                    all = all.Substring(end + 1);
                    if (line.Length == 0) continue;
                    string reply = Execute(line.ToUpperInvariant());
                    output.Append(line).Append("\r\n");
                    if (reply.Length > 0) output.Append(reply).Append("\r\n");
                    output.Append(prompt);
                    answered = true;
                }
                input.Length = 0;
                input.Append(all);
            }
            if (answered && DataWaiting != null) DataWaiting();
        }

        public string Read()
        {
            lock (sync)
            {
                string s = output.ToString();
                output.Length = 0;
                return s;
            }
        }

        /// <summary>
        /// Reads a comma-separated list of parameters (Pn) and bits (BITn); each value comes back
        /// as a boxed float (bits as 0 or 1).
        /// </summary>
        public object GetACRCustom(string request)
        {
            if (isOffline) throw new InvalidOperationException("Controller is offline");
            lock (sync)
            {
                Advance();
                string[] items = request.Split(',');
                object[] values = new object[items.Length];
                for (int i = 0; i < items.Length; i++)
                {
                    int n;
                    bool isBit = Parse(items[i], out n);
                    values[i] = isBit ? (GetBitValue(n) ? 1f : 0f) : GetParameter(n);
                }
                return values;
            }
        }

        /// <summary>
        /// Writes a comma-separated list of parameters and bits from values (numbers; a bit is set
        /// by any non-zero value).
        /// </summary>
        public void SetACRCustom(string request, object[] values)
        {
            if (isOffline) throw new InvalidOperationException("Controller is offline");
            lock (sync)
            {
                Advance();
                string[] items = request.Split(',');
                for (int i = 0; i < items.Length; i++)
                {
                    int n;
                    float v = Convert.ToSingle(values[i], CultureInfo.InvariantCulture);
                    if (Parse(items[i], out n)) SetBitValue(n, v != 0f);
                    else parameters[n] = v;
                }
            }
        }

        static bool Parse(string item, out int number)
        {
            string s = item.Trim().ToUpperInvariant();
            bool isBit = s.StartsWith("BIT");
            string digits = isBit ? s.Substring(3) : s.TrimStart('P');
            if (!int.TryParse(digits, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                throw new ArgumentException("Bad item " + item);
            return isBit;
        }

        float GetParameter(int n)
        {
            int a = (n - 12288) / 256, offset = (n - 12288) % 256;
            if (n >= 12288 && a < 4)
            {
                if (offset == 0) return (float)axes[a].Position;
                if (offset == 1) return (float)axes[a].Velocity;
            }
            float v;
            return parameters.TryGetValue(n, out v) ? v : 0f;
        }

        bool GetBitValue(int n)
        {
            if (n >= 0 && n < 8) return Input(n);
            return bits.Contains(n);
        }

        void SetBitValue(int n, bool value)
        {
            if (n >= 0 && n < 8) return; // inputs
            if (value) bits.Add(n); else bits.Remove(n);
            if (n == StartNetworkBit && value && !bits.Contains(NetworkOperationalBit))
            {
                networkStartedAt = clock.Elapsed.TotalSeconds;
                bits.Add(NetworkStartingBit);
            }
        }

        bool Input(int n)
        {
            double x = axes[0].Position, y = axes[1].Position;
            switch (n)
            {
                case 0: return x >= HomePositionDegs[0];
                case 1: return y >= HomePositionDegs[1];
                case 2: return x >= UpperLimitDegs[0];
                case 3: return x <= LowerLimitDegs[0];
                case 4: return y >= UpperLimitDegs[1];
                case 5: return y <= LowerLimitDegs[1];
                case 6: return x > 90.0;
                default: return x < -90.0;
            }
        }

        string Execute(string line)
        {
            string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            int n;
            if (line == "SYS") { prompt = "SYS>"; return ""; }
            if (line.StartsWith("PROG") && int.TryParse(line.Substring(4), out n)) { prompt = "P" + n.ToString("00") + ">"; return ""; }
            if (line == "EPLC ON") { SetBitValue(StartNetworkBit, true); return ""; }
            if (w.Length >= 2 && (w[0] == "SET" || w[0] == "CLR") && w[1].StartsWith("BIT"))
            {
                Parse(w[1], out n);
                SetBitValue(n, w[0] == "SET");
                return "";
            }
            if (w.Length >= 3 && (w[0] == "DRIVE" || w[0] == "JOG") && (w[1] == "ON" || w[1] == "OFF" || w[1] == "RES"))
            {
                for (int i = 2; i < w.Length; i++)
                {
                    int a = "XYZA".IndexOf(w[i]);
                    if (a < 0 || w[i].Length != 1) return "?AXIS " + w[i];
                    if (w[0] == "DRIVE" && w[1] == "ON") bits.Add(DriveEnabledBit + a);
                    if (w[0] == "DRIVE" && w[1] == "OFF") { bits.Remove(DriveEnabledBit + a); axes[a].Velocity = 0; }
                    if (w[0] == "JOG" && w[1] == "OFF") parameters[12296 + 256 * a] = 0f;
                    if (w[0] == "JOG" && w[1] == "RES") { parameters[12296 + 256 * a] = 0f; axes[a].Position = 0; }
                    if (w[0] == "DRIVE" && w[1] == "RES") parameters[12290 + 256 * a] = 0f;
                }
                return "";
            }
            int eq = line.IndexOf('=');
            float v;
            if (line.StartsWith("P") && eq > 0 && int.TryParse(line.Substring(1, eq - 1).Trim(), out n)
                && float.TryParse(line.Substring(eq + 1).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                parameters[n] = v;
                return "";
            }
            if (line.StartsWith("?P") && int.TryParse(line.Substring(2), out n))
                return GetParameter(n).ToString(CultureInfo.InvariantCulture);
            if (line.StartsWith("?BIT") && int.TryParse(line.Substring(4), out n))
                return GetBitValue(n) ? "1" : "0";
            return "?SYNTAX";
        }

        /// <summary>
        /// Moves the simulated world on to the present time.
        /// </summary>
        void Advance()
        {
            double now = clock.Elapsed.TotalSeconds;
            double dt = now - lastSeconds;
            lastSeconds = now;

            if (networkStartedAt >= 0 && now - networkStartedAt > 0.3)
            {
                bits.Remove(StartNetworkBit);
                bits.Remove(NetworkStartingBit);
                bits.Add(NetworkOperationalBit);
                networkStartedAt = -1;
            }

            for (int a = 0; a < 4; a++)
            {
                SimAxis ax = axes[a];
                double target = bits.Contains(DriveEnabledBit + a) && bits.Contains(NetworkOperationalBit)
                    ? GetParameter(12296 + 256 * a) : 0.0;
                if (a < 2 && ((target > 0 && ax.Position >= UpperLimitDegs[a]) || (target < 0 && ax.Position <= LowerLimitDegs[a])))
                    target = 0.0; // a limit switch stops motion towards it
                double speedingUp = Math.Abs(target) > Math.Abs(ax.Velocity) && target * ax.Velocity >= 0 ? 1 : 0;
                double acc = Math.Max(0.01, GetParameter(speedingUp > 0 ? 12297 + 256 * a : 12298 + 256 * a));
                double dv = target - ax.Velocity;
                double maxDv = acc * dt;
                if (Math.Abs(dv) > maxDv) dv = Math.Sign(dv) * maxDv;
                double v0 = ax.Velocity;
                ax.Velocity += dv;
                ax.Position += (v0 + ax.Velocity) / 2 * dt;
            }

            RunM3(now);
        }

        // The M3 program: a move request runs for two seconds and ends at the port it was sent to.
        void RunM3(double now)
        {
            int req = M3RequestBit, st = M3StateBit;
            if (bits.Remove(req + 2) && m3MoveStartedAt >= 0)
            {
                bits.Remove(st + 3); bits.Remove(st + 4);
                bits.Add(st + 6);
                m3MoveStartedAt = -1;
            }
            if (bits.Remove(req + 3))
            {
                for (int i = 1; i <= 8; i++) bits.Remove(st + i);
                m3MoveStartedAt = -1;
            }
            for (int port = 0; port < 2; port++)
            {
                if (!bits.Remove(req + port)) continue;
                for (int i = 1; i <= 8; i++) bits.Remove(st + i);
                bits.Add(port == 0 ? st + 3 : st + 4);
                m3MoveStartedAt = now;
            }
            if (m3MoveStartedAt >= 0)
            {
                bool cw = bits.Contains(st + 3);
                if ((now - m3MoveStartedAt) * 1000.0 > GetParameter(200))
                {
                    bits.Remove(st + 3); bits.Remove(st + 4);
                    bits.Add(st + 7);
                    m3MoveStartedAt = -1;
                }
                else if (now - m3MoveStartedAt >= 2.0)
                {
                    bits.Remove(st + 3); bits.Remove(st + 4);
                    bits.Add(cw ? st + 1 : st + 2);
                    bits.Add(st + 8);
                    m3MoveStartedAt = -1;
                }
            }
        }
    }
}
