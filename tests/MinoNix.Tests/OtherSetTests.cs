using System.IO;
using System.Linq;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.Control.OtherSet;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// FrmMain2's own dialogs: special parameters and main control windows from its menu, the time limit (behind the
    /// password in FrmMain2) as FrmMain2 uses it. The auto dimming and the power timer are in MainFormTests.
    /// </summary>
    public class OtherSetTests
    {
        [Fact]
        public void SpecialParametersGoInTheHighFrame()
        {
            string[] names = { "ClockPhase", "GreyMode", "BlackOpt", "RefreshCnt", "BlankCnt", "ColumnRes", "RowRes", "ColDtPixel", "RowDtPixel", "RGBSequence", "TranOrder" };
            using (SerialDevice device = new SerialDevice())
            using (MainWindow main = new MainWindow())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmSpecialParameter>(dlg =>
                {
                    for (int i = 0; i < names.Length; i++)
                        Set(dlg, "nud" + names[i], 11 + i);
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                main.Click("tsmSpecial");
                byte[] frame = Bytes(device.Frames.Last());
                Assert.Equal(new byte[] { 0x55, 0xCA, 0xA3 }, frame.Take(3));
                Assert.Equal(new byte[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21 },
                    new[] { 29, 27, 30, 25, 31, 12, 11, 16, 15, 23, 10 }.Select(i => frame[i]));
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void MainControlWindowsGoInTheA2Frame()
        {
            using (SerialDevice device = new SerialDevice())
            using (MainWindow main = new MainWindow())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmMainControlSet>(dlg =>
                {
                    Set(dlg, "nudStartX1", 1);
                    Set(dlg, "nudStartY1", 2);
                    Set(dlg, "nudWidth1", 0x0304);
                    Set(dlg, "nudHeight1", 5);
                    Set(dlg, "nudHeight4", 0x0A0B);
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                main.Click("tsmiMainControlSet");
                byte[] frame = Bytes(device.Frames.Last());
                Assert.Equal(new byte[] { 0x55, 0xCA, 0xA2, 3, 4, 0, 5, 0, 1, 0, 2 }, frame.Take(11));
                Assert.Equal(new byte[] { 0x0A, 0x0B }, frame.Skip(29).Take(2));
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void FailedSendIsReported()
        {
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmSpecialParameter>(dlg =>
                {
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                new FrmSpecialParameter(new CDeviceManage2().DeviceData, () => false).ShowDialog();
                Assert.Equal(new[] { "Sending failed." }, messages.Texts);
            }
        }

        [Fact]
        public void TimeLimitRoundTripsThroughItsFile()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            string path = Path.GetTempFileName();
            CTime time = new CTime();
            WhenOpen<FrmTimer>(dlg =>
            {
                Set(dlg, "nudDay", 31);
                Set(dlg, "nudMonth", 2);
                Set(dlg, "nudHour", 13);
                Click(dlg, "btnOK");
            });
            Assert.Equal(DialogResult.OK, new FrmTimer(time).ShowDialog());
            Assert.True(manage.TimeSave(path, time));
            CTime loaded = manage.TimeLoad(path);
            Assert.Equal(new[] { 2, 28, 13 }, new[] { loaded.Month, loaded.Day, loaded.Hour });
            File.Delete(path);
        }
    }
}
