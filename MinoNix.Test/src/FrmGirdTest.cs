/*
 * Provides a dialog for editing grid settings and pushing them to an IGridTest. On Load it copies
 * the current Data into the controls, and the buttons' BackColor values then serve as storage for
 * the chosen colours. Test rebuilds an SGrid from those controls and calls SetGrid before Start.
 * It runs on Apply and on every speed change.
 */
using System;
using System.Windows.Forms;
using MinoNix.Language;

namespace MinoNix.Test
{
    internal partial class FrmGirdTest : Form
    {
        /// <summary>
        /// Receives the grid settings and test commands; Load and Test both read it.
        /// </summary>
        private IGridTest _iGridTest = null;

        public FrmGirdTest()
        {
            InitializeComponent();

            LanguageOperate.GetNames(this);
        }

        public FrmGirdTest(IGridTest iGridTest)
            : this()
        {
            _iGridTest = iGridTest;
        }

        /// <summary>
        /// Changes to colours, scale and line checkboxes take effect only here. Each checked box
        /// ORs in its flag, so checking H and V adds HorizontalBar | VerticalBar.
        /// </summary>
        private void Test()
        {
            SGrid pGrid = new SGrid();
            pGrid.LineColor = btnGrid_ForeColor.BackColor;
            pGrid.BackColor = btnGrid_BlackColor.BackColor;
            pGrid.ScaleWidth = (int)txtGrid_Scale.Value;
            if (cboxGrid_H.Checked)
            {
                pGrid.GridType |= EGrid.HorizontalBar;
            }
            if (cboxGrid_V.Checked)
            {
                pGrid.GridType |= EGrid.VerticalBar;
            }
            if (cboxGrid_L.Checked)
            {
                pGrid.GridType |= EGrid.LeftDiagonalBar;
            }
            if (cboxGrid_R.Checked)
            {
                pGrid.GridType |= EGrid.RightDiagonalBar;
            }
            pGrid.Speed = (int)txtGrid_Speed.Value;
            // SetGrid comes before Start so the test runs with the settings just built.
            _iGridTest.SetGrid(pGrid);
            _iGridTest.Start();
        }

        #region Operate
        private void FrmGirdTest_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName;

            SGrid pGrid = _iGridTest.Data;
            btnGrid_ForeColor.BackColor = pGrid.LineColor;
            btnGrid_BlackColor.BackColor = pGrid.BackColor;
            // NumericUpDown rejects values outside its range, so ScaleWidth must be within 2–1000
            // and Speed within 10–65535.
            txtGrid_Scale.Value = pGrid.ScaleWidth;

            cboxGrid_H.Checked = ((pGrid.GridType & EGrid.HorizontalBar) == EGrid.HorizontalBar);
            cboxGrid_V.Checked = ((pGrid.GridType & EGrid.VerticalBar) == EGrid.VerticalBar);
            cboxGrid_L.Checked = ((pGrid.GridType & EGrid.LeftDiagonalBar) == EGrid.LeftDiagonalBar);
            cboxGrid_R.Checked = ((pGrid.GridType & EGrid.RightDiagonalBar) == EGrid.RightDiagonalBar);

            // Speed is set last because a changed value fires ValueChanged and runs Test. By then
            // every other control already holds the loaded settings.
            txtGrid_Speed.Value = pGrid.Speed;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            this.Test();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both colour buttons share colorDialog1. Cancelling leaves the stored colour unchanged.
        /// </summary>
        private void btnGrid_ForeColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnGrid_ForeColor.BackColor = colorDialog1.Color;
            }
        }

        private void btnGrid_BlackColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnGrid_BlackColor.BackColor = colorDialog1.Color;
            }
        }

        private void txtGrid_Speed_ValueChanged(object sender, EventArgs e)
        {
            this.Test();
        }
        #endregion
    }
}
