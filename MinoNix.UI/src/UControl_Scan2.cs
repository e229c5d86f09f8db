/*
 * Shows and edits the scan-board settings of one device as an IDeviceScan2 record, and pushes them
 * to hardware through an IScanSet. SetUIData fills the labels, combo boxes and up-down fields from
 * the record and keeps it in _data. GetUIData writes the editable controls back into that same
 * record, and Calculate turns it into refresh, blanking and OE timing labels via
 * IScanSet.Calculate. A wizard of eight steps, run by WindowSwitch on a clone, rebuilds the record
 * step by step and only makes it _data at its last step. Load and save buttons map the record to
 * and from a ScanPageData file. ControlInit runs on Load and must fill the combo lists before
 * SetUIData selects indexes in them.
 */
using System;
using System.Collections.Generic;
using MinoNix.UI.Language;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using System.Windows.Forms;

namespace MinoNix.UI
{
    public partial class UControl_Scan2 : UserControl, IDevicePropertyUI2, ILanguage
    {
        /// <summary>
        /// Record being shown. It is null while controls are being filled, so the
        /// SelectedIndexChanged handlers, which call Calculate, do nothing until the record is
        /// complete.
        /// </summary>
        IDeviceScan2 _data=null;
        IScanSet _scanSet;
        /// <summary>
        /// Localized strings are looked up against MinoNixLanguage, and they feed both the combo
        /// items and the label texts.
        /// </summary>
        System.ComponentModel.ComponentResourceManager _resources;
        /// <summary>
        /// This constructor leaves _scanSet null, so Calculate, the wizard and the send buttons
        /// need the IScanSet overload.
        /// </summary>
        public UControl_Scan2()
        {
            InitializeComponent();
            _resources = new System.ComponentModel.ComponentResourceManager(typeof(MinoNixLanguage));
        }
        public UControl_Scan2(IScanSet scanSet)
            : this()
        {
            _scanSet = scanSet;
        }
        public DeviceType DType { get { return DeviceType.Scan2; } }

        /// <summary>
        /// The port must also implement MinoNix.DataFrame.IDevice; its Scan2 record becomes the one
        /// shown and later edited in place.
        /// </summary>
        public void SetUIData(IDevicePort device)
        {
            MinoNix.DataFrame.IDevice _device = device as MinoNix.DataFrame.IDevice;
            SetUIData(_device.Scan2);
        }

        private void SetUIData(IDeviceScan2 data)
        {
            // Cleared first so that each SelectedIndex assignment below, which raises
            // SelectedIndexChanged, skips Calculate on a half-filled record.
            _data = null;

            SetLampPanelValue(data);

            // Counts are stored zero-based and shown one-based. With the up-down range of 1 to
            // 255, stored values must lie in 0 to 254, since NumericUpDown rejects a Value outside
            // its range.
            numDisplayPanelColNum.Value = data.ColModuleNum + 1;
            numDisplayPanelRowNum.Value = data.RowModuleNum + 1;
            cboxModuleConnection.SelectedIndex = data.ModuleConnection;
            cboxClockExtend.SelectedIndex = data.ClockExtend;
            cboxClockDuty.SelectedIndex = data.ClockDuty;
            // GreyCnt holds the grey level itself (8, 16 or 32) while the combo holds its
            // position; any other value leaves the previous selection in place.
            switch (data.GreyCnt)
            {
                case 8:
                    cboxGreyCnt.SelectedIndex = 0;
                    break;
                case 16:
                    cboxGreyCnt.SelectedIndex = 1;
                    break;
                case 32:
                    cboxGreyCnt.SelectedIndex = 2;
                    break;
            }
            // The clock list shows 125 divided by the divisor, to one decimal: LckCnt 9 gives
            // 125/10 = "12.5". If the formatted text is not in the list, IndexOf yields -1 and
            // Math.Max falls back to the first entry.
            cboxLck.SelectedIndex = Math.Max(0, cboxLck.Items.IndexOf(String.Format("{0:f1}", 125f / (data.LckCnt + 1))));
            // Only from here on do the change handlers recalculate.
            _data = data;

        }

