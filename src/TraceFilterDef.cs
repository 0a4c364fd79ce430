/*
 * Groups plain data types for trace filters and their records as nested classes of TraceFilterDef;
 * none has behavior beyond default values. A FilterGroup holds separate stop and pass lists of the
 * shared FilterInfo header. Each protocol-specific filter class wraps its own FilterInfo, whose
 * FilterType is preset to its protocol. The TraceFilterRecData variants follow the same wrapping
 * pattern, with a record header preset to the protocol and to STOP. ChannelFilter, MessageFilter
 * and IDRange describe channel and ID-range selection.
 */
using System.Collections.Generic;
using System.Linq;
using ALVIRIO.Enums;

namespace ALVIRIO.Configs
{
    public class TraceFilterDef
    {
        /// <summary>
        /// One named set of filters: Enable switches the whole group, while the two flags below
        /// switch its stop and pass lists independently.
        /// </summary>
        public class FilterGroup
        {
            public string GroupName { get; set; } = "";
            public bool Enable { get; set; }
            /// <summary>
            /// Both list switches start true, unlike the group's own Enable, which starts false.
            /// </summary>
            public bool StopFilterEnable { get; set; } = true;
            public bool PassFilterEnable { get; set; } = true;

            /// <summary>
            /// Public fields initialized to empty lists, so they are not null on a fresh group;
            /// entries are the shared FilterInfo header, not the protocol-specific wrappers.
            /// </summary>
            public List<FilterInfo> StopFilter = new List<FilterInfo>();
            public List<FilterInfo> PassFilter = new List<FilterInfo>();
        }

        /// <summary>
        /// Common header for every filter entry; FilterType starts as UNDEFINED, and only the
        /// wrapper classes below preset it to a protocol.
        /// </summary>
        public class FilterInfo
        {
            public string Name { get; set; } = "";
            public bool Enable { get; set; }
            public TRACE_FILTER_ITEM_TYPE FilterType { get; set; } = TRACE_FILTER_ITEM_TYPE.UNDEFINED;
        }

        public class FilterInfo_CAN
        {
            /// <summary>
            /// Each wrapper creates its own header preset to its protocol, while Info.Enable and
            /// Info.Name still start false and empty.
            /// </summary>
            public FilterInfo Info { get; set; } = new FilterInfo() { FilterType = TRACE_FILTER_ITEM_TYPE.CAN };

            public int MessageID { get; set; }
            public bool FindDBC { get; set; }
            public short Flags { get; set; }
            public TRACE_DIRECTION_TYPE Tag { get; set; } = TRACE_DIRECTION_TYPE.DIR_UNDEFINED;
        }

        public class FilterInfo_Diag
        {
            public FilterInfo Info { get; set; } = new FilterInfo() { FilterType = TRACE_FILTER_ITEM_TYPE.DIAG };

            public int Src { get; set; }
            public int Type { get; set; }

            /// <summary>
            /// Placeholder defaults for a diagnostic filter built without data; ServiceName reuses
            /// the same placeholder text as VariantName.
            /// </summary>
            public string VariantName { get; set; } = "UnknownVariant";
            public string ServiceName { get; set; } = "UnknownVariant";
            public string DiagID { get; set; } = "00";
        }

        public class FilterInfo_Env
        {
            public FilterInfo Info { get; set; } = new FilterInfo() { FilterType = TRACE_FILTER_ITEM_TYPE.ENV };

            public bool FindDBC { get; set; }
        }

        public class FilterInfo_SysVar
        {
            public FilterInfo Info { get; set; } = new FilterInfo() { FilterType = TRACE_FILTER_ITEM_TYPE.SYSV };

            public bool FindDBC { get; set; }
        }

        public class FilterInfo_LIN
        {
            public FilterInfo Info { get; set; } = new FilterInfo() { FilterType = TRACE_FILTER_ITEM_TYPE.LIN };

