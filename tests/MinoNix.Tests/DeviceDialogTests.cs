using System;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.UI;
using MinoNix.UI.DotDetermination;
using MinoNix.UI.ImageScanDot;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// The dialogs CSPManage2.Send opens for dot determination, image scan and device password, with the controller stand-in.
    /// </summary>
    public class DeviceDialogTests
    {
        [Fact]
        public void DotDeterminationFrameCarriesItsFields()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                Run<FrmDotDetermination>(() => DialogTests.Send(SerialPortType.DotDetermination), dlg =>
                {
                    Set(dlg, "nudMainPort", 1);
                    Set(dlg, "nudDistPHY", 2);
                    Set(dlg, "nudDistPort", 3);
                    Set(dlg, "nudMicroPHY", 4);
                    Set(dlg, "nudCommand", 0x20);
                    Click(dlg, "btnSend");
                });
                // The checksum sums the five fields after the header: 1 + 2 + 3 + 4 + 0x20 = 0x2A.
                Assert.Equal(new[] { Hex(0x55, 0xED, 0xA1, 1, 2, 3, 4, 0x20, 0x2A) }, device.Frames);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void ImageScanFindsTwoPaintedDotsAndSendsTheirAddresses()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                Run<FrmImageScan>(() => DialogTests.Send(SerialPortType.ImageScanDot), dlg =>
                {
                    Control picture = Find<PictureBoxEx>(dlg, "pictureBoxEx1");
                    // Right clicks at (5, 6) and (100, 40) mark two dots, sent in that order with
                    // index 0 and 1 at byte 7. Row 40 gives 40 << 4 = 0x280, sent as 02 80. Each
                    // checksum sums from byte 3: 1 + 2 + 3 + 0x60 + 5 + 1 = 0x6C.
                    Raise(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 6, 0));
                    Raise(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 100, 40, 0));
                    Set(dlg, "nudMain", 1);
                    Set(dlg, "nudDistAddr", 2);
                    Set(dlg, "nudDistID", 3);
                    Click(dlg, "btnSendAddr");
                });
                // card address: row << 4 plus the column's high byte, then the column's low byte
                Assert.Equal(new[] { Hex(0x55, 0xCE, 0xA3, 1, 2, 3, 0, 0, 0, 0x00, 0x60, 5, 1, 0x6C),
                                     Hex(0x55, 0xCE, 0xA3, 1, 2, 3, 0, 1, 0, 0x02, 0x80, 100, 1, 0xEE) }, device.Frames);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void DevicePasswordSetSendsItsFramesAndQueryShowsTheTime()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                string time = null;
                Run<FrmDevicePassword>(() => DialogTests.Send(SerialPortType.DevicePassword), dlg =>
                {
                    Find<ComboBox>(dlg, "cboxPort").Text = "COM1";
                    Find<TextBox>(dlg, "tbxPassword").Text = "123456";
                    Find<DateTimePicker>(dlg, "dtpStart").Value = new DateTime(2024, 1, 2, 3, 4, 5);
                    Find<DateTimePicker>(dlg, "dtpEnd").Value = new DateTime(2025, 12, 31, 23, 59, 58);
                    Set(dlg, "nudPort1", 1);
                    Set(dlg, "nudPort4", 300);
                    Click(dlg, "btnSet");
                    Click(dlg, "btnQuery");
                    time = Find<Label>(dlg, "lblTime").Text;
                });
                string[] frames = device.Frames;
                Assert.Equal(5, frames.Length);
                // Times go out as two-digit year, month, day, hour, minute and second. The 06
                // frame gives each port two bytes, high first: port 1 as 00 01 and port 4's 300 as
                // 01 2C. The 03 frame carries the password's digits as bytes.
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x05, 24, 1, 2, 3, 4, 5), frames[0]);
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x04, 25, 12, 31, 23, 59, 58), frames[1]);
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x06, 0, 1, 0, 0, 0, 0, 1, 0x2C), frames[2]);
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x03, 1, 2, 3, 4, 5, 6), frames[3]);
                Assert.StartsWith(Hex(0x55, 0x88, 0x99), frames[4]);
                // The query fills lblTime with both times, one per line.
                Assert.Equal("Start: 2024-01-02 03:04:05\nEnd: 2025-12-31 23:59:58", time);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }
    }
}
