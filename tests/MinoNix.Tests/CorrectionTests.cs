using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.DataFrame.CorrectionData;
using MinoNix.SerialPort.Frame;
using MinoNix.UI.Correction;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// FrmCorrection opened through CSPManage2.Send as FrmMain2 does, with the controller stand-in.
    /// </summary>
    public class CorrectionTests
    {
        /// <summary>Opens FrmCorrection on the given page, runs act on it and closes it; returns the texts of the message boxes it showed.</summary>
        private static List<string> OnPage(string page, Action<TabPage> act)
        {
            using (Messages messages = new Messages())
            {
                // Messages wraps the whole Run, so it collects the boxes shown while the form is
                // up; its texts are read before it is disposed.
                Run<FrmCorrection>(() => DialogTests.Send(SerialPortType.Correction), dlg =>
                {
                    TabControl tabs = Find<TabControl>(dlg, "tabCorrection");
                    tabs.SelectedTab = Find<TabPage>(dlg, page);
                    act(tabs.SelectedTab);
                });
                return messages.Texts;
            }
        }

        [Fact]
        public void DisplaySettingSendsTheSettingFrameWithTheChosenColourAndPattern()
        {
            using (SerialDevice device = new SerialDevice())
            {
                List<string> messages = OnPage("tabSetting", page =>
                {
                    Find<RadioButton>(page, "Red").Checked = true;
                    Find<RadioButton>(page, "Odd").Checked = true;
                    Click(page, "BtnSend");
                });
                // The last byte sums every byte before it, header included: 55 + C7 + A3 + 01 + 08
                // + 01 + 01 = 0x1CA, kept as CA.
                Assert.Equal(new[] { "55 C7 A3 01 08 00 00 00 00 00 00 01 01 CA" }, device.Frames);
                Assert.Equal(new[] { "Sent successfully." }, messages);
            }
        }

        [Fact]
        public void CorrectionFileSendsEachPixelAtItsScanBoardAddressThenTheWriteFrame()
        {
            string file = Path.GetTempFileName();
            // Two pixels, one line space-separated and one tab-separated, with a blank line
            // between them that the reader skips: column 3 row 2 and column 20 row 5, each
            // followed by nine coefficients.
            File.WriteAllText(file, "3 2 1 0 0 0 0.5 0 0 0 0.25\n\n20\t5\t0.125\t0\t0\t0\t1\t0\t0\t0\t1\n");
            using (SerialDevice device = new SerialDevice())
            {
                List<string> messages = OnPage("tabData", page =>
                {
                    Find<TextBox>(page, "tbxFile").Text = file;
                    // Boards are 16 by 8 pixels in two columns, so pixel (3, 2) falls on board 0
                    // and (20, 5) on board 1 at column 20 - 16 = 4.
                    Set(page, "Accuracy", 12); Set(page, "ControlerPort", 2); Set(page, "DistributorPort", 3); Set(page, "DistributorID", 1);
                    Set(page, "BoardCols", 2); Set(page, "BoardRows", 1); Set(page, "BoardWidth", 16); Set(page, "BoardHeight", 8);
                    Click(page, "btnDataSend");
                });
                File.Delete(file);
                // Coefficients are scaled by 4095 and rounded to the nearest integer: 0.5 gives
                // 2047.5, sent as 08 00 (2048), and 0.125 gives 511.875, sent as 02 00 (512).
                // Checksums sum from index 2: 02 + 13 + 03 + 02 + 0F + FF + 08 + 04 = 0x134, kept
                // as 34. The write frame's last FF is its own checksum, since 02 + 13 + 22 × FF =
                // 0x15FF.
                Assert.Equal(new[] { "Sent successfully." }, messages);
                // port 2, distributor 3 + ID 1 << 4, scan board, column, row, then the nine coefficients * 4095 (12 bits)
                Assert.Equal(new[] {
                    "55 CD 02 13 00 00 03 00 02 0F FF 00 00 00 00 00 00 08 00 00 00 00 00 00 00 04 00 34",
                    "55 CD 02 13 01 00 04 00 05 02 00 00 00 00 00 00 00 0F FF 00 00 00 00 00 00 0F FF 3D",
                    Hex(new byte[] { 0x55, 0xCD, 2, 0x13, 0 }.Concat(Enumerable.Repeat((byte)0xFF, 23)).ToArray()) }, device.Frames);
            }
        }

        [Fact]
        public void NoScanBoardHoldsAPixelOutsideTheLayout()
        {
            List<D_C_ScanBoard> layout = new List<D_C_ScanBoard> { new D_C_ScanBoard { ScanAddress = 0, Area = new Rectangle(0, 0, 16, 8) } };
            // Rectangle(0, 0, 16, 8) covers x 0 to 15, so x = 16 lies just outside the only board
            // and GetData returns null.
            Assert.Null(new B_UIData2LogicData().GetData(new Point(16, 0), layout));
        }

        [Fact]
        public void CorrectionFileWithAShortLineIsRefusedAndNothingIsSent()
        {
            string file = Path.GetTempFileName();
            // The second line has only four of its eleven fields. The whole file is checked first,
            // so not even the valid first pixel is sent.
            File.WriteAllText(file, "3 2 1 0 0 0 0.5 0 0 0 0.25\n4 2 1 0\n");
            using (SerialDevice device = new SerialDevice())
            {
                List<string> messages = OnPage("tabData", page =>
                {
                    Find<TextBox>(page, "tbxFile").Text = file;
                    Click(page, "btnDataSend");
                });
                File.Delete(file);
                Assert.Empty(device.Frames);
                Assert.Equal(new[] { "Cannot read the file: Line 2: column, row and nine coefficients expected." }, messages);
            }
        }

        [Fact]
        public void UpDownSendsTheDistributorFrameThenOneFramePerLamp()
        {
            using (SerialDevice device = new SerialDevice())
            {
                List<string> messages = OnPage("tabUpDown", page =>
                {
                    // One row of two lamps, 32 pixels wide and 16 high. Each lamp frame carries
                    // the sizes 16 and 32 as 10 20, then the lamp's corner pixels, such as 20 00
                    // 3F 0F for columns 32 to 63 and rows 0 to 15.
                    Set(page, "UILampRowNum", 1); Set(page, "UILampColNum", 2); Set(page, "UILamRowSize", 32); Set(page, "UILamColSize", 16);
                    Set(page, "UIControlPort", 1);
                    Find<ComboBox>(page, "cboxUpDown").SelectedIndex = 1;
                    Click(page, "btnUpDown");
                });
                // These C7 checksums sum from index 3, unlike the setting frame: 01 + 10 + 20 + 20
                // + 3F + 0F + 01 = 0xA0. The second lamp adds its index 01 at byte 9, which gives
                // 0x61.
                Assert.Equal(new[] { "Sent successfully." }, messages);
                // lamps right to left: pixel columns 32..63 then 0..31, rows 0..15; then the write frame
                Assert.Equal(new[] {
                    "55 C7 A2 01 00 00 00 00 00 00 01 02",
                    "55 C7 A1 01 00 00 00 00 00 00 10 20 20 00 3F 0F 00 00 00 00 00 00 00 00 00 01 A0",
                    "55 C7 A1 01 00 00 00 00 00 01 10 20 00 00 1F 0F 00 00 00 00 00 00 00 00 00 01 61",
                    Hex(new byte[] { 0x55, 0xCD, 1, 0, 0 }.Concat(Enumerable.Repeat((byte)0xFF, 22)).Concat(new byte[] { 0xEB }).ToArray()) }, device.Frames);
            }
        }

        [Fact]
        public void MultiTestTakesDistributorPortAndIdUpTo15InOneByte()
        {
            using (SerialDevice device = new SerialDevice())
            {
                decimal maximum = 0;
                List<string> messages = OnPage("tabTest", page =>
                {
                    // The ID box stops at 15, so distributor and ID share one byte, the
                    // distributor in the low four bits and the ID in the high four.
                    maximum = Find<NumericUpDown>(page, "DistributorID").Maximum;
                    Set(page, "ControlerPort", 2); Set(page, "ScanAddress", 1); Set(page, "DistributorPort", 15); Set(page, "DistributorID", 15);
                    Set(page, "RRH", 1);
                    Click(page, "btnTest");
                });
                Assert.Equal(15, maximum);
                // Checksums sum from index 2: 02 + FF + 01 + 01 = 0x103 gives 03, and 02 + FF + 01
                // + 22 × FF = 0x16EC gives EC.
                Assert.Equal(new[] { "Sent successfully." }, messages);
                // one pixel: distributor 15 + ID 15 << 4 = FF, RR 01 00; then the write frame
                Assert.Equal(new[] {
                    Hex(new byte[] { 0x55, 0xCD, 2, 0xFF, 1, 0, 0, 0, 0, 1 }.Concat(new byte[17]).Concat(new byte[] { 3 }).ToArray()),
                    Hex(new byte[] { 0x55, 0xCD, 2, 0xFF, 1 }.Concat(Enumerable.Repeat((byte)0xFF, 22)).Concat(new byte[] { 0xEC }).ToArray()) }, device.Frames);
            }
        }
    }
}
