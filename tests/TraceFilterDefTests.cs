/*
 * Unit tests pinning the start state of the nested filter types in TraceFilterDef. They check that
 * a new filter group is off while both its stop and pass lists are switched on and empty, and that
 * each group owns separate lists. They check that the listed typed filters and records carry their
 * own item type, with records starting as STOP. They check that the Ethernet address lists can be
 * written at their last index, that the channel filter has 32 slots per bus, and that a message
 * filter starts with no ranges.
 */
using System;
using ALVIRIO.Enums;
using Xunit;

namespace ALVIRIO.Configs.Tests
{
    public class TraceFilterDefTests
    {
        [Fact]
        public void NewGroupIsOffWithBothListsOnAndOfItsOwn()
        {
            var group = new TraceFilterDef.FilterGroup();
            var other = new TraceFilterDef.FilterGroup();

            Assert.False(group.Enable);
            Assert.True(group.StopFilterEnable);
            Assert.True(group.PassFilterEnable);
            Assert.Empty(group.StopFilter);
            Assert.Empty(group.PassFilter);

            // Adding one CAN item must grow only this group's stop list. If the stop and pass
            // lists were one object, or were shared between groups, the checks below would fail.
            group.StopFilter.Add(new TraceFilterDef.FilterInfo_CAN().Info);

            Assert.Single(group.StopFilter);
            Assert.Empty(group.PassFilter);
            Assert.Empty(other.StopFilter);
        }

        [Fact]
        public void TypedFiltersAndRecordsPresetTheirOwnTypeAndRecordsStartAsStop()
        {
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.UNDEFINED, new TraceFilterDef.FilterInfo().FilterType);
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.CAN, new TraceFilterDef.FilterInfo_CAN().Info.FilterType);
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.DIAG, new TraceFilterDef.FilterInfo_Diag().Info.FilterType);
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.ENV, new TraceFilterDef.FilterInfo_Env().Info.FilterType);
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.SYSV, new TraceFilterDef.FilterInfo_SysVar().Info.FilterType);
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.LIN, new TraceFilterDef.FilterInfo_LIN().Info.FilterType);
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.EVENT, new TraceFilterDef.FilterInfo_Event().Info.FilterType);
            Assert.Equal(TRACE_FILTER_ITEM_TYPE.ETH, new TraceFilterDef.FilterInfo_ETH().Info.FilterType);

            // Pairs each record type with the item type its TraceFilterRecData should be preset
            // to.
            var records = new[]
            {
                (TRACE_FILTER_ITEM_TYPE.CAN, new TraceFilterDef.TraceFilterRecData_CAN().TraceFilterRecData),
                (TRACE_FILTER_ITEM_TYPE.ENV, new TraceFilterDef.TraceFilterRecData_Env().TraceFilterRecData),
                (TRACE_FILTER_ITEM_TYPE.LIN, new TraceFilterDef.TraceFilterRecData_LIN().TraceFilterRecData),
                (TRACE_FILTER_ITEM_TYPE.EVENT, new TraceFilterDef.TraceFilterRecData_Event().TraceFilterRecData),
                (TRACE_FILTER_ITEM_TYPE.ETH, new TraceFilterDef.TraceFilterRecData_ETH().TraceFilterRecData),
                (TRACE_FILTER_ITEM_TYPE.DIAG, new TraceFilterDef.TraceFilterRecData_Diag().TraceFilterRecData),
            };
            foreach (var (type, record) in records)
            {
                Assert.Equal(type, record.FilterType);
                Assert.Equal(TRACE_FILTER_RECORD_TYPE.STOP, record.RecordType);
            }
        }

        [Fact]
        public void EthernetListsTakeAssignmentAtTheirLastIndex()
        {
            var eth = new TraceFilterDef.FilterInfo_ETH();
            var record = new TraceFilterDef.TraceFilterRecData_ETH();

            eth.SrcAddress[5] = 0x1A;
            eth.DstAddress[5] = 0x2B;
            eth.SrcIp[3] = 1;
            eth.DstIp[3] = 2;
            eth.SrcIpv6[7] = 3;
            eth.DstIpv6[7] = 4;
            record.SrcAddress[5] = 0x1A;
            record.DstAddress[5] = 0x2B;
            record.nSrcIpv4[3] = 1;
            record.nDstIpv4[3] = 2;
            record.nSrcIpv6[7] = 5;
            record.nDstIpv6[7] = 6;

            // Comparing whole sequences also pins the length: SrcAddress must hold exactly six
            // entries with the first five still zero, and DstIp exactly four.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0x1A }, eth.SrcAddress);
            Assert.Equal(new[] { 0, 0, 0, 2 }, eth.DstIp);
            Assert.Equal(4, eth.DstIpv6[7]);
            Assert.Equal(0x2B, record.DstAddress[5]);
            Assert.Equal(1, record.nSrcIpv4[3]);
            Assert.Equal(6, record.nDstIpv6[7]);
        }

        [Fact]
        public void ChannelFilterHas32ChannelsAndMessageFilterStartsWithNoRanges()
        {
            var channels = new TraceFilterDef.ChannelFilter();

            // The three bus channel arrays are checked the same way. Index 31 is writable, the
            // length is exactly 32, and index 32 throws, so valid channels run from 0 to 31.
            foreach (var check in new[] { channels.ChCheck_CAN, channels.ChCheck_LIN, channels.ChCheck_ETH })
            {
                check[31] = true;
                Assert.Equal(32, check.Length);
                Assert.Throws<IndexOutOfRangeException>(() => check[32] = true);
            }
            // A new message filter has no ID ranges, so callers such as the example must add one
            // before reading ListIDRange[0].
            Assert.Empty(new TraceFilterDef.MessageFilter().ListIDRange);
        }
    }
}
