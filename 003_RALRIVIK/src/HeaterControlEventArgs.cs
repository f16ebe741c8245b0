using System;

namespace RALRIVIK
{
    public enum HeaterId
    {
        Primary,
        Secondary,
        M3
    }

    /// <summary>
    /// Raised by uSensor when the user ticks or unticks a heater.
    /// </summary>
    public class HeaterControlEventArgs : EventArgs
    {
        public HeaterId Heater { get; set; }
        public bool TurnOn { get; set; }
    }
}
