/*
 * Modal password prompt. OK shows a warning and reselects the text so the user can retype; only
 * Cancel or Escape closes it, with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// 密码窗口。厂家密码不在源码中：任何输入都不通过，只能取消
    /// </summary>
    public partial class FrmPasswordMain : Form
    {
        /// <summary>
        /// 0 启动, 1 查找表, 2 在线升级, 3 定时
        /// </summary>
        public int PassWordType { get; set; }

        public FrmPasswordMain()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Wrong password.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            tbxPassword.SelectAll();
            tbxPassword.Focus();
        }
    }
}
