using System;
using System.Drawing;
using System.Windows.Forms;

namespace MinoNix.UI
{
    public class ToolStripExButtons : ToolStripEx
    {
        private Color _BlackColor = SystemColors.Control;
        private Color _ForeColorAfter = Color.White;
        private Color _ForeColorBefore = Color.Black;
        private Image _BlackImage = MinoNix.UI.Properties.Resources._69;

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem is ToolStripButton)
            {
                foreach (ToolStripItem item in Items)
                {
                    if (item is ToolStripButton)
                    {
                        ToolStripButton item1 = item as ToolStripButton;
                        item1.ForeColor = _ForeColorBefore;
                        item1.BackgroundImage = null;
                    }

                }
                ToolStripButton item2 = e.ClickedItem as ToolStripButton;
                item2.ForeColor = _ForeColorAfter;
                item2.BackgroundImage = _BlackImage;
            }
            base.OnItemClicked(e);
        }

        public void SetItemCheckState(ToolStripButton item)
        {
            if (Items.IndexOf(item) == -1) 
            {
                return;
            }
            if (item is ToolStripButton)
            {
                foreach (ToolStripItem item3 in Items)
                {
                    ToolStripButton item1 = item3 as ToolStripButton;
                    if (item1 == null)
                    {
                        continue;
                    }
                    item1.ForeColor = _ForeColorBefore;
                    item1.BackgroundImage = null;
                }

                item.ForeColor = _ForeColorAfter;
                item.BackgroundImage = _BlackImage;
            }
        }
    }
}
