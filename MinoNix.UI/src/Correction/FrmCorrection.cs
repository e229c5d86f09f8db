/*
 * Correction dialog whose four tabs are turned into data objects and passed to the ICorrection
 * held for the form's lifetime, each send's result shown through CSendResult. The constructor runs
 * InitializeComponent first, since the tab pages it fills must already exist. It then hosts a
 * display-setting user control and generates labelled NumericUpDown boxes named after data-class
 * properties. Read<T> maps those boxes back onto a new T by matching control names to property
 * names, so a box name and its property must stay identical. ReadFile builds a scan-board layout
 * from the data tab and turns each line of a coefficient file into one record per pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MinoNix.DataFrame.CorrectionData;
using MinoNix.UI.Interface;

namespace MinoNix.UI.Correction
{
    /// <summary>
    /// 校正：显示设置、校正数据、灯板上下、多点测试
    /// </summary>
    public partial class FrmCorrection : Form
    {
        private ICorrection _correction;

        public FrmCorrection(ICorrection correction)
        {
            _correction = correction;
            InitializeComponent();
            UserControl_DisplaySeting setting = new UserControl_DisplaySeting(correction);
            setting.Dock = DockStyle.Fill;
            tabSetting.Controls.Add(setting);
            AddNumbers(tabData, 20, 90, 170, 1, 16, "Accuracy:Accuracy (bits)");
            AddNumbers(tabData, 20, 120, 170, 0, 255, "ControlerPort:Controller port");
            AddNumbers(tabData, 20, 150, 170, 0, 15, "DistributorPort:Distributor port", "DistributorID:Distributor ID");
            AddNumbers(tabData, 360, 90, 170, 1, 65535, "BoardCols:Scan boards across", "BoardRows:Scan boards down",
                "BoardWidth:Board width (pixels)", "BoardHeight:Board height (pixels)");
            AddNumbers(tabUpDown, 20, 20, 170, 1, 255, "UILampRowNum:Lamp rows", "UILampColNum:Lamp columns",
                "UILamRowSize:Pixels per lamp row", "UILamColSize:Pixels per lamp column");
            AddNumbers(tabUpDown, 20, 140, 170, 0, 255, "UIControlPort:Controller port");
            AddNumbers(tabTest, 20, 20, 170, 0, 255, "ControlerPort:Controller port", "ScanAddress:Scan address");
            AddNumbers(tabTest, 20, 80, 170, 0, 15, "DistributorPort:Distributor port", "DistributorID:Distributor ID");
            AddNumbers(tabTest, 20, 140, 170, 0, 65535, "PixelStartCol:Start column", "PixelStartRow:Start row",
                "PixelEndCol:End column", "PixelEndRow:End row");
            // High boxes sit at x 380 + 50 = 430, under lblHigh, and rows step 30 pixels from top
            // 50, so BBH, the ninth, lands at y 290.
            AddNumbers(tabTest, 380, 50, 50, 0, 255, "RRH:RR", "RGH:RG", "RBH:RB", "GRH:GR", "GGH:GG", "GBH:GB", "BRH:BR", "BGH:BG", "BBH:BB");
            // No colon means no labels; with labelWidth 0 each box goes at x 520, under lblLow,
            // and is named by the whole string.
            AddNumbers(tabTest, 520, 50, 0, 0, 255, "RRL", "RGL", "RBL", "GRL", "GGL", "GBL", "BRL", "BGL", "BBL");
            // Starting on Up means ReadUpDown never casts an index of -1.
            cboxUpDown.SelectedIndex = 0;
        }

        /// <summary>
        /// 从 (left, top) 起每行加一个说明和数字框；fields 为 "属性名:说明"，数字框以数据的属性命名
        /// </summary>
        private static void AddNumbers(Control page, int left, int top, int labelWidth, int min, int max, params string[] fields)
        {
            // Row i sits 30 pixels below row i-1, and its label is lowered 3 pixels to line up
            // with the box text: for top 90 and i 2, the box is at y 150 and the label at y 153.
            for (int i = 0; i < fields.Length; i++)
            {
                string[] field = fields[i].Split(':');
                if (field.Length > 1)
                {
                    Label label = new Label();
                    label.AutoSize = true;
                    label.Location = new Point(left, top + 30 * i + 3);
                    label.Text = field[1];
                    page.Controls.Add(label);
                }
                NumericUpDown number = new NumericUpDown();
                number.Location = new Point(left + labelWidth, top + 30 * i);
                number.Size = new Size(80, 21);
                number.Minimum = min;
                number.Maximum = max;
                // This name is the lookup key for Read<T> and Number, so it must equal a property
                // of the data class filled from this page.
                number.Name = field[0];
                page.Controls.Add(number);
            }
        }

        /// <summary>
        /// 页面上与 T 的属性同名的数字框的值
        /// </summary>
        private static T Read<T>(Control page) where T : new()
        {
            // Properties with no matching box keep whatever new T() gives them.
            T data = new T();
            foreach (Control c in page.Controls)
            {
                // GetProperty matches the exact public name; any control on the page that is not a
                // NumericUpDown is skipped.
                PropertyInfo property = typeof(T).GetProperty(c.Name);
                // The decimal is converted to the property's declared type, so each box's range
                // must fit that type.
                if (c is NumericUpDown && property != null)
                    property.SetValue(data, Convert.ChangeType(((NumericUpDown)c).Value, property.PropertyType), null);
            }
            return data;
        }

        private int Number(string name)
        {
            // A name not present on the data tab gives null, and reading Value then throws.
            return (int)((NumericUpDown)tabData.Controls[name]).Value;
        }

        #region 校正数据
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                    tbxFile.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// 读校正系数文件：每行一个像素（列 行 RR RG RB GR GG GB BR BG BB）；扫描板按行排列，地址从0开始
        /// </summary>
        private List<D_C_CorrectionMain_UI> ReadFile(string path)
        {
            List<D_C_ScanBoard> boards = new List<D_C_ScanBoard>();
            // Boards fill row by row with addresses from 0: with 4 across and 32×16 pixels each,
            // board 5 gets Area (32, 16, 32, 16).
            int cols = Number("BoardCols"), width = Number("BoardWidth"), height = Number("BoardHeight");
            for (int i = 0; i < cols * Number("BoardRows"); i++)
                boards.Add(new D_C_ScanBoard { ScanAddress = i, Area = new Rectangle(i % cols * width, i / cols * height, width, height) });

            List<D_C_CorrectionMain_UI> list = new List<D_C_CorrectionMain_UI>();
            string[] lines = File.ReadAllLines(path);
            for (int n = 0; n < lines.Length; n++)
            {
                // Spaces, tabs and commas may be mixed and repeated; a blank line yields no tokens
                // and is skipped.
                string[] v = lines[n].Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (v.Length == 0)
                    continue;
                // Any other token count aborts the whole file, and the reported line number is
                // 1-based.
                if (v.Length != 11)
                    throw new FormatException("Line " + (n + 1) + ": column, row and nine coefficients expected.");
                float[] f = new float[9];
                // Coefficients are parsed with the invariant culture, so a dot is the decimal
                // point; column and row use int.Parse with the current culture.
                for (int i = 0; i < 9; i++)
                    f[i] = float.Parse(v[i + 2], CultureInfo.InvariantCulture);
                // Each pixel gets its own fresh copy of the data-tab settings, but all share the
                // same boards list instance.
                D_C_CorrectionMain_UI data = Read<D_C_CorrectionMain_UI>(tabData);
                data.AddData = boards;
                data.ExData = new D_C_PixelData { PixelCol = int.Parse(v[0]), PixelRow = int.Parse(v[1]),
                    RR = f[0], RG = f[1], RB = f[2], GR = f[3], GG = f[4], GB = f[5], BR = f[6], BG = f[7], BB = f[8] };
                list.Add(data);
            }
            return list;
        }

        private void btnDataSend_Click(object sender, EventArgs e)
        {
            List<D_C_CorrectionMain_UI> data;
            try
            {
                // Any read or parse error, including an empty path, stops here before anything is
                // sent.
                data = ReadFile(tbxFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot read the file: " + ex.Message);
                return;
            }
            // Reached only with a parsed list, which is empty if the file holds only blank lines.
            CSendResult.Show(_correction.CorrectionDataSend(data));
        }
        #endregion

        #region 灯板上下
        private UIUpAndDownData ReadUpDown()
        {
            UIUpAndDownData data = Read<UIUpAndDownData>(tabUpDown);
            // Index 0 is Up and 1 is Down, following the item order set in the designer.
            data.UIUpOrDownSelect = (byte)cboxUpDown.SelectedIndex;
            return data;
        }

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            CSendResult.Show(_correction.CorrectionUD(ReadUpDown()));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, no result message is shown.
            _correction.CorrectionCancel();
        }

        /// <summary>
        /// 自检：整屏一帧
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Stop positions are last zero-based indices, a product minus one: UILamRowSize 16 and
            // UILampColNum 8 give PixStopCol 127.
            UIUpAndDownData ui = ReadUpDown();
            UpAndDownData data = new UpAndDownData();
            data.ControlPort = ui.UIControlPort;
            data.UpOrDown = ui.UIUpOrDownSelect;
            data.PixColNum = ui.UILamColSize;
            data.PixRowNum = ui.UILamRowSize;
            data.PixStopCol = ui.UILamRowSize * ui.UILampColNum - 1;
            data.PixStopRow = ui.UILamColSize * ui.UILampRowNum - 1;
            CSendResult.Show(_correction.CorrectionCheck(data));
        }

        private void btnDistributor_Click(object sender, EventArgs e)
        {
            UpAndDownData data = new UpAndDownData();
            // Only the controller port is filled; the other fields keep their defaults.
            data.ControlPort = ReadUpDown().UIControlPort;
            CSendResult.Show(_correction.DistributeAdd(data));
        }
        #endregion

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Every box on the test tab, including the nine High and nine Low ones, goes into one
            // D_S_Test_UI.
            CSendResult.Show(_correction.MultTest(Read<D_S_Test_UI>(tabTest)));
        }
    }
}
