/*
 * Dialog that edits a controller's registration settings over a serial port: a six-digit password,
 * a start and end time, and a 16-bit receiver-card count for each of four ports. Every button
 * first stores the chosen port in the SpSetting and hands it to IDevicePassword.SetSport, then
 * runs one IDevicePassword call. Form values are packed as one byte per password digit, six bytes
 * per time and two high-byte-first bytes per port count, and Query unpacks twelve returned bytes
 * into two time strings.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MinoNix.UI.Interface;

namespace MinoNix.UI
{
    /// <summary>
    /// 控制器自身的注册密码: 密码, 起止时间, 各端口接收卡数量
    /// </summary>
    public partial class FrmDevicePassword : Form
    {
        private FrmConfigNew.SpSetting _sp;
        private IDevicePassword _devicePassword;

        public FrmDevicePassword(FrmConfigNew.SpSetting sp, IDevicePassword devicePassword)
        {
            InitializeComponent();
            _sp = sp;
            _devicePassword = devicePassword;
            cboxPort.Items.AddRange(SerialPort.GetPortNames());
            // FirstOrDefault yields null for an empty list, which leaves the box blank.
            cboxPort.Text = sp.PortName.FirstOrDefault();
        }

        private void SetSport()
        {
            // Replaces the whole list with one entry, so any other port names in _sp are dropped,
            // and a blank box stores an empty string.
            _sp.PortName = new List<string> { cboxPort.Text };
            _devicePassword.SetSport(_sp);
        }

        //6位数字, 每位一个字节
        private byte[] PassWord()
        {
            string text = tbxPassword.Text;
            // Returns null so callers stop before opening the port; for example "12a456" fails the
            // digit test and "12345" fails the length test.
            if (text.Length != 6 || !text.All(c => c >= '0' && c <= '9'))
            {
                MessageBox.Show("The password must be 6 digits.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Stores digit values, not character codes: "123456" becomes {1,2,3,4,5,6}.
            return text.Select(c => (byte)(c - '0')).ToArray();
        }

        //年(两位) 月 日 时 分 秒
        private static byte[] Time(DateTime t)
        {
            // Only the last two digits of the year are kept, so years a century apart give the
            // same first byte.
            return new byte[] { (byte)(t.Year % 100), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second };
        }

        private static string Time(byte[] b, int i)
        {
            // Reads six bytes from index i with the century fixed as "20" and pads each field to
            // two digits, so 5 becomes "05"; b must hold at least i + 6 bytes.
            return string.Format("20{0:D2}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", b[i], b[i + 1], b[i + 2], b[i + 3], b[i + 4], b[i + 5]);
        }

        //每个端口的接收卡数量, 高字节在前
        private byte[] Boards()
        {
            NumericUpDown[] ports = { nudPort1, nudPort2, nudPort3, nudPort4 };
            // Yields eight bytes, high byte first: a count of 300 becomes {1, 44}, and the 65535
            // maximum keeps each count within two bytes.
            return ports.SelectMany(n => new byte[] { (byte)((int)n.Value >> 8), (byte)(int)n.Value }).ToArray();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The password is checked before SetSport, so invalid input sends nothing.
            byte[] pw = PassWord();
            if (pw == null)
                return;
            SetSport();
            CSendResult.Show(_devicePassword.Setting(Time(dtpStart.Value), Time(dtpEnd.Value), Boards(), pw));
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            byte[] pw = PassWord();
            if (pw == null)
                return;
            SetSport();
            CSendResult.Show(_devicePassword.Setting(pw));
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            SetSport();
            // A null reply is reported as failure; otherwise bytes 0 to 5 hold the start time and
            // bytes 6 to 11 the end time.
            byte[] b = _devicePassword.Demand1();
            if (b == null)
                CSendResult.Show(false);
            else
                lblTime.Text = "Start: " + Time(b, 0) + "\nEnd: " + Time(b, 6);
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            SetSport();
            CSendResult.Show(_devicePassword.Write(0x01));
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            SetSport();
            CSendResult.Show(_devicePassword.Read(0x02));
        }
    }
}
