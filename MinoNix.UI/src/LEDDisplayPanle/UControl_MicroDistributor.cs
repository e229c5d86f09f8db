/*
 * Edits the distributor settings of one controller port at a time: split mode, DIS mode, net port
 * and distributor counts, and each distributor's start addresses. On every port change the handler
 * first writes the controls back into the port shown before, then loads the new one. _port and
 * _startAddr track which port is shown and its address list. GetUIData saves the current port into
 * the given device. Start addresses are edited in a dialog on copies and kept only on OK.
 */
using System;
using System.Collections.Generic;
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
    /// 分线器设置 (Micro 系统): 分割方式, DIS 模式, 网口和分线器数量, 各网口的起始地址
    /// </summary>
    public partial class UControl_MicroDistributor : UserControl, ILanguage, IDevicePropertyUI2
    {
        private CControlerData _data;
        private int _port = -1;             //当前显示的端口
        private List<Point[]> _startAddr;   //当前端口各分线器网口的起始地址
        private bool _loading;

        public UControl_MicroDistributor()
        {
            InitializeComponent();
            LanguageOperate.GetNames(this, null);
        }

        #region ILanguage, IDevicePropertyUI2 成员

        public void ControlInit()
        {
            //0 垂直分割, 1 水平分割 (CData_GigbitParaLow.SetSplitMode)
            cboxSplit.DataSource = new string[] { UserLanguageOperate.ReadLanguage("String72"), UserLanguageOperate.ReadLanguage("String62") };
        }

        public DeviceType DType
        {
            get { return DeviceType.ScanCard; }
        }

        public void SetUIData(IDevicePort device)
        {
            _data = (CControlerData)device;
            // Resetting _port stops values left in the controls from another device being written
            // into this one. _loading makes selection changes raised while the port list fills
            // return at once.
            _port = -1;
            _loading = true;
            UControl_LEDDispalyPanle.FillPorts(cboxPort, _data);
            _loading = false;
            cboxPort_SelectedIndexChanged(cboxPort, EventArgs.Empty);
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;
            Controls2Port(data);
            data.SelectControlPort = _port;
            return data;
        }

        #endregion

        //端口改变: 先存回原来的, 再显示新的
        private void cboxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            // This must run before _port changes so that edits land in the port shown before.
            Controls2Port(_data);
            _port = cboxPort.SelectedIndex;
            CControlerPortData port = _data.Ports[_port];
            cboxSplit.SelectedIndex = port.SpiltMode;
            cboxDisMode.SelectedIndex = port.DIS_Mode;
            numNetPort.Value = port.NetPortNum;
            numDistributor.Value = port.DistributorNum;
            // This keeps the port's own list rather than a copy, and Controls2Port writes it back
            // unchanged.
            _startAddr = port.TStartADDR;
        }

        private void Controls2Port(CControlerData data)
        {
            if (_port < 0) return;
            CControlerPortData port = data.Ports[_port];
            // The controller-wide SplitModel takes the split mode of whichever port is saved last.
            data.SplitModel = port.SpiltMode = cboxSplit.SelectedIndex;
            port.DIS_Mode = cboxDisMode.SelectedIndex;
            port.NetPortNum = (int)numNetPort.Value;
            port.DistributorNum = (int)numDistributor.Value;
            port.TStartADDR = _startAddr;
        }

        private void btnStartAddr_Click(object sender, EventArgs e)
        {
            int count = (int)numDistributor.Value;
            // With a matching count each array is cloned, and since Point is a value type Cancel
            // leaves _startAddr untouched. Otherwise, e.g. 3 distributors against 2 stored lists,
            // three fresh arrays of 8 empty points are made.
            List<Point[]> list = _startAddr != null && _startAddr.Count == count ? _startAddr.Select(a => (Point[])a.Clone()).ToList()
                : Enumerable.Range(0, count).Select(i => new Point[8]).ToList();
            using (FrmMicroDIS1 frm = new FrmMicroDIS1(list, cboxSplit.SelectedIndex, (int)numNetPort.Value))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //帧中每个分线器都带 8 个网口的起始地址
                    _startAddr = frm.GetData().Select(a => { Array.Resize(ref a, 8); return a; }).ToList();
                    // Each returned array was padded or cut to 8 points, and the distributor count
                    // follows the number of lists returned.
                    numDistributor.Value = _startAddr.Count;
                }
            }
        }
    }
}
