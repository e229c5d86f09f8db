/*
 * Shows and edits the controller's low-address parameters on a CControlerData. ControlInit fills
 * the drop-down lists, SetUIData copies device values into the controls, and GetUIData writes them
 * back. Each combo box value is its selected index, so the order of items in ControlInit is the
 * encoding of the stored value.
 */
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 控制卡参数 (低地址参数): 拆分模式, 数据线结构, 屏幕模式, 复制, 拨码地址模式, 单卡宽度, DVI时钟相位, 输入锁定, 屏幕开关, 扫描线幅度
    /// 亮度/色温由FrmColor设置, PowerONOFF由电源定时设置, AlConfig/ColorAuto/DotOrder/LineOrder由扫描向导设置
    /// </summary>
    public partial class UControl_Controler : UserControl, IDevicePropertyUI2, ILanguage
    {
        public UControl_Controler()
        {
            InitializeComponent();
        }

        public DeviceType DType
        {
            get { return DeviceType.Controler; }
        }

        public void SetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;

            CControlValue.Set(cboxSplitMode, data.SplitModel);
            CControlValue.Set(cboxStructure, data.StructModel);
            CControlValue.Set(cboxScreenMode, data.ScreenMode);
            CControlValue.Set(numCopy, data.Copy1);
            CControlValue.Set(cboxDISMode, data.DIS_Mode);
            // This is set before the width so the value is placed against this device's limit, not
            // the limit left by the previous device.
            numSingleWidth.Maximum = data.MaxSingleWidth;
            CControlValue.Set(numSingleWidth, data.SingleWidth);
            CControlValue.Set(cboxDviClock, data.DviClock);
            // Lock shows as checked only for exactly 1, while screen on shows for any non-zero
            // value. GetUIData writes back 1 or 0, so a stored 2 is saved as 1.
            chkScreenLock.Checked = data.ScreenLock == 1;
            chkScreenOn.Checked = data.ScreenONOFF != 0;
            CControlValue.Set(numAmp, data.Amp_set);
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;

            // An unselected combo box gives -1 here.
            data.SplitModel = cboxSplitMode.SelectedIndex;
            data.StructModel = cboxStructure.SelectedIndex;
            data.ScreenMode = cboxScreenMode.SelectedIndex;
            data.Copy1 = (int)numCopy.Value;
            data.DIS_Mode = cboxDISMode.SelectedIndex;
            data.SingleWidth = (int)numSingleWidth.Value;
            data.DviClock = cboxDviClock.SelectedIndex;
            data.ScreenLock = chkScreenLock.Checked ? 1 : 0;
            data.ScreenONOFF = chkScreenOn.Checked ? 1 : 0;
            data.Amp_set = (int)numAmp.Value;
            // The same object passed in is updated and returned.
            return device;
        }

        public void ControlInit()
        {
            LanguageOperate.GetNames(this, null);
            // Each list is cleared first so calling ControlInit again adds no duplicates. As an
            // example of the index encoding, "Dual card" at index 1 is stored as ScreenMode 1.
            cboxSplitMode.Items.Clear();
            cboxSplitMode.Items.AddRange(new object[] { "Vertical", "Horizontal", "Horizontal, one port" });
            cboxStructure.Items.Clear();
            cboxStructure.Items.AddRange(new object[] { "Normal order", "Shift down one line", "Shift down two lines" });
            cboxScreenMode.Items.Clear();
            cboxScreenMode.Items.AddRange(new object[] { "Single card", "Dual card", "DVI output", "Network", "USB disk", "Analog SD",
                "Analog main display", "Analog main + SD", "Analog DC", "Analog main + DC", "SD + DC" });
            cboxDISMode.Items.Clear();
            cboxDISMode.Items.AddRange(new object[] { "Port address", "DIP switch address" });
            cboxDviClock.Items.Clear();
            cboxDviClock.Items.AddRange(new object[] { "Single (26501/2)", "Dual (26503/4)" });
        }
    }
}
