/*
 * Step form that records the scan direction and row decoder type chosen with two radio groups.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描向导第5步: 扫描顺序和译码方式
    /// </summary>
    public partial class FrmScanWizzard5 : Form
    {
        public FrmScanWizzard5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 = 下一步, 1 = 上一步
        /// </summary>
        public int State { get; private set; }

        public IDeviceScan2 GetData(IDeviceScan2 data)
        {
            // Each group keeps one button checked (Forward and 138 by default), so every branch
            // gives a defined code; Forward is 0 and Reverse is 1.
            data.ScanDirection = rbtnForward.Checked ? 0 : 1;
            //译码方式同第8步的显示: 0 = 138, 1 = 595, 2 = 无
            data.DecodeSel = rbtn138.Checked ? 0 : (rbtn595.Checked ? 1 : 2);
            return data;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            State = 1;
        }
    }
}
