// Part of the stand-in for the EFA motor/temperature controller on a serial port (stubs/Efa).
// The controller on one port: reads the program's frames from the pty, answers the ones sent
// from the PC (0x20) to channel A (0x12) or B (0x13), moves both channels in time, reports the
// program's hand-box echoes and sends hand-box button frames. The program reaches it through a
// pty (Mono needs ioshim.so via LD_PRELOAD for its modem lines).
//
// Frame, both ways: 3B LEN SRC DST CMD DATA.. CS, LEN = 3 + number of data bytes, data most
// significant byte first, CS = (0x100 - sum of the bytes from LEN to the last data byte) & 0xFF.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace EfaSim
{
    internal sealed class Controller
    {
        private const byte Som = 0x3B;
        private const byte Pc = 0x20;
        private const byte HandBoxAzm = 0x0D;
        private const byte HandBoxAlt = 0x0E;

        private static readonly string[] SensorNames = { "primary", "ambient", "secondary", "backplate", "m3" };

        private readonly Pty pty;
        private readonly string tempsFile;
        private readonly bool verbose;
        private readonly Channel[] channels;
        private readonly List<byte> received = new List<byte>();

        public Controller(Pty pty, string tempsFile, bool verbose)
        {
            this.pty = pty;
            this.tempsFile = tempsFile;
            this.verbose = verbose;
            // Focuser: 207.2876 counts/um, starts at 1000 um, gotos at 300 um/s, slew 9 at
            // 400 um/s. Rotator: 36408 counts/degree, starts at 10 degrees, gotos at 2 deg/s,
            // slew 9 at 4 deg/s. Both home switches sit at count 0 at start.
            channels = new[]
            {
                new Channel(0x12, 1000 * 207.2876, 300 * 207.2876, 400 * 207.2876),
                new Channel(0x13, 10 * 36408.0, 2 * 36408.0, 4 * 36408.0)
            };
        }

        /// <summary>Serves the port until stop is set; the motion advances about every 20 ms.</summary>
        public void Run(ManualResetEvent stop)
        {
            byte[] buffer = new byte[4096];
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            while (!stop.WaitOne(0))
            {
                int n = pty.Read(buffer, 20);
                double now = clock.Elapsed.TotalSeconds;
                double dt = Math.Min(now - last, 0.5);
                last = now;
                foreach (Channel c in channels)
                {
                    c.Step(dt);
                }
                for (int i = 0; i < n; i++)
                {
                    received.Add(buffer[i]);
                }
                ParseFrames();
            }
        }

        /// <summary>A hand-box button frame to the program: 3B 04 0D|0E 20 CMD DATA CS.</summary>
        public void SendHandBox(bool azm, byte command, byte data)
        {
            Send(azm ? HandBoxAzm : HandBoxAlt, Pc, command, new[] { data });
        }

        private void ParseFrames()
        {
            while (received.Count > 0)
            {
                // A frame starts with SOM and a LEN of 3..6; anything else is skipped a byte at a
                // time, as is a frame with a bad checksum.
                if (received[0] != Som)
                {
                    received.RemoveAt(0);
                    continue;
                }
                if (received.Count < 2) return;
                int len = received[1];
                if (len < 3 || len > 6)
                {
                    received.RemoveAt(0);
                    continue;
                }
                if (received.Count < len + 3) return;
                byte[] frame = received.GetRange(0, len + 3).ToArray();
                if (Checksum(frame, len + 2) != frame[len + 2])
                {
                    if (verbose) Console.Error.WriteLine("rx bad checksum " + Hex(frame));
                    received.RemoveAt(0);
                    continue;
                }
                received.RemoveRange(0, len + 3);
                if (verbose) Console.Error.WriteLine("rx " + Hex(frame));
                Handle(frame);
            }
        }

        private void Handle(byte[] frame)
        {
            byte src = frame[2];
            byte dst = frame[3];
            byte cmd = frame[4];
            int data = 0;
            for (int i = 5; i < frame.Length - 1; i++)
            {
                data = data * 256 + frame[i];
            }
            if (dst == HandBoxAzm || dst == HandBoxAlt)
            {
                // The program echoes a hand-box frame from source 0x14 (azm) or 0x15 (alt).
                string box = src == 0x14 ? "azm" : src == 0x15 ? "alt" : "src=0x" + src.ToString("X2");
                Console.Out.WriteLine("echo " + box + " " + cmd + " " + data);
                Console.Out.Flush();
                return;
            }
            if (src != Pc) return;
            Channel c = null;
            foreach (Channel x in channels)
            {
                if (x.Address == dst) c = x;
            }
            if (c == null) return;

            byte[] reply = { 0 };
            switch (cmd)
            {
                case 1:     // position, 3 bytes
                    int count = c.Count;
                    reply = new[] { (byte)(count >> 16), (byte)(count >> 8), (byte)count };
                    break;
                case 2:     // GOTO
                case 23:    // GOTO2
                    c.Goto(data);
                    break;
                case 4:     // set encoder
                    c.SetEncoder(data);
                    break;
                case 6:     // positiveRate: toward higher counts
                    c.Rate(true, data);
                    break;
                case 7:     // negativeRate: toward lower counts
                    c.Rate(false, data);
                    break;
                case 11:    // find home
                    c.FindHome();
                    break;
                case 19:    // goto over: 0 while moving, 1 when still
                    reply[0] = (byte)(c.Moving ? 0 : 1);
                    break;
                case 26:
                    c.SetMin(data);
                    break;
                case 27:
                    c.SetMax(data);
                    break;
                case 36:    // slew toward higher counts
                    c.Slew(true, data);
                    break;
                case 37:    // slew toward lower counts
                    c.Slew(false, data);
                    break;
                case 38:    // temperature of sensor <data>
                    reply = Temperature(data);
                    break;
                case 238:   // hard stop flag
                    reply[0] = (byte)c.HardStop;
                    break;
                case 239:
                    c.HardStop = data;
                    break;
                case 254:   // version 1.0
                    reply = new byte[] { 1, 0 };
                    break;
            }
            Send(c.Address, Pc, cmd, reply);
        }

        /// <summary>
        /// The temperature of a sensor from the temps file, read afresh: low byte first, signed
        /// 16-bit in 1/16 degree C; 7F 7F when the file or the name is missing.
        /// </summary>
        private byte[] Temperature(int sensor)
        {
            byte[] notConnected = { 0x7F, 0x7F };
            if (tempsFile == null || sensor >= SensorNames.Length) return notConnected;
            string[] lines;
            try
            {
                lines = File.ReadAllLines(tempsFile);
            }
            catch (Exception)
            {
                return notConnected;
            }
            foreach (string raw in lines)
            {
                string line = raw;
                int hash = line.IndexOf('#');
                if (hash >= 0) line = line.Substring(0, hash);
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                if (!line.Substring(0, eq).Trim().Equals(SensorNames[sensor], StringComparison.OrdinalIgnoreCase)) continue;
                double t;
                if (!double.TryParse(line.Substring(eq + 1).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out t)) continue;
                int v = (int)Math.Round(Math.Max(-2000, Math.Min(2000, t)) * 16);
                return new[] { (byte)v, (byte)(v >> 8) };
            }
            return notConnected;
        }

        private void Send(byte src, byte dst, byte cmd, byte[] data)
        {
            byte[] frame = new byte[data.Length + 6];
            frame[0] = Som;
            frame[1] = (byte)(data.Length + 3);
            frame[2] = src;
            frame[3] = dst;
            frame[4] = cmd;
            Array.Copy(data, 0, frame, 5, data.Length);
            frame[frame.Length - 1] = Checksum(frame, frame.Length - 1);
            if (verbose) Console.Error.WriteLine("tx " + Hex(frame));
            pty.Write(frame);
        }

        /// <summary>(0x100 - sum of frame[1 .. end-1]) & 0xFF.</summary>
        private static byte Checksum(byte[] frame, int end)
        {
            int sum = 0;
            for (int i = 1; i < end; i++)
            {
                sum += frame[i];
            }
            return (byte)(0x100 - (sum & 0xFF));
        }

        private static string Hex(byte[] frame)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in frame)
            {
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
