/*
 * Builds an empty fixed dialog titled Temperature, with no logic beyond InitializeComponent.
 */
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// 温度窗口 (Parameters_Temperature, 没有菜单发送它)
    /// </summary>
    public partial class FrmTemperature : Form
    {
        public FrmTemperature()
        {
            InitializeComponent();
        }
    }
}
