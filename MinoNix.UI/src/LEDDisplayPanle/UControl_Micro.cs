/*
 * Edits the cabinet list of one distributor on one controller port in a six-column table: chip ID,
 * chip number, view X, view Y, address and rotation. SetUIData fills the port list through
 * UControl_LEDDispalyPanle.FillPorts. Selection_Changed then writes the shown table back with
 * Controls2Port before loading the newly selected port or distributor. GetUIData saves the shown
 * distributor into the given data and records the selected port.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI.LEDDisplayPanle
{
    /// <summary>
    /// 显示屏设置 (Micro 系统): 所选分线器下的箱体 (芯片ID和序号, 显示地址, 地址, 旋转)
    /// </summary>
    public partial class UControl_Micro : UserControl, ILanguage, IDevicePropertyUI2
    {
        private CControlerData _data;
        private int _port = -1;     //当前显示的端口
        /// <summary>
        /// Index into the current port's Tport array, kept so Controls2Port saves to the
        /// distributor that was shown.
        /// </summary>
        private int _distributor;   //当前显示的分线器
        private bool _loading;

        public UControl_Micro()
        {
            InitializeComponent();
            LanguageOperate.GetNames(this, null);
        }

        #region ILanguage, IDevicePropertyUI2 成员

        public void ControlInit()
        {
            //文本都在界面上, 端口和分线器随数据填充
        }

        public DeviceType DType
        {
            get { return DeviceType.DisplayPanle; }
        }

        public void SetUIData(IDevicePort device)
        {
            _data = (CControlerData)device;
            // -1 so the first Selection_Changed saves nothing into the newly loaded data.
            _port = -1;
            _loading = true;
            UControl_LEDDispalyPanle.FillPorts(cboxPort, _data);
            _loading = false;
            Selection_Changed(cboxPort, EventArgs.Empty);
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;
            Controls2Port(data);
            data.SelectControlPort = _port;
            return data;
        }

        #endregion

        //端口或分线器改变: 先存回原来的, 再显示新的
        private void Selection_Changed(object sender, EventArgs e)
        {
            if (_loading) return;
            // Saves under the old port and distributor before the fields are updated.
            Controls2Port(_data);
            _loading = true;
            _port = cboxPort.SelectedIndex;
            CControlerPortData port = _data.Ports[_port];
            if (sender == cboxPort)
            {
                // A port change rebuilds the distributor list from Tport and restores the
                // distributor remembered for that port.
                cboxDistributor.Items.Clear();
                for (int i = 0; i < port.Tport.Length; i++)
                {
                    cboxDistributor.Items.Add("Distributor " + (i + 1));
                }
                cboxDistributor.SelectedIndex = port.SelectDistributorIndex;
            }
            _loading = false;
            _distributor = cboxDistributor.SelectedIndex;
            CMicroPortData micro = port.Tport[_distributor];
            // A null TviewAddress shows an empty table; TIDandNum, TAddress and Rotate are read at
            // the same index as each view point.
            UControl_LEDDispalyPanle.FillTable(dgvPanels, (micro.TviewAddress ?? new Point[0]).Select((p, j) => new[] {
                micro.TIDandNum[j].X, micro.TIDandNum[j].Y, p.X, p.Y, micro.TAddress[j], micro.Rotate[j] }));
        }

        private void Controls2Port(CControlerData data)
        {
            if (_port < 0) return;
            CControlerPortData port = data.Ports[_port];
            // Remembering the distributor lets the next load of this port select it again.
            port.SelectDistributorIndex = _distributor;
            CMicroPortData micro = port.Tport[_distributor];
            // Each row refills all four arrays, so their lengths always equal the table's row
            // count; empty or non-numeric cells are stored as 0.
            int[][] rows = UControl_LEDDispalyPanle.ReadTable(dgvPanels);
            micro.TIDandNum = rows.Select(r => new Point(r[0], r[1])).ToArray();
            micro.TviewAddress = rows.Select(r => new Point(r[2], r[3])).ToArray();
            micro.TAddress = rows.Select(r => r[4]).ToArray();
            micro.Rotate = rows.Select(r => r[5]).ToArray();
        }
    }
}
