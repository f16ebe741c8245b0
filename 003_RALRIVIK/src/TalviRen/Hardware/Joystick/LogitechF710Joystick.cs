namespace TalviRen.Hardware.Joystick
{
    /// <summary>Button numbers of the F710 gamepad in its XInput layout.</summary>
    public static class LogitechF710Joystick
    {
        public const int ButtonA = 0;
        public const int ButtonB = 1;
        public const int ButtonX = 2;
        public const int ButtonY = 3;
        public const int ButtonLB = 4;
        public const int ButtonRB = 5;
    }
}
