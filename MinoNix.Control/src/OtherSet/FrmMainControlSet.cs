/*
 * Edits four rectangular windows, each a start X, start Y, width and height, on the controller
 * data passed in as the device. The constructor copies the sixteen stored values into numeric
 * boxes. The Send button copies them back, then runs the caller's send delegate and shows its
 * result.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.UI;

namespace MinoNix.Control.OtherSet
{
    /// <summary>
    /// 主控特殊参数: 四个局部输出窗口, 随高位参数A2发送
    /// </summary>
    public partial class FrmMainControlSet : Form
    {
        /// <summary>
        /// Supplied by the caller; the bool it returns goes straight to CSendResult.Show.
        /// </summary>
        public delegate bool Send();

        private CControlerData _data;
        private Send _send;

        public FrmMainControlSet(IDevice device, Send send)
        {
            InitializeComponent();
            // Hard cast: a device that is not a CControlerData throws InvalidCastException here,
            // before any box is filled.
            _data = (CControlerData)device;
            _send = send;
            nudStartX1.Value = _data.StartX1;
            nudStartY1.Value = _data.StartY1;
            nudWidth1.Value = _data.Width1;
            nudHeight1.Value = _data.Height1;
            nudStartX2.Value = _data.StartX2;
            nudStartY2.Value = _data.StartY2;
            nudWidth2.Value = _data.Width2;
            nudHeight2.Value = _data.Height2;
            nudStartX3.Value = _data.StartX3;
            nudStartY3.Value = _data.StartY3;
            nudWidth3.Value = _data.Width3;
            nudHeight3.Value = _data.Height3;
            nudStartX4.Value = _data.StartX4;
            nudStartY4.Value = _data.StartY4;
            nudWidth4.Value = _data.Width4;
            nudHeight4.Value = _data.Height4;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // All sixteen fields are written before _send runs, since the delegate takes no
            // arguments and gets nothing from this form directly; the decimal-to-int casts drop
            // any fraction.
            _data.StartX1 = (int)nudStartX1.Value;
            _data.StartY1 = (int)nudStartY1.Value;
            _data.Width1 = (int)nudWidth1.Value;
            _data.Height1 = (int)nudHeight1.Value;
            _data.StartX2 = (int)nudStartX2.Value;
            _data.StartY2 = (int)nudStartY2.Value;
            _data.Width2 = (int)nudWidth2.Value;
            _data.Height2 = (int)nudHeight2.Value;
            _data.StartX3 = (int)nudStartX3.Value;
            _data.StartY3 = (int)nudStartY3.Value;
            _data.Width3 = (int)nudWidth3.Value;
            _data.Height3 = (int)nudHeight3.Value;
            _data.StartX4 = (int)nudStartX4.Value;
            _data.StartY4 = (int)nudStartY4.Value;
            _data.Width4 = (int)nudWidth4.Value;
            _data.Height4 = (int)nudHeight4.Value;
            CSendResult.Show(_send());
        }
    }
}
