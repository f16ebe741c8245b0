// Part of the stand-in for the EFA motor/temperature controller on a serial port (stubs/Efa).
// One motor channel of the controller (A = focuser at 0x12, B = rotator at 0x13): a 24-bit
// encoder count that moves in time under a goto, a rate, a slew or a home search. The program
// reaches the stand-in through a pty (Mono needs ioshim.so via LD_PRELOAD for its modem lines).
using System;

namespace EfaSim
{
    internal enum Motion
    {
        None,
        Goto,
        Rate,
        Slew,
        Home
    }

    internal sealed class Channel
    {
        private const double Span = 0x1000000;          // counts of the 24-bit encoder
        private const double RateUnit = 3.237365625 / 256.0;   // counts/s per unit of rate data

        public readonly byte Address;
        private readonly double gotoSpeed;  // counts/s for gotos and the home search
        private readonly double slewFast;   // counts/s for slew speed 9

        private double position;            // encoder count, 0 .. Span
        private Motion motion = Motion.None;
        private double velocity;            // counts/s, signed, for Rate and Slew
        private double target;              // encoder count of a goto
        private double homeSwitch;          // encoder count where the home switch sits
        private int minLimit;               // 0 = no limit
        private int maxLimit;               // 0 = no limit

        /// <summary>Hard-stop flag (238 reads it, 239 sets it); 0 = off.</summary>
        public int HardStop;

        public Channel(byte address, double startCount, double gotoSpeed, double slewFast)
        {
            Address = address;
            position = startCount;
            this.gotoSpeed = gotoSpeed;
            this.slewFast = slewFast;
        }

        public bool Moving
        {
            get { return motion != Motion.None; }
        }

        public int Count
        {
            get { return (int)Math.Round(position) & 0xFFFFFF; }
        }

        /// <summary>GOTO (2) and GOTO2 (23): move to an absolute count, clamped to the limits.</summary>
        public void Goto(int count)
        {
            double t = Unwrap(count);
            if (maxLimit != 0 && t > maxLimit) t = maxLimit;
            if (minLimit != 0 && t < minLimit) t = minLimit;
            target = Wrap(t);
            motion = Motion.Goto;
        }

        /// <summary>
        /// Rate commands: 6 (positiveRate) moves toward higher counts, 7 (negativeRate) toward
        /// lower counts, at data * 3.237365625 / 256 counts/s. Data 0 stops a rate motion.
        /// </summary>
        public void Rate(bool up, int data)
        {
            if (data == 0)
            {
                if (motion == Motion.Rate) motion = Motion.None;
                return;
            }
            velocity = (up ? 1 : -1) * data * RateUnit;
            motion = Motion.Rate;
        }

        /// <summary>
        /// Slew 36 (up) and 37 (down) at speed 1..9: speed 9 is slewFast and each step below halves
        /// it. Speed 0 stops whatever motion runs (the program's Stop sends only 36 0 and 37 0).
        /// </summary>
        public void Slew(bool up, int speed)
        {
            if (speed == 0)
            {
                motion = Motion.None;
                return;
            }
            if (speed > 9) speed = 9;
            velocity = (up ? 1 : -1) * slewFast / Math.Pow(2, 9 - speed);
            motion = Motion.Slew;
        }

        /// <summary>FindHome (11): move to the home switch at the goto speed, ignoring the limits.</summary>
        public void FindHome()
        {
            motion = Motion.Home;
        }

        /// <summary>
        /// SetEncoder (4): the count here becomes the given count. The home switch does not move,
        /// so its count shifts by the same amount.
        /// </summary>
        public void SetEncoder(int count)
        {
            homeSwitch = Wrap(homeSwitch + count - position);
            position = count;
        }

        public void SetMin(int count)
        {
            minLimit = count;
        }

        public void SetMax(int count)
        {
            maxLimit = count;
        }

        /// <summary>Moves the channel on by dt seconds.</summary>
        public void Step(double dt)
        {
            if (motion == Motion.None) return;
            double p = Unwrap(position);
            double newP;
            if (motion == Motion.Goto || motion == Motion.Home)
            {
                double t = Unwrap(motion == Motion.Home ? homeSwitch : target);
                double move = gotoSpeed * dt;
                if (Math.Abs(t - p) <= move)
                {
                    newP = t;
                    motion = Motion.None;
                }
                else
                {
                    newP = p + Math.Sign(t - p) * move;
                }
            }
            else
            {
                newP = p + velocity * dt;
            }
            if (motion != Motion.Home)
            {
                // A limit stops the motion there; a channel already past it does not go further.
                if (newP > p && maxLimit != 0 && newP > maxLimit)
                {
                    newP = Math.Max(p, maxLimit);
                    motion = Motion.None;
                }
                if (newP < p && minLimit != 0 && newP < minLimit)
                {
                    newP = Math.Min(p, minLimit);
                    motion = Motion.None;
                }
            }
            position = Wrap(newP);
        }

        /// <summary>
        /// A count as a signed position: counts above the middle of the unused span between the
        /// max limit and 0xFFFFFF stand for negative positions (as ClassChannel reads them), so
        /// moves and limits work across the wrap at 0.
        /// </summary>
        private double Unwrap(double count)
        {
            double split = maxLimit + (Span - maxLimit) / 2;
            return count >= split ? count - Span : count;
        }

        private static double Wrap(double count)
        {
            count %= Span;
            return count < 0 ? count + Span : count;
        }
    }
}
