/*
 * Holds the state of one channel on a controller, identified by its address byte. Arrays of 256
 * slots, indexed by command code, hold pending action flags, outgoing data, and the last received
 * values with their times. The conversion methods map raw encoder counts to user units using
 * reversePositiveDirection, convert, offset and maxEncoder, and map units back again. setRate
 * flags a rate command in actionArray and puts its value in dataArray. gotoIsOver combines the
 * received goto status with the local stage flags. The class only reads and writes these fields
 * and sends nothing itself.
 */
using System;
using TalviRen.Hardware;
using TalviRen.Lib;

namespace RALRIVIK
{
    public class ClassChannel
    {
        internal string version = "";
        /// <summary>
        /// There is one slot per possible command byte, so any code cast from Efa.EfaCommand
        /// indexes these arrays directly.
        /// </summary>
        internal bool[] actionArray = new bool[256];
        internal Int64[] dataArray = new Int64[256];
        internal Int64[] dataRcvArray = new Int64[256];
        internal DateTime[] timeRcvArray = new DateTime[256];
        /// <summary>
        /// Command codes listed for automatic requests: motor position, goto over, auxiliary goto
        /// completed and backlash countdown, and temperature.
        /// </summary>
        internal byte[] autoRequestArray = new byte[] { (byte)Efa.EfaCommand.const_msg_position_motor, (byte)Efa.EfaCommand.const_msg_gotoOver, 
            (byte)Efa.EfaCommand.const_msg_gotoCompleted_aux, (byte)Efa.EfaCommand.const_msg_backlashCountdown_aux, (byte)Command.GetTemperature };
        internal int autoRequestIndex = 0;
        internal bool autoRequestEnabled = true;
        internal bool stopMotion = false;
        internal bool gotoFastActive = false;
        internal bool gotoSlowActive = false;
        internal bool gotoBacklashActive = false;
        internal DateTime dateTimeLastGotoRequested = DateTime.Now;
        internal bool dontSendSpeed = false;
        internal bool dontSendSpeed_BusyWithGoto = false;
        internal double minEncoder = 0;
        internal double maxEncoder = 0;
        internal bool hardstop = true;
        internal bool coordwrap = false;
        internal double encoderWhenGotoStarted = 0;
        internal double encoderOneSecondAgo = 0;
        internal double encoderOneSecondAgo_Next = 0;
        internal DateTime dateTimeEncoderReadOneSecondAgo = DateTime.Now.AddSeconds(-1.0);
        internal bool movedSinceLastUpdate = false;
        internal bool findingHome = false;
        internal DateTime findingHomeDateTime = DateTime.Now;
        internal string units = "encoder";
        internal double backlash = 0;
        internal double gotoSlowRange = 1000;
        internal double convert = 1;
        internal int decimalPlaces = 0;
        internal bool displayDegreeAndArcmin = false;
        internal byte address = 0x12;
        internal string function = "Not Assigned";
        internal bool reversePositiveDirection = false;
        internal double offset = 0.0;
        internal double offsetCalibrated = 0.0;
        internal double tempCompensationDeltaMove = -10.0;
        internal double tempCompensationDeltaTemp = 0.1;
        internal double tempCompensationMaxSingleMove = 50.0;
        internal double encoderTargetGotoStage = 0;
        internal double encoderTargetFinalGoto;
        /// <summary>
        /// Set on each gotoIsOver call that finds the goto not over; the status must then stay over
        /// for more than a second before true is reported.
        /// </summary>
        private DateTime FocRotGotoIsOverTimeWhenLastFalse = DateTime.Now;

