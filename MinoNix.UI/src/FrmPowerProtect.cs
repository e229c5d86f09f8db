/*
 * Edits the Scan2 power-protection flag and brightness on the shared controller data. The
 * constructor loads them into the controls; Send writes them back, calls the injected sender and
 * shows its result.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame.Data;

namespace MinoNix.UI
{
    /// <summary>
    /// 电源保护设置, 随高位参数发送
    /// </summary>
    public partial class FrmPowerProtect : Form
    {
        public delegate bool Send();

        private CControlerData _data;
        private Send _send;

        public FrmPowerProtect(CControlerData data, Send send)
        {
            InitializeComponent();
            _data = data;
            _send = send;
            chkPowerProtect.Checked = data.Scan2.PowerProtect;
            // NumericUpDown throws if the value is outside 0 to 255, so the stored brightness must
            // be in that range.
            nudLightValue.Value = data.Scan2.LightValue;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            _data.Scan2.PowerProtect = chkPowerProtect.Checked;
            _data.Scan2.LightValue = (int)nudLightValue.Value;
            CSendResult.Show(_send());
        }
    }
}
