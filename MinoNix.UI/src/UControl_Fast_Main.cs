/*
 * Start page for the fibre system that only offers the Controller and Distributor buttons. It
 * keeps no device values, so SetUIData does nothing and GetUIData hands back the port unchanged.
 */
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 主页(光纤系统, C10): 控制卡, 分配器
    /// </summary>
    public partial class UControl_Fast_Main : UserControl, IDevicePropertyUI2, ILanguage
    {
        public UControl_Fast_Main()
        {
            InitializeComponent();
        }

        public DeviceType DType
        {
            get { return DeviceType.Fast_Main; }
        }

        public void SetUIData(IDevicePort device)
        {
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            return device;
        }

        /// <summary>
        /// Applies the language names to the controls, and does nothing more.
        /// </summary>
        public void ControlInit()
        {
            LanguageOperate.GetNames(this, null);
        }
    }
}
