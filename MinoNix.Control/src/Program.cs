/*
 * Entry point that starts the WinForms message loop on FrmMain2, passing the command-line
 * arguments through unchanged.
 */
using System;
using System.Windows.Forms;

namespace MinoNix.Control
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点；带参数时启动到托盘
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain2(args));
        }
    }
}
