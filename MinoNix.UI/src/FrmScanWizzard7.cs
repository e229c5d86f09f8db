/*
 * Walks the user through one line of a scan module. For each dot number it asks the host, through
 * IScanSet, to light that dot, then records the grid cell the user clicks on the drawn panel
 * layout. Clicks are appended to _address in order, so a list index plus one is the dot number.
 * GetAddress returns the cells in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描向导第7步: 逐点点亮一组数据的点, 用户在模组上点出其位置 (走线)
    /// </summary>
    public partial class FrmScanWizzard7 : Form
    {
        IScanSet _scanSet;
        int _cols;
        int _rows;
        int _dotNum;
        List<Point> _address = new List<Point>();

        public FrmScanWizzard7(IScanSet scanSet, IDeviceScan2 data)
        {
            InitializeComponent();
            _scanSet = scanSet;
            // Columns and rows are one more than the module pixel counts, and both the painter and
            // the click bound use these values.
            _cols = data.ModuleColPixel + 1;
            _rows = data.ModuleRowPixel + 1;
            //一路的点数: 发送时每路ModuleLtCnt个点, 点出的点按扫描数重复 (CDevice2SerialPort.Device2LampPanelAddress1)
            _dotNum = data.ModuleLtCnt / (data.ScanMode + 1);
            ShowDot();
        }

        /// <summary>
        /// 0 = 下一步, 1 = 上一步
        /// </summary>
        public int State { get; private set; }

        public Point[] GetAddress()
        {
            return _address.ToArray();
        }

        private void ShowDot()
        {
            // Next is enabled only once every dot has a cell. When _dotNum is 0 it is enabled at
            // once and the label reads All dots found.
            btnNext.Enabled = _address.Count == _dotNum;
            if (_address.Count < _dotNum)
            {
                lblDot.Text = string.Format("Dot {0} of {1}", _address.Count + 1, _dotNum);
                // After 3 clicks with 16 dots, the label shows Dot 4 of 16 and dot 4 is lit.
                _scanSet.SetShowDot(_address.Count + 1);
            }
            else
            {
                lblDot.Text = "All dots found.";
            }
        }

        private void palGrid_Paint(object sender, PaintEventArgs e)
        {
            FrmLightPanelLayout.DrawLayout(e.Graphics, Font, palGrid.ClientSize, _cols, _rows, _address.ToArray());
        }

        private void palGrid_MouseClick(object sender, MouseEventArgs e)
        {
            int cell = FrmLightPanelLayout.CellSize(palGrid.ClientSize, _cols, _rows);
            // Clicks after the last dot, or beyond the grid, are ignored. Clicking a cell already
            // used records it again.
            if (_address.Count == _dotNum || e.X / cell >= _cols || e.Y / cell >= _rows) return;
            _address.Add(new Point(e.X / cell, e.Y / cell));
            palGrid.Invalidate();
            ShowDot();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            State = 1;
        }
    }
}
