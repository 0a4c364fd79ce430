/*
 * Checks that a new Trace takes its mode, Tx and Rx flags, update time and print options from the
 * TraceValue constants, and that its SystemUnit starts enabled with the default comment. It also
 * checks that two traces do not share their SystemUnit, Window or FilterBlocks objects, so editing
 * one leaves the other unchanged.
 */
using Xunit;

namespace ALVIRIO.Configs.Tests
{
    public class TraceTests
    {
        [Fact]
        public void NewTraceStartsFromTraceValueWithPartsOfItsOwn()
        {
            var trace = new Trace();
            var other = new Trace();

            Assert.Equal(TraceValue.Init_Trace_Mode, trace.Mode);
            Assert.Equal(TraceValue.Init_Trace_EfTxMessage, trace.EfTxMessage);
            Assert.Equal(TraceValue.Init_Trace_EfRxMessage, trace.EfRxMessage);
            Assert.Equal(TraceValue.Init_Trace_UpdateTime, trace.UpdateTime);
            Assert.Equal(TraceValue.Init_Trace_PrintZero, trace.PrintZero);
            Assert.Equal(TraceValue.Init_Trace_PrintRawMsg, trace.PrintRawMsg);
            Assert.True(trace.SystemUnit.Enable);
            Assert.Equal("", trace.SystemUnit.Name);
            Assert.Equal(TraceValue.Init_Trace_Comment, trace.SystemUnit.Comment);
            Assert.NotSame(other.SystemUnit, trace.SystemUnit);
            Assert.NotSame(other.Window, trace.Window);
            Assert.NotSame(other.FilterBlocks, trace.FilterBlocks);
        }
    }
}
