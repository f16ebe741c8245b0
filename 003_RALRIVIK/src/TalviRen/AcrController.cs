using System;
using TalviRen.ComWrappers;
using TalviRen.Hardware.Parker;

namespace TalviRen
{
    /// <summary>
    /// Bit and jog access to the motion controller through its channel. While the channel is
    /// offline, reads answer false and commands do nothing.
    /// </summary>
    public class AcrController
    {
        readonly ComAcrServerChannel channel;

        public AcrController(ComAcrServerChannel channel)
        {
            this.channel = channel;
        }

        public bool IsOnline
        {
            get { return !channel.isOffline; }
        }

        public bool GetBit(AcrBit bit)
        {
            return GetBit((int)bit);
        }

        public bool GetBit(int bit)
        {
            if (channel.isOffline) return false;
            return (float)((object[])channel.GetACRCustom("BIT" + bit))[0] != 0f;
        }

        public void SetBit(AcrBit bit, bool value)
        {
            SetBit((int)bit, value);
        }

        public void SetBit(int bit, bool value)
        {
            if (channel.isOffline) return;
            channel.SetACRCustom("BIT" + bit, new object[] { value ? 1f : 0f });
        }

        /// <summary>
        /// Jogs an axis (0 = X, 1 = Y, 2 = Z, 3 = A) at a signed velocity in deg/s, with
        /// acceleration and deceleration in deg/s^2 and jerk in deg/s^3; a velocity of 0 stops it.
        /// </summary>
        public void Jog(int axis, double velocity, double acceleration, double deceleration, double jerk)
        {
            if (channel.isOffline) return;
            int p = 12296 + 256 * axis;
            channel.SetACRCustom("P" + p + ",P" + (p + 1) + ",P" + (p + 2) + ",P" + (p + 3),
                new object[] { (float)velocity, (float)acceleration, (float)deceleration, (float)jerk });
        }

        /// <summary>
        /// Reads controller parameters, e.g. 12289 for the actual velocity of axis X (P12289);
        /// offline, each reads 0.
        /// </summary>
        public float[] GetParameters(params int[] numbers)
        {
            var values = new float[numbers.Length];
            if (channel.isOffline || numbers.Length == 0) return values;
            object[] read = (object[])channel.GetACRCustom("P" + string.Join(",P", Array.ConvertAll(numbers, n => n.ToString())));
            for (int i = 0; i < values.Length; i++) values[i] = (float)read[i];
            return values;
        }
    }
}
