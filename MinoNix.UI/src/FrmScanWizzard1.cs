/*
 * Copies the chosen driver chip and module size into the scan data and resets the other fields to
 * defaults.
 */
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描向导第1步: 模组的驱动芯片和像素大小
    /// </summary>
    public partial class FrmScanWizzard1 : Form
    {
        public FrmScanWizzard1()
        {
            InitializeComponent();
            cboxChip.SelectedIndex = 0;
        }

        public IDeviceScan2 GetData(IDeviceScan2 data)
        {
            data.ICMode = cboxChip.SelectedIndex;
            // Sizes are stored minus one, e.g. a width of 32 pixels becomes 31.
            data.ModuleColPixel = (int)numWidth.Value - 1;
            data.ModuleRowPixel = (int)numHeight.Value - 1;
            //后面的步骤重新找OE电平、数据排列和扫描方式
            data.OERes = 2;
            data.DtArrang = 0;
            data.ScanMode = 16;
            return data;
        }
    }
}
