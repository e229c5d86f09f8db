/*
 * Lets the user edit a group of scan parameters on the device's Scan2 object through numeric spin
 * boxes. The constructor copies the current Scan2 values into the controls. The send button writes
 * the edited values back onto that same Scan2 object, then runs the caller-supplied delegate to do
 * the transmission. The delegate's boolean result is shown through CSendResult.Show. The form only
 * stages values, so nothing reaches the device unless the delegate sends the updated Scan2.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.UI;

namespace MinoNix.Control.OtherSet
{
    /// <summary>
    /// 特殊参数: 随高位参数发送、其他界面不设置的扫描参数
    /// </summary>
    public partial class FrmSpecialParameter : Form
    {
        /// <summary>
        /// Callback supplied by the opener; its bool return is treated as the send outcome and
        /// handed straight to CSendResult.Show.
        /// </summary>
        public delegate bool Send();

        private IDevice _device;
        private Send _send;

        public FrmSpecialParameter(IDevice device, Send send)
        {
            InitializeComponent();
            _device = device;
            _send = send;
            IDeviceScan2 scan = device.Scan2;
            nudClockPhase.Value = scan.ClockPhase;
            nudGreyMode.Value = scan.GreyMode;
            nudBlackOpt.Value = scan.BlackOpt;
            nudRefreshCnt.Value = scan.RefreshCnt;
            nudBlankCnt.Value = scan.BlankCnt;
            nudLtCnt.Value = scan.LTCNT;
            nudModuleLtCnt.Value = scan.ModuleLtCnt;
            nudColumnRes.Value = scan.ColumnRes;
            nudRowRes.Value = scan.RowRes;
            nudColDtPixel.Value = scan.ColDtPixel;
            nudRowDtPixel.Value = scan.RowDtPixel;
            nudRGBSequence.Value = scan.RGBSequence;
            nudTranOrder.Value = scan.TranOrder;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            IDeviceScan2 scan = _device.Scan2;
            scan.ClockPhase = (int)nudClockPhase.Value;
            scan.GreyMode = (int)nudGreyMode.Value;
            scan.BlackOpt = (int)nudBlackOpt.Value;
            scan.RefreshCnt = (int)nudRefreshCnt.Value;
            scan.BlankCnt = (int)nudBlankCnt.Value;
            scan.ColumnRes = (int)nudColumnRes.Value;
            scan.RowRes = (int)nudRowRes.Value;
            scan.ColDtPixel = (int)nudColDtPixel.Value;
            scan.RowDtPixel = (int)nudRowDtPixel.Value;
            scan.RGBSequence = (int)nudRGBSequence.Value;
            scan.TranOrder = (int)nudTranOrder.Value;
            // The property writes above must finish before _send runs, since the delegate is
            // expected to read the updated values from the shared Scan2.
            CSendResult.Show(_send());
        }
    }
}
