/*
 * Declares the shared vocabulary for a packet-based command link: numeric command codes, a second
 * enum holding a subset of those codes, byte offsets inside a packet, port numbers,
 * response-format tags, decoder states, and a slew event signature. Nothing here holds state or
 * runs logic; other code casts these values to and from raw numbers.
 */
namespace RALRIVIK
{
    /// <summary>
    /// Values are explicit and non-contiguous, running from 1 to 254, so each fits in one byte and
    /// renumbering a member changes what goes on the wire.
    /// </summary>
    internal enum EnumCmds
    {
        MTR_GET_POS = 1,
        MTR_GOTO = 2,
        MTR_OFFSET_CNT = 4,
        MTR_GET_MODEL = 5,
        MTR_PTRACK = 6,
        MTR_NTRACK = 7,
        MTR_CALIBRATE = 10,
        MTR_MVSWITCH = 11,
        MTR_PECTRAIN = 12,
        MTR_PECPLAY = 13,
        MTR_PECBIN = 14,
        MTR_BACKLASH_POS = 16,
        MTR_BACKLASH_NEG = 17,
        MTR_MVSWITCH_OVER = 18,
        MTR_GOTO_OVER = 19,
        MTR_CAL_OVER = 20,
        MTR_TPEC_OVER = 21,
        MTR_CANCEL_TPEC = 22,
        MTR_GOTO2 = 23,
        MTR_INDEX_FOUND = 24,
        MTR_INDEX = 25,
        MTR_SLEWLIMITMIN = 26,
        MTR_SLEWLIMITMAX = 27,
        MTR_SLEWLIMITGETMIN = 28,
        MTR_SLEWLIMITGETMAX = 29,
        MTR_PMSLEW_RATE = 36,
        MTR_NMSLEW_RATE = 37,
        TEMP_SENSOR = 38,
        MTR_FANS_SET_ON_OFF = 39,
        MTR_FANS_GET_ON_OFF = 40,
        MTR_EEPROM_READ = 48,
        MTR_EEPROM_WRITE = 49,
        MTR_PROGRAM_READ = 50,
        MTR_COORDWRAP_ON = 56,
        MTR_COORDWRAP_OFF = 57,
        MTR_COORDWRAP_SET = 58,
        MTR_COORDWRAP_SETTING = 59,
        MTR_COORDWRAP_POSITION = 60,
        MTR_CMD_SHUTTER = 61,
        MTR_READ_POSBACKLASH = 64,
        MTR_READ_NEGBACKLASH = 65,
        MTR_SET_FAST_APPROACH = 66,
        MTR_SET_SLOW_APPROACH = 67,
        MTR_GET_FAST_APPROACH = 68,
        MTR_GET_SLOW_APPROACH = 69,
        MTR_SET_AUTOGUIDE_RATE = 70,
        MTR_GET_AUTOGUIDE_RATE = 71,
        MTR_SET_SWITCH_CALIBRATION = 72,
        MTR_GET_SWITCH_CALIBRATION = 73,
        PROGRAMMER_ENABLE = 129,
        PROGRAMMER_SOP = 130,
        PROGRAMMER_DATA = 131,
        PROGRAMMER_DISABLE = 132,
        MTR_GET_HARDSTOP_SWITCH = 238,
        MTR_HARDSTOP_SWITCH = 239,
        GET_CHIPVERSION = 250,
        GET_BOOTVERSION = 251,
        MTR_GET_APPROACH_DIRECTION = 252,
        MTR_APPROACH_DIRECTION = 253,
        GET_VERSION = 254
    }

    /// <summary>
    /// Every member repeats the name and numeric value of the same member in EnumCmds, so a cast
    /// between the two keeps the number; keep both in step when editing.
    /// </summary>
    internal enum EnumCmdsSafe
    {
        MTR_GET_POS = 1,
        MTR_GOTO = 2,
        MTR_GET_MODEL = 5,
        MTR_CALIBRATE = 10,
        MTR_BACKLASH_POS = 16,
        MTR_BACKLASH_NEG = 17,
        MTR_MVSWITCH_OVER = 18,
        MTR_GOTO_OVER = 19,
        MTR_SLEWLIMITGETMIN = 28,
        MTR_SLEWLIMITGETMAX = 29,
        MTR_COORDWRAP_ON = 56,
        MTR_COORDWRAP_OFF = 57,
        MTR_READ_POSBACKLASH = 64,
        MTR_READ_NEGBACKLASH = 65,
        MTR_GET_FAST_APPROACH = 68,
        MTR_GET_SLOW_APPROACH = 69,
        MTR_GET_HARDSTOP_SWITCH = 238,
        MTR_GET_APPROACH_DIRECTION = 252,
    }

    /// <summary>
    /// Fixed byte offsets into a packet buffer: header fields occupy 0 to 4, and data bytes start
    /// at offset 5.
    /// </summary>
    internal enum PacketIdxEnum
    {
        SOP = 0,
        LEN = 1,
        SRC = 2,
        DST = 3,
        CMD = 4,
        D0 = 5,
        D1 = 6,
        D2 = 7
    }

    /// <summary>
    /// Numbering starts at 1, so default(PortNumber), which is 0, names no member.
    /// </summary>
    public enum PortNumber
    {
        Focuser1 = 1,
        Focuser2 = 2,
        M3 = 3
    }

    /// <summary>
    /// NA is 0 and therefore the default when no format is set.
    /// </summary>
    internal enum ResponseFormatEnum
    {
        NA,
        AISCAPTURE,
        AISGAIN,
        AISPROCPRGS,
        AISPROCRSLT,
        AISPLATELIST,
        AISSTATUS,
        APPROACH,
        BAM,
        BAMHMS,
        DECVAL,
        DBL_LAT,
        DBL_LON,
        DT_HHMMSS,
        DT_YYMMDD,
        GOTO_NAMEDSTAR,
        MODEL,
        ONOFF,
        SLEWLIMITPOS,
        TEMPERATURE,
        TEMPERATUREID,
        TRACKRATE,
        UTCOFFSET,
        VERSION,
        YESNO
    }

    /// <summary>
    /// Declared in decode order; getSOM is 0, so a freshly defaulted state starts at the first
    /// step.
    /// </summary>
    internal enum MessageDecodeStateEnum
    {
        getSOM,
        getLEN,
        getSRC,
        getRCV,
        getCSM
    }

    /// <summary>
    /// All five angles are passed in radians.
    /// </summary>
    internal delegate void MountSlewEventHandler(double targetRaRads, double targetDecRads, double targetAzmRads, double targetAltRads, double mountFieldAngleAtTargetRads);
}
