/*
 * Edits the fast controller's quick parameters by copying values between a CControlerData record
 * and this page's check boxes, spin boxes and drop-down lists. ControlInit fills the two drop-down
 * lists, whose item positions stand for the stored CCTONOFF and FrameMode values. SetUIData loads
 * the record into the controls, and GetUIData writes the controls back into the same object it was
 * given and returns that object.
 */
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 光纤控制卡参数 (C10, 快速参数): 屏幕开关, 输入锁定, 屏幕模式, 色温开关, 帧模式, 拨码地址, 起始X/Y, 屏体尺寸
    /// 方向/结构/备份/行列数由UControl_FastDistributorComplex设置, 亮度/色温值由FrmColor设置
    /// </summary>
    public partial class UControl_FastControler1 : UserControl, IDevicePropertyUI2, ILanguage
    {
        public UControl_FastControler1()
        {
            InitializeComponent();
        }

        public DeviceType DType
        {
            get { return DeviceType.Fast_Controler; }
        }

        public void SetUIData(IDevicePort device)
        {
            // The cast needs the passed port to be a CControlerData; any other type throws
            // InvalidCastException.
            CControlerData data = (CControlerData)device;

            // Any nonzero flag shows as checked, so a stored 2 comes back as 1 after GetUIData.
            chkScreenOn.Checked = data.ScreenONOFF != 0;
            chkScreenLock.Checked = data.ScreenLock != 0;
            CControlValue.Set(numScreenMode, data.ScreenMode);
            CControlValue.Set(cboxCCT, data.CCTONOFF);
            CControlValue.Set(cboxFrameMode, data.FrameMode);
            CControlValue.Set(numDswtAddress, data.DSWTAddress);
            CControlValue.Set(numStartX, data.StartX);
            CControlValue.Set(numStartY, data.StartY);
            CControlValue.Set(numSizeX, data.SizeX);
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;

            data.ScreenONOFF = chkScreenOn.Checked ? 1 : 0;
            data.ScreenLock = chkScreenLock.Checked ? 1 : 0;
            // The spin boxes take whole numbers from 0 up to their designer maximum (255 for
            // screen mode, 3 for the address, 65535 for start X/Y and size X), so each int cast
            // stays in that range.
            data.ScreenMode = (int)numScreenMode.Value;
            // Drop-down values are stored as positions: 0 is "On" and 1 is "Off" here, and 0 is
            // "Frame" and 1 is "Segment" below. With nothing selected, SelectedIndex is -1 and -1
            // is stored.
            data.CCTONOFF = cboxCCT.SelectedIndex;
            data.FrameMode = cboxFrameMode.SelectedIndex;
            data.DSWTAddress = (int)numDswtAddress.Value;
            data.StartX = (int)numStartX.Value;
            data.StartY = (int)numStartY.Value;
            data.SizeX = (int)numSizeX.Value;
            return device;
        }

        public void ControlInit()
        {
            LanguageOperate.GetNames(this, null);
            // The lists are cleared first, so calling ControlInit again does not add the items
            // twice.
            cboxCCT.Items.Clear();
            cboxCCT.Items.AddRange(new object[] { "On", "Off" });
            cboxFrameMode.Items.Clear();
            cboxFrameMode.Items.AddRange(new object[] { "Frame", "Segment" });
        }
    }
}