            public int FrameID { get; set; }
            public bool FindDBC { get; set; }
            public int Ch { get; set; }
            public int Flags { get; set; }
            /// <summary>
            /// Unlike the other LIN fields, Direction starts at 1 rather than zero.
            /// </summary>
            public short Direction { get; set; } = 1;
        }

        public class FilterInfo_Event
        {
            public FilterInfo Info { get; set; } = new FilterInfo() { FilterType = TRACE_FILTER_ITEM_TYPE.EVENT };

            public EVENT_DATA_TYPE EventType { get; set; }
            public bool Data { get; set; }
        }

        public class FilterInfo_ETH
        {
            public FilterInfo Info { get; set; } = new FilterInfo() { FilterType = TRACE_FILTER_ITEM_TYPE.ETH };

            public int Ch { get; set; }
            public short PacketType { get; set; }
            /// <summary>
            /// Six zero entries, one per octet of a 48-bit Ethernet MAC address, each kept as an
            /// int, so indexes 0 to 5 are valid on a new instance.
            /// </summary>
            public List<int> SrcAddress { get; set; } = Enumerable.Repeat(0, 6).ToList();
            public List<int> DstAddress { get; set; } = Enumerable.Repeat(0, 6).ToList();
            public short Tag { get; set; } = 1;
            public short EtherType { get; set; }
            public int VlanID { get; set; }
            public List<int> SrcIp { get; set; } = Enumerable.Repeat(0, 4).ToList();
            public List<int> DstIp { get; set; } = Enumerable.Repeat(0, 4).ToList();
            /// <summary>
            /// Eight entries, one per 16-bit IPv6 group, held as signed short, so a group such as
            /// 0xFE80 fits only as its two's-complement value -384.
            /// </summary>
            public List<short> SrcIpv6 { get; set; } = Enumerable.Repeat((short)0, 8).ToList();
            public List<short> DstIpv6 { get; set; } = Enumerable.Repeat((short)0, 8).ToList();
            public short ProtocolID { get; set; }
            public short SrcPort { get; set; }
            public short DstPort { get; set; }
        }

        /// <summary>
        /// Header shared by the record types below; it pairs the filter type with a record type,
        /// starting at STOP, and a group name.
        /// </summary>
        public class TraceFilterRecData
        {
            public TRACE_FILTER_ITEM_TYPE FilterType { get; set; } = TRACE_FILTER_ITEM_TYPE.UNDEFINED;
            public TRACE_FILTER_RECORD_TYPE RecordType { get; set; } = TRACE_FILTER_RECORD_TYPE.STOP;
            public string GroupName { get; set; } = "";
            public bool OutputName { get; set; }
        }

        public class TraceFilterRecData_CAN
        {
            /// <summary>
            /// Each record wrapper presets its header's FilterType to its protocol and RecordType
            /// to STOP, so any other record type must be set after construction.
            /// </summary>
            public TraceFilterRecData TraceFilterRecData { get; set; } = new TraceFilterRecData() { FilterType = TRACE_FILTER_ITEM_TYPE.CAN, RecordType = TRACE_FILTER_RECORD_TYPE.STOP };

            public int MessageID { get; set; }
            public short Directiong { get; set; }
            public short Flags { get; set; }
        }

        public class TraceFilterRecData_Env
        {
            public TraceFilterRecData TraceFilterRecData { get; set; } = new TraceFilterRecData() { FilterType = TRACE_FILTER_ITEM_TYPE.ENV, RecordType = TRACE_FILTER_RECORD_TYPE.STOP };

            public string EnvName { get; set; } = "";
        }

        public class TraceFilterRecData_LIN
        {
            public TraceFilterRecData TraceFilterRecData { get; set; } = new TraceFilterRecData() { FilterType = TRACE_FILTER_ITEM_TYPE.LIN, RecordType = TRACE_FILTER_RECORD_TYPE.STOP };

