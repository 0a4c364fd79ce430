namespace ALVIRIO.Configs
{
    /// <summary>
    /// Shared start values for the Trace fields that do not start at their type defaults.
    /// </summary>
    public static class TraceValue
    {
        public const int Init_Trace_Mode = 1;
        public const bool Init_Trace_EfTxMessage = true;
        public const bool Init_Trace_EfRxMessage = true;
        /// <summary>
        /// Refresh period in milliseconds.
        /// </summary>
        public const int Init_Trace_UpdateTime = 100;
        public const bool Init_Trace_PrintZero = true;
        public const bool Init_Trace_PrintRawMsg = true;
        public const string Init_Trace_Comment = "Trace";
    }
}
