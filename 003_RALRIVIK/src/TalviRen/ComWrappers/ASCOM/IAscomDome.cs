namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>The members of an ASCOM dome driver this program calls (azimuth in degrees).</summary>
    public interface IAscomDome
    {
        bool Connected { get; set; }
        bool Slewing { get; }
        double Azimuth { get; }
        ShutterState ShutterStatus { get; }
        void SlewToAzimuth(double azimuth);
        void OpenShutter();
        void CloseShutter();
        void AbortSlew();
        void FindHome();
    }
}
