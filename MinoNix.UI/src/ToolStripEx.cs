/*
 * Subclasses the tool strip so it takes focus on message 0x0021 and, while MShowLine is false,
 * draws a three-pixel SteelBlue band just above its bottom two rows.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MinoNix.UI
{
    public class ToolStripEx : ToolStrip
    {
        private bool _mShowLine = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public bool MShowLine
        {
            get { return _mShowLine; }
            set { _mShowLine = value; }
        }

        protected override void WndProc(ref Message m)
        {
            // Focus is taken before the base handler runs, and only when the strip can take focus
            // and does not already hold it.
            if (m.Msg == 0x0021 && CanFocus)
            {
                if (!Focused) { Focus(); }
            }
            base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!_mShowLine)
            {
                // With Height 25 the clip covers rows 0–22 and the fill starts at row 20, so rows
                // 20–22 show; the clip also applies to base.OnPaint.
                Rectangle r = new Rectangle(0, 0, Width, Height - 2);
                e.Graphics.SetClip(r);
                SolidBrush sb = new SolidBrush(Color.SteelBlue);
                e.Graphics.FillRectangle(sb, new Rectangle(0, Height - 2 - 3, Width, Height - 2));
                sb.Dispose();
            }
            base.OnPaint(e);
        }
    }
}
