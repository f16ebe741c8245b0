/*
 * Decodes the rotator driver's 20-byte request into pending flags and move targets, and answers
 * with an 18-byte status block. The base class then appends the request echo to that block.
 * HandleRequest only sets the request flags and never clears them.
 */
using System;

namespace RALRIVIK
{
    /// <summary>
    /// Server for the ASCOM rotator driver on 127.0.0.1:3001. Request (20 bytes): relative-move
    /// flag + degrees, halt flag, absolute-move flag + degrees, reverse flag. Reply (38 bytes):
    /// position, moving, reversed, target position, echo of the request.
    /// </summary>
    public class AscomServerRot : AscomServerBase
    {
        public bool haltRequested = false;
        public bool moveRequested = false;
        public double moveRequestedPositionToGoto = 0;
        public bool moveAbsoluteRequested = false;
        public double moveAbsoluteRequestedPositionToGoto = 0;
        public bool reverseRequested = false;

        public double positionToSend = 0;
        public bool isMoving = false;
        public bool isReversed = false;
        public double currentTargetPosition = 0;

        public AscomServerRot() : base(3001, 20) { }

        protected override byte[] HandleRequest(byte[] request)
        {
            // A flag byte must equal exactly 1; any other value leaves the stored target
            // untouched. The double that follows is read in machine byte order.
            if (request[0] == 1)
            {
                moveRequestedPositionToGoto = BitConverter.ToDouble(request, 1);
                moveRequested = true;
            }
            if (request[9] == 1) haltRequested = true;
            if (request[10] == 1)
            {
                moveAbsoluteRequestedPositionToGoto = BitConverter.ToDouble(request, 11);
                moveAbsoluteRequested = true;
            }
            if (request[19] == 1) reverseRequested = true;

            // The reply holds the position at bytes 0-7, moving at 8, reversed at 9 and the target
            // at 10-17. The 20-byte echo then brings the frame to 38 bytes.
            byte[] reply = new byte[18];
            BitConverter.GetBytes(positionToSend).CopyTo(reply, 0);
            reply[8] = (byte)(isMoving ? 1 : 0);
            reply[9] = (byte)(isReversed ? 1 : 0);
            BitConverter.GetBytes(currentTargetPosition).CopyTo(reply, 10);
            return reply;
        }
    }
}
