/*
 * Start page for the Micro system, with buttons for video input, controller, distributor and
 * display panel. It keeps no device values, so SetUIData is empty and GetUIData returns the given
 * port unchanged.
 */
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 主页(Micro 系统, T10): 视频输入源, 控制卡, 分配器, 显示屏
    /// </summary>
    public partial class UControl_MainMicro : UserControl, IDevicePropertyUI2, ILanguage
    {
        public UControl_MainMicro()
        {
            InitializeComponent();
        }

        public DeviceType DType
        {
            // This is the same type that UControl_Main reports.
            get { return DeviceType.Display; }
        }

        public void SetUIData(IDevicePort device)
        {
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            return device;
        }

        public void ControlInit()
        {
            LanguageOperate.GetNames(this, null);
        }
    }
}
