/*
 * Edits serial port settings and can start an automatic port search. The constructor fills the
 * four drop-down lists, then SetSpData selects the items that match the passed setting and shows
 * its ports. Port names change only through the list dialog opened by double-clicking the
 * read-only text box. OK rebuilds the other fields from the current selections via GetSpData, and
 * Data exposes the result. Auto search runs the supplied delegate on a background worker while a
 * progress dialog is shown modally; the completion handler closes that dialog and reports the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using MinoNix.Language;
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    public partial class FrmConfigNew : Form
    {
        /// <summary>
        /// Called on the background worker thread; true means the search succeeded.
        /// </summary>
        public delegate bool AutoSearch();

        public struct SpSetting
        {
            public List<string> PortName;
            public int BaudRate;
            public Parity Parity;
            public int DataBits;
            public StopBits StopBits;

            /// <summary>
            /// Builds a new value on each access with its own empty port list, so two defaults
            /// never share a list.
            /// </summary>
            public static SpSetting Default
            {
                get
                {
                    SpSetting Data;
                    Data.PortName = new List<string>();
                    Data.BaudRate = 57600;
                    Data.Parity = Parity.None;
                    Data.DataBits = 8;
                    Data.StopBits = StopBits.One;
                    return Data;
                }
            }

        }

        private AutoSearch _AutoSearch;
        private SpSetting _data;
        public SpSetting Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Keeps the current port list (the same List instance) and parses the rest from the combo
        /// strings, which must match enum member names exactly; for example "OnePointFive" parses
        /// to StopBits.OnePointFive.
        /// </summary>
        private SpSetting GetSpData()
        {
            SpSetting sp = SpSetting.Default;
            sp.PortName = _data.PortName;
            sp.BaudRate = Int32.Parse(cboxBaudRate.SelectedItem.ToString());
            sp.Parity = (Parity)Enum.Parse(typeof(Parity), cboxParity.SelectedItem.ToString());
            sp.DataBits = Int32.Parse(cboxDataBits.SelectedItem.ToString());
            sp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), cboxStopBits.SelectedItem.ToString());
            return sp;
        }

        /// <summary>
        /// A value missing from a list is skipped and the combo keeps its current item; for example
        /// a baud rate of 38400 is not offered, so nothing changes. PortName must not be null,
        /// since ToArray is called on it.
        /// </summary>
        private void SetSpData(SpSetting sp)
        {
            if (cboxBaudRate.Items.Contains(sp.BaudRate.ToString()))
                cboxBaudRate.SelectedItem = sp.BaudRate.ToString();

            if (cboxDataBits.Items.Contains(sp.DataBits.ToString()))
                cboxDataBits.SelectedItem = sp.DataBits.ToString();

            if (cboxParity.Items.Contains(sp.Parity.ToString()))
                cboxParity.SelectedItem = sp.Parity.ToString();

            if (cboxStopBits.Items.Contains(sp.StopBits.ToString()))
                cboxStopBits.SelectedItem = sp.StopBits.ToString();

            DisplayCom(sp.PortName.ToArray());
        }

        /// <summary>
        /// Builds text such as "[COM1]-[COM3]" and skips empty names. TrimEnd removes a dash left
        /// before a trailing empty entry: {"COM1",""} first gives "[COM1]-", then "[COM1]".
        /// </summary>
        private void DisplayCom(string[] Port)
        {
            string str = string.Empty;
            for (int i = 0; i < Port.Length; i++)
            {
                if (Port[i] != string.Empty)
                {
                    str += "[" + Port[i] + "]";
                    if (i != Port.Length - 1)
                    {
                        str += "-";
                    }
                }
            }
            tbxComDisplay.Text = str.TrimEnd('-');
        }
    }

    public partial class FrmConfigNew : Form
    {
        /// <summary>
        /// Kept so the completion handler can close the progress dialog.
        /// </summary>
        Form _FrmProcess = null;
        /// <summary>
        /// Written on the worker thread and read in the completion handler.
        /// </summary>
        bool _IsSearchOK = false;
        public FrmConfigNew()
        {
            InitializeComponent();
            MinoNix.Language.LanguageOperate.GetNames(this, null);
            _resources = new ComponentResourceManager(typeof(Language.MinoNixLanguage));
        }

        public FrmConfigNew(SpSetting data, AutoSearch autoSearch):this()
        {
            // The lists must be filled before SetSpData runs, because it only selects items that
            // already exist.
            cboxBaudRate.DataSource = new string[] { "9600", "19200", "57600", "115200" };
            cboxDataBits.DataSource = new string[] { "5", "6", "7", "8" };
            cboxParity.DataSource = new string[] { "None", "Odd", "Even", "Mark", "Space" };
            cboxStopBits.DataSource = new string[] { "One", "Two", "OnePointFive" };

            this._data = data;
            SetSpData(_data);
            this._AutoSearch = autoSearch;
        }

        private void FrmConfigNew_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName;
            palAdvanced.Hide();
            // The window starts collapsed by the panel's height. linkAdvanced adds that height
            // back and disables itself, so the window cannot grow twice.
            this.Height -= palAdvanced.Height;
        }

        private void btnAutoFind_Click(object sender, EventArgs e)
        {
            // The worker starts before the modal progress dialog opens. ShowDialog blocks here
            // until the completion handler closes the dialog.
            backgroundWorker1.RunWorkerAsync();
            using (FrmSendProcess process = new FrmSendProcess(backgroundWorker1))
            {
                _FrmProcess = process;
                process.ShowDialog();
            }
        }

        private void linkAdvanced_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkAdvanced.Enabled = false;
            palAdvanced.Show();
            this.Height += palAdvanced.Height;
        }

        private void linkDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // default(SpSetting) leaves PortName null, but only the four combo values are applied,
            // so the port list stays as it is.
            SpSetting sp;
            sp = default(SpSetting);
            sp.BaudRate = 57600;
            sp.Parity = Parity.None;
            sp.DataBits = 8;
            sp.StopBits = StopBits.One;

            if (cboxBaudRate.Items.Contains(sp.BaudRate.ToString()))
                cboxBaudRate.SelectedItem = sp.BaudRate.ToString();

            if (cboxDataBits.Items.Contains(sp.DataBits.ToString()))
                cboxDataBits.SelectedItem = sp.DataBits.ToString();

            if (cboxParity.Items.Contains(sp.Parity.ToString()))
                cboxParity.SelectedItem = sp.Parity.ToString();

            if (cboxStopBits.Items.Contains(sp.StopBits.ToString()))
                cboxStopBits.SelectedItem = sp.StopBits.ToString();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread; an exception from the delegate reaches the completion
            // handler as e.Error.
            _IsSearchOK = _AutoSearch();
            e.Result = _IsSearchOK;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_FrmProcess != null)
            {
                _FrmProcess.Hide();
                _FrmProcess.Close();
                _FrmProcess = null;
            }

            // Warns when the search threw or returned false, and appends the error message on a
            // new line. On success the form closes once the information box is acknowledged.
            if (e.Error != null || !_IsSearchOK)
            {
                MessageBox.Show(MinoNix.Language.UserLanguageOperate.ReadLanguage("String2") + (e.Error != null ? Environment.NewLine + e.Error.Message : string.Empty), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (MessageBox.Show(MinoNix.Language.UserLanguageOperate.ReadLanguage("String3"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    this.Close();
                }
            }


        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only OK copies the combo selections into _data. Port list changes are written to
            // _data as soon as the list dialog returns OK, so Cancel does not undo them.
            _data = GetSpData();
            DialogResult = DialogResult.OK;
        }

        private void btnCanel_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }
            DialogResult = DialogResult.Cancel;
        }

        private void tbxComDisplay_DoubleClick(object sender, EventArgs e)
        {
            // Passes the ports present now together with the current selection; the selection is
            // replaced only when the list dialog returns OK.
            portNames = SerialPort.GetPortNames();
            using (FrmSerialList serialList = new FrmSerialList(portNames, _data.PortName))
            {
                serialList.ShowDialog();
                if (serialList.DialogResult == DialogResult.OK)
                {
                    _data.PortName = serialList.GetData();
                    DisplayCom(_data.PortName.ToArray());
                }
            }
        }
    }
}
