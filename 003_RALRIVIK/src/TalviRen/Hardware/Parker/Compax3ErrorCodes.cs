namespace TalviRen.Hardware.Parker
{
    /// <summary>
    /// Text for the error code that a servo drive reports.
    /// </summary>
    public static class Compax3ErrorCodes
    {
        public static string GetDescription(int code)
        {
            if (code == 0) return "No error";
            return "Drive error 0x" + code.ToString("X4");
        }
    }
}
