/*
 * Serial-port senders are tested against a SerialDevice process that logs each frame it receives.
 * Successful sends are compared with that log. Failure cases go through SendWhileDeviceStops,
 * where a second task polls the log and disposes the device after a given number of frames,
 * mid-transfer. The remaining tests check frame layout, setter ranges and file reading with no
 * device at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MinoNix.SerialPort.Address;
using MinoNix.SerialPort.DviEdid;
using MinoNix.SerialPort.LampPanelLayout;
using MinoNix.SerialPort.NewSerialPort;
using MinoNix.SerialPort.OnlineUpdate;
using MinoNix.SerialPort.Para;
using MinoNix.SerialPort.Para.Formula_GigbitHigh;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    public class SerialPortTests
    {
        [Fact]
        public void ParaLowFrameArrivesAtTheDeviceAndSendSucceeds()
        {
            CData_GigbitParaLow data = new CData_GigbitParaLow();
            data.SetLight(200);
            data.SetScreenMode(3);
            data.SetSingleLineP(BitConverter.GetBytes(600));
            // The frame is built once and compared byte for byte, in hex, with the last logged
            // line.
            byte[] frame = C2SendData_GigbitParaLow.GetSendData(data);
            using (SerialDevice device = new SerialDevice())
            {
                Assert.True(new CSPPara().Send(frame));
                Assert.Equal(Hex(frame), device.Frames.Last());
            }
        }

        [Fact]
        public void SendWithoutDeviceFails()
        {
            // No SerialDevice runs, so the COM1 link is absent and Send returns false.
            Assert.False(new CSPPara().Send(C2SendData_GigbitParaLow.GetSendData(new CData_GigbitParaLow())));
        }

        /// <summary>Runs send while the device stand-in stops once it has received the given number of frames.</summary>
        private static bool SendWhileDeviceStops(Func<bool> send, int frames = 1)
        {
            // Not in a using block: the stop task disposes it.
            SerialDevice device = new SerialDevice();
            Task stop = Task.Run(() =>
            {
                // Polls up to 2000 times 5 ms, about 10 s, for the wanted number of logged frames;
                // on timeout it disposes anyway.
                for (int i = 0; i < 2000 && device.Frames.Length < frames; i++)
                    Thread.Sleep(5);
                device.Dispose();
            });
            try
            {
                return send();
            }
            finally
            {
                // In finally, so the device is disposed, and its link and log removed, even when
                // send throws.
                stop.Wait();
            }
        }

        [Fact]
        public void AddressSendsFailWhenTheDeviceStopsPartWay()
        {
            // Eight address frames, Dist_PHY 0 to 7, each with Command 1.
            IList<byte[]> frames = C2SendData_TDistributorAddress.GetDISData(
                Enumerable.Range(0, 8).Select(j => new CData_TDistributorAddress1 { Dist_PHY = (byte)j, Command = 1 }).ToArray());
            Assert.False(SendWhileDeviceStops(() => new CSPAddress().Send(frames)));
            // TSend gets the device stopped after its second frame, Send after its first.
            Assert.False(SendWhileDeviceStops(() => new CSPAddress().TSend(frames), 2));
        }

        [Fact]
        public void LampPanelLayoutFailsWhenTheDeviceStopsPartWay()
        {
            IList<byte[]> frames = C2SendData_LampPanelLayout.GetSendData(new CData_LampPanelLayout { Address = new byte[64] }, 64);
            Assert.False(SendWhileDeviceStops(() => new CSPLampPanelLayout().Send(frames)));
        }

        [Fact]
        public void OnlineUpdateFailsWhenTheDeviceStopsWhileTheEraseSettles()
        {
            // Progress reporting is enabled, since the update takes the worker to report through.
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            // the first erase step is a 55 CC frame, 15 data frames and a check frame; then the update waits 5 s
            Assert.False(SendWhileDeviceStops(() =>
                new CSPOnlineUpdate().Send(new byte[256], CData_OnlineUpdate.UpdateObject.GigabitScan, worker), 17));
        }

        [Fact]
        public void DisposingOnePortLeavesTheOthersUsable()
        {
            // Disposing this sender must not stop the CSPPara send below from reaching the device.
            new CSPSendBasic().Dispose();
            using (new SerialDevice())
            {
                Assert.True(new CSPPara().Send(C2SendData_GigbitParaLow.GetSendData(new CData_GigbitParaLow())));
            }
        }

        [Fact]
        public void EdidOfMoreThanThirtyTwoPacketsIsNotSentOverItsStart()
        {
            using (SerialDevice device = new SerialDevice())
            {
                // 384 bytes of EDID: Send returns false and nothing reaches the log.
                Assert.False(new CSPDviEdid().Send(new byte[384]));
                Assert.Empty(device.Frames);
            }
        }

        [Fact]
        public void UpdateFileOfMoreThanEightMegabytesIsRead()
        {
            string file = Path.GetTempFileName();
            using (FileStream fs = File.OpenWrite(file))
                fs.SetLength(8 * 1024 * 1024 + 1);
            // 8388864 is 8388609 rounded up to the next multiple of 256.
            Assert.Equal(8 * 1024 * 1024 + 256, CFileImport_OnlineUpdate.ReadFile(file).Length);
            File.Delete(file);
        }

        [Fact]
        public void TimeQueryReturnsTheTwelveDataBytesOfTheAnswer()
        {
            CData_IDevicePassword password = new CData_IDevicePassword();
            byte[] start = { 0x30, 0x30, 0x30, 0x31, 0x30, 0x31 };
            byte[] end = { 0x30, 0x30, 0x30, 0x31, 0x32, 0x33 };
            using (new SerialDevice())
            {
                Assert.True(new CSPPara().Send(password.PWTimeStart(start)));
                Assert.True(new CSPPara().Send(password.PWTimeEnd(end)));
                // The queried answer's data bytes equal the start bytes followed by the end bytes
                // sent above.
                Assert.Equal(start.Concat(end).ToArray(), password.SendByte(password.SearchTime()));
            }
        }

        [Fact]
        public void ParaHigh2FieldsLandAtTheirOffsets()
        {
            // Each field gets its own value so its position in the frame is visible.
            CData_GigbitParaHigh2 data = new CData_GigbitParaHigh2();
            data.PowerProtect = 1; data.LightValue = 2; data.RouteMode = 3; data.TranOrder = 4;
            data.RowRes = 5; data.ColumnRes = 6; data.DtArrang = 7; data.ModuleLtCnt = 8;
            data.RowDtPixel = 9; data.ColDtPixel = 10; data.ModuleConnection = 11; data.RowModuleNum = 12;
            data.ColModuleNum = 13; data.ModuleRowPixel = 14; data.ModuleColPixel = 15;
            data.DecodeSel = 1; data.ClockDuty = 1; data.ClockExtend = 2; data.ScanDirection = 3; data.OeRes = 0;
            data.RgbSeuqence = 16; data.IcMode = 17; data.RefreshCnt = 18; data.ScanMode = 19;
            data.GreyMode = 20; data.GreyCnt = 21; data.ClockPhase = 22; data.BlankOpt = 23;
            data.BlankCnt = 24; data.LtCnt = BitConverter.GetBytes(0x0A0B); data.LckCnt = 25;

            byte[] frame = C2SendData_GigbitParaHigh2.GetSendData(data);
            // Offsets 3, 4, 7 and 8 hold 0xFF with no field set; DecodeSel through OeRes end up in
            // the one byte 0xB6 at offset 22. BitConverter gives 0x0B, 0x0A for 0x0A0B on a
            // little-endian host, yet the frame carries 0x0A, 0x0B.
            Assert.Equal(new byte[] {
                0x55, 0xCA, 0xA3,
                0xFF, 0xFF, 1, 2, 0xFF, 0xFF, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12,
                13, 14, 15, 0xB6, 16, 17, 18, 19, 20, 21, 22, 23, 24, 0x0A, 0x0B, 25 }, frame.Take(35).ToArray());
            // The 36th byte is not checked here.
            Assert.Equal(36, frame.Length);
        }

        [Fact]
        public void LtCountOfTripleRouteModesIsThreeTimesTheColumns()
        {
            // GetLtCnt(15, 8) gives 0, 47 as two bytes, high byte first; the formula below gives
            // 48 latch points.
            Assert.Equal(new byte[] { 0, 47 }, new CData_GigbitParaHigh2().GetLtCnt(15, 8));
            Assert.Equal(48, C2FormulaData.GetFormulaData(0, 6, 0x10, 0, 7, 15, 9).Latch_Points);
        }

        [Fact]
        public void ParaLowSettersRefuseValuesOutOfRange()
        {
            CData_GigbitParaLow data = new CData_GigbitParaLow();
            Assert.True(data.SetScreenMode(10));
            // 10 is the highest screen mode accepted; the refused 11 leaves the stored 10
            // untouched.
            Assert.False(data.SetScreenMode(11));
            Assert.Equal(10, data.ScreenMode);
            Assert.False(data.SetStructure(4));
            Assert.False(data.SetDviClockPhase(4));
            Assert.False(data.SetCopy1(11));
            Assert.False(data.SetSingleLineP(BitConverter.GetBytes(601)));
            // 65536 does not fit two bytes, so it is refused and StartX stays all zero.
            Assert.False(data.SetStartX(BitConverter.GetBytes(65536)));
            Assert.Equal(new byte[2], data.StartX);
            data.SetSplitMode(0, 7);
            // SetSplitMode(0, 7) stores 2.
            Assert.Equal(2, data.SplitMode);
        }
    }
}
