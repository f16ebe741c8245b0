using System;

namespace RALRIVIK
{
    /// <summary>
    /// Server for the ASCOM focuser driver on 127.0.0.1:3000. Request (10 bytes): move flag,
    /// position (double), halt flag. Reply (27 bytes): position, temperature (doubles), moving,
    /// echo of the request.
    /// </summary>
    public class AscomServerFocuser : AscomServerBase
    {
        public bool haltRequested = false;
        public bool moveRequested = false;
        public double moveRequestedPositionToGoto = 0;

        public int positionToSend = 0;
        public double temperatureToSend = 0;
        public bool isMoving = false;

        public AscomServerFocuser() : base(3000, 10) { }

        protected override byte[] HandleRequest(byte[] request)
        {
            if (request[0] == 1)
            {
                moveRequestedPositionToGoto = BitConverter.ToDouble(request, 1);
                moveRequested = true;
            }
            if (request[9] == 1) haltRequested = true;

            byte[] reply = new byte[17];
            BitConverter.GetBytes((double)positionToSend).CopyTo(reply, 0);
            BitConverter.GetBytes(temperatureToSend).CopyTo(reply, 8);
            reply[16] = (byte)(isMoving ? 1 : 0);
            return reply;
        }
    }
}
