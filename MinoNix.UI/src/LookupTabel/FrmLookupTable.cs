/*
 * Shows a gamma lookup table as a curve and passes it to an ILookupTable to compute, read, save or
 * send. _table holds one or three 256-entry channels, and it is what the paint handler draws and
 * Save writes. It is recomputed from grey-level bits and gamma whenever either control changes, or
 * loaded from 256 or 768 numbers. Send always recomputes from the controls, while Load sends the
 * loaded channels directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MinoNix.UI.Interface;

namespace MinoNix.UI.LookupTabel
{
    /// <summary>
    /// 查找表(Gamma)窗口
    /// </summary>
    public partial class FrmLookupTable : Form
    {
        /// <summary>
        /// 已通过密码
        /// </summary>
        public static bool IsPassWord;

        private ILookupTable _lookupTable;
        /// <summary>
        /// 显示的表: 一个通道(Gamma), 或红绿蓝三个通道
        /// </summary>
        private double[][] _table;

        public FrmLookupTable(ILookupTable lookupTable)
        {
            InitializeComponent();
            _lookupTable = lookupTable;
            // Selecting the last entry (16 bits) raises the designer-wired Gamma_Changed, so
            // _table exists before the first paint.
            cboLevel.SelectedIndex = cboLevel.Items.Count - 1;
        }

        /// <summary>
        /// 灰度等级 8..16 位
        /// </summary>
        private int Level
        {
            // Index 0 gives 8 bits and index 8 gives 16.
            get { return cboLevel.SelectedIndex + 8; }
        }

        private void Gamma_Changed(object sender, EventArgs e)
        {
            _table = new double[][] { _lookupTable.LookupTableGetGamma(Level, (float)nudGamma.Value) };
            picCurve.Invalidate();
        }

        private void picCurve_Paint(object sender, PaintEventArgs e)
        {
            // Starting at 1 keeps the scale at least 1 and avoids dividing by zero on an all-zero
            // table.
            double max = 1;
            foreach (double[] t in _table)
                foreach (double v in t)
                    max = Math.Max(max, v);
            Pen[] pens = _table.Length == 1 ? new Pen[] { Pens.Black } : new Pen[] { Pens.Red, Pens.Green, Pens.Blue };
            int w = picCurve.ClientSize.Width - 1, h = picCurve.ClientSize.Height - 1;
            for (int c = 0; c < _table.Length; c++)
            {
                PointF[] points = new PointF[_table[c].Length];
                for (int i = 0; i < points.Length; i++)
                    points[i] = new PointF(i * w / 255f, h - (float)(_table[c][i] * h / max));
                e.Graphics.DrawLines(pens[c], points);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // This replaces any loaded table with the computed one so the curve matches what is
            // sent.
            Gamma_Changed(sender, e);
            CSendResult.Show(_lookupTable.LookupTableSend(Level, (float)nudGamma.Value));
        }

        /// <summary>
        /// 读取自定义表(一个通道, 或红绿蓝三个通道依次)并发送
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<double> values = new List<double>();
            try
            {
                foreach (string s in _lookupTable.Read())
                {
                    // Blank lines are skipped, and any read or parse error leaves the old table in
                    // place.
                    if (s.Trim().Length > 0)
                        values.Add(double.Parse(s));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot read SetData\\Gamma.txt: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (values.Count != 256 && values.Count != 768)
            {
                MessageBox.Show("SetData\\Gamma.txt must hold 256 numbers, or 768 (red, green, blue).", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int n = values.Count / 256;
            _table = new double[n][];
            for (int c = 0; c < n; c++)
                _table[c] = values.GetRange(c * 256, 256).ToArray();
            picCurve.Invalidate();
            // With 256 values n is 1 and the one channel is sent three times. With 768 values, n/2
            // and n-1 pick channels 1 and 2.
            CSendResult.Show(_lookupTable.LookupTableSend(_table[0], _table[n / 2], _table[n - 1]));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<double> values = new List<double>();
            // Channels are written one after another, giving the 256 or 768 layout that Load
            // accepts.
            foreach (double[] t in _table)
                values.AddRange(t);
            try
            {
                _lookupTable.Save(values.ToArray());
                MessageBox.Show("Table saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Saving failed: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