        /// <summary>
        /// Writes the edited controls into the current record, attaches it to the port's Scan2 and
        /// returns the same port.
        /// </summary>
        public IDevicePort GetUIData(IDevicePort device)
        {
            MinoNix.DataFrame.IDevice _device = device as MinoNix.DataFrame.IDevice;
            _device.Scan2 = GetUIData(_data);
            return _device;
        }

        /// <summary>
        /// Each DataSource assignment can raise SelectedIndexChanged, so _data is nulled first to
        /// keep Calculate from running.
        /// </summary>
        public void ControlInit()
        {
            _data = null;
            cboxModuleConnection.DataSource = new String[] { _resources.GetString("String95"), _resources.GetString("String96"), _resources.GetString("String97"), _resources.GetString("String98") };
            List<String> FreqList = new List<String>();
            float temp = 0;
            // Builds the clock choices from divisors 6 to 128: 125/6 gives "20.8" and 125/7 gives
            // "17.9". Adjacent divisors that round to the same text are kept once, so 126, 127 and
            // 128 all give "1.0" after 125 and are skipped.
            for (int i = 6; i <= 128; i++)
            {
                String value = String.Format("{0:f1}", 125f / i);
                if (float.Parse(value) != temp)
                {
                    FreqList.Add(value);
                    temp = float.Parse(value);
                }
            }
            cboxLck.DataSource = FreqList.ToArray();
            cboxGreyCnt.DataSource = new String[] { _resources.GetString("String99"), _resources.GetString("String100"), _resources.GetString("String1000") };
            // Order matters, because GetUIData stores the selected index, not the text, as
            // ClockDuty.
            cboxClockDuty.DataSource = new String[] { "25%", "50%", "75%" };
            FreqList.Clear();
            for (int i = 1; i <= 200; i++)
            {
                FreqList.Add((240 * i).ToString());
            }
            // ClockExtend is likewise stored as the index into these four entries.
            cboxClockExtend.DataSource = new String[] { _resources.GetString("String123"), _resources.GetString("String133"), _resources.GetString("String143"), _resources.GetString("String152")};
        }

        /// <summary>
        /// Fills the read-only labels, which only the wizard or a loaded file can change. A code
        /// outside a switch leaves its label empty.
        /// </summary>
        private void SetLampPanelValue(MinoNix.DataFrame.IDeviceScan2 data)
        {
            string stringValue = string.Empty;
            switch (data.ICMode)
            {
                case 0:
                    stringValue = _resources.GetString("String93");
                    break;
                case 1:
                    stringValue = "MBI5042";
                    break;
                case 2:
                    stringValue = "MBI5050";
                    break;
                case 3:
                    stringValue = "MBI5030";
                    break;
                case 4:
                    stringValue = "MBI5040";
                    break;
                case 5:
                    stringValue = "MBI6030";
                    break;
                case 6:
                    stringValue = "MBI6024";
                    break;
            }
            lblChip.Text = stringValue;
            stringValue = string.Empty;

            // Pixel counts are stored minus one: ModuleColPixel 31 and ModuleRowPixel 15 show as
            // "32 * 16".
            lblLightPanelSize.Text = string.Format("{0} * {1}", data.ModuleColPixel + 1, data.ModuleRowPixel + 1);

            string tempStr = _resources.GetString("String83");
            // Codes 1 to 15 show the number one higher followed by a localized suffix, so ScanMode
            // 7 reads "8" plus String83. Codes 0 and 16 use their own strings.
            switch (data.ScanMode)
            {
                case 0:
                    stringValue = _resources.GetString("String73");
                    break;
                case 1:
                    stringValue = "2" + tempStr;
                    break;
                case 2:
                    stringValue = "3" + tempStr;
                    break;
                case 3:
                    stringValue = "4" + tempStr;
                    break;
                case 4:
                    stringValue = "5" + tempStr;
                    break;
                case 5:
                    stringValue = "6" + tempStr;
                    break;
                case 6:
                    stringValue = "7" + tempStr;
                    break;
                case 7:
                    stringValue = "8" + tempStr;
                    break;
                case 8:
                    stringValue = "9" + tempStr;
                    break;
                case 9:
                    stringValue = "10" + tempStr;
                    break;
                case 10:
                    stringValue = "11" + tempStr;
                    break;
                case 11:
                    stringValue = "12" + tempStr;
                    break;
                case 12:
                    stringValue = "13" + tempStr;
                    break;
                case 13:
                    stringValue = "14" + tempStr;
                    break;
                case 14:
                    stringValue = "15" + tempStr;
                    break;
                case 15:
                    stringValue = "16" + tempStr;
                    break;
                case 16:
                    stringValue = _resources.GetString("String1");
                    break;
            }
            lblScanMode.Text = stringValue;
            stringValue = string.Empty;

            switch (data.ScanDirection)
            {
                case 0:
                    stringValue = _resources.GetString("String12");
                    break;
                case 1:
                    stringValue = _resources.GetString("String13");
                    break;
                case 2:
                    stringValue = _resources.GetString("String1");
                    break;
            }
            lblScanDirection.Text = stringValue;
            stringValue = string.Empty;

            // DtArrang packs two zero-based factors into its high and low nibbles, and the label
            // shows their product: 0x21 gives (2+1) * (1+1) = 6.
            lblDtArrang.Text = string.Format("{0}", ((data.DtArrang >> 4) + 1) * ((data.DtArrang & 0x0f) + 1));

            switch (data.OERes)
            {
                case 0:
                    stringValue = _resources.GetString("String17");
                    break;
                case 1:
                    stringValue = _resources.GetString("String22");
                    break;
                case 2:
                    stringValue = _resources.GetString("String1");
                    break;
            }
            lblOERes.Text = stringValue;
            stringValue = string.Empty;

            switch (data.DecodeSel)
            {
                case 0:
                    stringValue = _resources.GetString("String27");
                    break;
                case 1:
                    stringValue = _resources.GetString("String28");
                    break;
                case 2:
                    stringValue = _resources.GetString("String114");
                    break;
            }

            lblDecode.Text = stringValue;
            stringValue = string.Empty;
        }

