/*
 * Step form that lights each colour output through the scan-setting object while the user watches,
 * then records the colour order that was seen.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描向导第6步: RGB接线顺序, 逐个点亮各颜色
    /// </summary>
    public partial class FrmScanWizzard6 : Form
    {
        IScanSet _scanSet;

        public FrmScanWizzard6(IScanSet scanSet)
        {
            InitializeComponent();
            _scanSet = scanSet;
            cboxRGB.SelectedIndex = 0;
        }

        /// <summary>
        /// 0 = 下一步, 1 = 上一步
        /// </summary>
        public int State { get; private set; }

        public IDeviceScan2 GetData(IDeviceScan2 data)
        {
            // Stores index 0..5 in the list's order, so "Red, Green, Blue" is 0.
            data.RGBSequence = cboxRGB.SelectedIndex;
            return data;
        }

        /// <summary>
        /// The clicked button's place in this array plus one picks the colour code.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            //1 = 红, 2 = 绿, 3 = 蓝
            _scanSet.SetColor(Array.IndexOf(new object[] { btnRed, btnGreen, btnBlue }, sender) + 1);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            State = 1;
        }
    }
}
