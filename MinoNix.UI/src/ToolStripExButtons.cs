/*
 * Keeps one highlighted button on the strip. Clicking a ToolStripButton, or passing one to
 * SetItemCheckState, first restores every button to black text with no background image. That one
 * button then gets white text and the resource background image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MinoNix.UI
{
    public class ToolStripExButtons : ToolStripEx
    {
        private Color _BackColor = SystemColors.Control;
        private Color _ForeColorAfter = Color.White;
        private Color _ForeColorBefore = Color.Black;
        private Image _BackImage = MinoNix.UI.Properties.Resources._69;

        /// <summary>
        /// Clicks on items that are not buttons, such as separators or labels, go straight to the
        /// base handler and leave the highlight unchanged.
        /// </summary>
        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem is ToolStripButton)
            {
                foreach (ToolStripItem item in Items)
                {
                    if (item is ToolStripButton)
                    {
                        ToolStripButton button = item as ToolStripButton;
                        button.ForeColor = _ForeColorBefore;
                        button.BackgroundImage = null;
                    }

                }
                ToolStripButton clicked = e.ClickedItem as ToolStripButton;
                clicked.ForeColor = _ForeColorAfter;
                clicked.BackgroundImage = _BackImage;
            }
            base.OnItemClicked(e);
        }

        public void SetItemCheckState(ToolStripButton item)
        {
            // A button not held in this strip's Items is ignored, so the current highlight is
            // kept.
            if (Items.IndexOf(item) == -1) 
            {
                return;
            }
            if (item is ToolStripButton)
            {
                foreach (ToolStripItem toolItem in Items)
                {
                    ToolStripButton button = toolItem as ToolStripButton;
                    if (button == null)
                    {
                        continue;
                    }
                    button.ForeColor = _ForeColorBefore;
                    button.BackgroundImage = null;
                }

                // Unlike a click, this raises no ItemClicked event; it only sets the look.
                item.ForeColor = _ForeColorAfter;
                item.BackgroundImage = _BackImage;
            }
        }
    }
}
