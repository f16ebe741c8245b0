namespace TalviRen.Hardware.Joystick
{
    /// <summary>The last polled state of one game controller.</summary>
    public class JoystickDevice
    {
        public JoystickDevice()
        {
            Name = "";
            Axis = new double[0];
            Button = new bool[0];
        }

        public string Name { get; internal set; }

        /// <summary>True when the last poll could not read the device; Axis and Button keep the older state.</summary>
        public bool HasError { get; internal set; }

        /// <summary>Axis positions, -1 .. 1 (0 = centred): 0 left stick X, 1 left stick Y, ...</summary>
        public double[] Axis { get; internal set; }

        /// <summary>Buttons, true while pressed.</summary>
        public bool[] Button { get; internal set; }
    }
}
