namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// Command codes of the EFA serial protocol (the same codes as EnumCmds in DataTypes.cs).
    /// TalviRen.Lib.Efa.EfaCommand holds the same values for ClassChannel.
    /// </summary>
    public enum EfaCommand : byte
    {
        HC_READENCODER = 1,
        const_msg_position_motor = 1,
        const_msg_positiveRate = 6,
        const_msg_negativeRate = 7,
        SHIFTDOWN = 15,
        const_msg_gotoCompleted_aux = 18,
        GET_STATUS = 19,
        const_msg_gotoOver = 19,
        HC_GOTO2 = 23,
        GET_POS_REFPOS_MOVING_TEMPERATURE = 38,
        const_msg_backlashCountdown_aux = 64,
        MC_GET_VERSION = 254
    }

    /// <summary>Bus addresses of the devices on an EFA link.</summary>
    public enum EfaDevice : byte
    {
        HCA = 0x0D,
        HCV = 0x0E,
        USB = 0x20
    }

    /// <summary>Framing bytes.</summary>
    public enum EfaProtocol : byte
    {
        SOM = 0x3B
    }

    /// <summary>Base added to the channel number to give the channel address (1 + A = 0x12).</summary>
    public enum UsbChannel : byte
    {
        A = 0x11
    }

    /// <summary>Speed codes sent by the hand box in the first data byte.</summary>
    public enum HandBoxButton : byte
    {
        SlowSpeed = 1,
        MedSpeed = 2,
        FastSpeed = 3,
        Rew = 4,
        VFastSpeed = 7,
        SlewSpeed = 8
    }
}