        /// <summary>
        /// Writes the editable controls into the given record and returns that same object, so
        /// callers passing _data update _data in place.
        /// </summary>
        private IDeviceScan2 GetUIData(IDeviceScan2 data)
        {
            data.ColModuleNum = (int)numDisplayPanelColNum.Value - 1;
            data.RowModuleNum = (int)numDisplayPanelRowNum.Value - 1;
            data.ModuleConnection = cboxModuleConnection.SelectedIndex;
            data.GreyCnt = cboxGreyCnt.SelectedIndex;
            data.ClockExtend = cboxClockExtend.SelectedIndex;
            data.ClockDuty = cboxClockDuty.SelectedIndex;
            // Replaces the index stored just above with the grey level that index stands for.
            switch (cboxGreyCnt.SelectedIndex)
            {
                case 0:
                    data.GreyCnt = 8;
                    break;
                case 1:
                    data.GreyCnt = 16;
                    break;
                case 2:
                    data.GreyCnt = 32;
                    break;
            }
            // Inverts the 125/(LckCnt+1) display. A small remainder means the text rounded a
            // divisor's quotient down: "12.5" leaves 0, so 10 - 1 = 9, and "20.8" leaves about
            // 0.2, so (int)6.01 - 1 = 5. A larger remainder means it rounded up: "17.9" leaves
            // 17.6, so (int)6.98 = 6. Each case gives back the LckCnt that produced the text.
            if ((125f % float.Parse(cboxLck.Text)) < 0.5f)
            {
                data.LckCnt = (int)(125f / float.Parse(cboxLck.Text)) - 1;
            }
            else
            {
                data.LckCnt = (int)(125f / float.Parse(cboxLck.Text));
            }
            return data;
        }

