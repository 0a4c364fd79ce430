/*
 * Enumerations naming the kind of item a trace filter covers, whether a record stops or passes,
 * and message direction.
 */
namespace ALVIRIO.Enums
{
    public enum TRACE_FILTER_ITEM_TYPE
    {
        UNDEFINED,
        CAN,
        DIAG,
        ENV,
        SYSV,
        LIN,
        EVENT,
        ETH
    }

    public enum TRACE_FILTER_RECORD_TYPE
    {
        STOP,
        PASS
    }

    public enum TRACE_DIRECTION_TYPE
    {
        DIR_UNDEFINED,
        DIR_RX,
        DIR_TX
    }

    public enum EVENT_DATA_TYPE
    {
    }
}
