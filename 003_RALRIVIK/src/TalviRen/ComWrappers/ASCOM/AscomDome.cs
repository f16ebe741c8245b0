/*
 * Wraps a dome driver found by ProgId and binds to it late. Create looks up the type, throws
 * TypeLoadException if no type matches, and otherwise creates an instance. Every property and
 * method goes through Call, which invokes a public instance member by name at run time. If the
 * driver throws, Call rethrows the driver's own exception instead of the reflection wrapper.
 */
using System;
using System.Reflection;

namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>
    /// A dome driver bound late by its ProgId: members are looked up by name when called, as over
    /// COM late binding, and the driver's own exceptions reach the caller.
    /// </summary>
    public class AscomDome : IAscomDome
    {
        private readonly object _driver;

        private AscomDome(object driver)
        {
            _driver = driver;
        }

        public static IAscomDome Create(string driverId)
        {
            Type type = ComTypes.Find(t => ComTypes.ProgId(t) == driverId);
            // Failing here means no instance is ever created for an unknown id.
            if (type == null) throw new TypeLoadException("Dome driver '" + driverId + "' is not installed");
            return new AscomDome(Activator.CreateInstance(type));
        }

        private object Call(string name, BindingFlags kind, params object[] args)
        {
            try
            {
                // The caller's get, set or invoke flag is combined with Public and Instance.
                return _driver.GetType().InvokeMember(name, kind | BindingFlags.Public | BindingFlags.Instance,
                    null, _driver, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the driver's exception with its original stack trace.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                // Never reached, since the line above always throws; the catch block needs it
                // because it cannot end without returning a value.
                throw;
            }
        }

        public bool Connected
        {
            // A direct unboxing cast, which throws InvalidCastException if the driver returns any
            // other boxed type.
            get { return (bool)Call("Connected", BindingFlags.GetProperty); }
            set { Call("Connected", BindingFlags.SetProperty, value); }
        }

        public bool Slewing { get { return (bool)Call("Slewing", BindingFlags.GetProperty); } }

        public double Azimuth { get { return (double)Call("Azimuth", BindingFlags.GetProperty); } }

        public ShutterState ShutterStatus
        {
            // Convert accepts any integral boxed type. A direct cast to the enum would fail unless
            // the value were boxed as exactly int.
            get { return (ShutterState)Convert.ToInt32(Call("ShutterStatus", BindingFlags.GetProperty)); }
        }

        public void SlewToAzimuth(double azimuth) { Call("SlewToAzimuth", BindingFlags.InvokeMethod, azimuth); }
        public void OpenShutter() { Call("OpenShutter", BindingFlags.InvokeMethod); }
        public void CloseShutter() { Call("CloseShutter", BindingFlags.InvokeMethod); }
        public void AbortSlew() { Call("AbortSlew", BindingFlags.InvokeMethod); }
        public void FindHome() { Call("FindHome", BindingFlags.InvokeMethod); }
    }
}
