using System;
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// 设备数据显示到控件: 超出控件范围的值取最近的有效值 (读入的配置文件可能超出范围)
    /// </summary>
    internal static class CControlValue
    {
        public static void Set(NumericUpDown num, int value)
        {
            num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, value));
        }

        public static void Set(ComboBox box, int index)
        {
            box.SelectedIndex = Math.Max(0, Math.Min(box.Items.Count - 1, index));
        }
    }
}
