using System.Drawing;
using System.Windows.Forms;

namespace MinoNix.Test
{
    /// <summary>
    /// 测试窗口设置: 测试区域的位置和大小
    /// </summary>
    internal partial class FrmFormSetting : Form
    {
        public FrmFormSetting(Rectangle area)
        {
            InitializeComponent();

            // A value outside a spinner's range (X/Y ±10000, width/height 1 to 10000) throws when
            // assigned.
            txtX.Value = area.X;
            txtY.Value = area.Y;
            txtWidth.Value = area.Width;
            txtHeight.Value = area.Height;
        }

        /// <summary>
        /// 测试区域
        /// </summary>
        public Rectangle Area
        {
            // Built from the current spinner values on every read.
            get { return new Rectangle((int)txtX.Value, (int)txtY.Value, (int)txtWidth.Value, (int)txtHeight.Value); }
        }
    }
}
