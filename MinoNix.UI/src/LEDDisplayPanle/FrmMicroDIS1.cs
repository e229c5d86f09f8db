/*
 * A dialog that edits a grid of points, with one row per ID and one column per port, held as a
 * list of point arrays. Selecting a cell copies its point into the two coordinate boxes. Editing
 * either box writes back, setting one coordinate for that cell and the other for its whole row,
 * depending on _splite. Typing a new count rebuilds the grid and replaces the list with zeroed
 * points. The change and succesed flags stop the handlers from acting while the code itself fills
 * the grid or the boxes; GetData returns the edited list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MinoNix.Language;

namespace MinoNix.UI.LEDDisplayPanle
{
    public partial class FrmMicroDIS1 : Form
    {
        /// <summary>
        /// Both flags start false, so assigning tbxNum in the constructor does not trigger a
        /// rebuild.
        /// </summary>
        private Boolean succesed = false;
        private Boolean change = false;

        int DISnum;
        /// <summary>
        /// Each array is indexed by column, so it needs at least NetPort entries for the selection
        /// handler.
        /// </summary>
        List<Point[]> _data;
        int _splite;
        int NetPort;
        private System.ComponentModel.ComponentResourceManager _resources;
        public FrmMicroDIS1(List<Point[]> Data, int splite, int netport)
        {
            InitializeComponent();
            LanguageOperate.GetNames(this, null);
            NetPort = netport;
            _resources = new System.ComponentModel.ComponentResourceManager(typeof(Distributor));
            this.Text = global::System.Windows.Forms.Application.ProductName;
            _data = Data;
            _splite = splite;
            if (_data != null)
            {
                DISnum = _data.Count;
            }
            else
            {
                DISnum = 0;
            }
            tbxNum.Text = DISnum.ToString();
            this.SetupDataGridView();
            this.panel1.Enabled = false;
        }

        /// <summary>
        /// Returns the same list the form edited in place, or the new list after a count change.
        /// </summary>
        public List<Point[]> GetData()
        {
            return _data;
        }

        private void SetupDataGridView()
        {
            succesed = false;
            change = false;
            try
            {
                // succesed is false at this point, so selection events raised while rows are added
                // neither enable the panel nor read _data.
                this.dataGridView1.Rows.Clear();
                this.dataGridView1.Columns.Clear();
                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle(this.dataGridView1.DefaultCellStyle);
                cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cellStyle.WrapMode = DataGridViewTriState.True;
                this.dataGridView1.DefaultCellStyle = cellStyle;

                DataGridViewTextBoxColumn Column;
                for (int i = 1; i <= NetPort; i++)
                {
                    Column = new DataGridViewTextBoxColumn();
                    Column.HeaderText = UserLanguageOperate.ReadLanguage("Port") + i.ToString();
                    Column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    Column.Width = 45;
                    Column.MinimumWidth = 45;
                    this.dataGridView1.Columns.Add(Column);
                }
                // With no ports there are no columns, and so no rows are added.
                if (this.dataGridView1.ColumnCount > 0)
                {
                    string[] emptyRow = new string[NetPort];
                    for (int i = 0; i < DISnum; i++)
                    {
                        this.dataGridView1.Rows.Add(emptyRow);
                        this.dataGridView1.Rows[i].Resizable = DataGridViewTriState.False;
                        this.dataGridView1.Rows[i].HeaderCell.Value = "ID" + (i + 1).ToString();
                        this.dataGridView1.Rows[i].MinimumHeight = 40;
                    }
                    this.dataGridView1.ClearSelection();
                    SetAddress(NetPort, DISnum);
                }
            }
            finally
            {
                // Runs even if building fails, so the handlers are active again afterward.
                succesed = true;
                change = true;
            }
        }

        /// <summary>
        /// 设置地址
        /// </summary>
        /// <param name="c"></param>
        /// <param name="r"></param>
        private void SetAddress(int c, int r)
        {
            if (c != 0 && r != 0)
            {
                for (int i = 0; i < r; i++)
                {
                    int b = 0;
                    for (int j = 0; j < c; j++)
                    {
                        // Each cell shows its port number, so NetPort 3 gives 1, 2, 3 in every
                        // row; the handlers test for this non-null value.
                        dataGridView1[j, i].Value = b + 1;
                        b++;
                    }
                }
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing change while the boxes are written stops tbxStartX_TextChanged from writing
            // half-updated values back.
            change = false;
            if (succesed)
            {
                this.panel1.Enabled = true;
            }
            DataGridViewCell cell = dataGridView1.CurrentCell;
            if (cell != null && (cell.Value != null) && succesed)
            {
                int index_r = cell.RowIndex;
                int index_c = cell.ColumnIndex;
                tbxStartX.Text = _data[index_r][index_c].X.ToString();
                tbxStartY.Text = _data[index_r][index_c].Y.ToString();
            }
            change = true;
        }

        private void tbxStartX_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!change)
                    return;
                DataGridViewCell cell = dataGridView1.CurrentCell;
                if (cell.Value != null)
                {
                    int index_r = cell.RowIndex;
                    int index_c = cell.ColumnIndex;
                    // Both boxes share this handler. With _splite 0, Y goes to the cell and X to
                    // every point in the row; otherwise the roles are swapped. Example: _splite 0,
                    // row [(0,0),(0,0)], column 1, X 5 and Y 7 give [(5,0),(5,7)]. A parse failure
                    // stops the update at that point and is ignored.
                    if (_splite == 0)
                    {
                        // Points are array elements, so assigning a field changes the stored
                        // struct in place.
                        _data[index_r][index_c].Y = int.Parse(tbxStartY.Text);
                        for (int i = 0; i < _data[index_r].Length; i++)
                        {
                            _data[index_r][i].X = int.Parse(tbxStartX.Text);
                        }
                    }
                    else
                    {
                        _data[index_r][index_c].X = int.Parse(tbxStartX.Text);
                        for (int i = 0; i < _data[index_r].Length; i++)
                        {
                            _data[index_r][i].Y = int.Parse(tbxStartY.Text);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void tbxNum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!change)
                    return;
                this.panel1.Enabled = false;
                // The grid is rebuilt before the list is replaced, and succesed stays false
                // meanwhile, so nothing reads the old list. Non-numeric text is ignored and leaves
                // the panel disabled.
                DISnum = int.Parse(tbxNum.Text);
                SetupDataGridView();
                // All previous points are discarded; every ID gets NetPort points at (0,0).
                _data = new List<Point[]>();
                for (int i = 0; i < DISnum; i++)
                {
                    List<Point> l = new List<Point>();
                    for (int j = 0; j < NetPort; j++)
                    {
                        l.Add(new Point(0, 0));
                    }
                    _data.Add(l.ToArray());
                }
            }
            catch
            {
            }
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a modal dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