        /// <summary>
        /// The negations reduce to an OR: this returns true when function contains "M3 - Rotator",
        /// "Rotating Focuser - Rotator" or "Rotating Focuser IRF90 - Rotator". The default "Not
        /// Assigned" gives false.
        /// </summary>
        internal bool isRotatorType()
        {
            //Taking out the auxiliary device, which does not count as a rotator type
            if (!((!function.Contains("M3 - Rotator")) && (!function.Contains("Rotating Focuser - Rotator"))) || (function.Contains("Rotating Focuser IRF90 - Rotator"))) 
                return true;
            else
                return false;
        }
        internal bool isMoving()
        {
            return movedSinceLastUpdate;
        }
        internal double getPosition()
        {
            return convertEncoderToUnit(dataRcvArray[(int)Efa.EfaCommand.const_msg_position_motor]);
        }
        /// <summary>
        /// Passes the value through unchanged.
        /// </summary>
        public double forceDegreesPositive0to360(double input)
        {
            return input;
        }
        /// <summary>
        /// Example with not reversed, convert 10, offset 5, maxEncoder 36000: encoder 1000 gives
        /// 1000/10+5 = 105. It is below the wrap threshold and below 3600, so 105 is returned.
        /// </summary>
        internal double convertEncoderToUnit(double theEncoder)
        {
            double output = theEncoder;
            if (reversePositiveDirection)
            {
                output = maxEncoder - output;// maxEncoder given by the controlBox already corrected for COR
            }
            output /= convert;
            output += offset;
            // Counts in the gap above maxEncoder, past its midpoint, are read as negative by
            // subtracting the full 24-bit range. Example with maxEncoder 36000, convert 1, offset
            // 0: the threshold is 8406607.5, and 16777205 becomes 16777205 - 16777215 = -10.
            double saveSpaceForAux = (double)0xFFFFFF - maxEncoder;
            if (theEncoder > (double)0xFFFFFF - saveSpaceForAux / 2)
            {
                if (reversePositiveDirection)
                    output += (((double)0xFFFFFF) / convert);
                else
                    output -= (((double)0xFFFFFF) / convert);
            }
            // This subtracts one full range, once, and only on the upper side. Example with offset
            // 100, convert 1, maxEncoder 36000: encoder 35950 gives 36050, which becomes 50.
            if (output > maxEncoder / convert)
                output -= maxEncoder / convert;
            return output;
        }
        /// <summary>
        /// This inverts convertEncoderToUnit: it removes the offset, scales by convert, and mirrors
        /// against maxEncoder when reversed. Inputs below the offset are wrapped by one maxEncoder.
        /// Example with offset 100, convert 1, maxEncoder 36000, not reversed: 50 gives -50 + 36000
        /// = 35950, which converts back to 50.
        /// </summary>
        public double ConvertUnitToEncoder(double inputUnit)
        {
            double output = 0.0;
            if (reversePositiveDirection)
            {
                output = maxEncoder - ((inputUnit - offset) * convert);
                if (inputUnit < offset)
                    output -= maxEncoder;
            }
            else
            {
                output = ((inputUnit - offset) * convert);
                if (inputUnit < offset)
                    output += maxEncoder;
            }
            return output;
        }
        internal bool gotoIsOver()
        {
            // Over only when the controller reports the goto over (nonzero), no fast or slow goto
            // stage is flagged, and no backlash move is running.
            if (!(dataRcvArray[(int)Efa.EfaCommand.const_msg_gotoOver] != 0 && !gotoFastActive && !gotoSlowActive)
                || gotoBacklashActive)
            {
                // Every not-over result restarts the one-second clock.
                FocRotGotoIsOverTimeWhenLastFalse = DateTime.Now;
                return false;
            }
            else
            {
                // This is cleared as soon as the status looks over, even during the one-second
                // wait, so setRate calls without a goto are accepted again from that point.
                dontSendSpeed_BusyWithGoto = false;
                Form1.WriteEfaLog("BusyWithGoto=false", true);
                if ((DateTime.Now - FocRotGotoIsOverTimeWhenLastFalse).TotalSeconds > 1)   // give the control box a second to change the parameters
                {
                    return true;
                }
                return false;
            }
        }
        internal void setRate(bool gotoRate, double rate)
        {
            //issuing a setRate without goto will always restart goto back to hi speed if there was a slow portion
            Form1.WriteEfaLog(string.Format("SetRate({0}, {1}) addr=0x{2:X2}", gotoRate, rate, this.address), true);
            // Non-goto rates are dropped while either flag is set; goto rates always pass.
            if ((!gotoRate) && (dontSendSpeed || dontSendSpeed_BusyWithGoto))
            {
                Form1.WriteEfaLog(string.Format("  (SetRate ignored: gotoRate={0}, dontSendSpeed={1}, dontSendSpeed_BusyWithGoto={2}", gotoRate, dontSendSpeed, dontSendSpeed_BusyWithGoto), true);
                return;
            }

            // The sign selects the command after reversal. For example, rate -2 with
            // reversePositiveDirection true becomes +2 and stays on the positive command.
            byte setRateVarientUsed = (byte)Efa.EfaCommand.const_msg_positiveRate;
            if (reversePositiveDirection)
                rate = -rate;
            if (rate < 0)
            {
                setRateVarientUsed = (byte)Efa.EfaCommand.const_msg_negativeRate;
                rate = -rate;
            }
            // Example with rate 1, convert 100: 100 / 3.237365625 * 256 ≈ 7907.67, which is stored
            // as 7908.
            double rateToSend = rate * convert;

            // power of 2 crud
            rateToSend /= 3.237365625;
            rateToSend *= 256.0;
            // Clamped to 0xFFFFFF, the largest value the three data bytes hold.
            if (rateToSend > 0xFFFFFF)
                rateToSend = (double)0xFFFFFF;

            // For goto rates, both direction flags are cleared first so only the new direction
            // remains set. Non-goto calls leave the opposite flag as it was.
            if (gotoRate)
            {
                Form1.WriteEfaLog("Reset old NTRACK and PTRACK commands", true);
                actionArray[(int)Efa.EfaCommand.const_msg_positiveRate] = false;
                actionArray[(int)Efa.EfaCommand.const_msg_negativeRate] = false;
            }
            // Convert.ToInt32 rounds to the nearest integer; the clamp keeps the value within
            // Int32 range.
            dataArray[setRateVarientUsed] = Convert.ToInt32(rateToSend);
            actionArray[setRateVarientUsed] = true;

            Form1.WriteEfaLog(string.Format("actionArray[{0}] = {1} (should be true)", (Efa.EfaCommand)setRateVarientUsed, actionArray[(int)setRateVarientUsed]), true);
            Form1.WriteEfaLog(string.Format("dataArray[{0}] = {1}", (Efa.EfaCommand)setRateVarientUsed, dataArray[(int)setRateVarientUsed]), true);
        }
    }
}
