// Stand-in for the game controller input library behind TalviRen.Hardware.Joystick.JoystickDriver.
// There is no game controller here: a device is described by a small state file that a run can
// edit, named by the environment variable GAMEPAD_STATE_FILE (or StateFile). Without it there is
// no device. The file holds "key = value" lines:
//   name = Gamepad F710
//   axes = 0.0 -0.5 0 0        (each -1 .. 1)
//   buttons = 0 0 0 0 0 1      (0 or 1)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace GamepadInput
{
    public class GamepadState
    {
        public string Name = "";
        public double[] Axes = new double[0];
        public bool[] Buttons = new bool[0];
    }

    public static class GamepadDevices
    {
        private static string _stateFile = Environment.GetEnvironmentVariable("GAMEPAD_STATE_FILE");

        /// <summary>The state file of the one simulated device; null or empty for none.</summary>
        public static string StateFile
        {
            get { return _stateFile; }
            set { _stateFile = value; }
        }

        /// <summary>The attached devices: none, or the one the state file names.</summary>
        public static int Count
        {
            get { return String.IsNullOrEmpty(_stateFile) ? 0 : 1; }
        }

        /// <summary>Reads the state of device index; throws IOException when the device cannot be read.</summary>
        public static GamepadState Read(int index)
        {
            if (index != 0 || Count == 0) throw new IOException("No game controller " + index);
            var state = new GamepadState();
            foreach (string line in File.ReadAllLines(_stateFile))
            {
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                string key = line.Substring(0, eq).Trim().ToLowerInvariant();
                string value = line.Substring(eq + 1).Trim();
                string[] items = value.Split(new[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (key == "name") state.Name = value;
                else if (key == "axes") state.Axes = Array.ConvertAll(items, s => Math.Max(-1, Math.Min(1, double.Parse(s, CultureInfo.InvariantCulture))));
                else if (key == "buttons") state.Buttons = Array.ConvertAll(items, s => s != "0");
            }
            return state;
        }
    }
}