        /// <summary>
        /// Pushes the edited record through IScanSet.Calculate, keeps the result as _data and
        /// derives three timing labels from it.
        /// </summary>
        private void Calculate()
        {
            if (_data == null) return;
            IDeviceScan2 _calData = GetUIData(_data);
            _calData = _scanSet.Calculate(_calData);
            _data = _calData;
            // A refresh count of zero or less shows 60 Hz; otherwise each count is worth 240 Hz,
            // so 2 gives 480 HZ.
            if (_calData.RefreshCnt <= 0)
            {
                lblRefresh.Text = string.Format("{0} HZ", 60);
            }
            else
            {
                lblRefresh.Text = string.Format("{0} HZ", _calData.RefreshCnt * 60*4);
            }
            // Each clock step is 8 ns times the divisor LckCnt+1, so BlankCnt 10 with LckCnt 9
            // gives 10 * 8 * 10 = 800 ns. The OE time scales LTCNT by 1/128 of that step, so LTCNT
            // 64 gives 10 * 8 * 64 / 128 = 40 ns.
            lblBlackTime.Text = string.Format("{0} ns", _calData.BlankCnt * 8 * (_calData.LckCnt+1));
            lblOE.Text = string.Format("{0} ns", (_calData.LckCnt + 1) * 8 * _calData.LTCNT / 128 );
        }

        /// <summary>
        /// Encodes a lamp-panel address path as a route code; fewer than 4 points yields 0. 0x10 is
        /// set when X rises from the first point to the second. 4 is added when the first straight
        /// run covers the whole path, or when the step after the run's break heads the run's way or
        /// lands on X -1. Then 1, 2, 3 or 4 is added for a run of 4, 8, 16 or 32 points.
        /// </summary>
        private int GetRouteMode(System.Drawing.Point[] addr)
        {
            if (addr.Length < 4) return 0;
            int mode = 0;
            if (addr[0].X < addr[1].X)
            {
                mode = 0x10;
            }
            int len = 1;
            var rightward = true;
            System.Drawing.Point tempAddr =  addr[0];
            // Counts the first run of points whose X differs by exactly one from the run's last
            // point, taking the run's direction from its first step.
            for (int i=1;i<addr.Length;i++)
            {
                if (len == 1)
                {
                    if (addr[i].X - tempAddr.X < 0)
                    {
                        rightward = false;
                    }
                }
                if (Math.Abs(addr[i].X - tempAddr.X) == 1)
                {
                    tempAddr = addr[i];
                    len++;
                }
                else
                {
                    // With X = 0,1,2,3,0,1,2,3 the run breaks at index 4 with len 4, and 1 - 0 > 0
                    // matches rightward, giving 0x10 + 4 + 1 = 0x15. With X = 0,1,2,3,3,2,1,0 the
                    // next step goes left, so no 4 is added and the result is 0x11.
                    if ((i + 1) < addr.Length)
                    {
                        if ((addr[i+1].X==-1)||((addr[i+1].X - addr[i].X > 0) == rightward))
                        {
                            mode = mode + 4;
                        }
                    }
                    break;
                }
            }
            if (len == addr.Length)
            {
                mode = mode + 4;
            }
            switch (len)
            {
                case 4:
                    mode = mode + 1;
                    break;
                case 8:
                    mode = mode + 2;
                    break;
                case 16:
                    mode = mode + 3;
                    break;
                case 32:
                    mode += 4;
                    break;
            }
            return mode;
        }
        private void UControl_Scan2_Load(object sender, EventArgs e)
        {
            ControlInit();
        }

        /// <summary>
        /// Writes the controls into _data, then opens the layout form without waiting. The form
        /// gets _data's address array and a Clone of the record.
        /// </summary>
        private void btnLampPanelLayout_Click(object sender, EventArgs e)
        {
            IDeviceScan2 tempData = GetUIData(_data).Clone() as IDeviceScan2;
            Form frm = new FrmLightPanelLayout(_data.LampPanelLayout.Address,tempData);
            frm.Show();
        }

        #region 向导部分

