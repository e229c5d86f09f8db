/*
 * Step form asking how many dots one data group lights across and down, and packing both counts
 * into one value.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描向导第3步: 数据排列 (一组数据点亮的列数和行数)
    /// </summary>
    public partial class FrmScanWizzard3 : Form
    {
        public FrmScanWizzard3(int colPixels, int rowPixels)
        {
            InitializeComponent();
            // Each count is capped at 16 or the given pixel count, whichever is smaller.
            numCols.Maximum = Math.Min(16, colPixels);
            numRows.Maximum = Math.Min(16, rowPixels);
        }

        /// <summary>
        /// 0 = 下一步, 1 = 上一步
        /// </summary>
        public int State { get; private set; }

        public IDeviceScan2 GetData(IDeviceScan2 data)
        {
            // Each count minus one fills a nibble, so 8 across and 4 down gives 7<<4 | 3 = 0x73,
            // and 1..16 keeps each part in 0..15.
            data.DtArrang = ((int)numCols.Value - 1) << 4 | ((int)numRows.Value - 1);
            return data;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            State = 1;
        }
    }
}
