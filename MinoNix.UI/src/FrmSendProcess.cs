/*
 * Shows a marquee dialog while a BackgroundWorker runs and closes it when the worker completes. It
 * can also report the worker's bool result through CSendResult. The completion handler is attached
 * in the constructor and detached on FormClosed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// 发送进度窗口, 后台发送完成后自动关闭
    /// </summary>
    public partial class FrmSendProcess : Form
    {
        private BackgroundWorker _worker;
        private bool _showResult;

        /// <param name="showResult">完成后提示后台发送的结果(bool)</param>
        public FrmSendProcess(BackgroundWorker worker, bool showResult = false)
        {
            InitializeComponent();
            _worker = worker;
            _showResult = showResult;
            _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        private void FrmSendProcess_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName;
            //窗口显示前已经发送完成
            if (!_worker.IsBusy)
            {
                // Close is posted with BeginInvoke so it runs after Load returns; on this path no
                // result is shown.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
            // With showResult set, the worker must store a bool in e.Result, or the cast throws.
            if (_showResult) CSendResult.Show((bool)e.Result);
        }

        private void FrmSendProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            _worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }
    }
}
