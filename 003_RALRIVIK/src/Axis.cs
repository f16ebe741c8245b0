namespace RALRIVIK
{
    /// <summary>
    /// Mount axis index as used by generalizedButtonPress: 0 azimuth (phi), 1 altitude (theta).
    /// </summary>
    public enum Axis
    {
        Azm = 0,
        Alt = 1
    }
}
