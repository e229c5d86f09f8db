/*
 * Lets the user pick an update file and a target part, then sends the file to that part on a
 * BackgroundWorker thread. The file is read on the UI thread through the injected reader, and the
 * target comes from the combo index through _objects. The injected sender receives the worker, so
 * it can report progress (a percent plus a message for the list) and check for cancellation. Its
 * bool return decides the final message box. While sending, Cancel and closing the form only
 * request cancellation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// 在线升级
    /// </summary>
    public partial class FrmOnlineUpdate : Form
    {
        public delegate byte[] ReadFile(string fileName);
        /// <summary>
        /// The worker is passed so the sender can call ReportProgress and check
        /// CancellationPending; CancelAsync only sets that flag, so cancelling takes effect only if
        /// the sender checks it.
        /// </summary>
        public delegate bool Send(byte[] data, byte updateObject, BackgroundWorker worker);

        /// <summary>
        /// 已通过密码
        /// </summary>
        public static bool IsPassWord1;

        /// <summary>
        /// 升级对象, 同 CData_OnlineUpdate.UpdateObject, 顺序同 cboObject
        /// </summary>
        private static readonly byte[] _objects = { 0x00, 0x01, 0x02, 0xA0, 0xA1, 0xA2 };

        private ReadFile _readFile;
        private Send _send;
        /// <summary>
        /// Set on the UI thread before RunWorkerAsync and read in DoWork; disabling Start keeps it
        /// unchanged while a send runs.
        /// </summary>
        private byte[] _fileData;
        private byte _object;

        public FrmOnlineUpdate(ReadFile readFile, Send send)
        {
            InitializeComponent();
            _readFile = readFile;
            _send = send;
            // Default target is index 3, which _objects maps to 0xA0.
            cboObject.SelectedIndex = 3;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    tbxFile.Text = dlg.FileName;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // An empty path skips the reader, and a null from the reader is rejected the same way.
            _fileData = tbxFile.Text.Length > 0 ? _readFile(tbxFile.Text) : null;
            if (_fileData == null)
            {
                MessageBox.Show("Choose a readable update file.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The combo has six items in the same order as _objects, so the index maps directly,
            // e.g. index 2 gives 0x02.
            _object = _objects[cboObject.SelectedIndex];
            lstMessage.Items.Clear();
            progressBar1.Value = 0;
            // Calling RunWorkerAsync while the worker is busy throws, so Start stays disabled
            // until RunWorkerCompleted.
            btnStart.Enabled = false;
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so the sender must report to the UI through the worker, not
            // through controls.
            e.Result = _send(_fileData, _object, backgroundWorker1);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //发送的进度可超过100
            progressBar1.Value = Math.Min(100, e.ProgressPercentage);
            // Messages arrive in report order; scrolling keeps the newest line visible.
            lstMessage.Items.Add(e.UserState);
            lstMessage.TopIndex = lstMessage.Items.Count - 1;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnStart.Enabled = true;
            // Error is tested first because reading Result throws when the work failed; a true
            // result is needed for success.
            if (e.Error == null && (bool)e.Result)
                MessageBox.Show("Update finished.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Update failed.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.CancelAsync();
            else
                Close();
        }

        private void FrmOnlineUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            //升级中先取消
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
                // Keeps the form open; once the worker finishes, the user must close it again.
                e.Cancel = true;
            }
        }
    }
}
