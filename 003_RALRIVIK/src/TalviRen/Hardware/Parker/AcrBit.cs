namespace TalviRen.Hardware.Parker
{
    /// <summary>
    /// Flag bits of the motion controller that the program reads and sets, by bit number.
    /// </summary>
    public enum AcrBit
    {
        StartEplNetwork = 16128,
        EplNetworkStarting = 16129,
        EplNetworkOperational = 16130,
    }
}
