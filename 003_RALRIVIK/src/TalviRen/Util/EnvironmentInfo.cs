namespace TalviRen.Util
{
    /// <summary>
    /// Imported by Form1.LoadAndMenuItems.cs with `using static`; no member of it is used.
    /// </summary>
    public static class EnvironmentInfo
    {
    }
}
