namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>Dome shutter states, numbered as the ASCOM dome interface numbers them.</summary>
    public enum ShutterState
    {
        shutterOpen = 0,
        shutterClosed = 1,
        shutterOpening = 2,
        shutterClosing = 3,
        shutterError = 4
    }
}
