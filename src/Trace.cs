/*
 * Holds the settings of one trace view as a mutable property bag. Most switches start false or
 * zero, while Mode, UpdateTime, PrintZero, PrintRawMsg and the Tx/Rx message flags start from
 * TraceValue constants. Nested objects are created up front, so callers can read them without null
 * checks.
 */
namespace ALVIRIO.Configs
{
    public class Trace
    {
        /// <summary>
        /// Get-only with no initializer, so it holds zero here; TraceIndex below is the settable
        /// index.
        /// </summary>
        public int TraceIdx { get; }
        public int TraceIndex { get; set; }
        public int Mode { get; set; } = TraceValue.Init_Trace_Mode;
        public int TraceBufferSize { get; set; }
        public int TraceFixedBufferSize { get; set; }
        public bool EfTxMessage { get; set; } = TraceValue.Init_Trace_EfTxMessage;
        public bool EfRxMessage { get; set; } = TraceValue.Init_Trace_EfRxMessage;
        public bool DisplayHex { get; set; }
        public int UpdateTime { get; set; } = TraceValue.Init_Trace_UpdateTime;
        public bool PrintZero { get; set; } = TraceValue.Init_Trace_PrintZero;
        public bool AbsoluteTime { get; set; }
        public bool PrintRawMsg { get; set; } = TraceValue.Init_Trace_PrintRawMsg;
        public bool FadeOutBytes { get; set; }
        public bool EnableSignalHighlighting { get; set; }
        public bool ActiveIDAlignment { get; set; }
        /// <summary>
        /// Built enabled, with an empty name and the default trace comment; assigning a new object
        /// drops those defaults, so set members on this one instead.
        /// </summary>
        public SystemUnit SystemUnit { get; set; } = new SystemUnit() { Enable = true, Name = "", Comment = TraceValue.Init_Trace_Comment };
        public Window Window { get; set; } = new Window();
        public bool SplitViewShow { get; set; }
        public int SplitWidth { get; set; }
        public bool DisplayEnvData { get; set; }
        public bool DisplayLINEvent { get; set; }
        public bool DisplayTPData { get; set; }
        public bool DisplayScriptCommentData { get; set; }
        public bool DisplayDiagDesc { get; set; }
        public bool EnableFilter { get; set; }
        public FilterBlock FilterBlocks { get; set; } = new FilterBlock();
    }
}
