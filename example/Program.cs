/*
 * Builds sample trace settings and a set of filter objects, then prints their values to the
 * console. It makes a trace with filtering on, a group that stops a CAN item and passes a LIN
 * item, an Ethernet filter with parts of its source addresses set, a channel filter and a message
 * filter with one ID range.
 */
using System;
using ALVIRIO.Configs;

var trace = new Trace() { TraceIndex = 2, EnableFilter = true };

var can = new TraceFilterDef.FilterInfo_CAN() { MessageID = 0x123 };
can.Info.Name = "Engine";
can.Info.Enable = true;
var lin = new TraceFilterDef.FilterInfo_LIN() { FrameID = 0x10 };
lin.Info.Name = "Door";
var group = new TraceFilterDef.FilterGroup() { GroupName = "Body", Enable = true };
group.StopFilter.Add(can.Info);
group.PassFilter.Add(lin.Info);

var eth = new TraceFilterDef.FilterInfo_ETH();
eth.SrcAddress[5] = 0x1A;
eth.SrcIp[0] = 192;
eth.SrcIp[3] = 10;

var channels = new TraceFilterDef.ChannelFilter() { Enable = true };
channels.ChCheck_CAN[1] = true;

var messages = new TraceFilterDef.MessageFilter() { Enable = true };
messages.ListIDRange.Add(new TraceFilterDef.IDRange() { Activated = true, IDMin = 0x100, IDMax = 0x1FF });

Console.WriteLine($"Trace {trace.TraceIndex}: filter {trace.EnableFilter}, mode {trace.Mode}, update {trace.UpdateTime} ms, Tx {trace.EfTxMessage}, Rx {trace.EfRxMessage}, print zero {trace.PrintZero}, raw {trace.PrintRawMsg}");
Console.WriteLine($"System unit: enabled {trace.SystemUnit.Enable}, comment \"{trace.SystemUnit.Comment}\"");
// FilterType is preset by each typed filter's Info, so this prints CAN for the stop entry and LIN
// for the pass entry.
Console.WriteLine($"Group {group.GroupName}: stop [{group.StopFilter[0].Name} {group.StopFilter[0].FilterType}], pass [{group.PassFilter[0].Name} {group.PassFilter[0].FilterType}]");
// Each MAC entry prints as two hex digits, so with the other five at zero this gives
// 00:00:00:00:00:1A.
Console.WriteLine($"ETH source MAC {string.Join(":", eth.SrcAddress.ConvertAll(b => b.ToString("X2")))}, IPv4 {string.Join(".", eth.SrcIp)}");
Console.WriteLine($"CAN channel 1 ticked: {channels.ChCheck_CAN[1]}");
Console.WriteLine($"ID ranges: {messages.ListIDRange.Count}, first 0x{messages.ListIDRange[0].IDMin:X}-0x{messages.ListIDRange[0].IDMax:X}");
