/*
 * Turns start at logon on or off under the current user's Run registry key, using the product name
 * as the value name and the exe path as its data.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace MinoNix.Control
{
    /// <summary>
    /// 开机自动启动：当前用户的 Run 注册表项
    /// </summary>
    internal static class CAutoStart
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public static void SetAutoRun(string exePath, bool enable)
        {
            // CreateSubKey opens the key, or creates it if absent.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                // Passing false to DeleteValue means a value that is not there raises no error.
                if (enable)
                    key.SetValue(Application.ProductName, exePath);
                else
                    key.DeleteValue(Application.ProductName, false);
            }
        }
    }
}
