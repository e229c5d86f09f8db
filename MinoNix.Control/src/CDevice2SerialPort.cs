/*
 * Turns controller settings from the IDeviceData given at construction into serial-port byte
 * frames, or sends them directly. GetSendData chooses a builder by SerialPortType. Each builder
 * copies fields of CControlerData, or its CScanData2 scan settings, into a matching CData_*
 * structure and passes it to a C2SendData_* encoder, giving back one frame or a list of frames.
 * SendData handles the one case that transmits itself: it builds distributor address records,
 * sends them through CSPAddress, and retries once after an auto-search. DeviceData is read again
 * on every call, so each result reflects the data at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using MinoNix.SerialPort;
using MinoNix.SerialPort.Address;
using MinoNix.SerialPort.AutoSearch;
using MinoNix.SerialPort.LampPanelLayout;
using MinoNix.SerialPort.Para;
using MinoNix.DataFrame.Data;

namespace MinoNix.Control
{
    /// <summary>
    /// Keeps no state apart from the data source, so one instance can serve repeated calls; every
    /// call builds new structures and lists.
    /// </summary>
    class CDevice2SerialPort
    {
        /// <summary>
        /// The source of the device data. Only its DeviceData property is read, and it is checked
        /// for null at the start of each public call.
        /// </summary>
        IDeviceData _IDeviceData;

        public CDevice2SerialPort(IDeviceData iDeviceData)
        {
            _IDeviceData = iDeviceData;
        }

        /// <summary>
        /// 获取要发送的数据。
        /// </summary>
        /// <returns></returns>
        public IList<byte[]> GetSendData(SerialPortType type)
        {
            // This list is returned unchanged when DeviceData is null, or when the type has no
            // case below, so callers get an empty list instead of null.
            IList<byte[]> list = new List<byte[]>();

            if (_IDeviceData.DeviceData == null)
                return list;

            // The as-cast gives null when DeviceData is not a CControlerData, and that null is
            // then passed to whichever builder the switch picks.
            MinoNix.DataFrame.Data.CControlerData data = _IDeviceData.DeviceData as MinoNix.DataFrame.Data.CControlerData;
            // Parameter types that produce a single frame append it to the list. Address and
            // distributor types replace the list with the builder's own multi-frame result.
            switch (type)
            {
                case SerialPortType.Parameters_Low:
                    list.Add(Device2ParaGigbitLow(data));
                    break;
                case SerialPortType.Parameters_High:
                    list.Add(Device2ParaGigbitHigh2(data));
                    break;
                case SerialPortType.Parameters_HighA2:
                    list.Add(Device2ParaGigbitHighA2(data));
                    break;
                case SerialPortType.Address_Gigbit_Scan:
                    list = Device2ScanAddress(data);
                    break;
                case SerialPortType.LampPanelAddress:
                    // A null layout address array leaves the list empty. The builder itself
                    // returns an empty list for a zero-length array, so both cases send nothing.
                    if (data.Scan2.LampPanelLayout.Address != null)
                    {
                        list = Device2LampPanelAddress1((CScanData2)data.Scan2);
                    }
                    break;
                case SerialPortType.Parameters_Fast:
                    list.Add(Device2ParaFast(data));
                    break;
                case SerialPortType.DistributorFast:
                    list = Device2DistributorFast(data);
                    break;
                case SerialPortType.TDistributorparameters:
                    list = Device2TDistributor(data);
                    break;
                case SerialPortType.TScanparameters:
                    list = Device2TScan(data);
                    break;
            }
            return list;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool SendData(SerialPortType type)
        {
            // With no device data nothing is sent, and the caller is told the send failed.
            if (_IDeviceData.DeviceData == null) return false;

            MinoNix.DataFrame.Data.CControlerData data = _IDeviceData.DeviceData as MinoNix.DataFrame.Data.CControlerData;
            // Only DistributorGigbit is sent directly; any other type falls through to the false
            // below.
            switch (type)
            {
                case SerialPortType.DistributorGigbit:
                    return Send_DistributorGigbit(data);
            }
            return false;
        }

        #region   控制卡数据转串口数据

        #region   Gigbit
        /// <summary>
        /// 参数设置发送数据(Gigbit) - 低地址发送
        /// </summary>
        /// <param name="data"></param>
        private byte[] Device2ParaGigbitLow(MinoNix.DataFrame.Data.CControlerData data)
        {
            // A new structure is filled on each call, so a field not set below keeps the
            // structure's own default.
            CData_GigbitParaLow serialData = new CData_GigbitParaLow();
            try
            {
                // The lock setter is called only when ScreenLock is 1, and it is then passed
                // false. For any other value the lock field keeps its default.
                if (data.ScreenLock == 1)
                {
                    serialData.SetLock(false);
                }
                serialData.SetTurnOnOff(data.ScreenONOFF);
                // The product enum is passed as its underlying integer, together with the split
                // mode.
                serialData.SetSplitMode(data.SplitModel, (int)data.Product);
                serialData.SetVideoInput((byte)data.VideoInput);
                serialData.SetStructure((byte)data.StructModel);
                // The frame flag is true only for the YUV574p50 source and false for every other
                // source.
                if (data.VideoSourceFrame == FrameSource.YUV574p50)
                {
                    serialData.SetFrame(true);
                }
                else
                {
                    serialData.SetFrame(false);
                }
                serialData.SetCopy1((byte)data.Copy1);
                serialData.SetScreenMode((byte)data.ScreenMode);
                serialData.SetDswtPhyAddr((byte)data.DIS_Mode);
                // GetBytes(...)[0] takes the first byte of the value, which is the lowest byte on
                // a little-endian machine. For example, 300 (0x012C) is sent as 0x2C. The other
                // single-byte fields below use the same pattern.
                serialData.SetTemperatureRed(BitConverter.GetBytes(data.TemperatureRed)[0]);
                serialData.SetTemperatrueGrn(BitConverter.GetBytes(data.TemperatureGreen)[0]);
                serialData.SetTemperatrueBlu(BitConverter.GetBytes(data.TemperatureBlue)[0]);
                // Size and start fields are passed as the value's full BitConverter byte array, so
                // their byte length follows the property's type.
                serialData.SetSizeX(BitConverter.GetBytes(data.SizeWidth));
                serialData.SetSizeY(BitConverter.GetBytes(data.SizeHeight));
                serialData.SetStartX(BitConverter.GetBytes(data.StartX));
                serialData.SetStartY(BitConverter.GetBytes(data.StartY));
                serialData.SetSingleLineP(BitConverter.GetBytes(data.SingleWidth));
                serialData.SetDviClockPhase(BitConverter.GetBytes(data.DviClock)[0]);
                serialData.SetAlConfig(BitConverter.GetBytes(data.AlConfig)[0]);
                serialData.SetColorAuto(BitConverter.GetBytes(data.ColorAuto)[0]);
                serialData.SetDotOrder(BitConverter.GetBytes(data.DotOrder)[0]);
                serialData.SetLineOrder(BitConverter.GetBytes(data.LineOrder)[0]);
                // Convert.ToByte throws OverflowException for values outside 0–255. The catch
                // below then replaces the whole structure with null.
                serialData.SetLight(Convert.ToByte(data.Lighting));
                serialData.SetPowerOnOff(Convert.ToByte(data.PowerONOFF1),
                                         Convert.ToByte(data.PowerONOFF2),
                                         Convert.ToByte(data.PowerONOFF3),
                                         Convert.ToByte(data.PowerONOFF4),
                                         Convert.ToByte(data.PowerONOFF5),
                                         Convert.ToByte(data.PowerONOFF6));
                // The physical address byte comes from Amp_set, converted the same way, so it is
                // also limited to 0–255.
                serialData.SetPhyAddress(Convert.ToByte(data.Amp_set));
            }
            catch
            {
                // Any exception while filling discards the partly filled structure. The encoder
                // then receives null, and its handling of null decides the returned frame.
                serialData = null;
            }
            // Builds the low-address parameter frame from the structure, or from null if filling
            // failed.
            return C2SendData_GigbitParaLow.GetSendData(serialData);
        }

        /// <summary>
        /// 参数设置发送数据(Gigbit) - 高地址发送
        /// </summary>
        /// <param name="data"></param>
        private byte[] Device2ParaGigbitHigh2(MinoNix.DataFrame.Data.CControlerData data)
        {
            CData_GigbitParaHigh2 serialData = new CData_GigbitParaHigh2();
            try
            {
                // Each (byte) cast keeps only the low 8 bits, so scan settings above 255 wrap
                // silently. For example, 260 is sent as 4.
                serialData.LckCnt = (byte)data.Scan2.LckCnt;
                // The frame carries LTCNT minus one as a full byte array. For example, a stored 16
                // is sent as 15.
                serialData.LtCnt = BitConverter.GetBytes(data.Scan2.LTCNT - 1);
                serialData.BlankCnt = (byte)data.Scan2.BlankCnt;
                serialData.BlankOpt = (byte)data.Scan2.BlackOpt;
                serialData.ClockPhase = (byte)data.Scan2.ClockPhase;
                serialData.GreyMode = (byte)data.Scan2.GreyMode;
                serialData.ScanMode = (byte)data.Scan2.ScanMode;
                serialData.RefreshCnt = (byte)data.Scan2.RefreshCnt;
                serialData.IcMode = (byte)data.Scan2.ICMode;
                serialData.RgbSeuqence = (byte)data.Scan2.RGBSequence;
                serialData.OeRes = (byte)data.Scan2.OERes;
                serialData.ScanDirection = (byte)data.Scan2.ScanDirection;
                serialData.ClockExtend = (byte)data.Scan2.ClockExtend;
                serialData.ClockDuty = (byte)data.Scan2.ClockDuty;
                serialData.DecodeSel = (byte)data.Scan2.DecodeSel;
                serialData.ModuleColPixel = (byte)data.Scan2.ModuleColPixel;
                serialData.ModuleRowPixel = (byte)data.Scan2.ModuleRowPixel;
                serialData.ColModuleNum = (byte)data.Scan2.ColModuleNum;
                serialData.RowModuleNum = (byte)data.Scan2.RowModuleNum;
                serialData.ModuleConnection = (byte)data.Scan2.ModuleConnection;
                serialData.ColDtPixel = (byte)data.Scan2.ColDtPixel;
                serialData.RowDtPixel = (byte)data.Scan2.RowDtPixel;
                // ModuleLtCnt is also sent as one less than stored, so 16 becomes 15. A stored 0
                // becomes 255 under the default unchecked cast.
                serialData.ModuleLtCnt = (byte)(data.Scan2.ModuleLtCnt - 1);
                serialData.DtArrang = (byte)data.Scan2.DtArrang;
                serialData.ColumnRes = (byte)data.Scan2.ColumnRes;
                serialData.RowRes = (byte)data.Scan2.RowRes;
                serialData.TranOrder = (byte)data.Scan2.TranOrder;
                serialData.RouteMode = (byte)data.Scan2.RouteMode;
                serialData.GreyCnt= (byte)data.Scan2.GreyCnt;
                serialData.LightValue = (byte)data.Scan2.LightValue;
                // The boolean is sent as 1 when the scan-settings power-protection value applies
                // and 0 otherwise, as the Chinese note says.
                if (data.Scan2.PowerProtect)
                {
                    /*使用扫描设置里的功耗保护值，屏参里填“1”。
                    不使用扫描设置里的功耗保护值，屏参里填“0”。*/
                    serialData.PowerProtect = 1;
                }
                else
                {
                    serialData.PowerProtect = 0;
                }
            }
            catch
            {
                // As in the low-address builder, a failure while copying passes null to the
                // encoder.
                serialData = null;
            }
            
            return C2SendData_GigbitParaHigh2.GetSendData(serialData);
        }

        /// <summary>
        /// 参数设置发送数据(Gigbit) - 高地址发送
        /// </summary>
        /// <param name="data"></param>
        private byte[] Device2ParaGigbitHighA2(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Sixteen values are set below, in four groups of start X, start Y, width and height,
            // numbered 1 to 4.
            CData_GigbitParaHighA2 serialData = new CData_GigbitParaHighA2();

            try
            {
                // Each value is copied as its full BitConverter byte array, with no narrowing. An
                // exception here can only come from reading the properties.
                serialData.StartX1 = BitConverter.GetBytes( data.StartX1);
                serialData.StartX2 = BitConverter.GetBytes( data.StartX2);
                serialData.StartX3 = BitConverter.GetBytes( data.StartX3);
                serialData.StartX4 = BitConverter.GetBytes( data.StartX4);
                serialData.StartY1 = BitConverter.GetBytes( data.StartY1);
                serialData.StartY2 = BitConverter.GetBytes( data.StartY2);
                serialData.StartY3 = BitConverter.GetBytes( data.StartY3);
                serialData.StartY4 = BitConverter.GetBytes( data.StartY4);
                serialData.Width1 = BitConverter.GetBytes( data.Width1);
                serialData.Width2 = BitConverter.GetBytes( data.Width2);
                serialData.Width3 = BitConverter.GetBytes( data.Width3);
                serialData.Width4 = BitConverter.GetBytes( data.Width4);
                serialData.Height1 = BitConverter.GetBytes( data.Height1);
                serialData.Height2 = BitConverter.GetBytes( data.Height2);
                serialData.Height3 = BitConverter.GetBytes( data.Height3);
                serialData.Height4 = BitConverter.GetBytes( data.Height4);
            }
            catch
            {
                serialData = null;
            }
            
            // Encodes the second high-address block from the structure, or from null after a
            // failure.
            return C2SendData_GigbitParaHighA2.GetSendData(serialData);
        }

        /// <summary>
        /// 参数设置发送数据(Gigbit) - 扫描地址发送(数据兼容Gigbit3.3.2.0.0及之前版本)
        /// </summary>
        /// <param name="data"></param>
        private IList<byte[]> Device2ScanAddress(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Frames are appended here only after every address entry is built, so an exception
            // before encoding leaves this list empty.
            List<byte[]> list = new List<byte[]>();
            try
            {
                // Holds one array per port, and only the selected control port is processed, so at
                // most one array is ever added.
                List<SData_ScanAddress[]> addressList = new List<SData_ScanAddress[]>();
                {
                    List<SData_ScanAddress> addListTemp = new List<SData_ScanAddress>();
                    // B1 boards send per-module view position, rotation and physical address from
                    // parallel arrays. Other boards send the entry index as the physical address
                    // and derive the view position.
                    if (data.ScanBoardModel == CControlerData.ScanBoardModelType.B1)
                    {
                        // The index of the selected port becomes the port byte of every entry, and
                        // it also indexes Ports. An out-of-range index ends in the catch.
                        int i = data.SelectControlPort;

                        // Connect mode 1 reads the Complex arrays and mode 0 reads the Simple
                        // arrays, but only when their view arrays exist. Otherwise the Micro
                        // arrays are used.
                        if (data.Ports[i].LEDDisplayConnectMode == 1 && data.Ports[i].viewAddress_Complex_B1!=null)
                        {
                            for (int j = 0; j < data.Ports[i].viewAddress_Complex_B1.Length; j++)
                            {
                                SData_ScanAddress scanAddress = new SData_ScanAddress();
                                scanAddress.port = (byte)i;
                                // The view, rotation and address arrays are indexed together by j,
                                // so each must be at least as long as the view array.
                                scanAddress.ViewAddressCol = data.Ports[i].viewAddress_Complex_B1[j].X;
                                scanAddress.ViewAddressRow = data.Ports[i].viewAddress_Complex_B1[j].Y;
                                scanAddress.Rotation = (byte)data.Ports[i].Rotate_Complex_B1[j];
                                scanAddress.PhyAddress = data.Ports[i].Address_Complex_B1[j];
                                addListTemp.Add(scanAddress);
                            }
                            addressList.Add(addListTemp.ToArray());
                        }
                        else if (data.Ports[i].LEDDisplayConnectMode == 0 && data.Ports[i].viewAddress_Simple_B1!=null)
                        {
                            for (int j = 0; j < data.Ports[i].viewAddress_Simple_B1.Length; j++)
                            {
                                SData_ScanAddress scanAddress = new SData_ScanAddress();
                                scanAddress.port = (byte)i;
                                scanAddress.ViewAddressCol = data.Ports[i].viewAddress_Simple_B1[j].X;
                                scanAddress.ViewAddressRow = data.Ports[i].viewAddress_Simple_B1[j].Y;
                                scanAddress.Rotation = (byte)data.Ports[i].Rotate_Simple_B1[j];
                                scanAddress.PhyAddress = data.Ports[i].Address_Simple_B1[j];
                                addListTemp.Add(scanAddress);
                            }
                            addressList.Add(addListTemp.ToArray());
                        }
                        else
                        {
                            // This fallback covers modes other than 0 and 1, and also null Complex
                            // or Simple arrays. It reads the Micro arrays with no null check, so a
                            // missing array ends in the catch.
                            for (int j = 0; j < data.Ports[i].viewAddress_Micro_B1.Length; j++)
                            {
                                SData_ScanAddress scanAddress = new SData_ScanAddress();
                                scanAddress.port = (byte)i;
                                scanAddress.ViewAddressCol = data.Ports[i].viewAddress_Micro_B1[j].X;
                                scanAddress.ViewAddressRow = data.Ports[i].viewAddress_Micro_B1[j].Y;
                                scanAddress.Rotation = (byte)data.Ports[i].Rotate_Micro_B1[j];
                                scanAddress.PhyAddress = data.Ports[i].Address_Micro_B1[j];
                                addListTemp.Add(scanAddress);
                            }
                            addressList.Add(addListTemp.ToArray());
                        }
                    }
                    else
                    {
                        // Unlike B1, each branch here is guarded by its own null test. If every
                        // test fails, nothing is added.
                        int i = data.SelectControlPort;
                        if (data.Ports[i].LEDDisplayConnectMode == 1 && data.Ports[i].viewAddress_Complex_A1!=null)
                        {
                            for (int j = 0; j < data.Ports[i].viewAddress_Complex_A1.Length; j++)
                            {
                                SData_ScanAddress scanAddress = new SData_ScanAddress();
                                scanAddress.port = (byte)i;
                                // The physical address is simply the entry's position, 0, 1, 2 and
                                // so on.
                                scanAddress.PhyAddress = j;
                                scanAddress.ViewAddressCol = (byte)(data.Ports[i].viewAddress_Complex_A1[j]).X;
                                scanAddress.ViewAddressRow = (byte)(data.Ports[i].viewAddress_Complex_A1[j]).Y;
                                addListTemp.Add(scanAddress);
                            }
                            addressList.Add(addListTemp.ToArray());
                        }
                        else if (data.Ports[i].LEDDisplayConnectMode == 0 && data.Ports[i].Address_Simple_A1 != null)
                        {
                            for (int j = 0; j < data.Ports[i].Address_Simple_A1.Length; j++)
                            {
                                SData_ScanAddress scanAddress = new SData_ScanAddress();
                                scanAddress.port = (byte)i;
                                scanAddress.PhyAddress = j;
                                // The stored linear address is split by the column count. For
                                // example, with ColNum 4, address 9 gives column 1 and row 2. A
                                // column count of 0 throws DivideByZeroException, which the catch
                                // swallows.
                                scanAddress.ViewAddressCol = (byte)(data.Ports[i].Address_Simple_A1[j] % data.Ports[i].ColNum_Simple_A1);
                                scanAddress.ViewAddressRow = (byte)(data.Ports[i].Address_Simple_A1[j] / data.Ports[i].ColNum_Simple_A1);
                                addListTemp.Add(scanAddress);
                            }
                            addressList.Add(addListTemp.ToArray());
                        }
                        else if(data.Ports[i].Address_Micro_A1 !=null)
                        {
                            for (int j = 0; j < data.Ports[i].Address_Micro_A1.Length; j++)
                            {
                                SData_ScanAddress scanAddress = new SData_ScanAddress();
                                scanAddress.port = (byte)i;
                                scanAddress.PhyAddress = j;
                                // The Micro layout uses the same split with its own column count.
                                // For example, with ColNum 8, address 19 gives column 3 and row 2.
                                scanAddress.ViewAddressCol = (byte)(data.Ports[i].Address_Micro_A1[j] % data.Ports[i].ColNum_Micro_A1);
                                scanAddress.ViewAddressRow = (byte)(data.Ports[i].Address_Micro_A1[j] / data.Ports[i].ColNum_Micro_A1);
                                addListTemp.Add(scanAddress);
                            }
                            addressList.Add(addListTemp.ToArray());
                        }
                    }
                }
                // The board model chooses the encoder, and each returns several frames for one
                // port's address array.
                foreach (SData_ScanAddress[] addressListTemp in addressList)
                {
                    IList<byte[]> listTemp;
                    if (data.ScanBoardModel == CControlerData.ScanBoardModelType.B1)
                        listTemp = C2SendData_ScanAddressB1.GetSendData(addressListTemp);
                    else
                        listTemp = C2SendData_ScanAddressA1.GetSendData(addressListTemp);
                    list.AddRange(listTemp);
                }
            }
            catch
            {
            }
            // The result is whatever frames were collected, and any exception above is swallowed.
            return list;
        }

         /// <summary>
     /// 获取所有的有效点  
     /// </summary>
     /// <param name="data"></param>
     /// <param name="maxPointNum"></param>
     /// <returns></returns>
        private static List<Point> GetAllPoint(CScanData2 data, int maxPointNum)
        {
            // Treats the first maxPointNum layout points as a template, then repeats that template
            // once for every point after them, shifted by that point's offset from the template's
            // first point.
            List<Point> realPoint = new List<Point>();
            List<Point> oldPoint = new List<Point>();
            List<Point> nextoOldPoint = new List<Point>();
            List<Point> newPoint = new List<Point>();
            // Copies the layout addresses. The loop below indexes the first maxPointNum of them
            // directly, so the layout must hold at least that many points.
            realPoint.AddRange(data.LampPanelLayout.Address);

            for (int i = 0; i < maxPointNum; i++)
            {
                oldPoint.Add(realPoint[i]);
            }

            // Points beyond the template count act only as anchors; their coordinates supply the
            // shift, not the output.
            if (realPoint.Count >= maxPointNum)
            {
                for (int i = maxPointNum; i < realPoint.Count; i++)
                {
                    nextoOldPoint.Add(realPoint[i]);
                }
            }
            //最终点
            if (data.ScanDirection == 0)
            {
                // For direction 0 the shift is vertical. Each extra point's Y minus the first
                // template point's Y moves the whole template down.
                int oldYStart = oldPoint[0].Y;
                newPoint.AddRange(oldPoint);
                for (int j = 0; j < nextoOldPoint.Count; j++)
                {
                    int oldYNext = nextoOldPoint[j].Y;
                    // Example: template (0,0),(1,0) with extra points (0,4),(1,4). Each extra
                    // point gives a shift of 4, so (0,4),(1,4) is appended twice, for 6 points in
                    // total.
                    int pX = oldYNext - oldYStart;
                    
                    foreach (Point point in oldPoint)
                    {
                        // The output grows by maxPointNum points per extra point. N layout points
                        // with template size T give T*(1+N−T) points.
                        newPoint.Add(new Point(point.X,point.Y + pX));
                    }

                }
            }
            else if (data.ScanDirection == 1)
            {
                // For direction 1 the same copying is done along X, using each extra point's X
                // offset from the first template point.
                int oldXStart = oldPoint[0].X;
                newPoint.AddRange(oldPoint);
                for (int j = 0; j < nextoOldPoint.Count; j++)
                {
                    int oldXNext = nextoOldPoint[j].X;
                    int pX = oldXNext - oldXStart;
                    foreach (Point point in oldPoint)
                    {
                        newPoint.Add(new Point(point.X +pX , point.Y));
                    }

                }
            }
            // A ScanDirection other than 0 or 1 leaves newPoint empty, so no layout bytes would be
            // built from it.
            return newPoint;
        }

        /// <summary>
        /// 发送灯板布局数据命令(Gigbit)
        /// </summary>
        /// <param name="data"></param>
        private IList<byte[]> Device2LampPanelAddress(MinoNix.DataFrame.Data.CScanData2 data)
        {
            CData_LampPanelLayout serialData = new CData_LampPanelLayout();

            // An empty layout sends nothing. A null Address would throw here, but GetSendData
            // checks for null first.
            if (data.LampPanelLayout.Address.Length == 0)
                return new List<byte[]>();

            List<Point> newpoint = new List<Point>();
            // Expands the layout by the module count, using the template repetition in
            // GetAllPoint.
            newpoint.AddRange(GetAllPoint(data, data.ModuleLtCnt));
            int tmpX = data.LampPanelLayout.Address[0].X;  //记录前一个坐标点的X值
            int tmpY = data.LampPanelLayout.Address[0].Y;  //记录前一个坐标点的Y值
            //记录X方向上lamp的个数
            int lampWidthNumTemp = 1;
            //记录Y方向上lamp的个数
            int lampHighNumTemp = 1;
            // Counts columns and rows by stepping only when a coordinate rises by exactly 1 from
            // the last counted value. Repeats, jumps back and gaps larger than 1 are ignored.
            foreach (Point point in data.LampPanelLayout.Address)
            {
                //判断点point所在的列是不是新的一列
                if (tmpX != point.X)
                {
                    //若是新的一列，那么判断该列是不是在上一列的基础上+1的基础上偏移的一列
                    if ((point.X - tmpX) == 1)
                    {
                        //更新tmpX的值
                        tmpX = point.X;
                        //更新X方向的lamp数
                        lampWidthNumTemp++;
                    }
                }

                //判断点point所在的行是不是新的一行
                if (tmpY != point.Y)
                {
                    //若是新的一行，那么判断该行是不是在上一行的基础上+1的基础上偏移的一列
                    if ((point.Y - tmpY) == 1)
                    {
                        //更新tmpY的值
                        tmpY = point.Y;
                        //更新Y方向的lamp数
                        lampHighNumTemp++;
                    }
                }
            }
            
            //创建数组
            List<byte> list = new List<byte>();
            // Each point is written as two bytes, Y first and then X. Each byte keeps only the low
            // 8 bits of the coordinate.
            foreach(Point point in newpoint)
            {
                list.Add((byte)point.Y);
                list.Add((byte)point.X);
            }
            serialData.Address = list.ToArray();

             // The length argument is ModuleLtCnt*2*(ScanMode+1). For example, ModuleLtCnt 16 and
             // ScanMode 1 give 64, which is ScanMode+1 times the byte length of ModuleLtCnt
             // points.
             return C2SendData_LampPanelLayout.GetSendData(serialData, (data.ModuleLtCnt * 2 * (data.ScanMode + 1)));
        }


        /// <summary>
        /// 不翻转数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private IList<byte[]> Device2LampPanelAddress1(MinoNix.DataFrame.Data.CScanData2 data)
        {
            CData_LampPanelLayout serialData = new CData_LampPanelLayout();

            // A zero-length layout returns no frames. The caller has already ruled out a null
            // array.
            if (data.LampPanelLayout.Address.Length == 0)
                return new List<byte[]>();


            //  由于从电脑界面上读取的数据和实际发送的数据不同，因为延长的时候 并没有回到最初的点
            #region  将读取的数据处理下
            List<Point> oldPoint = new List<Point>();
            // Declared but never filled; all output below is built in oldPoint.
            List<Point> newPoint = new List<Point>();
            // The output starts with the layout as drawn. Shifted copies are appended after it, so
            // the original points always come first.
            oldPoint.AddRange(data.LampPanelLayout.Address);
            int tmpX = data.LampPanelLayout.Address[0].X;  //记录前一个坐标点的X值
            int tmpY = data.LampPanelLayout.Address[0].Y;  //记录前一个坐标点的Y值
            //记录X方向上lamp的个数
            int lampWidthNumTemp = 1;
            //记录Y方向上lamp的个数
            int lampHighNumTemp = 1;
            // Measures the layout in columns and rows. Example:
            // (0,0),(1,0),(2,0),(0,1),(1,1),(2,1) gives width 3 and height 2, because the X steps
            // 0→1→2 count and the later drops back to 0 do not.
            foreach (Point point in data.LampPanelLayout.Address)
            {
                //判断点point所在的列是不是新的一列
                if (tmpX != point.X)
                {
                    //若是新的一列，那么判断该列是不是在上一列的基础上+1的基础上偏移的一列
                    if ((point.X - tmpX) == 1)
                    {
                        //更新tmpX的值
                        tmpX = point.X;
                        //更新X方向的lamp数
                        lampWidthNumTemp++;
                    }
                }

                //判断点point所在的行是不是新的一行
                if (tmpY != point.Y)
                {
                    //若是新的一行，那么判断该行是不是在上一行的基础上+1的基础上偏移的一列
                    if ((point.Y - tmpY) == 1)
                    {
                        //更新tmpY的值
                        tmpY = point.Y;
                        //更新Y方向的lamp数
                        lampHighNumTemp++;
                    }
                }
            }


            //扫描方式 根据延长方向来判断
            // 向右走 Top left to Right
            if (data.ScanDirection == 1)
            {
                // Direction 1 appends ScanMode copies of the layout, copy i shifted right by
                // width*i. With the 3×2 example and ScanMode 1, six points at X 3–5 are added.
                // ScanMode 0 adds nothing.
                for (int i = 1; i < (data.ScanMode + 1); i++)
                {
                    foreach (Point point in data.LampPanelLayout.Address)
                    {
                        oldPoint.Add(new Point(point.X + lampWidthNumTemp * i, point.Y));
                    }
                }
            }
            //向下走
            else if (data.ScanDirection == 0)
            {
                // Direction 0 does the same downwards, shifting copy i by height*i in Y.
                for (int i = 1; i < (data.ScanMode + 1); i++)
                {
                    foreach (Point point in data.LampPanelLayout.Address)
                    {
                        oldPoint.Add(new Point(point.X , point.Y + lampHighNumTemp * i));
                    }
                }

            }
            #endregion

            //创建数组
            List<byte> list = new List<byte>();
            // Points are written as Y,X byte pairs, so coordinates above 255 wrap.
            foreach (Point point in oldPoint)
            {
                list.Add((byte)point.Y);
                list.Add((byte)point.X);
            }

            serialData.Address = list.ToArray();
            // Passes ModuleLtCnt*2, which equals the byte length of ModuleLtCnt points in this
            // two-byte encoding. The GetSendData1 variant is used here.
            return C2SendData_LampPanelLayout.GetSendData1(serialData, (data.ModuleLtCnt * 2));
        }
        #endregion

        #region   Fast

        private byte[] Device2ParaFast(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Every field is narrowed with a (byte) cast, and any exception in the block sends
            // null to the encoder.
            CData_FastPara serialData = new CData_FastPara();
            try
            {
                serialData.Light = (byte)data.Lighting;
                // Column and row counts are sent as range codes 0–5, not as the raw counts. Counts
                // outside 1–256 give -1, which the byte cast turns into 255.
                serialData.ColsMode = (byte)NumCol(data.ColsModeNumber);
                serialData.LinesMode = (byte)NumRow(data.LinesModeNumber);
                serialData.ScreenOnOrOff = (byte)data.ScreenONOFF;
                serialData.ScreenLock = (byte)data.ScreenLock;
                serialData.DswtBackup = (byte)data.DswtBackup;
                serialData.StructureMode = (byte)data.StructureMode;
                // SW is split into two bytes: element 1 is the high byte and element 0 the low
                // byte on a little-endian machine. For example, 0x0340 gives SWH 0x03 and SWL
                // 0x40.
                serialData.SWH = BitConverter.GetBytes(data.SW)[1];
                serialData.SWL = BitConverter.GetBytes(data.SW)[0];
                serialData.ScreenMode = (byte)data.ScreenMode;
                serialData.DIRC = (byte)data.DIRC;
                serialData.CctOnOrOff = (byte)data.CCTONOFF;
                serialData.FrameMode = (byte)data.FrameMode;
                serialData.DswtAddress = (byte)data.DSWTAddress;    //DSWTAddress
                // Start and size values keep their full byte arrays, while the colour values below
                // are cast to one byte each.
                serialData.StartX = BitConverter.GetBytes(data.StartX); //水平起始位置
                serialData.StartY = BitConverter.GetBytes(data.StartY); //垂直起始位置
                serialData.SizeX = BitConverter.GetBytes(data.SizeX);   //屏体尺寸
                serialData.Red = (byte)data.TemperatureRed;     //R
                serialData.Green = (byte)data.TemperatureGreen; //G
                serialData.Blue = (byte)data.TemperatureBlue;   //B
            }
            catch
            {
                serialData = null;
            }
            // Produces the fast-parameter frame, or the encoder's result for null.
            return C2SendData_FastPara.GetSendData(serialData);
        }

        /// <summary>
        /// 根据设定格式转换数值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int NumCol(int value)
        {
            // Maps a count to a range code. 1–8 gives 0, 9–16 gives 1, 17–32 gives 2, 33–64 gives
            // 3, 65–128 gives 4 and 129–256 gives 5. For example, 24 gives 2. Zero, negatives and
            // values above 256 give -1.
            int temp = -1;
            if (value >= 1 && value <= 8)
            {
                temp = 0;
                return temp;
            }
            if (value >= 9 && value <= 16)
            {
                temp = 1;
                return temp;
            }
            if (value >= 17 && value <= 32)
            {
                temp = 2;
                return temp;
            }
            if (value >= 33 && value <= 64)
            {
                temp = 3;
                return temp;
            }
            if (value >= 65 && value <= 128)
            {
                temp = 4;
                return temp;
            }
            if (value >= 129 && value <= 256)
            {
                temp = 5;
                return temp;
            }
            return temp;
        }

        /// <summary>
        /// 根据设定格式转换数值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int NumRow(int value)
        {
            // Uses the same range table as NumCol, but for rows. For example, 100 gives 4, and 300
            // or 0 gives -1.
            int temp = -1;
            if (value >= 1 && value <= 8)
            {
                temp = 0;
                return temp;
            }
            if (value >= 9 && value <= 16)
            {
                temp = 1;
                return temp;
            }
            if (value >= 17 && value <= 32)
            {
                temp = 2;
                return temp;
            }
            if (value >= 33 && value <= 64)
            {
                temp = 3;
                return temp;
            }
            if (value >= 65 && value <= 128)
            {
                temp = 4;
                return temp;
            }
            if (value >= 129 && value <= 256)
            {
                temp = 5;
                return temp;
            }
            return temp;
        }

        #region   配线配置 - 第1-2秒 - 逐行逐个地址发送
        /// <summary>
        /// 配线配置 - 第1-2秒 - 逐行逐个地址发送
        /// </summary>
        /// <param name="data"></param>
        private IList<byte[]> Device2DistributorFast(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Builds one record per distributor: its port index and a copy of its address bytes.
            // The encoder splits them into frames.
            CData_DistributorAddress2 serialData = new CData_DistributorAddress2();
            List<byte> temp = new List<byte>();
            List<SDistributorAddressSingle> singleData = new List<SDistributorAddressSingle>();

            // There is no try/catch here, so a null DistrdutorS collection or null Address throws
            // to the caller.
            foreach (CDistrdutorData distrdutorData in data.DistrdutorS)
            {
                SDistributorAddressSingle single = new SDistributorAddressSingle();
                single.Index = distrdutorData.PortIndex;
                // temp is reused for every distributor. ToArray makes a new array, so clearing
                // temp does not change addresses already stored.
                temp.Clear();
                foreach (byte address in distrdutorData.Address)
                {
                    temp.Add(address);
                }
                single.Address = temp.ToArray();
                singleData.Add(single);
            }

            // The record order follows the DistrdutorS order.
            serialData.Data = singleData.ToArray();
            return C2SendData_DistributorAddress2.GetSendData(serialData);
        }
        #endregion

        #region   配线配置 - 第2秒 - 逐个地址直接发送
        /// <summary>
        /// 配线配置 - 第2秒 - 逐个地址直接发送
        /// </summary>
        /// <param name="data"></param>
        private bool Send_DistributorGigbit(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Collects address records for every BACK-connected port and sends them in one call
            // instead of returning frames.
            CData_DistributorAddress3 serialData = new CData_DistributorAddress3();
            List<CData_DistributorAddress3.sData> list = new List<CData_DistributorAddress3.sData>();

            // The index counts only BACK ports. For example, BACK ports at positions 1 and 2 of
            // Ports get indexes 0 and 1, and ports in other modes use no index.
            int index = 0;
            foreach (CControlerPortData port in data.Ports)
            {
                if (port.LEDDisplayConnectMode == LEDDisplayConnectMode.BACK)
                {
                    // The board model chooses which per-port field set is read. Both helpers
                    // produce the same record type.
                    if (data.ScanBoardModel == CControlerData.ScanBoardModelType.A1)
                        list.AddRange(GetDistributorData((index++), port));
                    else
                        list.AddRange(GetDistributorDataB1((index++), port));

                }
            }

            // If no BACK port produced records, nothing is sent and the result is success.
            if (list.Count != 0)
            {
                serialData.Data = list.ToArray();
                CSPAddress address = new CSPAddress();
                // On failure, one auto-search is run. The send is retried only if that search
                // reports true, and the final result is the retry's result.
                bool result = address.Send(serialData);
                if (!result)
                {
                    if (new CAutoSearch().Send() == true)
                    {
                        result = address.Send(serialData);
                    }
                }
                return result;
            }
            return true;
        }

        /// <summary>
        /// 获取地址
        /// </summary>
        /// <param name="index"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private CData_DistributorAddress3.sData[] GetDistributorData(int index, CControlerPortData data)
        {
            // Produces one record per module row (connect modes 0 and 1) or per module column
            // (modes 2 and 3). Records are grouped eight per distributor, and each takes the next
            // DisAddress entry in order.
            List<CData_DistributorAddress3.sData> list = new List<CData_DistributorAddress3.sData>();

            // A zero row or column count means no layout, so no records are made. Other connect
            // modes also give an empty array, since the switch has no default.
            if (data.ColNum_Micro_A1 == 0 || data.RowNum_Micro_A1 == 0)
            {
                return list.ToArray();
            }

            // Each distributor serves eight outputs. The record's position n becomes distributor
            // n/8 and output n%8.
            int splitCount = 8;
            CData_DistributorAddress3.sData temp = new CData_DistributorAddress3.sData();
            int index1 = 0;
            byte[] H;
            byte[] ax = new byte[1];
            switch (data.ConnectMode_Micro_A1)
            {
                case 0:
                case 1:
                    // The outer loop runs RowNum/8 + 1 times, and the inner break stops at RowNum.
                    // For example, RowNum 10 gives distributor 0 with outputs 0–7 and distributor
                    // 1 with outputs 0–1, which is 10 records. RowNum 16 gives exactly 16 records,
                    // because the third pass breaks at once.
                    for (int ii = 0; ii <= (data.RowNum_Micro_A1 / splitCount); ii++)
                    {
                        for (int jj = 0; jj < splitCount; jj++)
                        {
                            if ((ii * splitCount + jj) >= data.RowNum_Micro_A1) break;

                            temp = new CData_DistributorAddress3.sData();
                            temp.ControlerPortIndex = (byte)index;
                            temp.DistributorIndex = (byte)ii;
                            temp.DistributorPortIndex = (byte)jj;
                            // index1 moves through DisAddress in record order, so DisAddress needs
                            // at least as many entries as there are rows or columns.
                            H = BitConverter.GetBytes(data.DisAddress[index1]);
                            // Swaps the two low bytes into high-first order. On a little-endian
                            // machine, 0x1234 gives {0x34,0x12,…} and is stored as {0x12,0x34}.
                            // Higher bytes of the value are dropped.
                            ax = new byte[] { H[1], H[0] };
                            temp.Address = ax;
                            list.Add(temp);

                            index1++;
                        }
                    }
                    break;
                case 2:
                case 3:
                    // Modes 2 and 3 use the same grouping by columns. For example, 20 columns give
                    // distributors 0 and 1 with 8 outputs each, and distributor 2 with 4.
                    for (int ii = 0; ii <= (data.ColNum_Micro_A1 / splitCount); ii++)
                    {
                        for (int jj = 0; jj < splitCount; jj++)
                        {
                            if ((ii * splitCount + jj) >= data.ColNum_Micro_A1) break;

                            temp = new CData_DistributorAddress3.sData();
                            temp.ControlerPortIndex = (byte)index;
                            temp.DistributorIndex = (byte)ii;
                            temp.DistributorPortIndex = (byte)jj;
                            H = BitConverter.GetBytes(data.DisAddress[index1]);
                            ax = new byte[] { H[1], H[0] };
                            temp.Address = ax;
                            list.Add(temp);

                            index1++;
                        }
                    }
                    break;
            }
            return list.ToArray();
        }

        /// <summary>
        /// 获取地址
        /// </summary>
        /// <param name="index"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private CData_DistributorAddress3.sData[] GetDistributorDataB1(int index, CControlerPortData data)
        {
            // Same grouping and address encoding as GetDistributorData, but reads the B1 row,
            // column and connect-mode fields. It still draws addresses from the shared DisAddress
            // array.
            List<CData_DistributorAddress3.sData> list = new List<CData_DistributorAddress3.sData>();

            // A zero B1 row or column count means no records for this port.
            if (data.ColNum_Micro_B1 == 0 || data.RowNum_Micro_B1 == 0)
            {
                return list.ToArray();
            }

            int splitCount = 8;
            CData_DistributorAddress3.sData temp = new CData_DistributorAddress3.sData();
            int index1 = 0;
            byte[] H;
            byte[] ax = new byte[1];
            switch (data.ConnectMode_Micro_B1)
            {
                case 0:
                case 1:
                    // Grouped by rows: for example, RowNum_Micro_B1 9 gives eight records on
                    // distributor 0 and one on distributor 1.
                    for (int ii = 0; ii <= (data.RowNum_Micro_B1 / splitCount); ii++)
                    {
                        for (int jj = 0; jj < splitCount; jj++)
                        {
                            if ((ii * splitCount + jj) >= data.RowNum_Micro_B1) break;

                            temp = new CData_DistributorAddress3.sData();
                            temp.ControlerPortIndex = (byte)index;
                            temp.DistributorIndex = (byte)ii;
                            temp.DistributorPortIndex = (byte)jj;
                            H = BitConverter.GetBytes(data.DisAddress[index1]);
                            ax = new byte[] { H[1], H[0] };
                            temp.Address = ax;
                            list.Add(temp);

                            index1++;
                        }
                    }
                    break;
                case 2:
                case 3:
                    // Grouped by columns, with the same eight-per-distributor split and high-first
                    // address bytes.
                    for (int ii = 0; ii <= (data.ColNum_Micro_B1 / splitCount); ii++)
                    {
                        for (int jj = 0; jj < splitCount; jj++)
                        {
                            if ((ii * splitCount + jj) >= data.ColNum_Micro_B1) break;

                            temp = new CData_DistributorAddress3.sData();
                            temp.ControlerPortIndex = (byte)index;
                            temp.DistributorIndex = (byte)ii;
                            temp.DistributorPortIndex = (byte)jj;
                            H = BitConverter.GetBytes(data.DisAddress[index1]);
                            ax = new byte[] { H[1], H[0] };
                            temp.Address = ax;
                            list.Add(temp);

                            index1++;
                        }
                    }
                    break;
            }
            return list.ToArray();
        }
        #endregion

        #region   配线配置 (T架构)
        /// <summary>
        /// 配线配置 (T架构)
        /// </summary>
        /// <param name="data"></param>
        private IList<byte[]> Device2TDistributor(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Builds start-address frames for the distributors on the selected port only. Any
            // exception is swallowed, and the frames gathered so far are returned.
            List<byte[]> list = new List<byte[]>();
            try
            {
                List<CData_TDistributorAddress1[]> dataList = new List<CData_TDistributorAddress1[]>();
                {
                    // 配线 每一个接口作为一个控制板
                    List<CData_TDistributorAddress1> dataListTemp = new List<CData_TDistributorAddress1>();
                    CData_TDistributorAddress1 data1;

                    // The selected control port gives both the Ports index and the Main_Port byte.
                    int i = data.SelectControlPort;
                    // A null TStartADDR produces no frames. Each non-null entry j is one
                    // distributor and must hold at least eight points, indexed 0–7.
                    if (data.Ports[i].TStartADDR != null)
                    {
                        //垂直配线
                        if (data.SplitModel == 1 || data.Ports[i].SpiltMode == 1)
                        {
                            for (int j = 0; j < data.Ports[i].TStartADDR.Count; j++)
                            {
                                data1 = new CData_TDistributorAddress1();
                                data1.Main_Port = (byte)i;
                                data1.Dist_PHY = (byte)j;
                                data1.Command = 1;
                                data1.Dist_Mode = (byte)data.Ports[i].DIS_Mode;
                                // Vertical: the shared start Y comes from output 0, and each
                                // output's start X comes from its own point.
                                data1.Start_Y = data.Ports[i].TStartADDR[j][0].Y;

                                data1.Start_X_Port0 = data.Ports[i].TStartADDR[j][0].X;
                                data1.Start_X_Port1 = data.Ports[i].TStartADDR[j][1].X;
                                data1.Start_X_Port2 = data.Ports[i].TStartADDR[j][2].X;
                                data1.Start_X_Port3 = data.Ports[i].TStartADDR[j][3].X;
                                data1.Start_X_Port4 = data.Ports[i].TStartADDR[j][4].X;
                                data1.Start_X_Port5 = data.Ports[i].TStartADDR[j][5].X;
                                data1.Start_X_Port6 = data.Ports[i].TStartADDR[j][6].X;
                                data1.Start_X_Port7 = data.Ports[i].TStartADDR[j][7].X;

                                dataListTemp.Add(data1);
                            }
                            dataList.Add(dataListTemp.ToArray());
                        }
                        else
                        {
                            // Otherwise the axes are swapped when filling the same fields. The
                            // point's X goes into Start_Y and each output's Y goes into its
                            // Start_X field, and output 0's Y is also written to Start_Y_Port0.
                            for (int j = 0; j < data.Ports[i].TStartADDR.Count; j++)
                            {
                                data1 = new CData_TDistributorAddress1();
                                data1.Main_Port = (byte)i;
                                data1.Dist_PHY = (byte)j;
                                data1.Command = 1;
                                data1.Dist_Mode = (byte)data.Ports[i].DIS_Mode;
                                data1.Start_Y = data.Ports[i].TStartADDR[j][0].X;

                                data1.Start_Y_Port0 = data.Ports[i].TStartADDR[j][0].Y;
                                data1.Start_X_Port0 = data.Ports[i].TStartADDR[j][0].Y;
                                data1.Start_X_Port1 = data.Ports[i].TStartADDR[j][1].Y;
                                data1.Start_X_Port2 = data.Ports[i].TStartADDR[j][2].Y;
                                data1.Start_X_Port3 = data.Ports[i].TStartADDR[j][3].Y;
                                data1.Start_X_Port4 = data.Ports[i].TStartADDR[j][4].Y;
                                data1.Start_X_Port5 = data.Ports[i].TStartADDR[j][5].Y;
                                data1.Start_X_Port6 = data.Ports[i].TStartADDR[j][6].Y;
                                data1.Start_X_Port7 = data.Ports[i].TStartADDR[j][7].Y;

                                dataListTemp.Add(data1);
                            }
                            dataList.Add(dataListTemp.ToArray());
                        }
                    }
                }

                // dataList holds at most one array here, for the selected port, and GetDISData may
                // split it into several frames.
                foreach (CData_TDistributorAddress1[] listTemp in dataList)
                {
                    IList<byte[]> result = C2SendData_TDistributorAddress.GetDISData(listTemp);
                    list.AddRange(result);
                }
            }
            catch
            {
            }
            return list;
        }

        /// <summary>
        /// 配线配置 (T架构)
        /// </summary>
        /// <param name="data"></param>
        private IList<byte[]> Device2TDistributor1(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Unlike Device2TDistributor, this version has no vertical or horizontal choice. It
            // always sends every output's X and Y from the start points.
            List<byte[]> list = new List<byte[]>();
            try
            {
                List<CData_TDistributorAddress1[]> dataList = new List<CData_TDistributorAddress1[]>();
                {
                    // 配线 每一个接口作为一个控制板
                    List<CData_TDistributorAddress1> dataListTemp = new List<CData_TDistributorAddress1>();
                    CData_TDistributorAddress1 data1;

                    int i = data.SelectControlPort;
                    // As above, a null TStartADDR yields no frames, and each entry needs eight
                    // points.
                    if (data.Ports[i].TStartADDR != null)
                    {
                        //垂直配线
                        {
                            for (int j = 0; j < data.Ports[i].TStartADDR.Count; j++)
                            {
                                data1 = new CData_TDistributorAddress1();
                                data1.Main_Port = (byte)i;
                                data1.Dist_PHY = (byte)j;
                                data1.Command = 1;
                                data1.Dist_Mode = (byte)data.Ports[i].DIS_Mode;
                                // Per-output start Y values fill Start_Y_Port0–7 and X values fill
                                // Start_X_Port0–7. The shared Start_Y field is not set.
                                data1.Start_Y_Port0 = data.Ports[i].TStartADDR[j][0].Y;
                                data1.Start_Y_Port1 = data.Ports[i].TStartADDR[j][1].Y;
                                data1.Start_Y_Port2 = data.Ports[i].TStartADDR[j][2].Y;
                                data1.Start_Y_Port3 = data.Ports[i].TStartADDR[j][3].Y;
                                data1.Start_Y_Port4 = data.Ports[i].TStartADDR[j][4].Y;
                                data1.Start_Y_Port5 = data.Ports[i].TStartADDR[j][5].Y;
                                data1.Start_Y_Port6 = data.Ports[i].TStartADDR[j][6].Y;
                                data1.Start_Y_Port7 = data.Ports[i].TStartADDR[j][7].Y;

                                data1.Start_X_Port0 = data.Ports[i].TStartADDR[j][0].X;
                                data1.Start_X_Port1 = data.Ports[i].TStartADDR[j][1].X;
                                data1.Start_X_Port2 = data.Ports[i].TStartADDR[j][2].X;
                                data1.Start_X_Port3 = data.Ports[i].TStartADDR[j][3].X;
                                data1.Start_X_Port4 = data.Ports[i].TStartADDR[j][4].X;
                                data1.Start_X_Port5 = data.Ports[i].TStartADDR[j][5].X;
                                data1.Start_X_Port6 = data.Ports[i].TStartADDR[j][6].X;
                                data1.Start_X_Port7 = data.Ports[i].TStartADDR[j][7].X;

                                dataListTemp.Add(data1);
                            }
                            dataList.Add(dataListTemp.ToArray());
                        }
                    }
                }

                foreach (CData_TDistributorAddress1[] listTemp in dataList)
                {
                    IList<byte[]> result = C2SendData_TDistributorAddress.GetDISData(listTemp);
                    list.AddRange(result);
                }
            }
            catch
            {
            }
            return list;
        }
        #endregion

        #region   控制参数设定发送数据 (T架构)

        private IList<byte[]> Device2TScan(MinoNix.DataFrame.Data.CControlerData data)
        {
            // Builds per-module parameter frames for one distributor on the selected port. Any
            // exception is swallowed, and the frames gathered so far are returned.
            List<byte[]> list = new List<byte[]>();
            try
            {
                List<CData_TDistributorAddress[]> dataList = new List<CData_TDistributorAddress[]>();
                {
                    List<CData_TDistributorAddress> dataListTemp = new List<CData_TDistributorAddress>();
                    CData_TDistributorAddress data1;
                    int i = data.SelectControlPort;
                    // The distributor comes from the selected port's own SelectDistributorIndex,
                    // which indexes that port's Tport array.
                    int Distributor = data.Ports[data.SelectControlPort].SelectDistributorIndex;
                    // A null view-address array means no frames. Otherwise TviewAddress,
                    // TIDandNum, TAddress and Rotate are read in parallel by j, so each must be at
                    // least as long.
                    if (data.Ports[i].Tport[Distributor].TviewAddress != null)
                    {
                        for (int j = 0; j < data.Ports[i].Tport[Distributor].TviewAddress.Length; j++)
                        {
                            data1 = new CData_TDistributorAddress();
                            data1.Main_Port = (byte)data.SelectControlPort;
                            data1.Micro_Addr_X = data.Ports[i].Tport[Distributor].TviewAddress[j].X;
                            data1.Micro_Addr_Y = data.Ports[i].Tport[Distributor].TviewAddress[j].Y;
                            // TIDandNum packs two values into a point: X becomes the distributor
                            // physical number and Y becomes the distributor output, each cut to
                            // one byte.
                            data1.Dist_PHY = (byte)data.Ports[i].Tport[Distributor].TIDandNum[j].X;
                            data1.Dist_Port = (byte)data.Ports[i].Tport[Distributor].TIDandNum[j].Y;
                            // The module's physical address is cast to ushort, and its rotation
                            // value below to a byte.
                            data1.Micro_PHY = (ushort)data.Ports[i].Tport[Distributor].TAddress[j];
                            data1.Command = 1;
                            data1.Micro_sp_para = (byte)(data.Ports[i].Tport[Distributor].Rotate[j]);
                            dataListTemp.Add(data1);
                        }
                        dataList.Add(dataListTemp.ToArray());
                    }
                }
                foreach (CData_TDistributorAddress[] listTemp in dataList)
                {
                    // GetparameterData encodes the collected module records, and its frames are
                    // appended in order.
                    IList<byte[]> result = C2SendData_TDistributorAddress.GetparameterData(listTemp);
                    list.AddRange(result);
                }
            }
            catch
            {
            }
            return list;
        }
        #endregion

        #endregion
        #endregion
    }
}
