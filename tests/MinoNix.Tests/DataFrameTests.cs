/*
 * Checks four things: the configuration file round trip of CDataManage, replacement of a device
 * part by its index, the failure on a missing file, and CScanData2.Clone. The round trip sets
 * values on the device, a port, the scan settings and the lamp panel layout of a C30 device. It
 * saves them, loads them into a new manager and reads each one back.
 */
using System.IO;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using Xunit;

namespace MinoNix.Tests
{
    public class DataFrameTests
    {
        [Fact]
        public void ConfigSaveThenLoadKeepsProductPortsAndScanSettings()
        {
            string path = Path.GetTempFileName();
            CControlerData data = (CControlerData)CDeviceDataGet.GetDevice(DeviceProduct.C30);
            data.Lighting = 33;
            data.Ports[1].MaxColPixel = 777;
            data.Scan2.ModuleColPixel = 63;
            data.Scan2.PowerProtect = true;
            data.Scan2.LampPanelLayout.Address = new[] { new System.Drawing.Point(2, 3) };
            Assert.True(new CDataManage().ConfigSave(path, data));

            CDataManage manage = new CDataManage();
            Assert.True(manage.ConfigLoad(path));
            CControlerData loaded = (CControlerData)manage.Device;
            Assert.Equal(DeviceProduct.C30, loaded.Product);
            Assert.Equal(33, loaded.Lighting);
            Assert.Equal(4, loaded.PortCount);
            Assert.Equal(777, loaded.Ports[1].MaxColPixel);
            Assert.Equal(63, loaded.Scan2.ModuleColPixel);
            Assert.True(loaded.Scan2.PowerProtect);
            Assert.Equal(new System.Drawing.Point(2, 3), loaded.Scan2.LampPanelLayout.Address[0]);
            // After loading, a port's ParentDevice points at the loaded device object itself.
            Assert.Same(loaded, loaded.Ports[1].ParentDevice);
        }

        [Fact]
        public void UpdateDeviceReplacesThePortWithTheSameIndex()
        {
            CDataManage manage = new CDataManage();
            manage.AddDevice(CDeviceDataGet.GetDevice(DeviceProduct.C30));
            CControlerPortData port = new CControlerPortData();
            // UpdateDevice matches by Index, so a new port given the index of SubDevice[2] takes
            // that slot, and Assert.Same shows it is the very object passed in.
            port.Index = manage.Device.SubDevice[2].Index;
            manage.UpdateDevice(port);
            Assert.Same(port, manage.Device.SubDevice[2]);
        }

        [Fact]
        public void ConfigLoadOfMissingFileFails()
        {
            // A path that does not exist makes ConfigLoad return false rather than throw.
            Assert.False(new CDataManage().ConfigLoad(Path.Combine(Path.GetTempPath(), "no-such-device.xml")));
        }

        [Fact]
        public void ScanDataCloneKeepsPowerProtectLightRefreshGrayAndSelection()
        {
            CScanData2 scan = new CScanData2();
            scan.PowerProtect = true;
            scan.LightValue = 12;
            scan.refreshData = 1200;
            scan.grayData = 50;
            scan.selectValue = 3;
            // The clone carries all five fields set above.
            CScanData2 copy = (CScanData2)scan.Clone();
            Assert.True(copy.PowerProtect);
            Assert.Equal(12, copy.LightValue);
            Assert.Equal(1200, copy.refreshData);
            Assert.Equal(50, copy.grayData);
            Assert.Equal(3, copy.selectValue);
        }
    }
}
