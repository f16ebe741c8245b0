/*
 * Holds the window layout, port selection, focuser slot, mount and TCP server settings as fields
 * with their default values. The three ClassEFA slots take a display label in their constructors.
 */
using ASCOM.DeviceInterface;
using NexStar;
using System.IO.Ports;

namespace RALRIVIK
{
    public class ClassStatus
    {
        internal string selectedTabTitle = "Ports";
        internal int width = 374;
        internal int height = 600;
        internal int xPosition = 100;
        internal int yPosition = 0;
        internal bool showLeftTabs = true;
        internal PortNumber activeFocRotPortNumber = PortNumber.Focuser1;
        internal PortNumber sensorPort = PortNumber.Focuser1;

        internal ClassEFA focuser1 = new ClassEFA("Rotating Focuser IRF90");
        internal ClassEFA focuser2 = new ClassEFA("Not Assigned");
        internal ClassEFA M3 = new ClassEFA("Not Assigned");

        internal bool AutoFocusDemo = false;
        internal string Mount = "CDK700";

        /// <summary>
        /// The TCP setting starts as the text "off" with port 8080, and other code reads and
        /// changes it.
        /// </summary>
        internal string tcpState = "off";
        internal int tcpPortNumber = 8080;
    }

}
