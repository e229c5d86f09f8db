/*
 * Edits the display settings of one controller port at a time: scan board model, wiring mode, and
 * the cabinet layout. The layout is entered through the wizard for simple and distributor wiring,
 * or through the dgvPanels table for complex wiring. SetUIData loads a CControlerData and shows
 * its selected port. Each later port, model or wiring change goes through Selection_Changed, which
 * first writes the shown values back with Controls2Port and then shows the new combination with
 * Port2Controls. Each model and wiring pair has its own set of port properties, reached by name
 * through the reflection indexer. UControl_Micro also uses the static FillPorts, ReadTable and
 * FillTable.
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
    /// 显示屏设置 (标准控制器): 扫描板型号, 接线方式 (简单/复杂/分配器) 和当前端口的箱体地址
    /// </summary>
    public partial class UControl_LEDDispalyPanle : UserControl, ILanguage, IDevicePropertyUI2
    {
        private CControlerData _data;
        /// <summary>
        /// -1 means nothing is shown yet, so Controls2Port has nothing to save.
        /// </summary>
        private int _port = -1;     //当前显示的端口
        private int _model;         //0 A1, 1 B1
        private int _mode;          //0 简单, 1 复杂, 2 分配器 (LEDDisplayConnectMode.BACK)
        /// <summary>
        /// Set while the code itself changes combo boxes, so Selection_Changed returns at once
        /// instead of saving and redrawing halfway through an update.
        /// </summary>
        private bool _loading;

        public UControl_LEDDispalyPanle()
        {
            InitializeComponent();
            LanguageOperate.GetNames(this, null);
        }

        #region ILanguage, IDevicePropertyUI2 成员

        public void ControlInit()
        {
            _wizard.ControlInit();
        }

        public DeviceType DType
        {
            get { return DeviceType.DisplayPanle; }
        }

        public void SetUIData(IDevicePort device)
        {
            _data = (CControlerData)device;
            // Resetting to -1 keeps the first Selection_Changed from writing the previous screen
            // into the new data.
            _port = -1;
            _loading = true;
            FillPorts(cboxPort, _data);
            cboxModel.SelectedIndex = _data.ScanBoardModel == CControlerData.ScanBoardModelType.A1 ? 0 : 1;
            _loading = false;
            // Passing cboxPort as sender makes Selection_Changed also load the wiring mode stored
            // for the selected port.
            Selection_Changed(cboxPort, EventArgs.Empty);
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;
            // Writes the shown port into the given object, which need not be the one passed to
            // SetUIData.
            Controls2Port(data);
            data.SelectControlPort = _port;
            data.ScanBoardModel = _model == 0 ? CControlerData.ScanBoardModelType.A1 : CControlerData.ScanBoardModelType.B1;
            return data;
        }

        #endregion

        #region 三个界面共用

        internal static void FillPorts(ComboBox cbox, CControlerData data)
        {
            cbox.Items.Clear();
            for (int i = 0; i < data.Ports.Length; i++)
            {
                cbox.Items.Add(UserLanguageOperate.ReadLanguage("Port") + (i + 1));
            }
            // SelectControlPort must be a valid index; setting SelectedIndex raises
            // SelectedIndexChanged, which is why both callers set _loading first.
            cbox.SelectedIndex = data.SelectControlPort;
        }

        internal static int[][] ReadTable(DataGridView grid)
        {
            // Commits a cell still being edited so its value is read; each row array keeps every
            // column in order, hidden ones included.
            grid.EndEdit();
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells.Cast<DataGridViewCell>().Select(c =>
            {
                int v;
                // Empty or non-numeric cells become 0, because TryParse leaves 0 when it fails.
                int.TryParse(Convert.ToString(c.Value), out v);
                return v;
            }).ToArray()).ToArray();
        }

        internal static void FillTable(DataGridView grid, IEnumerable<int[]> rows)
        {
            grid.Rows.Clear();
            foreach (int[] row in rows)
            {
                grid.Rows.Add(row.Cast<object>().ToArray());
            }
        }

        #endregion

        //端口, 型号或接线方式改变: 先存回原来的, 再显示新的
        private void Selection_Changed(object sender, EventArgs e)
        {
            if (_loading) return;
            // Saves under the old _port, _model and _mode before they change, since Suffix picks
            // the property set from them.
            Controls2Port(_data);
            _loading = true;
            _port = cboxPort.SelectedIndex;
            if (sender == cboxPort)
            {
                // Only a port change loads the port's stored wiring mode; a model or wiring change
                // keeps what the combo boxes show.
                cboxWiring.SelectedIndex = _data.Ports[_port].LEDDisplayConnectMode;
            }
            _loading = false;
            _model = cboxModel.SelectedIndex;
            _mode = cboxWiring.SelectedIndex;
            Port2Controls();
        }

        //当前组合的端口字段, 如 ColNum_Simple_A1, viewAddress_Complex_B1, Address_Micro_A1 (分配器接线)
        private object this[CControlerPortData port, string name]
        {
            // Example: name "ColNum" with _mode 0 and _model 1 reads ColNum_Simple_B1; every name
            // and suffix pair used here needs a matching public property.
            get { return typeof(CControlerPortData).GetProperty(name + Suffix).GetValue(port, null); }
            set { typeof(CControlerPortData).GetProperty(name + Suffix).SetValue(port, value, null); }
        }

        private string Suffix
        {
            // _mode must be 0 to 2 to index the array; _mode 2 with _model 0 gives "_Micro_A1".
            get { return new[] { "_Simple", "_Complex", "_Micro" }[_mode] + (_model == 0 ? "_A1" : "_B1"); }
        }

        private void Port2Controls()
        {
            CControlerPortData port = _data.Ports[_port];
            bool b1 = _model == 1;
            // Wizard for simple and distributor wiring, table for complex; the pixel group and
            // rotation column appear only for B1.
            _wizard.Visible = _mode != 1;
            grpB1.Visible = b1 && _mode != 1;
            dgvPanels.Visible = _mode == 1;
            colRotate.Visible = b1;
            colViewCol.HeaderText = b1 ? "View X (pixels)" : "View column";
            colViewRow.HeaderText = b1 ? "View Y (pixels)" : "View row";
            Point[] view = (Point[])this[port, "viewAddress"] ?? new Point[0];
            // A1 keeps no rotation, and a missing B1 array is treated as all zeros, one per
            // cabinet.
            int[] rotate = (b1 ? (int[])this[port, "Rotate"] : null) ?? new int[view.Length];
            if (_mode == 1)
            {
                FillTable(dgvPanels, view.Select((p, j) => new[] { p.X, p.Y, rotate[j] }));
                return;
            }
            _wizard.Data = new UControl_PortWizardA1.WizardData() { ColNum = (int)this[port, "ColNum"], RowNum = (int)this[port, "RowNum"], ConnectMode = (int)this[port, "ConnectMode"] };
            _wizard.Data2ControlValue();
            if (b1)
            {
                numColpix.Value = (int)this[port, "Colpix"];
                numRowpix.Value = (int)this[port, "Rowpix"];
                // Outside complex wiring one rotation applies to all cabinets, so only the first
                // stored value is shown.
                numRotate.Value = rotate.Length > 0 ? rotate[0] : 0;
            }
        }

        private void Controls2Port(CControlerData data)
        {
            if (_port < 0) return;
            CControlerPortData port = data.Ports[_port];
            port.LEDDisplayConnectMode = _mode;
            int[] address;
            Point[] view;
            int[] rotate;
            if (_mode == 1)
            {
                int[][] rows = ReadTable(dgvPanels);
                view = rows.Select(r => new Point(r[0], r[1])).ToArray();
                rotate = rows.Select(r => r[2]).ToArray();
                // In complex wiring the table row order is the wiring order, so addresses are
                // simply 0 to n-1.
                address = Enumerable.Range(0, rows.Length).ToArray();
            }
            else
            {
                // Pulls the wizard's control values into its Data before they are read below.
                _wizard.ControlValue2Data();
                UControl_PortWizardA1.WizardData w = _wizard.Data;
                this[port, "ColNum"] = w.ColNum;
                this[port, "RowNum"] = w.RowNum;
                this[port, "ConnectMode"] = w.ConnectMode;
                //A1 按箱体计, B1 按像素计
                int cw = _model == 0 ? 1 : (int)numColpix.Value;
                int rh = _model == 0 ? 1 : (int)numRowpix.Value;
                // Wiring address a sits at column a % ColNum and row a / ColNum; e.g. ColNum 4 and
                // a 6 give column 2, row 1, which for B1 at 64 by 32 pixels is (128, 32).
                view = w.Address.Select(a => new Point(a % w.ColNum * cw, a / w.ColNum * rh)).ToArray();
                rotate = Enumerable.Repeat((int)numRotate.Value, view.Length).ToArray();
                //A1 发送地址数组 (接线顺序中的箱体位置), B1 发送接线序号和显示位置
                address = _model == 0 ? w.Address : Enumerable.Range(0, view.Length).ToArray();
                if (_model == 1)
                {
                    this[port, "Colpix"] = cw;
                    this[port, "Rowpix"] = rh;
                }
                if (_mode == LEDDisplayConnectMode.BACK)
                {
                    //分配器每个端口带一行 (横向接线) 或一列 (纵向接线), 地址为该行 (列) 第一个箱体的接线序号
                    int lines = w.ConnectMode % 4 < 2 ? w.RowNum : w.ColNum;
                    port.DisAddress = Enumerable.Range(0, lines).Select(k => k * view.Length / lines).ToArray();
                }
            }
            this[port, "Address"] = address;
            this[port, "viewAddress"] = view;
            if (_model == 1)
            {
                // Rotation is stored only for B1.
                this[port, "Rotate"] = rotate;
            }
        }
    }
}