        /// <summary>
        /// First wizard step, always shown. Steps 1 to 7 set wizard modes 16 to 22 in order. This
        /// one returns only Next or Cancel, and sets wizard mode 0 on cancel.
        /// </summary>
        private state Step1(IDeviceScan2 data)
        {
            _scanSet.SetWizzard(16);
            FrmScanWizzard1 frm = null;
            try
            {
                frm = new FrmScanWizzard1();
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    data = frm.GetData(data);
                    return state.Next;
                }
                else
                {
                    _scanSet.SetWizzard(0);
                    return state.Cancel;
                }
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Shown only when OERes is above 1; otherwise the step passes straight through. Before the
        /// page opens, it calls SendHighPara and SetDefaultOERes. On OK, State 0 advances, State 1
        /// goes back and any other State ends the wizard.
        /// </summary>
        private state Step2(IDeviceScan2 data)
        {
            FrmScanWizzard2 frm = null;
            try
            {
                frm = new FrmScanWizzard2();
                    if (data.OERes > 1)
                    {
                          _scanSet.SendHighPara(data);
                         _scanSet.SetDefaultOERes();
                        _scanSet.SetWizzard(17);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            if (frm.State == 0)
                            {
                                data = frm.GetData(data);
                               _scanSet.SendHighPara(data);
                                return state.Next;
                            }
                            else if (frm.State == 1)
                            {
                                return state.Front;
                            }
                        }
                        else if (frm.DialogResult == DialogResult.Cancel)
                        {
                            return state.Cancel;
                        }
                        // OK with an unknown State, or a dialog result other than OK or Cancel,
                        // yields NULL, which WindowSwitch treats like Cancel.
                        return state.NULL;
                    }
                    else
                    {
                        return state.Next;
                    }
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        private state Step3(IDeviceScan2 data)
        {
            FrmScanWizzard3 frm = null;
            try
            {
                // Shown only when DtArrang is 0.
                if (data.DtArrang == 0)
                {
                    _scanSet.SetWizzard(18);
                    // The page gets the whole display size in pixels: 32-pixel modules
                    // (ModuleColPixel 31) in 4 columns (ColModuleNum 3) give a width of 128.
                    frm = new FrmScanWizzard3((data.ModuleColPixel + 1) * (data.ColModuleNum + 1), (data.ModuleRowPixel + 1) * (data.RowModuleNum + 1));
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if ( frm.State==0)
                        {
                            data = frm.GetData(data);
                            _scanSet.SendHighPara(data);
                            return state.Next;
                        }
                        else if (frm.State==1)
                        {
                            // Going back sets OERes to 2 so that Step2's OERes > 1 test shows its
                            // page again instead of passing through.
                            data.OERes = 2;
                            return state.Front;
                        }
                        return state.NULL;
                    }
                    return state.Cancel;
                }
                else
                {
                    return state.Next;
                }
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        private state Step4(IDeviceScan2 data)
        {
            FrmScanWizzard4 frm = null;
            try
            {
                // Shown only for ScanMode above 15; SetLampPanelValue labels code 16 with String1.
                if (data.ScanMode > 15)
                {
                    _scanSet.SetWizzard(19);
                    frm = new FrmScanWizzard4();
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (frm.State == 0)
                        {
                            data = frm.GetData(data);
                            _scanSet.SendHighPara(data);
                            return state.Next;
                        }
                        else if (frm.State == 1)
                        {
                            // Resetting DtArrang to 0 makes Step3 show its page again when the
                            // wizard steps back.
                            data.DtArrang = 0x00;
                            return state.Front;
                        }
                        return state.NULL;
                    }
                    return state.Cancel;
                }
                else
                {
                    return state.Next;
                }
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        private state Step5(IDeviceScan2 data)
        {
            FrmScanWizzard5 frm = null;
            try
            {
                _scanSet.SetWizzard(20);
                frm = new FrmScanWizzard5();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    if ( frm.State==0)
                    {
                        data = frm.GetData(data);
                        _scanSet.SendHighPara(data);
                        return state.Next;
                    }
                    else if (frm.State==1)
                    {
                        // ScanMode 16 passes Step4's ScanMode > 15 test, so stepping back reopens
                        // that page.
                        data.ScanMode = 16;
                        return state.Front;
                    }
                    return state.NULL;
                }
                return state.Cancel;
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Always shown; the page is handed the IScanSet as well as returning its values through
        /// GetData.
        /// </summary>
        private state Step6(IDeviceScan2 data)
        {
            FrmScanWizzard6 frm = null;
            try
            {
                _scanSet.SetWizzard(21);
                frm = new FrmScanWizzard6(_scanSet);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (frm.State == 0)
                    {
                        data = frm.GetData(data);
                        _scanSet.SendHighPara(data);
                        return state.Next;
                    }
                    else if (frm.State == 1)
                    {
                        return state.Front;
                    }
                    return state.NULL;
                }
                return state.Cancel;
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Collects the lamp-panel address path and sends it. RouteMode is then derived from that
        /// same path, so it matches the addresses just sent.
        /// </summary>
        private state Step7(IDeviceScan2 data)
        {
            FrmScanWizzard7 frm = null;
            try
            {
                _scanSet.SetWizzard(22);
                frm = new FrmScanWizzard7(_scanSet, data);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (frm.State == 0)
                    {
                        data.LampPanelLayout.Address = frm.GetAddress();
                        _scanSet.SendLampPanelAdd(data);
                        data.RouteMode = GetRouteMode(data.LampPanelLayout.Address);
                        return state.Next;
                    }
                    if (frm.State == 1)
                    {
                        return state.Front;
                    }
                    return state.NULL;
                }
                return state.Cancel;
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Final step, with no page. It shows the wizard's record, makes it _data, recalculates the
        /// timing labels and sends the result. Here the scan direction label takes String13 for any
        /// code other than 0.
        /// </summary>
        private state Step8(IDeviceScan2 data)
        {
            SetLampPanelValue(data);
            numDisplayPanelColNum.Value = data.ColModuleNum + 1;
            numDisplayPanelRowNum.Value = data.RowModuleNum + 1;
            cboxModuleConnection.SelectedIndex = data.ModuleConnection;
            if (data.ScanDirection == 0)
            {
                lblScanDirection.Text = _resources.GetString("String12");
            }
            else
            {
                lblScanDirection.Text = _resources.GetString("String13");
            }
            if (data.DecodeSel == 0)
            {
                lblDecode.Text = _resources.GetString("String27");
            }
            else if (data.DecodeSel == 1)
            {
                lblDecode.Text = _resources.GetString("String28");
            }
            else
            {
                lblDecode.Text = _resources.GetString("String114");
            }
            _data = data;
            Calculate();
            _scanSet.SendHighPara(_data);
            return state.Next;
        }

        #endregion

        /// <summary>
        /// Runs the wizard on a Clone of the edited record, so steps 1 to 7 write to the clone and
        /// only Step8 assigns it to _data. Next moves forward, Front moves back, Cancel or NULL
        /// stop with false, and passing step 8 returns true.
        /// </summary>
        private bool WindowSwitch()
        {
            IDeviceScan2 tempData = GetUIData(_data).Clone() as IDeviceScan2;
            int step = 1;
            while (!(step > 8))
            {

                state wizard = StepSwitch(step, tempData);

                if (wizard == state.Next)
                {
                    step++;
                }
                else if (wizard == state.Front)
                {
                    if (step != 1)
                    {
                        step--;
                    }
                    else
                    {
                        // Step 1 has no earlier step, so a Front there shows a message box and the
                        // loop stays on step 1.
                        MessageBox.Show("程序错误");
                    }
                }
                else if (wizard == state.Cancel || wizard == state.NULL)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps step numbers 1 to 8 to their step methods; any other number gives NULL.
        /// </summary>
        private state StepSwitch(int step,IDeviceScan2 data)
        {
            switch (step)
            {
                case 1:
                    return Step1(data);
                case 2:
                    return Step2(data);
                case 3:
                    return Step3(data);
                case 4:
                    return Step4(data);
                case 5:
                    return Step5(data);
                case 6:
                    return Step6(data);
                case 7:
                    return Step7(data);
                case 8:
                    return Step8(data);
                default:
                    return state.NULL;
            }
        }

        /// <summary>
        /// Wizard mode 0 is set on the device whether the wizard finished or stopped.
        /// </summary>
        private void btnWizzard_Click(object sender, EventArgs e)
        {
            WindowSwitch();
            _scanSet.SetWizzard(0);
        }

        /// <summary>
        /// Each timing combo recalculates the labels on change; Calculate returns at once while
        /// _data is null.
        /// </summary>
        private void cboxLck_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void cboxGreyCnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void cboxClockExtend_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void cboxClockDuty_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Stops on its first tick, so each Start gives at most one tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Copies the file's fields into the current record, then refreshes every control from it.
        /// A cancelled dialog or a null load result leaves everything unchanged.
        /// </summary>
        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Scan file (*.config)|*.config";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                ScanPageData page = new CDataManage().ScandataLoad(dlg.FileName);
                if (page == null) return;
                SetPageData(page, _data);
                SetUIData(_data);
            }
        }

        /// <summary>
        /// The controls are first written into _data, and the file gets the fields chosen by
        /// GetPageData.
        /// </summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Scan file (*.config)|*.config";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                new CDataManage().ScandataSave(dlg.FileName, GetPageData(GetUIData(_data)));
            }
        }

        /// <summary>
        /// Sends the edited record to the device without recalculating.
        /// </summary>
        private void btnSaveScan_Click(object sender, EventArgs e)
        {
            _scanSet.SendHighPara(GetUIData(_data));
        }

        #region 扫描文件 (ScanPageData 与 IDeviceScan2 共有的字段)

        /// <summary>
        /// Copies the fields shared by the record and the scan file, and SetPageData copies the
        /// same list back, so a field added to one must be added to the other. ClockRate is cast to
        /// int on save.
        /// </summary>
        private static ScanPageData GetPageData(IDeviceScan2 data)
        {
            ScanPageData page = new ScanPageData();
            page.ICMode = data.ICMode;
            page.ModuleColPixel = data.ModuleColPixel;
            page.ModuleRowPixel = data.ModuleRowPixel;
            page.ScanMode = data.ScanMode;
            page.ScanDirection = data.ScanDirection;
            page.DtArrang = data.DtArrang;
            page.OERes = data.OERes;
            page.DecodeSel = data.DecodeSel;
            page.ColModuleNum = data.ColModuleNum;
            page.RowModuleNum = data.RowModuleNum;
            page.ColDtPixel = data.ColDtPixel;
            page.RowDtPixel = data.RowDtPixel;
            page.ModuleConnection = data.ModuleConnection;
            page.ClockRate = (int)data.ClockRate;
            page.ClockExtend = data.ClockExtend;
            page.ClockDuty = data.ClockDuty;
            page.Address = data.LampPanelLayout.Address;
            page.RouteMode = data.RouteMode;
            page.PowerProtect = data.PowerProtect;
            page.LightValue = data.LightValue;
            page.refreshData = data.refreshData;
            page.grayData = data.grayData;
            page.selectValue = data.selectValue;
            return page;
        }

        private static void SetPageData(ScanPageData page, IDeviceScan2 data)
        {
            data.ICMode = page.ICMode;
            data.ModuleColPixel = page.ModuleColPixel;
            data.ModuleRowPixel = page.ModuleRowPixel;
            data.ScanMode = page.ScanMode;
            data.ScanDirection = page.ScanDirection;
            data.DtArrang = page.DtArrang;
            data.OERes = page.OERes;
            data.DecodeSel = page.DecodeSel;
            data.ColModuleNum = page.ColModuleNum;
            data.RowModuleNum = page.RowModuleNum;
            data.ColDtPixel = page.ColDtPixel;
            data.RowDtPixel = page.RowDtPixel;
            data.ModuleConnection = page.ModuleConnection;
            data.ClockRate = page.ClockRate;
            data.ClockExtend = page.ClockExtend;
            data.ClockDuty = page.ClockDuty;
            data.LampPanelLayout.Address = page.Address;
            data.RouteMode = page.RouteMode;
            data.PowerProtect = page.PowerProtect;
            data.LightValue = page.LightValue;
            data.refreshData = page.refreshData;
            data.grayData = page.grayData;
            data.selectValue = page.selectValue;
        }

        #endregion

        /// <summary>
        /// Outcome of a wizard step as read by WindowSwitch: Next and Front move the step, while
        /// Cancel and NULL end the wizard.
        /// </summary>
        public enum state
        {
            NULL = 0,
            Front = 1,
            Next = 2,
            Cancel = 3,
        }
    }
}
