/*
 * Shows a modal message box, titled with the product name, reporting a send's boolean outcome: an
 * information icon for true, an error icon for false.
 */
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// 发送结果提示: 成功或失败
    /// </summary>
    public static class CSendResult
    {
        public static void Show(bool ok)
        {
            if (ok)
                MessageBox.Show("Sent successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Sending failed.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
