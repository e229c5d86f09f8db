/*
 * Step form for choosing the scan mode from Static plus 2 to 16 scan.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描向导第4步: 扫描方式
    /// </summary>
    public partial class FrmScanWizzard4 : Form
    {
        public FrmScanWizzard4()
        {
            InitializeComponent();
            // These items follow the designer's Static entry, so "i scan" sits at index i-1.
            for (int i = 2; i <= 16; i++)
            {
                cboxScanMode.Items.Add(i + " scan");
            }
            cboxScanMode.SelectedIndex = 0;
        }

        /// <summary>
        /// 0 = 下一步, 1 = 上一步
        /// </summary>
        public int State { get; private set; }

        public IDeviceScan2 GetData(IDeviceScan2 data)
        {
            // The list index is the stored code, so Static is 0 and "8 scan" is 7.
            data.ScanMode = cboxScanMode.SelectedIndex;
            return data;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            State = 1;
        }
    }
}
