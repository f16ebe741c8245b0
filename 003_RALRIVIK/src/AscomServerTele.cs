using System;

namespace RALRIVIK
{
    /// <summary>
    /// Server for the ASCOM telescope driver on 127.0.0.1:3002. Request (36 bytes): slew flag,
    /// target RA and Dec (radians), abort flag, tracking-change flag, new tracking state, RA and Dec
    /// rates (sent every frame). Reply (94 bytes): azimuth, altitude (degrees), RA (hours), Dec
    /// (degrees), sidereal time (hours), tracking, slewing, echo of the request, site latitude and
    /// longitude (degrees).
    /// </summary>
    public class AscomServerTele : AscomServerBase
    {
        public bool slewTargetHasBeenSet = false;
        public double targetRightAscensionRadians = 0;
        public double targetDeclinationRadians = 0;
        public bool abortMove = false;
        public bool trackingNewStateRequested = false;
        public bool trackingNewState = false;
        /// <summary>Set when the rates in a request differ from the last ones that connection sent.</summary>
        public bool HasNewRaDecRate = false;
        // Each connection is served on its own thread, so every driver's rates are compared with
        // its own last frame and one driver's unchanged rates do not cancel another's.
        private readonly System.Threading.ThreadLocal<double[]> connectionRates = new System.Threading.ThreadLocal<double[]>(() => new double[2]);
        public double RaRateArcsecPerSec = 0;
        public double DecRateArcsecPerSec = 0;

        public double currentAzimuthDegree = 0;
        public double currentAltitudeDegree = 0;
        public double currentRightAscensionHour = 0;
        public double currentDeclinationDegree = 0;
        public double currentSiderealTimeHour = 0;
        public bool currentTrackingState = false;
        public bool currentSlewingState = false;
        public double siteLatitudeDegs = 0;
        public double siteLongitudeDegs = 0;

        public AscomServerTele() : base(3002, 36) { }

        protected override byte[] HandleRequest(byte[] request)
        {
            if (request[0] == 1)
            {
                targetRightAscensionRadians = BitConverter.ToDouble(request, 1);
                targetDeclinationRadians = BitConverter.ToDouble(request, 9);
                slewTargetHasBeenSet = true;
            }
            if (request[17] == 1) abortMove = true;
            if (request[18] == 1)
            {
                trackingNewState = request[19] == 1;
                trackingNewStateRequested = true;
            }
            double raRate = BitConverter.ToDouble(request, 20);
            double decRate = BitConverter.ToDouble(request, 28);
            double[] last = connectionRates.Value;
            if (raRate != last[0] || decRate != last[1])
            {
                last[0] = raRate;
                last[1] = decRate;
                RaRateArcsecPerSec = raRate;
                DecRateArcsecPerSec = decRate;
                HasNewRaDecRate = true;
            }

            byte[] reply = new byte[58];
            BitConverter.GetBytes(currentAzimuthDegree).CopyTo(reply, 0);
            BitConverter.GetBytes(currentAltitudeDegree).CopyTo(reply, 8);
            BitConverter.GetBytes(currentRightAscensionHour).CopyTo(reply, 16);
            BitConverter.GetBytes(currentDeclinationDegree).CopyTo(reply, 24);
            BitConverter.GetBytes(currentSiderealTimeHour).CopyTo(reply, 32);
            reply[40] = (byte)(currentTrackingState ? 1 : 0);
            reply[41] = (byte)(currentSlewingState ? 1 : 0);
            // The site follows the echo of the request (EchoOffset).
            BitConverter.GetBytes(siteLatitudeDegs).CopyTo(reply, 42);
            BitConverter.GetBytes(siteLongitudeDegs).CopyTo(reply, 50);
            return reply;
        }

        protected override int EchoOffset(byte[] reply) { return 42; }
    }
}
