using H = TalviRen.Hardware.Efa;

namespace TalviRen.Lib
{
    /// <summary>
    /// Holds EfaCommand for code that imports TalviRen.Lib and writes Efa.EfaCommand; each value is
    /// taken from TalviRen.Hardware.Efa.EfaCommand, as both index the same channel arrays.
    /// </summary>
    public static class Efa
    {
        public enum EfaCommand : byte
        {
            HC_READENCODER = (byte)H.EfaCommand.HC_READENCODER,
            const_msg_position_motor = (byte)H.EfaCommand.const_msg_position_motor,
            const_msg_positiveRate = (byte)H.EfaCommand.const_msg_positiveRate,
            const_msg_negativeRate = (byte)H.EfaCommand.const_msg_negativeRate,
            SHIFTDOWN = (byte)H.EfaCommand.SHIFTDOWN,
            const_msg_gotoCompleted_aux = (byte)H.EfaCommand.const_msg_gotoCompleted_aux,
            GET_STATUS = (byte)H.EfaCommand.GET_STATUS,
            const_msg_gotoOver = (byte)H.EfaCommand.const_msg_gotoOver,
            HC_GOTO2 = (byte)H.EfaCommand.HC_GOTO2,
            GET_POS_REFPOS_MOVING_TEMPERATURE = (byte)H.EfaCommand.GET_POS_REFPOS_MOVING_TEMPERATURE,
            const_msg_backlashCountdown_aux = (byte)H.EfaCommand.const_msg_backlashCountdown_aux,
            MC_GET_VERSION = (byte)H.EfaCommand.MC_GET_VERSION
        }
    }
}
