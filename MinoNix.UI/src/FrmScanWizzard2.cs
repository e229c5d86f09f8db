/*
 * Step form that records whether the output-enable signal is active high or low, and how the
 * dialog was left.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描向导第2步: OE有效电平
    /// </summary>
    public partial class FrmScanWizzard2 : Form
    {
        public FrmScanWizzard2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 = 下一步, 1 = 上一步
        /// </summary>
        public int State { get; private set; }

        /// <summary>
        /// Writes the choice into the caller's object and returns that same object.
        /// </summary>
        public IDeviceScan2 GetData(IDeviceScan2 data)
        {
            //控制器以低电平有效显示, 屏暗或反色则为高电平有效
            data.OERes = rbtnDark.Checked ? 1 : 0;
            return data;
        }

        /// <summary>
        /// State starts at 0, so only this handler marks the step as left by Back.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            State = 1;
        }
    }
}
