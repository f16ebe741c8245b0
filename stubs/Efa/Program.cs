// Stand-in for the EFA motor/temperature controller on a serial port (focuser channel A at 0x12,
// rotator channel B at 0x13, temperature sensors). One instance is one controller on one port:
// it opens a pseudo-terminal, prints "pty /dev/pts/N", and the program opens that (or a
// /dev/ttyUSBn link to it) with System.IO.Ports.SerialPort. Under Mono the program must run with
// LD_PRELOAD=ioshim.so (built next to EfaSim.exe), because a pty refuses the modem-line ioctls
// that SerialPort uses for CtsHolding and RtsEnable.
using System;
using System.Globalization;
using System.Threading;

namespace EfaSim
{
    internal static class Program
    {
        private const string Help =
@"EfaSim: stand-in for the EFA motor/temperature controller on a serial port.

usage: mono EfaSim.exe [--link PATH] [--temps FILE] [--verbose] [--help]

  --link PATH   make the symlink PATH -> the pty slave (e.g. /dev/ttyUSB0, so that Mono's
                SerialPort.GetPortNames lists it; needs write access to /dev). An existing
                symlink is replaced. The link is removed on exit and on Ctrl+C in a terminal;
                a killed stand-in leaves it behind, and the next start replaces it.
  --temps FILE  temperatures, read afresh on every request, one per line:
                  primary = 12.5
                  ambient = 10
                  secondary = ..., backplate = ..., m3 = ...   (# starts a comment)
                a missing name or file = sensor not connected (7F 7F).
  --verbose     print every frame received and sent to stderr in hex.

On start it prints 'pty /dev/pts/N' (and 'link PATH') to stdout. It runs until stdin ends or
reads 'quit' (to run it in the background keep stdin open, e.g. 'sleep infinity | mono ...').
Run the program with the shim:  LD_PRELOAD=.../ioshim.so mono RALRIVIK.exe

The serial line: 19200 8N1. Frames 3B LEN SRC DST CMD DATA.. CS (LEN = 3 + data bytes, data
most significant first, CS = (0x100 - sum of LEN..last data byte) & 0xFF). Frames from the PC
(0x20) to channel A (0x12, focuser) or B (0x13, rotator) are answered from that channel to
0x20 with the same CMD:
  1    position, 3 bytes (24-bit encoder count)
  2,23 goto (GOTO2) to the absolute count (clamped to the limits); cancels a rate or slew
  4    set encoder count           6/7  rate toward lower/higher counts at DATA*3.237365625/256
  11   home search                      counts/s; DATA 0 stops a rate
  19   1 byte: 0 while moving (goto, rate, slew, home search), 1 when still
  26/27 min/max limit (0 = none): motion stops there; counts above the middle of the gap
       between max and 0xFFFFFF count as negative, as ClassChannel reads them
  36/37 slew toward higher/lower counts, speed 1..9 (9 = focuser 400 um/s, rotator 4 deg/s,
       each step below half of it); DATA 0 stops any motion
  38   temperature of sensor DATA (0 primary, 1 ambient, 2 secondary, 3 backplate, 4 m3):
       2 bytes, low byte first, signed 1/16 degree C; 7F 7F = not connected
  238  hard-stop flag (1 byte, 0 = off), 239 sets it;  254  version (01 00)
  any other command: 1-byte acknowledgement 0 (25, 58 included).
Channel A starts at 207288 (1000 um at 207.2876 counts/um), B at 364080 (10 deg at 36408
counts/deg); gotos run at 300 um/s and 2 deg/s. Home search: the channel moves at its goto
speed, ignoring the limits, to the home switch and stops there; the switch is at count 0 at
start and keeps its place when the count is set with 4 (its count shifts with it).

Hand box, a line on stdin:  hc azm|alt CMD DATA   (decimal)
  sends 3B 04 0D|0E 20 CMD DATA CS to the program (0x0D azimuth box, 0x0E altitude box); the
  program echoes it back (printed here as 'echo azm|alt CMD DATA') and jogs that mount axis:
  CMD  15 (SHIFTDOWN) = positive direction, any other CMD = negative direction.
  DATA 0 = button released (the jog stops); otherwise it selects the mount speed:
       2 = 5 deg/s, 3 = 1 deg/s, 5, 6, 7 = 10 arcmin/s, 8 = 1 arcmin/s,
       1 = Increment RA/Dec (one step of the increment box), 4 and 9..255 = 10 deg/s.
  e.g. 'hc azm 15 3' (azimuth +, 1 deg/s), then 'hc azm 15 0' (release).
";

        private static int Main(string[] args)
        {
            string link = null;
            string temps = null;
            bool verbose = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--help" || args[i] == "-h")
                {
                    Console.Out.Write(Help);
                    return 0;
                }
                else if (args[i] == "--link" && i + 1 < args.Length)
                {
                    link = args[++i];
                }
                else if (args[i] == "--temps" && i + 1 < args.Length)
                {
                    temps = args[++i];
                }
                else if (args[i] == "--verbose")
                {
                    verbose = true;
                }
                else
                {
                    Console.Error.WriteLine("EfaSim: unknown option " + args[i] + " (see --help)");
                    return 2;
                }
            }

            Pty pty = new Pty();
            try
            {
                pty.Open();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("EfaSim: cannot open a pseudo-terminal: " + ex.Message);
                return 1;
            }
            Console.Out.WriteLine("pty " + pty.SlaveName);
            if (link != null)
            {
                string error = pty.MakeLink(link);
                if (error == null)
                {
                    Console.Out.WriteLine("link " + link);
                }
                else
                {
                    Console.Error.WriteLine("EfaSim: cannot make the link " + link + " -> " + pty.SlaveName + ": " + error);
                    link = null;
                }
            }
            Console.Out.Flush();

            // Ctrl+C ends the process; the link goes with it.
            string linkMade = link;
            Console.CancelKeyPress += (sender, e) =>
            {
                if (linkMade != null) pty.RemoveLink(linkMade);
            };

            Controller controller = new Controller(pty, temps, verbose);
            ManualResetEvent stop = new ManualResetEvent(false);
            Thread worker = new Thread(() => controller.Run(stop));
            worker.IsBackground = true;
            worker.Start();

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "quit") break;
                if (line.Length == 0) continue;
                string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                byte cmd;
                byte data;
                if (w.Length == 4 && w[0] == "hc" && (w[1] == "azm" || w[1] == "alt")
                    && byte.TryParse(w[2], NumberStyles.None, CultureInfo.InvariantCulture, out cmd)
                    && byte.TryParse(w[3], NumberStyles.None, CultureInfo.InvariantCulture, out data))
                {
                    controller.SendHandBox(w[1] == "azm", cmd, data);
                }
                else
                {
                    Console.Error.WriteLine("EfaSim: expected 'hc azm|alt CMD DATA' (0..255) or 'quit'");
                }
            }

            stop.Set();
            worker.Join(1000);
            if (link != null) pty.RemoveLink(link);
            pty.Close();
            return 0;
        }
    }
}
