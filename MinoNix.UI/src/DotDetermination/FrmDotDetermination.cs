/*
 * Dialog that copies five numeric boxes into a CDeterminationData and sends it through the
 * IDotDetermination given to the constructor, reporting the boolean result with CSendResult.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame.DotDetermination;
using MinoNix.UI.Interface;

namespace MinoNix.UI.DotDetermination
{
    /// <summary>
    /// 逐点检测: 把检测参数发给控制器
    /// </summary>
    public partial class FrmDotDetermination : Form
    {
        private IDotDetermination _dot;

        public FrmDotDetermination(IDotDetermination dot)
        {
            InitializeComponent();
            _dot = dot;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            CDeterminationData data = new CDeterminationData();
            data.Main_Port = (byte)nudMainPort.Value;
            data.Dist_PHY = (byte)nudDistPHY.Value;
            data.Dist_Port = (byte)nudDistPort.Value;
            // Micro_PHY takes an int while the other fields take bytes; each box's maximum of 255
            // keeps every cast in range.
            data.Micro_PHY = (int)nudMicroPHY.Value;
            data.Command = (byte)nudCommand.Value;
            CSendResult.Show(_dot.DeterminationDataSend(data));
        }
    }
}
