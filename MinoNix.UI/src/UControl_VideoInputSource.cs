/*
 * Edits a controller's video input source and its output window. The device passed in must be a
 * CControlerData, and ControlInit must fill the combo boxes before SetUIData sets their indexes.
 * SetUIData caps the output-window controls at the controller's largest output before loading
 * values, and GetUIData writes every field back.
 */
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 视频输入源: 输入接口, 采样帧率, 视频源大小, 局部输出窗口 (随低地址参数发送)
    /// </summary>
    public partial class UControl_VideoInputSource : UserControl, IDevicePropertyUI2, ILanguage
    {
        public UControl_VideoInputSource()
        {
            InitializeComponent();
        }

        public DeviceType DType
        {
            get { return DeviceType.VideoInputSource; }
        }

        public void SetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;

            CControlValue.Set(cboxVideoInput, data.VideoInput);
            // Any frame source other than FrameSource.YUV574p50 selects the second item, "60 Hz".
            cboxFrame.SelectedIndex = data.VideoSourceFrame == FrameSource.YUV574p50 ? 0 : 1;
            CControlValue.Set(numSourceWidth, data.VideoSourceColPixel);
            CControlValue.Set(numSourceHeight, data.VideoSourceRowPixel);

            //输出窗口不超过控制卡的最大带载
            numStartX.Maximum = numSizeWidth.Maximum = data.MaxColPixel;
            // Start and size are each capped separately; for a 1024-pixel-wide maximum, StartX and
            // width may each reach 1024.
            numStartY.Maximum = numSizeHeight.Maximum = data.MaxRowPixel;
            // Shown as text such as "1024 x 512".
            lblMaxValue.Text = data.MaxColPixel + " x " + data.MaxRowPixel;
            CControlValue.Set(numStartX, data.StartX);
            CControlValue.Set(numStartY, data.StartY);
            CControlValue.Set(numSizeWidth, data.SizeWidth);
            CControlValue.Set(numSizeHeight, data.SizeHeight);
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;

            // The combo index is stored as is, so the item order in ControlInit sets the meaning
            // of each stored value.
            data.VideoInput = cboxVideoInput.SelectedIndex;
            data.VideoSourceFrame = cboxFrame.SelectedIndex == 0 ? FrameSource.YUV574p50 : 60;
            data.VideoSourceColPixel = (int)numSourceWidth.Value;
            data.VideoSourceRowPixel = (int)numSourceHeight.Value;
            data.StartX = (int)numStartX.Value;
            data.StartY = (int)numStartY.Value;
            data.SizeWidth = (int)numSizeWidth.Value;
            data.SizeHeight = (int)numSizeHeight.Value;
            return device;
        }

        public void ControlInit()
        {
            LanguageOperate.GetNames(this, null);
            cboxVideoInput.Items.Clear();
            cboxVideoInput.Items.AddRange(new object[] { "Split image", "Whole-screen image" });
            cboxFrame.Items.Clear();
            cboxFrame.Items.AddRange(new object[] { "50 Hz", "60 Hz" });
        }
    }
}
