/*
 * Edits scan-timing settings of a device and shows the timing values worked out from them.
 * SetUIData copies the device's Scan2 block into a private CScanData and shows it, and GetUIData
 * reads the controls back into that object and copies it to the device. When the user changes OE
 * or refresh, the control gathers the inputs into _data, passes them to the delegate supplied by
 * the owner, and redisplays what that delegate writes back. The _showing flag stops those
 * redisplays from starting another calculation.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 旧版扫描设置: 由刷新频率或OE脉宽反算时钟和消隐, 显示计算结果
    /// </summary>
    public partial class UControl_Scan : UserControl, IDevicePropertyUI2, ILanguage
    {
        /// <summary>
        /// 扫描参数计算: type 0 = OE脉宽改变, 1 = 刷新频率改变; value 为新值; 结果写回 data
        /// </summary>
        public delegate void HighCalculate(CScanData data, int type, int value);

        /// <summary>
        /// Grey-level counts in the same order as the cboxGreyCnt items, so a combo index maps to a
        /// count and back.
        /// </summary>
        private static readonly int[] GreyCnts = { 8, 16, 32 };
        /// <summary>
        /// Called on every user change of OE or refresh, so the owner must pass a non-null
        /// delegate.
        /// </summary>
        private HighCalculate _calculate;
        private CScanData _data = new CScanData();
        /// <summary>
        /// True while Data2UI writes to the controls, so any ValueChanged events this raises do not
        /// recalculate.
        /// </summary>
        private bool _showing;

        public UControl_Scan(HighCalculate calculate)
        {
            InitializeComponent();
            _calculate = calculate;
        }

        public DeviceType DType
        {
            get { return DeviceType.Scan; }
        }

        /// <summary>
        /// 器件的扫描数据 (Scan2) 与本页数据对应: Clock = LckCnt, BlankTime = BlankCnt (同 IScanSet.Calculate1)
        /// </summary>
        public void SetUIData(IDevicePort device)
        {
            IDeviceScan2 scan = ((IDevice)device).Scan2;
            _data.Clock = scan.LckCnt;
            _data.BlankTime = scan.BlankCnt;
            _data.GreyCnt = scan.GreyCnt;
            _data.Frame = scan.Frame;
            _data.ScanMode = scan.ScanMode;
            _data.RouteMode = scan.RouteMode;
            _data.ResultRefresh = scan.ResultRefresh;
            _data.OE = scan.OE;
            _data.ResultBlankTime = scan.ResultBlankTime;
            _data.ClockRate = scan.ClockRate;
            Data2UI();
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            // Reads the controls first so that edited inputs reach the device; the result fields
            // keep the values last loaded or calculated.
            UI2Data();
            IDeviceScan2 scan = ((IDevice)device).Scan2;
            scan.LckCnt = _data.Clock;
            scan.BlankCnt = _data.BlankTime;
            scan.GreyCnt = _data.GreyCnt;
            scan.Frame = _data.Frame;
            scan.ScanMode = _data.ScanMode;
            scan.RouteMode = _data.RouteMode;
            scan.ResultRefresh = _data.ResultRefresh;
            scan.OE = _data.OE;
            scan.ResultBlankTime = _data.ResultBlankTime;
            scan.ClockRate = _data.ClockRate;
            return device;
        }

        public void ControlInit()
        {
            LanguageOperate.GetNames(this, null);
            cboxGreyCnt.Items.Clear();
            cboxGreyCnt.Items.AddRange(new object[] { "8", "16", "32" });
            cboxFrame.Items.Clear();
            cboxFrame.Items.AddRange(new object[] { "50 Hz", "60 Hz" });
        }

        private void Data2UI()
        {
            _showing = true;
            CControlValue.Set(numClock, _data.Clock);
            CControlValue.Set(numBlankTime, _data.BlankTime);
            // IndexOf turns the count into a combo index, e.g. 16 becomes 1.
            CControlValue.Set(cboxGreyCnt, Array.IndexOf(GreyCnts, _data.GreyCnt));
            CControlValue.Set(cboxFrame, _data.Frame);
            CControlValue.Set(numScanMode, _data.ScanMode);
            // ScanColPixel is never exchanged with the device; it only passes between this control
            // and the delegate.
            CControlValue.Set(numScanColPixel, _data.ScanColPixel);
            CControlValue.Set(numRouteMode, _data.RouteMode);
            CControlValue.Set(numRefresh, _data.ResultRefresh);
            CControlValue.Set(numOE, _data.OE);
            lblBlankTimeValue.Text = _data.ResultBlankTime.ToString();
            // Shows two decimals, e.g. 12.5 becomes "12.50".
            lblClockRateValue.Text = _data.ClockRate.ToString("0.00");
            _showing = false;
        }

        private void UI2Data()
        {
            _data.Clock = (int)numClock.Value;
            _data.BlankTime = (int)numBlankTime.Value;
            // Needs a selected grey item, because SelectedIndex is used directly as an index into
            // GreyCnts.
            _data.GreyCnt = GreyCnts[cboxGreyCnt.SelectedIndex];
            _data.Frame = cboxFrame.SelectedIndex;
            _data.ScanMode = (int)numScanMode.Value;
            _data.ScanColPixel = (int)numScanColPixel.Value;
            _data.RouteMode = (int)numRouteMode.Value;
        }

        /// <summary>
        /// OE and refresh are not read by UI2Data; the edited value reaches the delegate as its own
        /// argument, and type tells it which one changed.
        /// </summary>
        private void Calculate(int type, NumericUpDown num)
        {
            if (_showing)
                return;
            UI2Data();
            _calculate(_data, type, (int)num.Value);
            Data2UI();
        }

        private void numOE_ValueChanged(object sender, EventArgs e)
        {
            Calculate(0, numOE);
        }

        private void numRefresh_ValueChanged(object sender, EventArgs e)
        {
            Calculate(1, numRefresh);
        }
    }
}
