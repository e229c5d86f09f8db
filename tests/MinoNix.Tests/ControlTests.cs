/*
 * Builds device data, turns it into serial frames through CDevice2SerialPort.GetSendData, and
 * checks header bytes, field positions and checksums. It then checks that CDeviceManage2 saves and
 * reloads its configuration and reports missing files. NewManage gives each test its own manager
 * holding one product's device. The tests set fields on manage.DeviceData and read them back from
 * the frames. Different frame types sum different byte ranges into their last byte, and the Sum
 * helper recomputes those sums.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using MinoNix.Control;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using Xunit;

namespace MinoNix.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Adds the bytes as ints and keeps only the low eight bits through the cast, so it matches
        /// a one-byte checksum that wraps past 255: 200 + 100 gives 300, which becomes 44.
        /// </summary>
        private static byte Sum(IEnumerable<byte> bytes)
        {
            return (byte)bytes.Sum(b => b);
        }

        /// <summary>
        /// For C30 the manager is used as constructed. Any other product's device is written to a
        /// temporary file by CDataManage.ConfigSave and read back with ConfigLoad, so the manager
        /// holds that product; the file is removed afterwards.
        /// </summary>
        private static CDeviceManage2 NewManage(DeviceProduct product)
        {
            CDeviceManage2 manage = new CDeviceManage2();
            if (product != DeviceProduct.C30)
            {
                string path = Path.GetTempFileName();
                new CDataManage().ConfigSave(path, CDeviceDataGet.GetDevice(product));
                Assert.True(manage.ConfigLoad(path));
                File.Delete(path);
            }
            return manage;
        }

        [Fact]
        public void ParametersLowCarriesBrightnessAndSum()
        {
            CDeviceManage2 manage = NewManage(DeviceProduct.C30);
            ((CControlerData)manage.DeviceData).Lighting = 0x2A;
            // The low parameter frame is 36 bytes: 55 CA A1, the brightness at index 34 and a
            // checksum at 35 that sums indexes 3 to 34, so the brightness itself is in the sum.
            byte[] frame = new CDevice2SerialPort(manage).GetSendData(SerialPortType.Parameters_Low).Single();
            Assert.Equal(new byte[] { 0x55, 0xCA, 0xA1 }, frame.Take(3));
            Assert.Equal(36, frame.Length);
            Assert.Equal(0x2A, frame[34]);
            Assert.Equal(Sum(frame.Skip(3).Take(32)), frame[35]);
        }

        [Fact]
        public void ParameterFramesCarryTheDeviceFields()
        {
            CDeviceManage2 manage = NewManage(DeviceProduct.C30);
            CControlerData data = (CControlerData)manage.DeviceData;
            data.Scan2.LightValue = 0x21;
            data.Scan2.PowerProtect = true;
            data.Width1 = 0x0102;
            CDevice2SerialPort device = new CDevice2SerialPort(manage);

            byte[] high = device.GetSendData(SerialPortType.Parameters_High).Single();
            Assert.Equal(new byte[] { 0x55, 0xCA, 0xA3 }, high.Take(3));
            // Bytes 5 and 6 of the high frame are the power protection flag (1 for true) and the
            // light value 0x21.
            Assert.Equal(new byte[] { 1, 0x21 }, high.Skip(5).Take(2));

            byte[] highA2 = device.GetSendData(SerialPortType.Parameters_HighA2).Single();
            Assert.Equal(new byte[] { 0x55, 0xCA, 0xA2 }, highA2.Take(3));
            // BitConverter.ToString joins the bytes with hyphens, so this proves only that Width1
            // 0x0102 is written high byte first somewhere in the A2 frame, not at which index.
            Assert.Contains("01-02", System.BitConverter.ToString(highA2));
        }

        [Fact]
        public void FastParametersOfTheFibreSystem()
        {
            CDeviceManage2 manage = NewManage(DeviceProduct.C10);
            byte[] frame = new CDevice2SerialPort(manage).GetSendData(SerialPortType.Parameters_Fast).Single();
            Assert.Equal(new byte[] { 0x55, 0xCA }, frame.Take(2));
            Assert.Equal(new byte[] { 255, 255, 255, 0, 8 }, frame.Skip(2).Take(5));
            Assert.Equal(1, frame[11] & 0x03);
            Assert.Equal(2, frame[frame.Length - 2]);
            // Unlike the low frame, this checksum starts after the two header bytes and runs from
            // index 2 to Length - 2.
            Assert.Equal(Sum(frame.Skip(2).Take(frame.Length - 3)), frame[frame.Length - 1]);
        }

        [Fact]
        public void ScanAddressOfA1SimpleWiring()
        {
            CDeviceManage2 manage = NewManage(DeviceProduct.C30);
            CControlerData data = (CControlerData)manage.DeviceData;
            data.ScanBoardModel = CControlerData.ScanBoardModelType.A1;
            data.SelectControlPort = 1;
            data.Ports[1].LEDDisplayConnectMode = 0;
            data.Ports[1].Address_Simple_A1 = new[] { 5, 2 };
            IList<byte[]> frames = new CDevice2SerialPort(manage).GetSendData(SerialPortType.Address_Gigbit_Scan);
            Assert.Equal(2, frames.Count);
            // The last byte sums the bytes after the three header bytes: 1 + 0 + 0 + 1 + 1 = 3 and
            // 1 + 0 + 1 + 2 + 0 = 4. Byte 5 counts the frames 0 and 1.
            Assert.Equal(new byte[] { 0x55, 0xCE, 0xA1, 1, 0, 0, 1, 1, 3 }, frames[0]);
            Assert.Equal(new byte[] { 0x55, 0xCE, 0xA1, 1, 0, 1, 2, 0, 4 }, frames[1]);
        }

        [Fact]
        public void DistributorAddressesOfTheFibreSystem()
        {
            CDeviceManage2 manage = NewManage(DeviceProduct.C10);
            CControlerData data = (CControlerData)manage.DeviceData;
            data.DistrdutorS[2].Address[0] = 7;
            IList<byte[]> frames = new CDevice2SerialPort(manage).GetSendData(SerialPortType.DistributorFast);
            // Four frames come back. frames[2] starts with 2 and then the address 7 set on
            // DistrdutorS[2], and that 36-byte frame ends in 9.
            Assert.Equal(4, frames.Count);
            Assert.Equal(new byte[] { 0x55, 0xCE, 2, 7 }, frames[2].Take(4));
            Assert.Equal(36, frames[2].Length);
            Assert.Equal(9, frames[2][35]);
        }

        [Fact]
        public void TDistributorAndTScanFrames()
        {
            CDeviceManage2 manage = NewManage(DeviceProduct.C30);
            CControlerData data = (CControlerData)manage.DeviceData;
            CControlerPortData port = data.Ports[0];
            port.SpiltMode = 1;
            // Eight start addresses with X = 1, 0x101, ..., 0x701 and Y = 3. The distributor frame
            // is expected to hold the X values last first, each high byte then low byte: 07 01 for
            // 0x701 down to 00 01 for 1.
            port.TStartADDR = new List<Point[]> { Enumerable.Range(0, 8).Select(i => new Point(i * 0x100 + 1, 3)).ToArray() };
            CMicroPortData micro = port.Tport[port.SelectDistributorIndex];
            micro.TviewAddress = new[] { new Point(4, 5) };
            micro.TIDandNum = new[] { new Point(1, 2) };
            micro.TAddress = new[] { 0x0203 };
            micro.Rotate = new[] { 1 };
            CDevice2SerialPort device = new CDevice2SerialPort(manage);

            byte[] dis = device.GetSendData(SerialPortType.TDistributorparameters).Single();
            Assert.Equal(new byte[] { 0x55, 0xCA, 0xA4, 0, 0 }, dis.Take(5));
            Assert.Contains("07-01-06-01-05-01-04-01-03-01-02-01-01-01-00-01", System.BitConverter.ToString(dis));

            byte[] scan = device.GetSendData(SerialPortType.TScanparameters).Single();
            // Bytes 4 and 5 of the scan frame equal the TIDandNum point (1, 2), and TAddress
            // 0x0203 appears high byte first.
            Assert.Equal(new byte[] { 0x55, 0xCE, 0xA3, 0, 1, 2 }, scan.Take(6));
            Assert.Contains("02-03", System.BitConverter.ToString(scan));
        }

        [Fact]
        public void DeviceFileSaveLoadAndMissingFiles()
        {
            string path = Path.GetTempFileName();
            CDeviceManage2 manage = new CDeviceManage2();
            int changes = 0;
            // Counts DataChange raises. The asserts show two in all across ConfigSave, AddDevice
            // and the successful ConfigLoad, and none for the failed load after the file is
            // deleted.
            manage.DataChange += delegate { changes++; };
            ((CControlerData)manage.DeviceData).Lighting = 17;
            Assert.True(manage.ConfigSave(path));
            manage.AddDevice();
            // AddDevice replaces the device, so Lighting reads 64 until the saved 17 is loaded
            // back.
            Assert.Equal(64, ((CControlerData)manage.DeviceData).Lighting);
            Assert.True(manage.ConfigLoad(path));
            Assert.Equal(17, ((CControlerData)manage.DeviceData).Lighting);
            Assert.Equal(2, changes);

            // StateSave overwrites the same temporary file. Once the file is gone, ConfigLoad
            // gives false, StateLoad gives 0 and PowerTimeLoad gives null, with no exception.
            Assert.True(manage.StateSave(path, 2));
            Assert.Equal(2, manage.StateLoad(path));
            File.Delete(path);
            Assert.False(manage.ConfigLoad(path));
            Assert.Equal(2, changes);
            Assert.Equal(0, manage.StateLoad(path));
            Assert.Null(manage.PowerTimeLoad(path));
        }
    }
}
