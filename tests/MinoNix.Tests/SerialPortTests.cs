using System;
using System.Linq;
using MinoNix.SerialPort.Para;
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
            Assert.False(new CSPPara().Send(C2SendData_GigbitParaLow.GetSendData(new CData_GigbitParaLow())));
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
                Assert.Equal(start.Concat(end).ToArray(), password.SendByte(password.SearchTime()));
            }
        }

        [Fact]
        public void ParaHigh2FieldsLandAtTheirOffsets()
        {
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
            Assert.Equal(new byte[] {
                0x55, 0xCA, 0xA3,
                0xFF, 0xFF, 1, 2, 0xFF, 0xFF, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12,
                13, 14, 15, 0xB6, 16, 17, 18, 19, 20, 21, 22, 23, 24, 0x0A, 0x0B, 25 }, frame.Take(35).ToArray());
            Assert.Equal(36, frame.Length);
        }

        [Fact]
        public void ParaLowSettersRefuseValuesOutOfRange()
        {
            CData_GigbitParaLow data = new CData_GigbitParaLow();
            Assert.True(data.SetScreenMode(10));
            Assert.False(data.SetScreenMode(11));
            Assert.Equal(10, data.ScreenMode);
            Assert.False(data.SetStructure(4));
            Assert.False(data.SetDviClockPhase(4));
            Assert.False(data.SetCopy1(11));
            Assert.False(data.SetSingleLineP(BitConverter.GetBytes(601)));
            Assert.False(data.SetStartX(BitConverter.GetBytes(65536)));
            Assert.Equal(new byte[2], data.StartX);
            data.SetSplitMode(0, 7);
            Assert.Equal(2, data.SplitMode);
        }
    }
}
