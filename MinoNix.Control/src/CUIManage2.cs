/*
 * Shows one device-property panel at a time inside a host container, choosing it by device type
 * and by the product in the shared IDevice. It also records which serial-port message type matches
 * that panel. Buttons on the main panels call ShowSubControl. Before a different panel replaces
 * the current one, CurSubControl2Data pulls the edited values back into the IDevice, and the new
 * panel is then filled with SetUIData. On non-Micro products, scan-card settings sit behind a
 * password panel that calls TruePassword once it accepts the entry. Init puts back the product's
 * main panel.
 */
using System;
using MinoNix.DataFrame;
using MinoNix.UI;
using MinoNix.UI.LEDDisplayPanle;
using System.Windows.Forms;
using MinoNix.UI.Language;

namespace MinoNix.Control
{
    internal class CUIManage2 : ICurrentSerialPortType, IPassword
    {
        /// <summary>
        /// Shared model that moves between panels; it is replaced by whatever non-null IDevice the
        /// current panel returns from GetUIData.
        /// </summary>
        private IDevice _data = null;
        private DeviceType _curDevice;
        /// <summary>
        /// Set together with each panel choice in ShowSubControl and exposed through
        /// CurrentSerialPortType.
        /// </summary>
        private SerialPortType _currentSerialPortType;

        private SLanguage _language;
        private System.Windows.Forms.Control _parentSubContainer;
        private IDevicePropertyUI2 _curSubCtrl;//当前最底层显示控件

        private UControl_Main _uMain;
        private UControl_MainMicro _uMainMicro;
        private UControl_VideoInputSource _uVideoInputSource;
        private UControl_Controler _uControler;
        private UControl_Scan _uScan;
        private UControl_Scan2 _uScan1;
        private UControl_Scan2 _uScan2;
        private UControl_MicroDistributor _uDisMicro;
        private UControl_LEDDispalyPanle _uDisplayPanle;
        private UControl_Micro _uMicro;
        private UControl_Micro _uMicro1;
        private UControl_Password _uPassword;


        private UControl_Fast_Main _uFastMain;
        private UControl_FastControler1 _uFastControler1;
        private UControl_FastDistributorComplex _uFastDistributor2;



        /// <summary>
        /// Setting this replaces the model without refreshing the visible panel; the new value
        /// reaches a panel on the next ShowSubControl.
        /// </summary>
        public IDevice Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public DeviceType CurDevice
        {
            get { return _curDevice; }
        }

        public SerialPortType CurrentSerialPortType
        {
            get { return _currentSerialPortType; }
        }

        /// <summary>
        /// Every panel is created once here and reused, so a panel keeps its control state between
        /// switches.
        /// </summary>
        public CUIManage2(System.Windows.Forms.Control parentSubContainer, IDevice data ,IScanSet iScanSet)
        {
            _language = new SLanguage();
            _parentSubContainer = parentSubContainer;
            _data = data;

            _uMain = new UControl_Main();
            _uMainMicro = new UControl_MainMicro();
            _uVideoInputSource = new UControl_VideoInputSource();
            _uControler = new UControl_Controler();
            // The callback recomputes timing fields whenever the panel asks, via
            // ParaHighCalculate1.
            _uScan = new UControl_Scan(ParaHighCalculate1);
            _uScan1 = new UControl_Scan2(iScanSet);
            _uScan2 = new UControl_Scan2(iScanSet);
            _uDisMicro = new UControl_MicroDistributor();
            _uDisplayPanle = new UControl_LEDDispalyPanle();
            _uMicro = new UControl_Micro();
            _uMicro1 = new UControl_Micro();
            // The password panel gets this instance as its IPassword, through which it calls
            // TruePassword.
            _uPassword = new UControl_Password(this);


            _uFastMain = new UControl_Fast_Main();
            _uFastControler1 = new UControl_FastControler1();
            _uFastDistributor2 = new UControl_FastDistributorComplex();

            // The standard and Micro main panels share the same handlers, so both lead to the same
            // ShowSubControl cases.
            _uMain.btnVideoInputSource.Click += new EventHandler(VideoInputSource_Click);
            _uMain.btnControler.Click += new EventHandler(Controler_Click);
            _uMain.btnScanCard.Click += new EventHandler(ScanCard_Click);
            _uMain.btnDisplayPanle.Click += new EventHandler(DisplayPanle_Click);

            _uFastMain.btnControler.Click += new EventHandler(FastControler_Click);
            _uFastMain.btnDistributor.Click += new EventHandler(FastDistributor_Click);


            _uMainMicro.btnVideoInputSource.Click += new EventHandler(VideoInputSource_Click);
            _uMainMicro.btnControler.Click += new EventHandler(Controler_Click);
           // The Micro distributor button uses the ScanCard case, which for this product shows the
           // Micro distributor panel.
           _uMainMicro.btnDistributor.Click += new EventHandler(btnDistributor_Click);
            _uMainMicro.btnDisplayPanle.Click += new EventHandler(DisplayPanle_Click);




        }

