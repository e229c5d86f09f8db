using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.UI;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    public class ScanWizardTests
    {
        /// <summary>The scan card screen on a shown form, set up as CUIManage2.ShowSubControl does.</summary>
        private static UControl_Scan2 Show(Form form, CDeviceManage2 manage)
        {
            string unused = StartupPath;
            form.ClientSize = new Size(760, 520);
            form.Show();
            UControl_Scan2 screen = new UControl_Scan2(new CSPManage2(manage));
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            ShowAgain(screen, manage);
            return screen;
        }

        /// <summary>Shows the screen again as CUIManage2.ShowSubControl does: the lists refilled (ControlInit), then the device's data.</summary>
        private static void ShowAgain(UControl_Scan2 screen, CDeviceManage2 manage)
        {
            screen.ControlInit();
            screen.SetUIData((IDevicePort)manage.DeviceData);
        }

        private static Action<Form> Press(string button, Action<Form> answer = null)
        {
            return f =>
            {
                if (answer != null) answer(f);
                Click(f, button);
            };
        }

        /// <summary>Runs the wizard, answering its dialogs in turn from inside their modal loops; returns the dialogs seen.</summary>
        private static List<string> RunWizard(UControl_Scan2 screen, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Visible && f.Name.StartsWith("FrmScanWizzard") && !done.Contains(f));
                if (dlg == null) return;
                done.Add(dlg);
                seen.Add(dlg.Name.Substring("FrmScanWizzard".Length));
                if (seen.Count > answers.Length) dlg.Close();
                else answers[seen.Count - 1](dlg);
            };
            timer.Start();
            Click(screen, "btnWizzard");
            timer.Stop();
            return seen;
        }

        /// <summary>Clicks the first dots of the top row on step 7's grid of a cols x rows module.</summary>
        private static void ClickDots(Form step7, int cols, int rows, int dots)
        {
            Panel grid = Find<Panel>(step7, "palGrid");
            int cell = Math.Min(grid.ClientSize.Width / cols, grid.ClientSize.Height / rows);
            for (int i = 0; i < dots; i++)
                Raise(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, i * cell + cell / 2, cell / 2, 0));
        }

        private static List<byte[]> Frames(SerialDevice device, string start)
        {
            return device.Frames.Where(l => l.StartsWith(start)).Select(Bytes).ToList();
        }

        /// <summary>The wizard steps the controller went through: AlConfig of the low frames, repeats left out.</summary>
        private static int[] WizardSteps(List<byte[]> lows)
        {
            List<int> steps = new List<int>();
            foreach (byte[] f in lows)
                if (steps.Count == 0 || steps.Last() != f[24]) steps.Add(f[24]);
            return steps.ToArray();
        }

        [Fact]
        public void WizardAnsweredToTheEndShowsTheAnswersAndSendsThem()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (SerialDevice device = new SerialDevice())
            using (Form form = new Form())
            {
                UControl_Scan2 screen = Show(form, manage);
                List<string> seen = RunWizard(screen,
                    Press("btnNext", f => Find<ComboBox>(f, "cboxChip").SelectedIndex = 1),
                    Press("btnNext", f => Find<RadioButton>(f, "rbtnDark").Checked = true),
                    Press("btnNext", f => Set(f, "numCols", 8)),
                    Press("btnNext", f => Find<ComboBox>(f, "cboxScanMode").SelectedIndex = 7),
                    Press("btnNext", f => { Find<RadioButton>(f, "rbtnReverse").Checked = true; Find<RadioButton>(f, "rbtn595").Checked = true; }),
                    Press("btnNext", f => { Click(f, "btnGreen"); Find<ComboBox>(f, "cboxRGB").SelectedIndex = 2; }),
                    Press("btnNext", f => ClickDots(f, 32, 16, 8)));
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, seen);

                // Step8 shows the answers, and the device takes them
                Assert.Equal("8 scan", Find<Label>(screen, "lblScanMode").Text);
                Assert.Equal("595 decoder", Find<Label>(screen, "lblDecode").Text);
                IDeviceScan2 scan = ((IDevice)screen.GetUIData((IDevicePort)manage.DeviceData)).Scan2;
                Assert.Equal(new[] { 1, 1, 0x70, 7, 1, 1, 2 }, new[] { scan.ICMode, scan.OERes, scan.DtArrang, scan.ScanMode, scan.ScanDirection, scan.DecodeSel, scan.RGBSequence });
                Assert.Equal(Enumerable.Range(0, 8).Select(i => new Point(i, 0)), scan.LampPanelLayout.Address);
                Assert.Equal(0x16, scan.RouteMode);

                List<byte[]> lows = Frames(device, "55 CA A1");
                Assert.Equal(new[] { 16, 17, 18, 19, 20, 21, 22, 0 }, WizardSteps(lows));
                Assert.Equal(2, lows.First(f => f[24] == 21 && f[23] != 0)[23]);
                Assert.Equal(Enumerable.Range(0, 9), lows.Where(f => f[24] == 22).Select(f => (int)f[22]));
                List<byte[]> highs = Frames(device, "55 CA A3");
                Assert.Equal(8, highs.Count);
                byte[] last = highs.Last();
                Assert.Equal(new[] { 0x70, 0x83, 2, 1, 7 }, new[] { last[13], last[22] & 0x83, last[23], last[24], last[26] });
                List<byte[]> lamp = Frames(device, "55 C5 A2");
                Assert.Equal(64, lamp.Count);
                Assert.Equal(new byte[] { 0, 0, 0, 0, 1, 0, 2 }, lamp[0].Skip(3).Take(7));
            }
        }

        [Fact]
        public void WizardAsksForTheDotsOfOneRouteAndSendsThem()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (SerialDevice device = new SerialDevice())
            using (Form form = new Form())
            {
                UControl_Scan2 screen = Show(form, manage);
                string asked = null;
                RunWizard(screen,
                    Press("btnNext", f => { Set(f, "numWidth", 16); Set(f, "numHeight", 8); }),
                    Press("btnNext"),
                    Press("btnNext", f => Set(f, "numCols", 4)),
                    Press("btnNext", f => Find<ComboBox>(f, "cboxScanMode").SelectedIndex = 3),
                    Press("btnNext"),
                    Press("btnNext"),
                    Press("btnNext", f => { asked = Find<Label>(f, "lblDot").Text; ClickDots(f, 16, 8, 8); }));

                // a route holds 16 * 8 / 4 scan = 32 dots, 8 clicked and repeated 4 times down (forward scan)
                Assert.Equal("Dot 1 of 8", asked);
                List<byte[]> lamp = Frames(device, "55 C5 A2");
                Assert.Equal(64, lamp.Count);
                Assert.Equal(Enumerable.Range(0, 32).SelectMany(i => new[] { (byte)(i / 8), (byte)(i % 8) }), lamp[0].Skip(4).Take(64));
            }
        }

        [Fact]
        public void WizardBackFromStep3ReturnsToStep2AndCancelLeavesTheDataUnchanged()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            IDeviceScan2 original = manage.DeviceData.Scan2;
            original.OERes = 1;
            original.DtArrang = 0x11;
            original.ScanMode = 3;
            using (SerialDevice device = new SerialDevice())
            using (Form form = new Form())
            {
                UControl_Scan2 screen = Show(form, manage);
                List<string> seen = RunWizard(screen, Press("btnNext"), Press("btnNext"), Press("btnBack"), Press("btnCancel"));
                Assert.Equal(new[] { "1", "2", "3", "2" }, seen);
                Assert.Equal(new[] { 16, 17, 18, 17, 0 }, WizardSteps(Frames(device, "55 CA A1")));

                IDeviceScan2 scan = ((IDevice)screen.GetUIData((IDevicePort)manage.DeviceData)).Scan2;
                Assert.Same(original, scan);
                Assert.Equal(new[] { 1, 0x11, 3 }, new[] { scan.OERes, scan.DtArrang, scan.ScanMode });
            }
        }

        [Fact]
        public void ScanFileSavedThenLoadedGivesTheSameSettings()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            CDeviceManage2 saved = new CDeviceManage2();
            IDeviceScan2 a = saved.DeviceData.Scan2;
            a.ICMode = 3; a.ModuleColPixel = 63; a.ModuleRowPixel = 31; a.ScanMode = 3; a.ScanDirection = 1; a.DtArrang = 0x31;
            a.OERes = 1; a.DecodeSel = 1; a.ColModuleNum = 2; a.RowModuleNum = 1; a.ModuleConnection = 2; a.ClockExtend = 1;
            a.ClockDuty = 2; a.RouteMode = 5; a.LightValue = 50; a.LckCnt = 9;
            a.LampPanelLayout.Address = new[] { new Point(0, 0), new Point(1, 0), new Point(1, 1) };
            Func<IDeviceScan2, int[]> fields = d => new[] { d.ICMode, d.ModuleColPixel, d.ModuleRowPixel, d.ScanMode, d.ScanDirection, d.DtArrang,
                d.OERes, d.DecodeSel, d.ColModuleNum, d.RowModuleNum, d.ModuleConnection, d.ClockExtend, d.ClockDuty, d.RouteMode, d.LightValue };
            int[] expected = fields(a);
            try
            {
                using (Form form = new Form())
                {
                    UControl_Scan2 screen = Show(form, saved);
                    WhenFileDialog(path, "Save");
                    Click(screen, "btnSaveFile");
                    Assert.True(File.Exists(path));
                    // showing and saving keeps the clock
                    Assert.Equal(9, a.LckCnt);

                    CDeviceManage2 loaded = new CDeviceManage2();
                    loaded.DeviceData.Scan2.LckCnt = 5;
                    screen.SetUIData((IDevicePort)loaded.DeviceData);
                    WhenFileDialog(path, "Open");
                    Click(screen, "btnLoadFile");
                    IDeviceScan2 b = ((IDevice)screen.GetUIData((IDevicePort)loaded.DeviceData)).Scan2;
                    Assert.Equal(expected, fields(b));
                    Assert.Equal(a.LampPanelLayout.Address, b.LampPanelLayout.Address);
                    // the clock is no part of the scan file
                    Assert.Equal(5, b.LckCnt);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ScreenShownAgainKeepsTheSettings()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (SerialDevice device = new SerialDevice())
            using (Form form = new Form())
            {
                UControl_Scan2 screen = Show(form, manage);
                Find<ComboBox>(screen, "cboxModuleConnection").SelectedIndex = 2;
                // 12.5 MHz
                Find<ComboBox>(screen, "cboxLck").SelectedIndex = 4;
                Find<ComboBox>(screen, "cboxGreyCnt").SelectedIndex = 2;
                // Home takes the screen's data, Scan card shows it again
                screen.GetUIData((IDevicePort)manage.DeviceData);
                ShowAgain(screen, manage);
                Click(screen, "btnSaveScan");
                byte[] high = Frames(device, "55 CA A3").Single();
                Assert.Equal(new[] { 2, 32, 9 }, new int[] { high[17], high[28], high[34] });
            }
        }

        [Fact]
        public void ScreenShowsTheDecoderAsTheWizardsLastStep()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (Form form = new Form())
            {
                UControl_Scan2 screen = Show(form, manage);
                Assert.Equal(new[] { "138 decoder", "595 decoder", "No decoder" }, new[] { 0, 1, 2 }.Select(d =>
                {
                    manage.DeviceData.Scan2.DecodeSel = d;
                    ShowAgain(screen, manage);
                    return Find<Label>(screen, "lblDecode").Text;
                }));
            }
        }

        [Fact]
        public void SaveToCardSendsTheEditedScreen()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (SerialDevice device = new SerialDevice())
            using (Form form = new Form())
            {
                UControl_Scan2 screen = Show(form, manage);
                Set(screen, "numDisplayPanelColNum", 4);
                Assert.Equal(3, ((IDevice)screen.GetUIData((IDevicePort)manage.DeviceData)).Scan2.ColModuleNum);
                Click(screen, "btnSaveScan");
                Assert.Equal(3, Frames(device, "55 CA A3").Single()[19]);
            }
        }
    }
}