            public short FrameID { get; set; }
            public int Ch { get; set; }
            public int Direction { get; set; }
            public int Flags { get; set; }
        }

        public class TraceFilterRecData_Event
        {
            public TraceFilterRecData TraceFilterRecData { get; set; } = new TraceFilterRecData() { FilterType = TRACE_FILTER_ITEM_TYPE.EVENT, RecordType = TRACE_FILTER_RECORD_TYPE.STOP };

            public EVENT_DATA_TYPE EventType { get; set; }
        }

        public class TraceFilterRecData_ETH
        {
            public TraceFilterRecData TraceFilterRecData { get; set; } = new TraceFilterRecData() { FilterType = TRACE_FILTER_ITEM_TYPE.ETH, RecordType = TRACE_FILTER_RECORD_TYPE.STOP };

            public int Ch { get; set; }
            public short Tag { get; set; }
            public List<int> SrcAddress { get; set; } = Enumerable.Repeat(0, 6).ToList();
            public List<int> DstAddress { get; set; } = Enumerable.Repeat(0, 6).ToList();
            public short ProtocolType { get; set; }
            public short EthType { get; set; }
            /// <summary>
            /// Uses the same fixed lengths as FilterInfo_ETH: six for the MAC-sized addresses, four
            /// for IPv4 and eight for IPv6. The names differ, though, so converting between the two
            /// classes pairs fields by meaning, for example SrcIp with nSrcIpv4.
            /// </summary>
            public List<int> nSrcIpv4 { get; set; } = Enumerable.Repeat(0, 4).ToList();
            public List<int> nDstIpv4 { get; set; } = Enumerable.Repeat(0, 4).ToList();
            public List<short> nSrcIpv6 { get; set; } = Enumerable.Repeat((short)0, 8).ToList();
            public List<short> nDstIpv6 { get; set; } = Enumerable.Repeat((short)0, 8).ToList();
            public short PacketType { get; set; }
            /// <summary>
            /// Ports here are public int fields, while FilterInfo_ETH keeps them as short
            /// properties.
            /// </summary>
            public int Src_Port;
            public int Dst_Port;
        }

        public class TraceFilterRecData_Diag
        {
            public TraceFilterRecData TraceFilterRecData { get; set; } = new TraceFilterRecData() { FilterType = TRACE_FILTER_ITEM_TYPE.DIAG, RecordType = TRACE_FILTER_RECORD_TYPE.STOP };

            public int Src { get; set; }
            public int Type { get; set; }

            public string VariantName { get; set; } = "UnknownVariant";
            public string ServiceName { get; set; } = "UnknownVariant";
            public string DiagID { get; set; } = "00";
        }

        /// <summary>
        /// Per-protocol channel selection with 32 slots each, indexed 0 to 31; a higher channel
        /// index throws IndexOutOfRangeException.
        /// </summary>
        public class ChannelFilter
        {
            public bool Enable { get; set; }
            public bool[] ChCheck_CAN { get; set; } = new bool[32];
            public bool[] ChCheck_LIN { get; set; } = new bool[32];
            public bool[] ChCheck_ETH { get; set; } = new bool[32];
            public bool TypeRadio;
        }

        /// <summary>
        /// ID-range selection; ListIDRange starts empty rather than null.
        /// </summary>
        public class MessageFilter
        {
            public bool Enable { get; set; }
            public List<IDRange> ListIDRange { get; set; } = new List<IDRange>();
            public bool TypeRadio { get; set; }
        }

        /// <summary>
        /// One selectable ID range; nothing here enforces IDMin &lt;= IDMax, so a range with IDMin
        /// 0x200 and IDMax 0x100 is stored as given.
        /// </summary>
        public class IDRange
        {
            public bool Activated { get; set; }
            public int IDMin { get; set; }
            public int IDMax { get; set; }
            public int ProtocolType { get; set; }
            public int FrameType { get; set; }
        }
    }
}
