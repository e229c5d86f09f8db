/*
 * Dialog that sends an EDID file's bytes through two caller-supplied delegates: ReadFile loads the
 * bytes and Send transmits them and returns success. Browse only fills the read-only path box. The
 * file is read again on each Send click.
 */
using System;
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// DVI EDID 下载
    /// </summary>
    public partial class FrmDviEdid : Form
    {
        public delegate byte[] ReadFile(string fileName);
        public delegate bool Send(byte[] data);

        private ReadFile _readFile;
        private Send _send;

        public FrmDviEdid(ReadFile readFile, Send send)
        {
            InitializeComponent();
            _readFile = readFile;
            _send = send;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "EDID (*.bin)|*.bin|All files (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                    tbxFile.Text = dlg.FileName;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // An empty path skips the reader. A null from the reader gets the same warning, while
            // any non-null array, even an empty one, is sent.
            byte[] data = tbxFile.Text.Length > 0 ? _readFile(tbxFile.Text) : null;
            if (data == null)
                MessageBox.Show("Choose a readable EDID file.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                CSendResult.Show(_send(data));
        }
    }
}
