using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MinoNix.DataFrame.CorrectionData;
using MinoNix.SerialPort.Correction;
using MinoNix.SerialPort.Frame;
using MinoNix.UI.Correction;
using MinoNix.UI.Interface;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// FrmCorrection driven from a timer. Until CSPManage2 joins the build, Correction stands in for it: the display
    /// setting goes out through CCData as CSPManage2 sends it, the other calls only keep what the dialog hands over.
    /// </summary>
    public class CorrectionTests
    {
        private class Correction : ICorrection
        {
            public List<D_C_CorrectionMain_UI> Data;
            public UIUpAndDownData UpDown;

            public bool CorrectionSetting(DCorrectionSetting data)
            {
                CCData cData = new CCData();
                return cData.SendData(cData.GetSettingData(data));
            }

            public bool CorrectionDataSend(List<D_C_CorrectionMain_UI> data) { Data = data; return true; }
            public bool CorrectionUD(UIUpAndDownData data) { UpDown = data; return true; }
            public void CorrectionCancel() { }
            public bool CorrectionCheck(UpAndDownData data) { return false; }
            public bool DistributeAdd(UpAndDownData data) { return false; }
            public bool MultTest(D_S_Test_UI data) { return false; }
        }

        /// <summary>
        /// Opens FrmCorrection on the given page, runs act on it from inside its modal loop and closes it;
        /// returns the texts of the message boxes it showed meanwhile (each closed at once).
        /// </summary>
        private static List<string> Run(ICorrection correction, string page, Action<TabPage> act)
        {
            List<string> messages = new List<string>();
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                FrmCorrection dlg = Application.OpenForms.OfType<FrmCorrection>().FirstOrDefault();
                if (dlg == null || !dlg.Visible) return;
                timer.Stop();
                TabControl tabs = Find<TabControl>(dlg, "tabCorrection");
                tabs.SelectedTab = Find<TabPage>(dlg, page);
                act(tabs.SelectedTab);
                dlg.Close();
            };
            closer.Start();
            timer.Start();
            using (FrmCorrection frm = new FrmCorrection(correction))
                frm.ShowDialog();
            closer.Stop();
            return messages;
        }

        private static void Set(Control page, string name, int value)
        {
            Find<NumericUpDown>(page, name).Value = value;
        }

        [Fact]
        public void DisplaySettingSendsTheSettingFrameWithTheChosenColourAndPattern()
        {
            using (SerialDevice device = new SerialDevice())
            {
                Run(new Correction(), "tabSetting", page =>
                {
                    Find<RadioButton>(page, "Red").Checked = true;
                    Find<RadioButton>(page, "Odd").Checked = true;
                    Find<Button>(page, "BtnSend").PerformClick();
                });
                Assert.Equal("55 C7 A3 01 08 00 00 00 00 00 00 01 01 CA", device.Frames.Last());
            }
        }

        [Fact]
        public void CorrectionFileGivesOnePixelALineWithItsScanBoardAddress()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "3 2 1 0 0 0 0.5 0 0 0 0.25\n\n20\t5\t0.1\t0\t0\t0\t1\t0\t0\t0\t1\n");
            Correction correction = new Correction();
            List<string> messages = Run(correction, "tabData", page =>
            {
                Find<TextBox>(page, "tbxFile").Text = file;
                Set(page, "Accuracy", 12); Set(page, "ControlerPort", 2); Set(page, "DistributorPort", 3); Set(page, "DistributorID", 1);
                Set(page, "BoardCols", 2); Set(page, "BoardRows", 1); Set(page, "BoardWidth", 16); Set(page, "BoardHeight", 8);
                Find<Button>(page, "btnDataSend").PerformClick();
            });
            File.Delete(file);
            Assert.Equal(new[] { "Send succeeded." }, messages);
            Assert.Equal(2, correction.Data.Count);
            D_C_CorrectionMain_UI first = correction.Data[0];
            Assert.Equal(new object[] { 12, 2, 3, 1 }, new object[] { first.Accuracy, first.ControlerPort, first.DistributorPort, first.DistributorID });
            Assert.Equal(new[] { 1f, 0.5f, 0.25f }, new[] { first.ExData.RR, first.ExData.GG, first.ExData.BB });
            Assert.Equal(0.1f, correction.Data[1].ExData.RR);
            B_UIData2LogicData logic = new B_UIData2LogicData();
            D_C_Address_Logic[] addresses = correction.Data.Select(d => logic.GetData(new Point(d.ExData.PixelCol, d.ExData.PixelRow), d.AddData)).ToArray();
            Assert.Equal(new[] { 0, 3, 2 }, new[] { addresses[0].ScanAddress, addresses[0].PixelAddressCol, addresses[0].PixelAddressRow });
            Assert.Equal(new[] { 1, 4, 5 }, new[] { addresses[1].ScanAddress, addresses[1].PixelAddressCol, addresses[1].PixelAddressRow });
        }

        [Fact]
        public void NoScanBoardHoldsAPixelOutsideTheLayout()
        {
            List<D_C_ScanBoard> layout = new List<D_C_ScanBoard> { new D_C_ScanBoard { ScanAddress = 0, Area = new Rectangle(0, 0, 16, 8) } };
            Assert.Null(new B_UIData2LogicData().GetData(new Point(16, 0), layout));
        }

        [Fact]
        public void CorrectionFileWithAShortLineIsRefusedAndNothingIsSent()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "3 2 1 0 0 0 0.5 0 0 0 0.25\n4 2 1 0\n");
            Correction correction = new Correction();
            List<string> messages = Run(correction, "tabData", page =>
            {
                Find<TextBox>(page, "tbxFile").Text = file;
                Find<Button>(page, "btnDataSend").PerformClick();
            });
            File.Delete(file);
            Assert.Null(correction.Data);
            Assert.Equal(new[] { "Cannot read the file: Line 2: column, row and nine coefficients expected." }, messages);
        }

        [Fact]
        public void UpDownHandsOverTheLampLayoutAndDirection()
        {
            Correction correction = new Correction();
            Run(correction, "tabUpDown", page =>
            {
                Set(page, "UILampRowNum", 2); Set(page, "UILampColNum", 3); Set(page, "UILamRowSize", 32); Set(page, "UILamColSize", 16);
                Set(page, "UIControlPort", 1);
                Find<ComboBox>(page, "cboxUpDown").SelectedIndex = 1;
                Find<Button>(page, "btnUpDown").PerformClick();
            });
            UIUpAndDownData data = correction.UpDown;
            Assert.Equal(new[] { 2, 3, 32, 16, 1, 1 },
                new[] { data.UILampRowNum, data.UILampColNum, data.UILamRowSize, data.UILamColSize, data.UIControlPort, data.UIUpOrDownSelect });
        }
    }
}
