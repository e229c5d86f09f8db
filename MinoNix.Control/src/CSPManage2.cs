/*
 * Connects the UI dialogs to the serial-port layer for a display controller. The class implements
 * several UI-facing interfaces, so dialogs get `this` and call back into it. Frame lists come from
 * a CDevice2SerialPort built over the shared IDeviceData and are pushed through protocol sender
 * objects. Setter methods first write a field on the CControlerData held in `_iDevice.DeviceData`
 * and then call a send helper; that helper calls GetSendData only after the write, so the order
 * matters. Most send helpers share one pattern: send once, and on failure run the auto-search and
 * send once more. Send(SerialPortType) is the dispatcher, which either opens a modal dialog or
 * runs one or more of those helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using MinoNix.UI;
using MinoNix.UI.Interface;
using MinoNix.UI.ImageScanDot;
using MinoNix.UI.LookupTabel;
using MinoNix.UI.Correction;
using MinoNix.SerialPort.LookupTable;
using MinoNix.SerialPort.Correction;
using System.IO;
using MinoNix.DataFrame.CorrectionData;
using MinoNix.DataFrame;
using MinoNix.SerialPort.DviEdid;
using MinoNix.DataFrame.DotDetermination;
using MinoNix.UI.DotDetermination;
using MinoNix.SerialPort.DotDetermination;
using MinoNix.SerialPort.Address;
using MinoNix.DataFrame.Data;
using MinoNix.SerialPort.Para;
using Formula_GigbitHigh = MinoNix.SerialPort.Para.Formula_GigbitHigh;

namespace MinoNix.Control
{
    /// <summary>
    /// Acts as the controller-side implementation for the serial-port, scan-setting, lookup-table,
    /// correction, dot-determination, image-dot and device-password interfaces, so one instance
    /// serves all of those dialogs.
    /// </summary>
    class CSPManage2:ISerialPort,IScanSet,ILookupTable,ICorrection,IDotDetermination,IImageDot,IDevicePassword
    {
        /// <summary>
        /// Builds the byte frames for a given SerialPortType. It is created once in the constructor
        /// from the same IDeviceData stored in `_iDevice`.
        /// </summary>
        CDevice2SerialPort _CDevice2SerialPort;
        /// <summary>
        /// Shared retry trigger: a send is attempted a second time only when this object's Send
        /// returns true after a failed first attempt.
        /// </summary>
        SerialPort.AutoSearch.CAutoSearch _autoSearch;
        /// <summary>
        /// Kept so each call reads DeviceData at call time instead of caching a CControlerData.
        /// </summary>
        IDeviceData _iDevice;
        public CSPManage2(IDeviceData iDeviceData)
        {
            _CDevice2SerialPort = new CDevice2SerialPort(iDeviceData);
            _autoSearch = new SerialPort.AutoSearch.CAutoSearch();
            _iDevice = iDeviceData;
        }
        /// <summary>
        /// 鐏厜涓嬭浇
        /// </summary>
        public bool AutoLight(int data)
        {
            // A null DeviceData casts to null without throwing, and the null check below then
            // returns false. Non-null data of another type would throw InvalidCastException here.
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            if (_iDevice.DeviceData != null)
            {
                scanMain.Lighting = data;
                // LBD products get the fast parameter frame; all other products get the low
                // parameter frame.
                if (_iDevice.DeviceData.Product == DeviceProduct.LBD)
                {
                    //鍔ㄧ畝鏄撳彂閫佽
                    return ParaFastSend();
                }
                else
                {
                    return ParaLowSend();
                }
            }
            return false ;
        }
        /// <summary>
        /// 璁剧疆鍏夊瀹氭椂寮?叧
        /// </summary>
        public bool AutoPower(CPowerTimeOff.PowerSwich  data)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            if (_iDevice.DeviceData != null)
            {
                // The six switches are converted the same way: the string "X" becomes 1 and any
                // other value becomes 0.
                scanMain.PowerONOFF1 = this.String2Int(data.Swich1);
                scanMain.PowerONOFF2 = this.String2Int(data.Swich2);
                scanMain.PowerONOFF3 = this.String2Int(data.Swich3);
                scanMain.PowerONOFF4 = this.String2Int(data.Swich4);
                scanMain.PowerONOFF5 = this.String2Int(data.Swich5);
                scanMain.PowerONOFF6 = this.String2Int(data.Swich6);
                return ParaLowSend();
            }
            return false;
        }

        /// <summary>
        /// Exact, case-sensitive match: "X" gives 1, while "x", "", null or anything else gives 0.
        /// </summary>
        int String2Int(string b)
        {
            if (b=="X")
            {
                return 1;
            }
            else
            {
                return  0;
            }
        }
        /// <summary>
        /// 璁剧疆鐏厜妯″紡
        /// </summary>
        int mode = 0;
        /// <summary>
        /// The stored mode is not sent on its own. It is only handed to FrmColor when Send opens
        /// the color dialog.
        /// </summary>
        public void BrightnessMode(int _mode)
        {
            this.mode = _mode;
        }
        /// <summary>
        /// 璁剧疆鐧诲?鍗虫墦寮€鐏?叧闂?
        /// </summary>
        public bool AutoTurnOnOff(int data)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            if (_iDevice.DeviceData != null)
            {
                // The on/off value is written into the shared controller data before ParaLowSend
                // builds its frame from it.
                scanMain.ScreenONOFF = data;
                return ParaLowSend();
            }
            return false;
        }
        /// <summary>
        /// Returns a real send result only for the parameter, address and distributor cases. The
        /// temperature case returns true once its dialog closes. Every dialog case that breaks, and
        /// any unhandled type, falls through to the final `return false`.
        /// </summary>
        public bool Send(SerialPortType type)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            switch (type)
            {
                case SerialPortType.LookupTable:

                    FrmPasswordMain passwordMain = new FrmPasswordMain();
                    passwordMain.PassWordType = 1;
                    // The static IsPassWord flag short-circuits the check, so the password dialog
                    // is skipped for the rest of the process once it has been passed. The flag is
                    // set to true only after the check succeeds.
                    if (FrmLookupTable.IsPassWord||passwordMain.ShowDialog() == DialogResult.OK)
                    {
                        FrmLookupTable lookTable = new FrmLookupTable(this);
                        FrmLookupTable.IsPassWord = true;
                        lookTable.ShowDialog();
                        lookTable.Dispose();
                    }
                    // The password form is disposed whether it was shown or skipped.
                    if (passwordMain != null)
                    {
                        passwordMain.Dispose();
                        passwordMain = null;
                    }
                    break;
                case SerialPortType.OnlineUpdate:

                    FrmPasswordMain passwordMain1 = new FrmPasswordMain();
                    passwordMain1.PassWordType = 2;
                    // The update dialog opens only when the static flag is already set or the
                    // password dialog returns OK. Otherwise the password form is disposed and the
                    // method returns false right away.
                    if (!(FrmOnlineUpdate.IsPassWord1||passwordMain1.ShowDialog() == DialogResult.OK))
                    {
                        passwordMain1.Dispose();
                        return false;
                    }
                    else
                    {
                        // The update form gets the file reader and OnlineUpdateSend as callbacks,
                        // so every update send it triggers goes through that method's auto-search
                        // retry.
                        FrmOnlineUpdate lookTable1 = new FrmOnlineUpdate(SerialPort.OnlineUpdate.CFileImport_OnlineUpdate.ReadFile, OnlineUpdateSend);
                        FrmOnlineUpdate.IsPassWord1 = true;
                        lookTable1.ShowDialog();
                        lookTable1.Dispose();
                        passwordMain1.Dispose();
                    }
                    break;
                case SerialPortType.DviEdid:
                    // The EDID dialog receives the sender's Send as its callback, which bypasses
                    // the auto-search retry used elsewhere.
                    CSPDviEdid spDviEdid = new CSPDviEdid();
                    FrmDviEdid DviEdid = new FrmDviEdid(CFileImport_DviEdid.ReadFile, spDviEdid.Send);
                    DviEdid.ShowDialog();
                    DviEdid.Dispose();
                    break;
                // When DeviceData is null, no color dialog is shown. The dialog's send callback
                // follows the same LBD fast/low split as AutoLight.
                case SerialPortType.Parameters_Color:
                    if (_iDevice.DeviceData != null)
                    {
                        FrmColor color = null;
                        if (_iDevice.DeviceData.Product == DeviceProduct.LBD)
                        {
                            //鍔ㄧ畝鏄撳彂閫佽
                            color = new FrmColor((CControlerData)_iDevice.DeviceData, ParaFastSend, mode);
                        }
                        else
                        {
                            color = new FrmColor((CControlerData)_iDevice.DeviceData, ParaLowSend, mode);
                        }
                        
                        color.ShowDialog();
                        color.Dispose();
                    }
                    break;
                case SerialPortType.PowerProtect:
                    if (_iDevice.DeviceData != null)
                    {
                        // Power protection edits are sent with the high parameter frame through
                        // the public ParaHighSend.
                        FrmPowerProtect power = new FrmPowerProtect((CControlerData)_iDevice.DeviceData, this.ParaHighSend);
                        power.ShowDialog();
                        power.Dispose();
                    }
                    break;
                case SerialPortType.Parameters_Area:
                    if (_iDevice.DeviceData != null)
                    {
                    }
                    break;
                // These four cases return the helper's result directly without showing any UI.
                case SerialPortType.Parameters_High:
                    return ParaHighSend();
                case SerialPortType.Parameters_Low:
                    return  ParaLowSend();
                case SerialPortType.Parameters_Pix:
                    return ParaLowSend();
                case SerialPortType.Parameters_Fast:
                    return ParaFastSend();
                // Returns true unconditionally after the temperature dialog closes.
                case SerialPortType.Parameters_Temperature:
                    //鍔ㄧ畝鏄撳彂閫佽
                    FrmTemperature temperature = new FrmTemperature();
                    temperature.ShowDialog();
                    temperature.Dispose();
                    return true;
                case SerialPortType.LampPanelAddress:



                    return LampPanelSend();
                // The fast parameters must be sent successfully first; if they fail, the
                // distributor frames are not sent.
                case SerialPortType.DistributorFast:

                    if (!ParaFastSend())
                        return false;

                    return DistributorFastSend();
                // Low parameters go first; a failure there stops the T-distributor frames from
                // being sent.
                case SerialPortType.TDistributorparameters:

                    if (!ParaLowSend())
                        return false;

                    return TDistributorparametersSend();
                // Same ordering rule: the low frame must succeed before the T-scan frames are
                // sent.
                case SerialPortType.TScanparameters:

                    if (!ParaLowSend())
                        return false;

                    return TScanparametersSend();

                case SerialPortType.Correction:
                    // The correction dialog calls back into this object through ICorrection while
                    // it is open.
                    FrmCorrection fCorrectionNew = new FrmCorrection(this);
                    fCorrectionNew.ShowDialog();
                    if (fCorrectionNew != null)
                    {
                        fCorrectionNew.Dispose();
                        fCorrectionNew = null;
                    }
                    break;
                case SerialPortType.DotDetermination:
                    // The dot-determination dialog uses this object's DeterminationDataSend while
                    // it is open.
                    FrmDotDetermination fDotDetermination = new FrmDotDetermination(this);
                    fDotDetermination.ShowDialog();
                    if (fDotDetermination != null)
                    {
                        fDotDetermination.Dispose();
                        fDotDetermination = null;
                    }
                    break;
                // A three-stage chain runs in this order: low parameters, then the gigabit scan
                // address frames, then the gigabit distributor frames. Each stage runs only if the
                // previous one succeeded.
                case SerialPortType.Address_Gigbit_Scan:
                    if (!ParaLowSend())
                        return false;

                    if (!GigbitScanAddressSend())
                        return false;

                    // This last stage goes through CDevice2SerialPort.SendData directly, with no
                    // auto-search retry here.
                    return _CDevice2SerialPort.SendData(SerialPortType.DistributorGigbit);
                case SerialPortType.DevicePassword:
                    // The current static port settings are copied into a new SpSetting for the
                    // dialog, and `this` is passed so the dialog can reach the IDevicePassword
                    // methods.
                    FrmDevicePassword fDevicePassword = new FrmDevicePassword(new FrmConfigNew.SpSetting() { PortName = SerialPort.NewSerialPort.CSPAbstract.SpSetting.PortName,BaudRate = SerialPort.NewSerialPort.CSPAbstract.SpSetting.BaudRate,Parity = SerialPort.NewSerialPort.CSPAbstract.SpSetting.Parity,StopBits = SerialPort.NewSerialPort.CSPAbstract.SpSetting.StopBits,DataBits=SerialPort.NewSerialPort.CSPAbstract.SpSetting.DataBits }, this);
                    fDevicePassword.ShowDialog();
                    fDevicePassword.Dispose();
                    break;
                case SerialPortType.ImageScanDot:
                    // The image-scan dialog drives ImageDotSend and ImageAddrSend on this object.
                    FrmImageScan fImageScan = new FrmImageScan(this);
                    fImageScan.ShowDialog();
                    fImageScan.Dispose();
                    break;
                default:
                    break;
            }
            return false;
        }


        /// <summary>
        /// Shows the port configuration dialog pre-filled from the current static settings, with a
        /// fresh auto-search's Send as the search callback. Only an OK result applies the edited
        /// values through CSPAbstract.SetProperty; cancelling leaves the port settings unchanged.
        /// </summary>
        public void Config()
        {
            FrmConfigNew fConfig = new FrmConfigNew(new FrmConfigNew.SpSetting() { PortName = SerialPort.NewSerialPort.CSPAbstract.SpSetting.PortName, BaudRate = SerialPort.NewSerialPort.CSPAbstract.SpSetting.BaudRate, Parity = SerialPort.NewSerialPort.CSPAbstract.SpSetting.Parity, StopBits = SerialPort.NewSerialPort.CSPAbstract.SpSetting.StopBits, DataBits = SerialPort.NewSerialPort.CSPAbstract.SpSetting.DataBits }, new FrmConfigNew.AutoSearch(new SerialPort.AutoSearch.CAutoSearch().Send));
            if (fConfig.ShowDialog() == DialogResult.OK)
            {
                SerialPort.NewSerialPort.CSPAbstract.SetProperty(fConfig.Data.PortName, fConfig.Data.BaudRate, fConfig.Data.Parity, fConfig.Data.DataBits, fConfig.Data.StopBits);
            }
        }

        /// <summary>
        /// 鍦ㄧ嚎鍗囩骇鎺ヨ??
        /// </summary>
        /// <param name="data">鏁版嵁鏂囦欢</param>
        /// <param name="obj">鍗囩骇瀵硅薄鍒嗙被鍙傛暟</param>
        /// <param name="worker">杩涘害鍙傛暟</param>
        /// <returns>杩斿洖鍙戦??L?锛瓨1??L鎴愬姛</returns>
        private bool OnlineUpdateSend(byte[] data, byte obj, System.ComponentModel.BackgroundWorker worker)
        {
            // The raw `obj` byte is cast to the UpdateObject enum with no range check, and the
            // same data, object and progress worker are reused on the retry.
            SerialPort.OnlineUpdate.CSPOnlineUpdate spOnlineUpdate = new SerialPort.OnlineUpdate.CSPOnlineUpdate();
            bool flag = spOnlineUpdate.Send(data, (SerialPort.OnlineUpdate.CData_OnlineUpdate.UpdateObject)obj, worker);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spOnlineUpdate.Send(data, (SerialPort.OnlineUpdate.CData_OnlineUpdate.UpdateObject)obj, worker);
                }
            }
            return flag;
        }

        /// <summary>
        /// Sends every gigabit scan address frame in the list as one batch, retrying the whole
        /// batch once after a successful auto-search.
        /// </summary>
        private bool GigbitScanAddressSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.Address_Gigbit_Scan);
            CSPAddress spAddress = new CSPAddress();
            bool flag = spAddress.Send(listData);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spAddress.Send(listData);
                }
            }
            return flag;
        }

        /// <summary>
        /// Only the first frame of the list is sent. Unlike the other helpers, this one waits 1000
        /// ms after a failure before starting the auto-search.
        /// </summary>
        private bool ParaLowSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.Parameters_Low);
            CSPPara spPara = new CSPPara();
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            bool flag = spPara.Send(listData[0]);
            if (!flag)
            {
                System.Threading.Thread.Sleep(1000);
                if (_autoSearch.Send())
                {
                    flag = spPara.Send(listData[0]);
                }
            }
            return flag;
        }

        /// <summary>
        /// Reads SetData\Gamma.txt under the application startup folder. A missing file makes the
        /// FileStream constructor throw before the try block.
        /// </summary>
        public string[] Read()
        {
            string candidatePath = Application.StartupPath + "\\SetData";
            string candidateFile = "Gamma.txt";

            FileStream fs = new FileStream(candidatePath + "\\" + candidateFile, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            try
            {
                // Splits on each comma, CR and LF separately, so the CRLF pair yields an empty
                // entry: "1,2\r\n3" becomes "1", "2", "", "3".
                return sr.ReadToEnd().Split((",\r\n").ToCharArray());
            }
            finally
            {
                // Closing the reader also closes the underlying FileStream.
                sr.Close();
            }
 
        }
        /// <summary>
        /// Writes one value per line, each followed by CRLF, formatted with the default
        /// double-to-string conversion. For example, {1, 2.5} produces "1\r\n2.5\r\n" in
        /// SetData\Gamma1.txt.
        /// </summary>
        public void Save(double[] data)
        {
            string candidatePath = Application.StartupPath + "\\SetData";
            string candidateFile = "Gamma1.txt";
            string line1 = string.Empty;
            for (int i = 0; i < data.Length; i++)
            {
                line1 = line1 + data[i];
                line1 += "\r\n";

            }

            // CreateDirectory does nothing if the folder already exists, so the open below does
            // not fail for a missing directory.
            Directory.CreateDirectory(candidatePath);
            // FileMode.Create truncates any existing file, so each save replaces the previous
            // contents.
            FileStream fs = new FileStream(candidatePath + "\\" + candidateFile, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            try
            {
                sw.Write(line1);

            }
            finally
            {
                // Flushing before Close ensures the buffered text reaches the file even if Write
                // threw.
                sw.Flush();
                sw.Close();
            }

        }

        /// <summary>
        /// Public because it is also passed as the send callback to FrmPowerProtect. Only the first
        /// high parameter frame is sent.
        /// </summary>
        public bool ParaHighSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.Parameters_High);
            CSPPara spPara = new CSPPara();
            bool flag = spPara.Send(listData[0]);

            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spPara.Send(listData[0]);
                }
            }

            return flag;

        }


        /// <summary>
        /// Same single-frame send-and-retry as ParaHighSend, but built from the Parameters_HighA2
        /// frame set.
        /// </summary>
        public bool ParaHighSendA2()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.Parameters_HighA2);
            CSPPara spPara = new CSPPara();
            bool flag = spPara.Send(listData[0]);

            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spPara.Send(listData[0]);
                }
            }

            return flag;

        }

        /// <summary>
        /// Only the first fast parameter frame is sent, with one retry after auto-search.
        /// </summary>
        private bool ParaFastSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.Parameters_Fast);
            CSPPara spPara = new CSPPara();
            bool flag = spPara.Send(listData[0]);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spPara.Send(listData[0]);
                }
            }
            return flag;
        }

        /// <summary>
        /// Unlike the parameter helpers, the whole lamp-panel frame list is sent, and the retry
        /// resends the complete list.
        /// </summary>
        private bool LampPanelSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.LampPanelAddress);
            SerialPort.LampPanelLayout.CSPLampPanelLayout spLampPanelLayout = new SerialPort.LampPanelLayout.CSPLampPanelLayout();
            bool flag = spLampPanelLayout.Send(listData);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spLampPanelLayout.Send(listData);
                }
            }
            return flag;
        }

        /// <summary>
        /// Sends the full distributor fast frame list as one address batch.
        /// </summary>
        private bool DistributorFastSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.DistributorFast);
            CSPAddress spAddress = new CSPAddress();
            bool flag = spAddress.Send(listData);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spAddress.Send(listData);
                }
            }
            return flag;
        }

        /// <summary>
        /// Uses CSPAddress.TSend rather than Send for the T-distributor frames.
        /// </summary>
        private bool TDistributorparametersSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.TDistributorparameters);
            CSPAddress spAddress = new CSPAddress();
            bool flag = spAddress.TSend(listData);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spAddress.TSend(listData);
                }
            }
            return flag;
        }

        /// <summary>
        /// Also uses TSend, here for the T-scan parameter frames.
        /// </summary>
        private bool TScanparametersSend()
        {
            IList<byte[]> listData = _CDevice2SerialPort.GetSendData(SerialPortType.TScanparameters);
            CSPAddress spAddress = new CSPAddress();
            bool flag = spAddress.TSend(listData);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spAddress.TSend(listData);
                }
            }
            return flag;
        }

        #region IScanSet 鎴撳憳 
        /// <summary>
        /// 璁剧疆鍚戝鐧藉悜瀵?
        /// </summary>
        /// <param name="step"></param>
        public void SetWizzard(int step)
        {
            // The wizard step is stored in AlConfig and then sent in the low parameter frame. The
            // result of the send is discarded.
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            scanMain.AlConfig = step;
            this.Send(SerialPortType.Parameters_Low);
        }
        /// <summary>
        /// 璁剧疆浣庨?鍒风鐢枫?
        /// </summary>
        public void SetDefaultOERes()
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            // Resets OERes to 0 and resends the high frame so the device picks up the default.
            scanMain.Scan2.OERes = 0;
            this.Send(SerialPortType.Parameters_High);
        }
        /// <summary>
        /// 璁剧疆浼帮拷鐏板害
        /// </summary>
        public void SetColor(int color)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            // The color setting goes out with the low frame, while transfer order and OERes go out
            // with the high frame.
            scanMain.ColorAuto = color;
            this.Send(SerialPortType.Parameters_Low);
        }
        /// <summary>
        /// 璁剧疆瀹冪獥鏄剧ず鐐归??
        /// </summary>
        public void SetShowDot(int dotOrder)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            scanMain.DotOrder = dotOrder;
            this.Send(SerialPortType.Parameters_Low);
        }
        /// <summary>
        /// 璁剧疆琛岄?搴?
        /// </summary>
        public void SetLineOrder(int lineOrder)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            scanMain.LineOrder = lineOrder;
            this.Send(SerialPortType.Parameters_Low);
        }
        /// <summary>
        /// 璁剧疆浼犺緭椤哄簭
        /// </summary>
        public void SetTranOrder(int order)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            // TranOrder belongs to Scan2, so it is sent with the high parameter frame.
            scanMain.Scan2.TranOrder = order;
            this.Send(SerialPortType.Parameters_High);
        }

        /// <summary>
        /// 鍙戦浜ゅ幓閲嶅悗閲嶆柊璁＄畻鐨勭珫鍚屾楂樼骇鍙傛暟
        /// </summary>
        public void SendHighPara(IDeviceScan2 data)
        {
            CControlerData scanMain = (CControlerData)_iDevice.DeviceData;
            // Replaces the whole Scan2 object with the caller's instance before sending, so later
            // edits to that instance change the controller data too.
            scanMain.Scan2 = data;
            this.Send(SerialPortType.Parameters_High);
        }

        /// <summary>
        /// 鍙戦鐏潤T鍖烘牴鍦板潃
        /// </summary>
        /// <param name="data"></param>
        public void SendLampPanelAdd(IDeviceScan2 data)
        {
            // The lamp-panel frames are built from the current device data through the dispatcher.
            this.Send(SerialPortType.LampPanelAddress);
        }

        public IDeviceScan2 Calculate(IDeviceScan2 data)
        {
            // Numeric inputs are cast to byte, which keeps only the low 8 bits in the default
            // unchecked context: 300 becomes 44. LTCNT - 1 is converted with BitConverter, and the
            // frame count is fixed at 1.
            Formula_GigbitHigh.FormulaData formulaData = Formula_GigbitHigh.C2FormulaData.GetFormulaData((byte)data.LckCnt, (byte)data.BlankCnt, BitConverter.GetBytes(data.LTCNT - 1), (byte)data.GreyCnt, 1, (byte)data.ScanMode);
            formulaData = Formula_GigbitHigh.CFormula.MainFormula2(formulaData);
            // The caller's object is updated in place and returned. RefreshCnt is stored one less
            // than the formula's count, and BlankCnt is overwritten with the formula's value.
            data.RefreshCnt = formulaData.Refresh_Cnt - 1;
            data.BlankCnt   = formulaData.Blank_Cnt;

            return data;
        }

        public IDeviceScan2 Calculate1(IDeviceScan2 data,int type,int value)
        {
            // Unlike Calculate, the frame count here comes from data.Frame, and the formula is
            // steered by the caller's type and value.
            Formula_GigbitHigh.FormulaData formulaData = Formula_GigbitHigh.C2FormulaData.GetFormulaData((byte)data.LckCnt, (byte)data.BlankCnt, BitConverter.GetBytes(data.LTCNT - 1), (byte)data.GreyCnt, (byte)data.Frame, (byte)data.ScanMode);

            formulaData = Formula_GigbitHigh.CFormula.MainFormula1(formulaData, type, value);
            data.RefreshCnt = Formula_GigbitHigh.C2FormulaData.GetRefresh(formulaData);
            // LckCnt is stored as clock cycles divided by 8, minus one: 64 cycles gives 7.
            data.LckCnt = formulaData.Clock_Cycle / 8 - 1;
            data.BlankCnt   = formulaData.Blank_Cnt;

            // The derived display values (blank time, clock rate, OE pulse width, refresh rate)
            // come from a second pass over the same formula data and are written onto the caller's
            // object.
            Formula_GigbitHigh.FormulaResultData resultData = Formula_GigbitHigh.C2FormulaResult.GetResult(formulaData);
            data.ResultBlankTime = resultData.Blanking_Time;
            data.ClockRate = resultData.Clock_Rate;
            data.OE = resultData.OE_Pulse_Width;
            data.ResultRefresh = resultData.Refresh_Rate;
            return data;
        }

        #endregion
        #region ILookupTable 鎴愬憳
        /// <summary>
        /// 涔濇畩棣欏灏?
        /// </summary>
        /// <param name="level">浜害绛夌骇</param>
        /// <param name="gamma">浼芥櫀鍙傛暟</param>
        /// <returns>杩斿洖鍙戦??L?锛瓨1??L鎴愬姛</returns>
        public bool LookupTableSend(int level, float gamma)
        {
            //鑾峰彇绛夌骇浼芥櫀鏁版嵁
            double[] tableData = CDataOperate.GetGamma((CDataOperate.Level)level, gamma);

            // The single gamma table from CDataOperate is used for all three color channels, so R,
            // G and B receive identical curves.
            CData spData = new CData();
            //鑾峰彇鍙戦??L鏁版嵁
            IList<byte[]> listData = spData.GetAllColorData(tableData, tableData, tableData);
            // The full RGB frame list is sent, and the same list is resent once after a successful
            // auto-search.
            CSPLookupTable spLookupTable = new CSPLookupTable();
            bool flag = spLookupTable.Send(listData);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spLookupTable.Send(listData);
                }
            }
            return flag;

        }
        /// <summary>
        /// 鍙戦?RGB涔濇畩棣欏灏?
        /// </summary>
        /// <param name="r">绾㈣壊鍒嗛噺</param>
        /// <param name="g">缁胯壊鍒嗛噺</param>
        /// <param name="b">钃濊壊鍒嗛噺</param>
        /// <returns>杩斿洖鍙戦??L?锛瓨1??L鎴愬姛</returns>
        public bool LookupTableSend(double[] r, double[] g, double[] b)
        {
            // Each channel gets its own table; GetAllColorData combines the three into one frame
            // list.
            CData spData = new CData();
            //鑾峰彇鍙戦??L鏁版嵁
            IList<byte[]> listData = spData.GetAllColorData(r, g, b);
            CSPLookupTable spLookupTable = new CSPLookupTable();
            bool flag = spLookupTable.Send(listData);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spLookupTable.Send(listData);
                }
            }
            return flag;
        }
        /// <summary>
        /// 鑾峰彇浼芥櫀鏁版嵁
        /// </summary>
        /// <param name="level">浜害绛夌骇</param>
        /// <param name="gamma">浼芥櫀鍙傛暟</param>
        /// <returns>double[]</returns>
        public double[] LookupTableGetGamma(int level, float gamma)
        {
            // The level int is cast to the Level enum without validation, so undefined values pass
            // straight through.
            return CDataOperate.GetGamma((CDataOperate.Level)level, gamma);
        }
        #endregion
        #region ICorrection 鎴愬憳
        /// <summary>
        /// 楠岃瘉鏍￠??
        /// </summary>
        /// <param name="_data"></param>
        /// <returns></returns>
        public bool CorrectionDataSend(List<D_C_CorrectionMain_UI> _data)
        {
            // UI entries are converted first, and any that convert to null are dropped. Each
            // remaining entry is sent with one retry, and the first entry that still fails ends
            // the method with false.
            bool flag = false;
            List<D_C_Correction> _newData = new List<D_C_Correction>();
            CSPudData SPData = new CSPudData();
            CCData ccData = new CCData();
            foreach (D_C_CorrectionMain_UI uiData in _data)
            {
                D_C_Correction data = SPData.GetSPData(uiData);
                if (data != null)
                    _newData.Add(data);
            }

            foreach (D_C_Correction data in _newData)
            {
                byte[] bytePS = ccData.DataSend(data);
                flag = ccData.SendData(bytePS);
                if (!flag)
                {
                    if (_autoSearch.Send())
                    {
                        flag = ccData.SendData(bytePS);
                    }
                }
                if (!flag)
                    return flag;
            }

            // With no convertible entries, flag is still false, so the method returns false
            // without sending the write command.
            if (_newData.Count == 0)
                return flag;

            //鍐欏叆鏁版嵁
            byte[] ByteWrite = ccData.WriteData(_newData[0].ControlerPort, _newData[0].ScanAddress, _newData[0].DistributorPort);
            // The write command is addressed with the first entry's controller port, scan address
            // and distributor port, and is sent once with no retry.
            flag = ccData.SendData(ByteWrite);

            return flag;
        }

        /// <summary>
        /// 涓婁笅鐏?
        /// </summary>
        /// <param name="_data"></param>
        /// <returns></returns>
        public bool CorrectionUD(UIUpAndDownData _data)
        {

            //鐏厜涓婁笅鎺у埗
            CSPudData psData = new CSPudData();
            // The steps run in a fixed order: select the distributor with a retry, send each
            // up/down frame, then send a write command. The distributor selection must succeed
            // before any up/down frame goes out.
            CCData ccData = new CCData();

            bool flag = false;
            List<UpAndDownData> listdata = psData.GetSendData(_data);

            byte[] ByteDis = ccData.GetDisData(_data.UIControlPort);
            // Selects the distributor for the UI's control port before the up/down frames are
            // sent.
            flag = ccData.SendData(ByteDis);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = ccData.SendData(ByteDis);
                }
            }
            if (!flag)
                return flag;
            else
            {

                foreach (UpAndDownData data in listdata)
                {
                    byte[] byteUD = ccData.GetData(data);
                    // Each up/down frame is sent once with no retry. A failure returns
                    // immediately, and successful sends are separated by a 500 ms pause.
                    flag = ccData.SendData(byteUD);
                    if (!flag)
                        return flag;
                    System.Threading.Thread.Sleep(500);//鏆傚仠
                }

                //鐧藉钩琛＋??鍒囨崲鍥剧墖鎺у埗
                byte[] ByteWrite = ccData.WriteData(Convert.ToByte(listdata[0].ControlPort), new byte[2], 0);
                // The write targets listdata[0].ControlPort with two zero bytes and 0, so the list
                // needs at least one entry; an empty list throws when indexing.
                flag = ccData.SendData(ByteWrite);
                return flag;
            }
        }
        /// <summary>
        /// 鐏厜涓婁笅鍙栨秷
        /// </summary>
        public void CorrectionCancel()
        {
            CCData ccData = new CCData();
            // Uses a fresh CCData for the cancel, so no state from earlier correction calls is
            // involved.
            ccData.CancelSend();
        }
        /// <summary>
        /// 杞欢鑷
        /// </summary>
        /// <returns></returns>
        public bool CorrectionCheck(UpAndDownData data)
        {
            CCData ccData = new CCData();
            byte[] byteUD = ccData.GetData(data);
            // Sends one up/down frame once and returns its result, without auto-search.
            return ccData.SendData(byteUD);
        }

        public bool CorrectionSetting(DCorrectionSetting data)
        {
            CCData ccData = new CCData();
            byte[] byteUD = ccData.GetSettingData(data);
            // The settings frame is sent once with no retry.
            return ccData.SendData(byteUD);
        }

        public bool DistributeAdd(UpAndDownData DATA)
        {
            CCData ccData = new CCData();
            byte[] byteUD = ccData.GetDisData(DATA.ControlPort);
            // Selects only the distributor for the given control port; no other frames are sent.
            return ccData.SendData(byteUD);
        }

        public bool MultTest(D_S_Test_UI data)
        {
            bool flag = false;
            CCData ccData = new CCData();

            // Follows the same pattern as CorrectionDataSend: send each test frame with one retry,
            // stop at the first failure, then send one write command built from the first item.
            List<D_C_Correction> listData = ccData.GetMultTestData(data);
            foreach (D_C_Correction item in listData)
            {
                byte[] byteW = ccData.DataSend(item);
                flag = ccData.SendData(byteW);
                if (!flag)
                {
                    if (_autoSearch.Send())
                    {
                        flag = ccData.SendData(byteW);
                    }
                }
                if (!flag)
                    return flag;
            }

            // When the test list is empty, no write is sent and the initial false is returned.
            if (listData.Count != 0)
            {
                byte[] ByteWrite = ccData.WriteData(listData[0].ControlerPort, listData[0].ScanAddress, listData[0].DistributorPort);
                flag = ccData.SendData(ByteWrite);
            }

            return flag;
        }
        #endregion
        #region IDotDetermination 鎴愬憳
        public bool DeterminationDataSend(CDeterminationData _data)
        {
            CDotDeterminationSend spTable = new CDotDeterminationSend();
            // CheckSet is called again on retry, so the frame is rebuilt from _data rather than
            // reused.
            bool flag = spTable.SendData(spTable.CheckSet(_data));
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spTable.SendData(spTable.CheckSet(_data));
                }
            }
            return flag;
        }
        #endregion
        #region IImageDot 鎴愬憳
        /// <summary>
        /// 鍙戦???
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool ImageDotSend(DataFrame.ImageScanDot.CImageDotInfo data)
        {
            bool flag = false;

            DataFrame.ImageScanDot.CImageDotDeal dot = new DataFrame.ImageScanDot.CImageDotDeal();
            // GetDotOrder runs on the info object before the protocol frames are built from it.
            dot.GetDotOrder(data);
            SerialPort.ImageScanDot.CImageDotProtocol image = new SerialPort.ImageScanDot.CImageDotProtocol();

            IList<byte[]> listdataDot = image.GetSendScanDotProtocol(data);
            IList<byte[]> listdataAddr = image.GetSendScanAddrProtocol(data);
            // Address frames are appended after the dot frames, so both go out in one batch: dots
            // first, then addresses.
            for (int i = 0; i < listdataAddr.Count;i++)
            {
                listdataDot.Add(listdataAddr[i]);
            }
            SerialPort.Address.CSPAddress spAddress = new SerialPort.Address.CSPAddress();
            flag = spAddress.Send(listdataDot);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spAddress.Send(listdataDot);
                }
            }
            return flag;

        }
        /// <summary>
        /// 鍙戦?鍦板潃
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool ImageAddrSend(DataFrame.ImageScanDot.CImageDotInfo data)
        {
            bool flag = false;

            DataFrame.ImageScanDot.CImageDotDeal dot = new DataFrame.ImageScanDot.CImageDotDeal();
            dot.GetDotOrder(data);
            SerialPort.ImageScanDot.CImageDotProtocol image = new SerialPort.ImageScanDot.CImageDotProtocol();

            // Sends only the address frames, after the same dot-order step, with one retry.
            IList<byte[]> listdataAddr = image.GetSendScanAddrProtocol(data);
            SerialPort.Address.CSPAddress spAddress = new SerialPort.Address.CSPAddress();
            flag = spAddress.Send(listdataAddr);
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spAddress.Send(listdataAddr);
                }
            }
            return flag;

        }
        #endregion
        #region IDevicePassword 鎴愬憳
        public bool Setting(byte[] pw)
        {
            CSPPara spPara = new CSPPara();
            CData_IDevicePassword cCSP = new CData_IDevicePassword();
            bool flag = false;
            // The password frame is sent once with no auto-search retry.
            flag = spPara.Send(cCSP.PWData(pw));
            return flag;
        }

        public void SetSport(FrmConfigNew.SpSetting sport)
        {
            // Applies the port settings directly, with no dialog and no validation here.
            SerialPort.NewSerialPort.CSPAbstract.SetProperty(sport.PortName, sport.BaudRate, sport.Parity, sport.DataBits, sport.StopBits);
 
        }


        /// <summary>
        /// Each password byte is appended as decimal text: {1, 2, 3} becomes "123". When that text
        /// equals the literal, only the temporary frame is sent, with a retry. Otherwise the start
        /// time is sent with a retry, followed by the end time, board number and password, each
        /// sent once; the returned flag reflects only the last of these.
        /// </summary>
        public bool Setting(byte[] timeS, byte[] timeE, byte[] data, byte[] pw)
        {
            CSPPara spPara = new CSPPara();
            CData_IDevicePassword cCSP = new CData_IDevicePassword();
            bool flag = false;
            string paw = string.Empty;
            for (int i = 0; i < pw.Length; i++)
            {
                paw += pw[i];
            }
            if (paw == "888888")
            {
                flag = spPara.Send(cCSP.Temporary());
                if (!flag)
                {
                    if (_autoSearch.Send())
                    {
                        flag = spPara.Send(cCSP.Temporary());
                    }
                }
                return flag;
            }
            flag = spPara.Send(cCSP.PWTimeStart(timeS));
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = spPara.Send(cCSP.PWTimeStart(timeS));
                }
            }
            flag = spPara.Send(cCSP.PWTimeEnd(timeE));
            flag = spPara.Send(cCSP.PWBoardNum(data));
            flag = spPara.Send(cCSP.PWData(pw));
            return flag;
        }

        public bool Demand()
        {
            CData_IDevicePassword cCSP = new CData_IDevicePassword();
            bool flag = false;
            // The returned value is the result of this Send of the time query.
            flag = cCSP.Send(cCSP.SearchTime());
            byte[] b =cCSP.SendByte(cCSP.SearchTime());
            return flag;
        }

        public byte[] Demand1()
        {
            CData_IDevicePassword cCSP = new CData_IDevicePassword();
            // A null reply counts as failure and triggers one auto-search and a repeat query. The
            // result can still be null if both attempts fail.
            byte[] b = cCSP.SendByte(cCSP.SearchTime());
            if (b == null)
            {
                if (_autoSearch.Send())
                {
                    b = cCSP.SendByte(cCSP.SearchTime());
                }
            }
            return b;
        }

        public bool Write(byte cmd)
        {
            bool flag = false;
            CData_IDevicePassword cCSP = new CData_IDevicePassword();
            
            // The write frame is rebuilt on retry and sent through CData_IDevicePassword's own
            // Send.
            flag = cCSP.Send(cCSP.WriteData());
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = cCSP.Send(cCSP.WriteData());
                }
            }

            return flag;
        }
        /// <summary>
        /// This byte overload is separate from the parameterless Read, which loads the gamma file.
        /// It sends the read frame, with one retry.
        /// </summary>
        public bool Read(byte cmd)
        {
            bool flag = false;
            CData_IDevicePassword cCSP = new CData_IDevicePassword();
            flag = cCSP.Send(cCSP.ReadData());
            if (!flag)
            {
                if (_autoSearch.Send())
                {
                    flag = cCSP.Send(cCSP.ReadData());
                }
            }
            return flag;
        }
        #endregion
    }
}
