// Stand-in for the third-party "ListViewEx" in-place-editing ListView (not available from any registry).
// Only the members that part 005 (UControl_FastDistributorComplex) calls: clicking a cell raises SubItemClicked,
// StartEditing puts an editor over that cell, and Enter or leaving the editor writes its text into the cell (Esc cancels).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewEx
{
    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);

    public class SubItemEventArgs : EventArgs
    {
        private ListViewItem _item;
        private int _subItem;

        public SubItemEventArgs(ListViewItem item, int subItem)
        {
            _item = item;
            _subItem = subItem;
        }

        public ListViewItem Item { get { return _item; } }

        public int SubItem { get { return _subItem; } }
    }

    public class ListViewEx : ListView
    {
        private Control _editor;
        private ListViewItem _editItem;
        private int _editSubItem;

        /// <summary>true: a double click starts editing a cell, false: a single click</summary>
        public bool DoubleClickActivation { get; set; }

        public event SubItemEventHandler SubItemClicked;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!DoubleClickActivation)
                RaiseSubItemClicked(e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickActivation)
                RaiseSubItemClicked(e.Location);
        }

        private void RaiseSubItemClicked(Point pt)
        {
            ListViewHitTestInfo hit = HitTest(pt);
            if (hit.Item == null || hit.SubItem == null || SubItemClicked == null)
                return;
            SubItemClicked(this, new SubItemEventArgs(hit.Item, hit.Item.SubItems.IndexOf(hit.SubItem)));
        }

        /// <summary>
        /// 在单元格上显示编辑控件
        /// </summary>
        public void StartEditing(Control editor, ListViewItem item, int subItem)
        {
            EndEditing(true);
            EnsureVisible(item.Index);
            Rectangle rc = item.SubItems[subItem].Bounds;
            if (subItem == 0 && Columns.Count > 0)
                rc.Width = Columns[0].Width;
            // 编辑控件留在原父控件中（Mono 会在列表项之上绘制子控件）
            if (editor.Parent == null)
                editor.Parent = Parent;
            editor.Bounds = editor.Parent.RectangleToClient(RectangleToScreen(rc));
            editor.Text = item.SubItems[subItem].Text;
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
            _editor = editor;
            _editItem = item;
            _editSubItem = subItem;
            editor.Leave += new EventHandler(Editor_Leave);
            editor.KeyPress += new KeyPressEventHandler(Editor_KeyPress);
        }

        /// <summary>
        /// 结束编辑, acceptChanges 为 true 时把编辑控件的文本写入单元格
        /// </summary>
        public void EndEditing(bool acceptChanges)
        {
            if (_editor == null)
                return;
            Control editor = _editor;
            _editor = null;
            editor.Leave -= new EventHandler(Editor_Leave);
            editor.KeyPress -= new KeyPressEventHandler(Editor_KeyPress);
            if (acceptChanges)
                _editItem.SubItems[_editSubItem].Text = editor.Text;
            editor.Visible = false;
            _editItem = null;
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEditing(true);
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EndEditing(true);
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                EndEditing(false);
            }
        }
    }
}
