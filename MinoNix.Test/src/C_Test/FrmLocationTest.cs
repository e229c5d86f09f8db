using System;
using System.Drawing;
using System.Windows.Forms;

namespace C_Test
{
    /// <summary>
    /// 位置设定: 可移动、可改变大小的窗口, 显示带行列编号的网格和窗口的位置、大小
    /// </summary>
    public partial class FrmLocationTest : Form
    {
        public FrmLocationTest()
        {
            InitializeComponent();
        }

        #region Operate
        /// <summary>
        /// Also wired to SizeChanged, so the label follows both moves and resizes.
        /// </summary>
        private void FrmLocationTest_LocationChanged(object sender, EventArgs e)
        {
            lblLocation.Text = string.Format("X: {0}  Y: {1}  Width: {2}  Height: {3}", this.Left, this.Top, this.Width, this.Height);
        }

        private void txtCellSize_ValueChanged(object sender, EventArgs e)
        {
            pnlGrid.Invalidate();
        }

        private void pnlGrid_Resize(object sender, EventArgs e)
        {
            // The grid depends on the client size, so it is fully repainted.
            pnlGrid.Invalidate();
        }

        /// <summary>
        /// 画网格, 每格写上 行,列 编号(从1开始)
        /// </summary>
        private void pnlGrid_Paint(object sender, PaintEventArgs e)
        {
            int size = (int)txtCellSize.Value;
            int w = pnlGrid.ClientSize.Width;
            int h = pnlGrid.ClientSize.Height;
            Graphics g = e.Graphics;
            g.Clear(Color.Black);
            using (SolidBrush brush = new SolidBrush(Color.White))
            {
                // The cell size minimum of 8 keeps the step positive. Labels are row,column from
                // 1. With size 64, the cell at x=128, y=64 reads "2,3".
                for (int y = 0; y < h; y += size)
                {
                    g.FillRectangle(brush, 0, y, w, 1);
                    for (int x = 0; x < w; x += size)
                    {
                        g.FillRectangle(brush, x, y, 1, size);
                        g.DrawString((y / size + 1) + "," + (x / size + 1), this.Font, brush, x + 3, y + 3);
                    }
                }
            }
        }
        #endregion
    }
}