        /// <summary>
        /// Picks a panel and port type for the requested type, swaps it into the container,
        /// translates it, then moves data between the old panel, the model and the new panel.
        /// </summary>
        public void ShowSubControl(DeviceType type)
        {
            System.Windows.Forms.Control ctrl = null;
            switch (type)
            {
                case DeviceType.Display:
                    // The Display case depends on the product: Fast, Micro and all others each get
                    // their own main panel.
                    if (_data.Product == DeviceProduct.Fast)
                    {
                        ctrl = _uFastMain;
                        _currentSerialPortType = SerialPortType.Parameters_Fast;
                    }
                    else if (_data.Product == DeviceProduct.Gigbit_Ethernet_Micro)
                    {
                        ctrl = _uMainMicro;
                         _currentSerialPortType = SerialPortType.Parameters_Low;
                    }
                    else
                    {
                         ctrl = _uMain;
                         _currentSerialPortType = SerialPortType.Parameters_Low;
                    }
                   
                    break;

                case DeviceType.VideoInputSource:
                    ctrl = _uVideoInputSource;
                    _currentSerialPortType = SerialPortType.Parameters_Pix;
                    break;

                case DeviceType.Controler:
                    ctrl = _uControler;
                    _currentSerialPortType = SerialPortType.Parameters_Low;
                    break;

                case DeviceType.ScanCard:
                    if (_data.Product == DeviceProduct.Gigbit_Ethernet_Micro)
                    {
                        ctrl = _uDisMicro;
                        _currentSerialPortType = SerialPortType.TDistributorparameters;
                    }
                    else
                    {
                        // Without an accepted password the password panel is shown, with the
                        // Password port type, in place of the scan settings.
                        if (_uPassword.ResultValue)
                        {
                            ctrl = _uScan1;
                            _currentSerialPortType = SerialPortType.Parameters_High;
                        }
                        else
                        {
                            ctrl = _uPassword;
                            _currentSerialPortType = SerialPortType.Password;
                        }
                    }
                    
                    break;

                case DeviceType.DisplayPanle:
                     
                    if (_data.Product == DeviceProduct.Gigbit_Ethernet_Micro)
                    {
                        ctrl = _uMicro;
                        _currentSerialPortType = SerialPortType.TScanparameters;
                    }
                    else
                    {
                        ctrl = _uDisplayPanle;
                        _currentSerialPortType = SerialPortType.Address_Gigbit_Scan;
                    }
                    break;


                case DeviceType.Fast_Main:

                    ctrl = _uFastMain;
                    _currentSerialPortType = SerialPortType.Parameters_Fast;
                    break;

                case DeviceType.Fast_Controler:

                    ctrl = _uFastControler1;
                    _currentSerialPortType = SerialPortType.Parameters_Fast;
                    break;
               
                case DeviceType.Distributor2:
                    ctrl = _uFastDistributor2;
                    _currentSerialPortType = SerialPortType.DistributorFast;
                    break;
            }

            // A type with no matching case leaves ctrl null, so the container, _curDevice and the
            // port type all stay unchanged.
            if (ctrl!=null)
            {
                // Layout is suspended while the children are swapped; ResumeLayout(false) does not
                // force an immediate layout pass.
                _parentSubContainer.SuspendLayout();
                ctrl.Dock = DockStyle.Fill;
                ctrl.BackColor = System.Drawing.Color.White;
                _parentSubContainer.Controls.Clear();
                _parentSubContainer.Controls.Add(ctrl);
                // Every panel reached here must implement ILanguage and IDevicePropertyUI2,
                // otherwise these casts throw InvalidCastException.
                _language.ChangeCtrlLanguage((ILanguage)ctrl);
                _parentSubContainer.ResumeLayout(false);

                _curDevice = type;

               IDevicePropertyUI2 propertyCtrl = (IDevicePropertyUI2)ctrl;
               // The old panel's edits are read into _data only when the panel actually changes.
               // Re-selecting the same panel skips the read-back and just refills it from _data.
               if (_curSubCtrl != ctrl)
               {
                   CurSubControl2Data();
               }
               _curSubCtrl = propertyCtrl;
                propertyCtrl.SetUIData(_data);
            }
        }

        /// <summary>
        /// Public so callers can flush the visible panel's edits into Data; it does nothing when no
        /// panel is tracked.
        /// </summary>
        public void CurSubControl2Data()
        {
            if (_curSubCtrl!=null)
            {
                // A non-null result that is not an IDevice makes this cast throw; a null result
                // keeps the current model.
                IDevice data = (IDevice)_curSubCtrl.GetUIData(_data);
                if (data!=null)
                {
                    _data = data;
                }
            }
        }

