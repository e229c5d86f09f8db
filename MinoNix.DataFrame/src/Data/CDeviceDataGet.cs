/*
 * Builds the in-memory tree of a display device from a product code. GetDevice(DeviceProduct)
 * fills a controller or distributor with preset values, attaches a set number of ports made by
 * GetDevicePort, and gives each controller port ten distributor records and ten micro-port records
 * from the two array helpers. GetDevice(IDevice) takes an existing tree, builds a fresh preset for
 * its product, copies type, index and name from the preset onto the device and its ports, then
 * recurses into nested devices. Every device and port made here takes its Index from one static
 * counter, so numbers keep rising across all calls.
 */
using System;
using System.Collections.Generic;

namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 获取器件数据类
    /// </summary>
    public static class CDeviceDataGet
    {
        /// <summary>
        /// 记录序号
        /// </summary>
        private static int index = 0;

        #region 获取器件数据

        /// <summary>
        /// 获取指定产品的器件数据
        /// </summary>
        /// <param name="product">产品类型</param>
        /// <returns>器件数据信息</returns>
        public static IDevice GetDevice(DeviceProduct product)
        {
            // Every case either sets device or throws, so the loop after the switch always has a
            // parent to attach ports to.
            IDevice device = null;
            IDevicePort tempPort = null;

            // Collects the ports in creation order; it becomes device.SubDevice at the end.
            List<IDevicePort> listPorts = new List<IDevicePort>();     //缓存子器件端口

            // sumPorts and portType are chosen by the case and drive the port loop after the
            // switch.
            int sumPorts = 0;                   //子器件端口数量
            DeviceType portType = DeviceType.Unkown;      //子器件类型

            // controlerData stays null for the distributor case; it is read in the loop only when
            // portType is ControlerPort, which that case never sets.
            CControlerData controlerData = null;    //主控数据
            List<CDistrdutorData> lisDistrdutorData = null;  //分配器数据
            CDistrdutorData distrdutorData = null;  //分配器数据


            switch (product)
            {
                #region 主控C1.0

                case DeviceProduct.C10:
                    // index++ hands out the current value and then advances it: if the counter is
                    // 0 here, the controller gets 0 and its four ports get 1 to 4.
                    controlerData = new CControlerData(product, index++, "主控C1.0");
                    controlerData.Lighting = 2;
                    controlerData.Amp_set = 0;
                    controlerData.SizeX = 8;
                    controlerData.DIRC = 1;
                    controlerData.TemperatureRed = 255;
                    controlerData.TemperatureGreen = 255; 
                    controlerData.TemperatureBlue = 255;  

                    device = controlerData;


                    sumPorts = 4;
                    portType = DeviceType.ControlerPort;

                    // One distributor record per port, with PortIndex 0 to 3, a 32-slot zeroed
                    // Address array and DisNumber 1. The parameterless constructor is used, so
                    // these records get index -1 and do not take numbers from the shared counter.
                    lisDistrdutorData = new List<CDistrdutorData>();
                    for (int i = 0; i < sumPorts; i++)
                    {
                        distrdutorData = new CDistrdutorData();
                        distrdutorData.PortIndex = i;
                        distrdutorData.Address = new int[32];
                        distrdutorData.DisNumber = 1;
                        lisDistrdutorData.Add(distrdutorData);
                    }

                    controlerData.DistrdutorS = lisDistrdutorData.ToArray();



                    break;
                #endregion

                #region 主控C2.0

                // Two ports split the 1024 rows, so each port covers 1024 / 2 = 512 rows, at
                // LocationY 0 and 512.
                case DeviceProduct.C20:
                    controlerData = new CControlerData(product, index++, "主控C2.0");
                    controlerData.MaxColPixel = 1280;
                    controlerData.MaxRowPixel = 1024;
                    controlerData.SizeWidth = 1280;
                    controlerData.SizeHeight = 1024;

                    controlerData.SingleWidth = 512;
                    controlerData.MaxSingleWidth = 512;
                    controlerData.Lighting = 64;
                    controlerData.Amp_set = 0;   
                    controlerData.TemperatureRed = 255;
                    controlerData.TemperatureGreen = 255;  
                    controlerData.TemperatureBlue = 255; 
                    controlerData.PowerONOFF1 = 1;
                    controlerData.PowerONOFF2 = 1;   
                    controlerData.PowerONOFF3 = 1;  
                    controlerData.PowerONOFF4 = 1; 
                    controlerData.PowerONOFF5 = 1; 
                    controlerData.PowerONOFF6 = 1; 

                    device = controlerData;

                    sumPorts = 2;
                    portType = DeviceType.ControlerPort;
                    break;
                #endregion

                #region 主控C3.0

                // Four ports split the 1200 rows, so each port gets 1200 / 4 = 300 rows, at
                // LocationY 0, 300, 600 and 900.
                case DeviceProduct.C30:
                    controlerData = new CControlerData(product, index++, "主控C3.0");
                    controlerData.MaxColPixel = 1920;
                    controlerData.MaxRowPixel = 1200;
                    controlerData.VideoSourceColPixel = 1920;
                    controlerData.VideoSourceRowPixel = 1200;

                    controlerData.SizeWidth = 1920;
                    controlerData.SizeHeight = 1200;


                    controlerData.SingleWidth = 300;
                    controlerData.MaxSingleHeight = 512; //这里最大为512，因为一升二的话，每块控制卡只能带512
                    controlerData.MaxSingleWidth = 300;
                    controlerData.Lighting = 64;
                    controlerData.Amp_set = 0;
                    controlerData.TemperatureRed = 255;
                    controlerData.TemperatureGreen = 255;
                    controlerData.TemperatureBlue = 255;
                    controlerData.PowerONOFF1 = 1;
                    controlerData.PowerONOFF2 = 1;
                    controlerData.PowerONOFF3 = 1;
                    controlerData.PowerONOFF4 = 1;
                    controlerData.PowerONOFF5 = 1;
                    controlerData.PowerONOFF6 = 1;

                    device = controlerData;

                    sumPorts = 4;
                    portType = DeviceType.ControlerPort;
                    break;
                #endregion

                #region T1.0系列

                // Uses the same preset numbers as C3.0 but keeps its own product code and name.
                case DeviceProduct.T10:
                    controlerData = new CControlerData(product, index++, "T1.0系列");
                    controlerData.MaxColPixel = 1920;
                    controlerData.MaxRowPixel = 1200;
                    controlerData.VideoSourceColPixel = 1920;
                    controlerData.VideoSourceRowPixel = 1200;

                    controlerData.SizeWidth = 1920;
                    controlerData.SizeHeight = 1200;


                    controlerData.SingleWidth = 300;
                    controlerData.MaxSingleHeight = 512; //这里最大为512，因为一升二的话，每块控制卡只能带512
                    controlerData.MaxSingleWidth = 300;
                    controlerData.Lighting = 64;
                    controlerData.Amp_set = 0;
                    controlerData.TemperatureRed = 255;
                    controlerData.TemperatureGreen = 255;
                    controlerData.TemperatureBlue = 255;
                    controlerData.PowerONOFF1 = 1;
                    controlerData.PowerONOFF2 = 1;
                    controlerData.PowerONOFF3 = 1;
                    controlerData.PowerONOFF4 = 1;
                    controlerData.PowerONOFF5 = 1;
                    controlerData.PowerONOFF6 = 1;

                    device = controlerData;

                    sumPorts = 4;
                    portType = DeviceType.ControlerPort;
                    break;
                #endregion

                #region 主控C3.1

                // Uses the same preset numbers as C2.0: two ports of 512 rows each.
                case DeviceProduct.C31:
                    controlerData = new CControlerData(product, index++, "主控C3.1");
                    controlerData.MaxColPixel = 1280;
                    controlerData.MaxRowPixel = 1024;
                    controlerData.SizeWidth = 1280;
                    controlerData.SizeHeight = 1024;

                    controlerData.SingleWidth = 512;
                    controlerData.MaxSingleWidth = 512;
                    controlerData.Lighting = 64;
                    controlerData.Amp_set = 0;
                    controlerData.TemperatureRed = 255;
                    controlerData.TemperatureGreen = 255;
                    controlerData.TemperatureBlue = 255;
                    controlerData.PowerONOFF1 = 1;
                    controlerData.PowerONOFF2 = 1;
                    controlerData.PowerONOFF3 = 1;
                    controlerData.PowerONOFF4 = 1;
                    controlerData.PowerONOFF5 = 1;
                    controlerData.PowerONOFF6 = 1;

                    device = controlerData;

                    sumPorts = 2;
                    portType = DeviceType.ControlerPort;
                    break;
                #endregion

                #region 分配器D3.0

                // Eight distributor-type ports and no controller data, so the per-port controller
                // branch in the loop below is skipped.
                case DeviceProduct.D30:
                    distrdutorData = new CDistrdutorData(product, index++, "分配器D3.0");
                    distrdutorData.MaxColPixel = 1920;
                    distrdutorData.MaxRowPixel = 1200;

                    device = distrdutorData;

                    sumPorts = 8;
                    portType = DeviceType.DistributorPort;
                    break;
                #endregion

                // Any other product value throws, including when GetDevice(IDevice) reaches a
                // nested device with an unhandled product.
                default:
                    throw new Exception("Don't find the product!");
            }

            CControlerPortData portCData = null;

            for (int i = 0; i < sumPorts; i++)
            {
                // Port names are 1-based ("端口1", "端口2", …), and each GetDevicePort call takes the
                // next counter value.
                tempPort = GetDevicePort(device, portType, string.Format("端口{0}",i + 1));
                listPorts.Add(tempPort);
                if (portType==DeviceType.ControlerPort)
                {
                    // The cast holds because GetDevicePort builds a CControlerPortData for
                    // ControlerPort.
                    portCData = (CControlerPortData)tempPort;
                    portCData.MaxColPixel = controlerData.MaxColPixel;
                    // Integer division, so rows that do not divide evenly are dropped. For
                    // example, 1024 rows over 2 ports gives 512.
                    portCData.MaxRowPixel = controlerData.MaxRowPixel / sumPorts;
                    // Stacks the ports vertically: port i starts i slices down the screen.
                    portCData.LocationY = portCData.MaxRowPixel * i;
                    // Each port gets its own new arrays from the helpers, so no two ports share
                    // distributor or micro-port records.
                    portCData.m_distributorData=GetDistributorData();
                    portCData.Tport = GetMicroPortData();
                }
                else if (portType==DeviceType.DistributorPort)
                {

                }
            }

            // ToArray makes a new array, so the local list is not shared with the device.
            device.SubDevice = listPorts.ToArray();

            return device;
        }

        /// <summary>
        /// Returns ten new micro-port records, each with the constructor defaults of 4 × 4 cells,
        /// 64 pixels and order -1.
        /// </summary>
        public static CMicroPortData[] GetMicroPortData()
        {
 
            List<CMicroPortData> list = new List<CMicroPortData>();
            CMicroPortData temp;
            for (int i = 0; i < 10; i++)
            {
                temp = new CMicroPortData();
                list.Add(temp);
               
            }
                return list.ToArray();

        }
        /// <summary>
        /// Returns ten distributor records, each holding an eight-slot micro-port array whose
        /// entries are null.
        /// </summary>
        public static CDistributorData[] GetDistributorData()
        {

            List<CDistributorData> list = new List<CDistributorData>();
            CDistributorData temp;
            for (int i = 0; i < 10; i++)
            {
                temp = new CDistributorData();
                list.Add(temp);

            }
            return list.ToArray();

        }

        /// <summary>
        /// 获取器件数据信息
        /// </summary>
        /// <param name="device">器件数据</param>
        /// <returns>器件数据信息</returns>
        public static IDevice GetDevice(IDevice device)
        {
            // Building this preset advances the shared counter by one for the device plus one per
            // port. Those fresh numbers are then copied onto the device passed in.
            IDevice tempDevice = GetDevice(device.Product);

            // Only DType, Index and Name are copied. Every other setting already on the device is
            // kept.
            device.DType = tempDevice.DType;
            device.Index = tempDevice.Index;
            device.Name = tempDevice.Name;

            //重置信息
            for (int i = 0; i < tempDevice.SubDevice.Length; i++)
            {
                // The loop runs over the preset's port count, so device.SubDevice must have at
                // least that many entries or indexing throws. Any extra entries are left
                // untouched. ParentDevice is relinked so each port points at this device.
                device.SubDevice[i].ParentDevice = device;
                device.SubDevice[i].DType = tempDevice.SubDevice[i].DType;
                device.SubDevice[i].Index = tempDevice.SubDevice[i].Index;
                device.SubDevice[i].Name = tempDevice.SubDevice[i].Name;
            }

            List<IDevicePort> listPorts = new List<IDevicePort>();     //缓存子器件端口

            //循环每个子器件端口信息
            foreach (IDevicePort port in device.SubDevice)
            {
                // The list is reused for every port. Clearing it is harmless because ToArray below
                // has already copied the previous port's entries.
                listPorts.Clear();

                //循环每个子器件端口嵌套的子器件与子器件端口信息
                foreach (IDevicePort subPort in port.SubDevice)
                {
                    // Only entries that also implement IDevice are kept, each refreshed
                    // recursively. Other entries are dropped from port.SubDevice.
                    if (typeof(IDevice).IsInstanceOfType(subPort))
                    {
                        listPorts.Add(GetDevice((IDevice)subPort));
                    }
                }

                port.SubDevice = listPorts.ToArray();
            }

            return device;
        }

        /// <summary>
        /// 获取器件端口数据
        /// </summary>
        /// <param name="parent">父器件</param>
        /// <param name="type">端口类型</param>
        /// <param name="name">端口名称</param>
        /// <returns>器件端口数据信息</returns>
        private static IDevicePort GetDevicePort(IDevice parent, DeviceType type, string name)
        {
            // Every port is created with product Unkown, a link to its parent and the next counter
            // value. Any type other than the two port kinds throws.
            IDevicePort device;
            switch (type)
            {
                //主控卡
                case DeviceType.ControlerPort:
                    device = new CControlerPortData(parent, DeviceProduct.Unkown, index++, name);
                    break;
                case DeviceType.DistributorPort:
                    device = new CControlerPortData(parent, DeviceProduct.Unkown, index++, name);
                    break;
                default:
                    throw new Exception("Don't find the type!");
            }

            return device;
        }

        #endregion
    }
}
