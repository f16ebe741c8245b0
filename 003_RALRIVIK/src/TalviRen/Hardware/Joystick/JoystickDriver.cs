using System;
using System.Collections.Generic;
using GamepadInput;

namespace TalviRen.Hardware.Joystick
{
    /// <summary>
    /// Reads the attached game controllers. Poll refreshes DeviceCount and the state of each
    /// device in Joysticks; a device that cannot be read keeps its last state with HasError set.
    /// </summary>
    public class JoystickDriver
    {
        private readonly List<JoystickDevice> _joysticks = new List<JoystickDevice>();

        public int DeviceCount
        {
            get { return _joysticks.Count; }
        }

        public IList<JoystickDevice> Joysticks
        {
            get { return _joysticks; }
        }

        public void Poll()
        {
            int count = GamepadDevices.Count;
            while (_joysticks.Count > count) _joysticks.RemoveAt(_joysticks.Count - 1);
            while (_joysticks.Count < count) _joysticks.Add(new JoystickDevice());
            for (int i = 0; i < count; i++)
            {
                JoystickDevice device = _joysticks[i];
                try
                {
                    GamepadState state = GamepadDevices.Read(i);
                    device.Name = state.Name;
                    device.Axis = PadTo(state.Axes, 4);
                    device.Button = PadTo(state.Buttons, 10);
                    device.HasError = false;
                }
                catch (Exception)
                {
                    device.HasError = true;
                }
            }
        }

        // The caller indexes the axes and buttons of a standard gamepad; missing ones read as 0/false.
        private static T[] PadTo<T>(T[] values, int length)
        {
            if (values.Length >= length) return values;
            var padded = new T[length];
            Array.Copy(values, padded, values.Length);
            return padded;
        }
    }
}
