/*
 * Start page for the ordinary controller, with buttons for video input, controller, scan card and
 * display panel. It holds no device data, so reading or writing the page leaves the port
 * untouched.
 */
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 主页(普通控制卡): 视频输入源, 控制卡, 扫描卡, 显示屏
    /// </summary>
    public partial class UControl_Main : UserControl, IDevicePropertyUI2, ILanguage
    {
        public UControl_Main()
        {
            InitializeComponent();
        }

        public DeviceType DType
        {
            // UControl_MainMicro reports the same DeviceType.Display, so this value alone does not
            // tell the two pages apart.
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
