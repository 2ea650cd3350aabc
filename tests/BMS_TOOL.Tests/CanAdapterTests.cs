using System;
using System.Linq;
using System.Reflection;
using WindowsApplication1;
using Xunit;

namespace BMS_TOOL.Tests
{
    /// <summary>
    /// Runs the three CAN wrappers against the stand-in drivers (stubs/can_driver.c, built by
    /// stubs/build.sh and copied next to the test assembly). The stand-in loops every transmitted
    /// frame back into the channel's receive buffer and reports each channel's recorded
    /// Timing0/Timing1 in ReadBoardInfo's Reserved bytes (channel 0: [0],[1]; channel 1: [2],[3]).
    /// Can_CXGD and Can_ITEKON keep their native calls private, so those are bound by reflection.
    /// </summary>
    public class CanAdapterTests
    {
        private const int DevType = 4, Dev = 0;
        private const uint FrameId = 0x18FF50E5;
        private static readonly byte[] Payload = { 0x11, 0x22, 0x33 };

        private delegate uint CxgdSend(uint type, uint dev, uint can, ref Can_CXGD.VCI_CAN_OBJ frames, uint count);
        private delegate uint CxgdRecv(uint type, uint dev, uint can, ref Can_CXGD.VCI_CAN_OBJ frames, uint count, int wait);
        private delegate uint CxgdInfo(uint type, uint dev, ref Can_CXGD.VCI_BOARD_INFO info);
        private delegate uint ItekonSend(uint type, uint dev, uint can, ref Can_ITEKON.VCI_CAN_OBJ frames, uint count);
        private delegate uint ItekonRecv(uint type, uint dev, uint can, ref Can_ITEKON.VCI_CAN_OBJ frames, uint count, int wait);
        private delegate uint ItekonInfo(uint type, uint dev, ref Can_ITEKON.VCI_BOARD_INFO info);

        private static T Native<T, TOwner>(string name) where T : Delegate
        {
            var method = typeof(TOwner).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static);
            return (T)Delegate.CreateDelegate(typeof(T), method);
        }

        [Fact]
        public unsafe void Ecan_InitRecordsTimingAndLoopsFramesBack()
        {
            const int can = 0;
            var ecan = new Can_ECAN();
            Assert.True(ecan.OpenDevice(DevType, Dev));
            Assert.False(ecan.OpenDevice(DevType, Dev));
            Assert.True(ecan.InitCan(DevType, Dev, can, 0x0014));
            Assert.Equal(Can_ECAN.ECANStatus.STATUS_OK, Can_ECAN.ReadBoardInfo(DevType, Dev, out var info));
            Assert.Equal(new byte[] { 0x00, 0x14 }, info.Reserved.Take(2));
            Assert.True(ecan.StartCan(DevType, Dev, can));

            var tx = new Can_ECAN.VCI_CAN_OBJ[2];
            for (int i = 0; i < tx.Length; i++)
            {
                tx[i].ID = FrameId + (uint)i;
                tx[i].ExternFlag = 1;
                tx[i].DataLen = (byte)Payload.Length;
                fixed (byte* data = tx[i].Data)
                    for (int b = 0; b < Payload.Length; b++) data[b] = Payload[b];
            }
            Assert.Equal(Can_ECAN.ECANStatus.STATUS_OK, Can_ECAN.Transmit(DevType, Dev, can, ref tx[0], 2));
            Assert.Equal(2u, ecan.GetReceiveNum(DevType, Dev, can));

            var rx = new Can_ECAN.VCI_CAN_OBJ[4];
            Assert.Equal(1u, Can_ECAN.Receive(DevType, Dev, can, ref rx[0], 1, 0));
            var frame = rx[0];
            Assert.Equal(FrameId, frame.ID);
            Assert.Equal(Payload, new[] { frame.Data[0], frame.Data[1], frame.Data[2] });
            Assert.Equal(1u, ecan.GetReceiveNum(DevType, Dev, can));

            Assert.True(ecan.ClearBuffer(DevType, Dev, can));
            Assert.Equal(0u, ecan.GetReceiveNum(DevType, Dev, can));
            Assert.True(ecan.CloseDevice(DevType, Dev));
            Assert.False(ecan.CloseDevice(DevType, Dev));
        }

