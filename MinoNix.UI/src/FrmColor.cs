/*
 * Dialog that shows a controller's brightness and red, green and blue colour-temperature values
 * and, on Send, writes them back into the same data object before calling the caller-supplied send
 * delegate. In any mode other than manual (0), the brightness box is disabled, the auto label is
 * shown and Lighting is left unchanged.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame.Data;

namespace MinoNix.UI
{
    /// <summary>
    /// 亮度和色温设置
    /// </summary>
    public partial class FrmColor : Form
    {
        public delegate bool Send();

        private CControlerData _data;
        private Send _send;
        /// <summary>
        /// 调光模式: 0 手动, 1 定时, 2 光感; 非 0 时亮度自动设置
        /// </summary>
        private int _mode;

        public FrmColor(CControlerData data, Send send, int mode)
        {
            InitializeComponent();
            _data = data;
            _send = send;
            _mode = mode;
            // Assigning NumericUpDown.Value throws if data.Lighting lies outside the box's Minimum
            // and Maximum range, and the same holds for the three colour values below.
            nudBrightness.Value = data.Lighting;
            nudBrightness.Enabled = mode == 0;
            lblAuto.Visible = mode != 0;
            nudRed.Value = data.TemperatureRed;
            nudGreen.Value = data.TemperatureGreen;
            nudBlue.Value = data.TemperatureBlue;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only manual mode copies the box back; in timed or light-sensor mode the stored
            // Lighting value stays as it was.
            if (_mode == 0)
            {
                _data.Lighting = (int)nudBrightness.Value;
            }
            _data.TemperatureRed = (int)nudRed.Value;
            _data.TemperatureGreen = (int)nudGreen.Value;
            _data.TemperatureBlue = (int)nudBlue.Value;
            // The fields are written before _send runs, and its bool result is passed to
            // CSendResult.Show.
            CSendResult.Show(_send());
        }
    }
}
