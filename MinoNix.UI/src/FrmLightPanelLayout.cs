/*
 * Form that draws a module's pixel grid and the path an address list takes through it. The
 * constructor takes the grid size from the scan data. The paint handler passes the panel's current
 * size to the static DrawLayout, which picks a cell size with CellSize, draws a grey dot per cell,
 * then red segments and dots along the addresses with blue 1-based order numbers. Resizing
 * repaints so the drawing rescales.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 显示模组的点阵和灯板走线 (地址顺序)
    /// </summary>
    public partial class FrmLightPanelLayout : Form
    {
        Point[] _address;
        int _cols;
        int _rows;

        public FrmLightPanelLayout(Point[] address, IDeviceScan2 data)
        {
            InitializeComponent();
            _address = address;
            // The grid has one more column and row than the scan values, so ModuleColPixel 31
            // gives 32 columns.
            _cols = data.ModuleColPixel + 1;
            _rows = data.ModuleRowPixel + 1;
        }

        /// <summary>
        /// 每个点的格子大小
        /// </summary>
        internal static int CellSize(Size size, int cols, int rows)
        {
            // Largest square cell that fits both ways, using integer division: 780x400 with 32x16
            // gives min(24, 25) = 24. The floor of 2 can let the grid run past a very small panel,
            // and zero cols or rows would divide by zero.
            return Math.Max(2, Math.Min(size.Width / cols, size.Height / rows));
        }

        /// <summary>
        /// 画 cols x rows 个点, 再按顺序画出地址的走线和序号
        /// </summary>
        internal static void DrawLayout(Graphics g, Font font, Size size, int cols, int rows, Point[] address)
        {
            int cell = CellSize(size, cols, rows);
            for (int x = 0; x < cols; x++)
            {
                for (int y = 0; y < rows; y++)
                {
                    // Each grey dot is half a cell wide and centred in its cell: with cell 24 it
                    // starts 6 px in and is 12 px across.
                    g.FillEllipse(Brushes.LightGray, x * cell + cell / 4, y * cell + cell / 4, cell / 2, cell / 2);
                }
            }
            // With no address list only the grid is drawn.
            if (address == null) return;
            // The label font is 40% of a cell in pixels but never below 6, and it is disposed
            // after the loop.
            using (Font small = new Font(font.FontFamily, Math.Max(6, cell * 0.4f), GraphicsUnit.Pixel))
            {
                for (int i = 0; i < address.Length; i++)
                {
                    // Centre of the cell at column X, row Y: (3, 2) with cell 24 gives (84, 60).
                    Point p = new Point(address[i].X * cell + cell / 2, address[i].Y * cell + cell / 2);
                    // Each segment joins the previous address to this one, so the first address
                    // gets a dot and number but no line.
                    if (i > 0)
                    {
                        g.DrawLine(Pens.Red, address[i - 1].X * cell + cell / 2, address[i - 1].Y * cell + cell / 2, p.X, p.Y);
                    }
                    g.FillEllipse(Brushes.Red, p.X - cell / 6, p.Y - cell / 6, cell / 3, cell / 3);
                    // The number sits at the cell's top-left corner and counts from 1.
                    g.DrawString((i + 1).ToString(), small, Brushes.Blue, address[i].X * cell, address[i].Y * cell);
                }
            }
        }

        private void palLayout_Paint(object sender, PaintEventArgs e)
        {
            DrawLayout(e.Graphics, Font, palLayout.ClientSize, _cols, _rows, _address);
        }

        private void palLayout_Resize(object sender, EventArgs e)
        {
            // Invalidate makes the panel repaint so DrawLayout recomputes the cell size for the
            // new client size.
            palLayout.Invalidate();
        }
    }
}