        [Fact]
        public unsafe void Cxgd_InitRecordsTimingAndLoopsFramesBack()
        {
            const int can = 0;
            var send = Native<CxgdSend, Can_CXGD>("VCI_Transmit");
            var receive = Native<CxgdRecv, Can_CXGD>("VCI_Receive");
            var readInfo = Native<CxgdInfo, Can_CXGD>("VCI_ReadBoardInfo");
            var cxgd = new Can_CXGD();
            Assert.True(cxgd.OpenDevice(DevType, Dev));
            Assert.True(cxgd.InitCan(DevType, Dev, can, 0x011C));
            var info = new Can_CXGD.VCI_BOARD_INFO();
            Assert.Equal(1u, readInfo(DevType, Dev, ref info));
            Assert.Equal(new byte[] { 0x01, 0x1C }, info.Reserved.Take(2));
            Assert.True(cxgd.StartCan(DevType, Dev, can));

            var tx = new Can_CXGD.VCI_CAN_OBJ[2];
            for (int i = 0; i < tx.Length; i++)
            {
                tx[i].ID = FrameId + (uint)i;
                tx[i].ExternFlag = 1;
                tx[i].DataLen = (byte)Payload.Length;
                fixed (byte* data = tx[i].Data)
                    for (int b = 0; b < Payload.Length; b++) data[b] = Payload[b];
            }
            Assert.Equal(2u, send(DevType, Dev, can, ref tx[0], 2));
            Assert.Equal(2u, cxgd.GetReceiveNum(DevType, Dev, can));

            var rx = new Can_CXGD.VCI_CAN_OBJ[4];
            Assert.Equal(2u, receive(DevType, Dev, can, ref rx[0], 4, 0));
            var second = rx[1];
            Assert.Equal(FrameId + 1, second.ID);
            Assert.Equal(Payload, new[] { second.Data[0], second.Data[1], second.Data[2] });
            Assert.Equal(0u, cxgd.GetReceiveNum(DevType, Dev, can));

            Assert.Equal(1u, send(DevType, Dev, can, ref tx[0], 1));
            Assert.True(cxgd.ClearBuffer(DevType, Dev, can));
            Assert.Equal(0u, cxgd.GetReceiveNum(DevType, Dev, can));
            Assert.True(cxgd.CloseDevice(DevType, Dev));
        }

        [Fact]
        public unsafe void Itekon_InitRecordsTimingPerChannelAndLoopsFramesBack()
        {
            const int can = 1;
            var send = Native<ItekonSend, Can_ITEKON>("VCI_Transmit");
            var receive = Native<ItekonRecv, Can_ITEKON>("VCI_Receive");
            var readInfo = Native<ItekonInfo, Can_ITEKON>("VCI_ReadBoardInfo");
            var itekon = new Can_ITEKON();
            Assert.True(itekon.OpenDevice(DevType, Dev));
            Assert.True(itekon.InitCan(DevType, Dev, can, 0x031C));
            var info = new Can_ITEKON.VCI_BOARD_INFO();
            Assert.Equal(1u, readInfo(DevType, Dev, ref info));
            Assert.Equal(new byte[] { 0x00, 0x00, 0x03, 0x1C }, info.Reserved.Take(4));
            Assert.True(itekon.StartCan(DevType, Dev, can));

            var tx = new Can_ITEKON.VCI_CAN_OBJ { ID = 0x123, DataLen = (byte)Payload.Length };
            for (int b = 0; b < Payload.Length; b++) tx.Data[b] = Payload[b];
            Assert.Equal(1u, send(DevType, Dev, can, ref tx, 1));
            Assert.Equal(0u, itekon.GetReceiveNum(DevType, Dev, 0));
            Assert.Equal(1u, itekon.GetReceiveNum(DevType, Dev, can));

            var rx = new Can_ITEKON.VCI_CAN_OBJ();
            Assert.Equal(1u, receive(DevType, Dev, can, ref rx, 1, 0));
            Assert.Equal(0x123u, rx.ID);
            Assert.Equal(Payload, new[] { rx.Data[0], rx.Data[1], rx.Data[2] });

            Assert.Equal(1u, send(DevType, Dev, can, ref tx, 1));
            Assert.True(itekon.ClearBuffer(DevType, Dev, can));
            Assert.Equal(0u, itekon.GetReceiveNum(DevType, Dev, can));
            Assert.True(itekon.CloseDevice(DevType, Dev));
        }

        [Fact]
        public void CallsOutOfOrder_AreRefused()
        {
            var ecan = new Can_ECAN();
            var cxgd = new Can_CXGD();
            var itekon = new Can_ITEKON();
            Assert.False(ecan.InitCan(DevType, Dev, 0, 0x001C));
            Assert.True(ecan.OpenDevice(DevType, Dev) & cxgd.OpenDevice(DevType, Dev) & itekon.OpenDevice(DevType, Dev));
            Assert.False(ecan.StartCan(DevType, Dev, 0));
            Assert.False(cxgd.StartCan(DevType, Dev, 0));
            Assert.False(itekon.StartCan(DevType, Dev, 0));

            var frame = new Can_ECAN.VCI_CAN_OBJ { ID = 1, DataLen = 0 };
            Assert.True(ecan.InitCan(DevType, Dev, 0, 0x001C));
            Assert.Equal(Can_ECAN.ECANStatus.STATUS_ERR, Can_ECAN.Transmit(DevType, Dev, 0, ref frame, 1));
            Assert.True(ecan.CloseDevice(DevType, Dev) & cxgd.CloseDevice(DevType, Dev) & itekon.CloseDevice(DevType, Dev));
        }
    }
}