        /// <summary>
        /// Only puts the product's main panel in the container; Dock, colour, language, _curDevice
        /// and the port type are not set here.
        /// </summary>
        public void Init()
        {
            _parentSubContainer.Controls.Clear();
            if (_data.Product == DeviceProduct.Fast)
            {
                _parentSubContainer.Controls.Add(_uFastMain);
            }
            else if (_data.Product == DeviceProduct.Gigbit_Ethernet_Micro)
            {
                _parentSubContainer.Controls.Add(_uMainMicro);
            }
            else
            {
                _parentSubContainer.Controls.Add(_uMain);
            }
            // Clearing the tracked panel means the next ShowSubControl reads nothing back from
            // whatever was shown before Init.
            _curSubCtrl = null;
            
        }
        private void VideoInputSource_Click(object sender, EventArgs e)
        {
            ShowSubControl(DeviceType.VideoInputSource);
        }

        private void Controler_Click(object sender, EventArgs e)
        {
            ShowSubControl(DeviceType.Controler);
        }

        private void ScanCard_Click(object sender, EventArgs e)
        {
            ShowSubControl(DeviceType.ScanCard);
        }

        /// <summary>
        /// The Micro distributor button maps to ScanCard, matching the wiring in the constructor.
        /// </summary>
        private void btnDistributor_Click(object sender, EventArgs e)
        {
            ShowSubControl(DeviceType.ScanCard);
        }

        private void DisplayPanle_Click(object sender, EventArgs e)
        {
            ShowSubControl(DeviceType.DisplayPanle);
        }

        private void FastControler_Click(object sender, EventArgs e)
        {
            ShowSubControl(DeviceType.Fast_Controler);
        }

        private void FastDistributor_Click(object sender, EventArgs e)
        {
            ShowSubControl(DeviceType.Distributor2);
        }

        /// <summary>
        /// Converts the scan settings to formula inputs, runs MainFormula, and writes the refresh
        /// value and four derived results back onto data without changing Clock or BlankTime.
        /// </summary>
        private void ParaHighCalculate(MinoNix.DataFrame.Data.CScanData data)
        {
            // Each cast keeps only the low 8 bits, so a setting of 300 is passed as 44.
            MinoNix.SerialPort.Para.Formula_GigbitHigh.FormulaData d = MinoNix.SerialPort.Para.Formula_GigbitHigh.C2FormulaData.GetFormulaData((byte)data.Clock, (byte)data.BlankTime, (byte)data.GreyCnt, (byte)data.Frame,
               (byte)data.ScanMode, (byte)data.ScanColPixel, (byte)data.RouteMode);

            MinoNix.SerialPort.Para.Formula_GigbitHigh.FormulaData d1 = MinoNix.SerialPort.Para.Formula_GigbitHigh.CFormula.MainFormula(d); 

            data.Refresh = MinoNix.SerialPort.Para.Formula_GigbitHigh.C2FormulaData.GetRefresh(d1);

            MinoNix.SerialPort.Para.Formula_GigbitHigh.FormulaResultData d2 = MinoNix.SerialPort.Para.Formula_GigbitHigh.C2FormulaResult.GetResult(d1);
            data.ResultBlankTime = d2.Blanking_Time;
            data.ClockRate = d2.Clock_Rate;
            data.OE = d2.OE_Pulse_Width;
            data.ResultRefresh = d2.Refresh_Rate;
        }

        /// <summary>
        /// The callback given to the scan panel. type and value are passed to MainFormula1, and
        /// unlike ParaHighCalculate it also writes the adjusted clock and blank count back into
        /// data.
        /// </summary>
        private void ParaHighCalculate1(MinoNix.DataFrame.Data.CScanData data,int type,int value)
        {
            MinoNix.SerialPort.Para.Formula_GigbitHigh.FormulaData d = MinoNix.SerialPort.Para.Formula_GigbitHigh.C2FormulaData.GetFormulaData((byte)data.Clock, (byte)data.BlankTime, (byte)data.GreyCnt, (byte)data.Frame,
                (byte)data.ScanMode, (byte)data.ScanColPixel, (byte)data.RouteMode);

            MinoNix.SerialPort.Para.Formula_GigbitHigh.FormulaData d1 = MinoNix.SerialPort.Para.Formula_GigbitHigh.CFormula.MainFormula1(d, type, value); 

            data.Refresh = MinoNix.SerialPort.Para.Formula_GigbitHigh.C2FormulaData.GetRefresh(d1);

            // Integer division: Clock_Cycle 40 gives 40 / 8 - 1 = 4, and 42 also gives 4.
            data.Clock = d1.Clock_Cycle / 8-1 ;

            data.BlankTime = d1.Blank_Cnt;

            MinoNix.SerialPort.Para.Formula_GigbitHigh.FormulaResultData d2 = MinoNix.SerialPort.Para.Formula_GigbitHigh.C2FormulaResult.GetResult(d1);
            data.ResultBlankTime = d2.Blanking_Time;
            data.ClockRate = d2.Clock_Rate;
            data.OE = d2.OE_Pulse_Width;
            data.ResultRefresh = d2.Refresh_Rate;
        }

        /// <summary>
        /// IPassword callback; showing ScanCard again now passes the gate when the password panel's
        /// ResultValue is true.
        /// </summary>
        public void TruePassword()
        {
            ShowSubControl(DeviceType.ScanCard);
        }
    }
}
