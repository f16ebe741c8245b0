namespace RALRIVIK
{
    /// <summary>
    /// Channel of an EFA port: Focuser is ChanA (address 0x12), Rotator is ChanB (0x13). HcAzm and
    /// HcAlt name the hand-controller echoes that sendMessage sends with sources 0x14 and 0x15.
    /// </summary>
    public enum EFAChannel
    {
        Focuser = 1,
        Rotator = 2,
        HcAzm = 3,
        HcAlt = 4
    }

    /// <summary>
    /// Command codes of the EFA controller used by the settings dialogs; the values are the
    /// EnumCmds codes in DataTypes.cs.
    /// </summary>
    internal enum eCommand
    {
        GetControllerPositions = 1,             // MTR_GET_POS
        SetControllerWithPositionEncoders = 4,  // MTR_OFFSET_CNT
        FindHome = 11,                          // MTR_MVSWITCH
        SetControllerWithMinPosition = 26,      // MTR_SLEWLIMITMIN
        SetControllerWithMaxPosition = 27,      // MTR_SLEWLIMITMAX
        SetNoWrap = 58,                         // MTR_COORDWRAP_SET
        IsHardstopSwitchEnabled = 238,          // MTR_GET_HARDSTOP_SWITCH
        SetHardstopValidationDetent4Only = 239  // MTR_HARDSTOP_SWITCH
    }

    /// <summary>
    /// Channel addresses on the EFA bus. No channel default in Form1 uses M3Focuser.
    /// </summary>
    internal enum eAddress : byte
    {
        M3Focuser = 0x11,
        Focuser = 0x12,
        Rotator = 0x13
    }

    /// <summary>
    /// Command codes used by the homing and jog code of Form1.JogAndPortMenus.cs.
    /// </summary>
    internal enum Data
    {
        Encoder = 1,            // MTR_GET_POS
        SetEncoder = 4,         // MTR_OFFSET_CNT
        HomeResetEncoder = 25,  // MTR_INDEX
        Min_Encoder = 26,       // MTR_SLEWLIMITMIN
        Max_Encoder = 27,       // MTR_SLEWLIMITMAX
        USASpeed = 36,          // MTR_PMSLEW_RATE
        USASlowSpeed = 37       // MTR_NMSLEW_RATE
    }

    /// <summary>
    /// Sensor commands requested by uSensor.
    /// </summary>
    internal enum Command : short
    {
        GetTemperature = 38,        // TEMP_SENSOR
        GetXBeePort1ADCLevel = 41
    }
}
