/*
 * Each test builds a fresh Main2 so it starts from the product's default device, already loaded
 * and on HOME. It shows a settings screen through CUIManage2 and changes its controls by name with
 * the TestEnvironment helpers. Main2.Send then copies the screen into the device data and sends it
 * through CSPManage2 to a SerialDevice process. The frames that process logged are read back from
 * hex into bytes and checked at fixed offsets. The two UControl_Scan tests build that screen
 * themselves and hand it the device data directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.UI;
using MinoNix.UI.LEDDisplayPanle;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// CDeviceManage2, CSPManage2 and CUIManage2 joined as FrmMain2 joins them (its 700 x 460 panel1 as the parent
    /// container), started as FrmMain2_Load starts them: the device loaded, Init, HOME.
    /// </summary>
    internal sealed class Main2 : IDisposable
    {
        public readonly Form Form = new Form { ClientSize = new System.Drawing.Size(700, 460) };
        public readonly Panel Panel = new Panel { Dock = DockStyle.Fill };
        public readonly CDeviceManage2 Devices = new CDeviceManage2();
        public readonly CSPManage2 SPManage;
        public readonly CUIManage2 UI;

        public Main2(DeviceProduct product)
        {
            // Reading StartupPath is the first use of TestEnvironment, so its static constructor
            // runs here and copies the Language files beside Application.StartupPath before
            // CUIManage2 creates any screen.
            string unused = StartupPath;   // language files for the screens' texts
            SPManage = new CSPManage2(Devices);
            UI = new CUIManage2(Panel, Devices.DeviceData, SPManage);
            // Subscribed before ConfigLoad so that a DataChange raised by the load points UI at
            // the same data object that Data and Send read.
            Devices.DataChange += (s, e) => UI.Data = Devices.DeviceData;
            Form.Controls.Add(Panel);
            Form.Show();
            // Saves the product's default device to a temp file and loads it as a user would; the
            // file is only needed for the load and is deleted right after.
            string path = Path.GetTempFileName();
            new CDataManage().ConfigSave(path, CDeviceDataGet.GetDevice(product));
            Assert.True(Devices.ConfigLoad(path));
            File.Delete(path);
            // Init must precede the first ShowSubControl; after these two lines Screen returns the
            // HOME screen, which HomeButtonsShowTheirScreens reads before clicking.
            UI.Init();
            UI.ShowSubControl(DeviceType.HOME);
        }

        /// <summary>
        /// Reads DeviceData on each access, so it follows any replacement made through DataChange;
        /// the cast throws InvalidCastException if the loaded device is of another type.
        /// </summary>
        public CControlerData Data
        {
            get { return (CControlerData)Devices.DeviceData; }
        }

        /// <summary>The screen in the parent container.</summary>
        public Control Screen
        {
            // Single throws unless the panel holds exactly one control, so this relies on
            // ShowSubControl replacing the previous screen rather than adding beside it.
            get { return Panel.Controls.Cast<Control>().Single(); }
        }

        public T Show<T>(DeviceType type) where T : Control
        {
            UI.ShowSubControl(type);
            // The cast throws InvalidCastException when the type mapped to this DeviceType is not
            // T.
            return (T)Screen;
        }

        /// <summary>FrmMain2's Send: the shown screen into the device, then CSPManage2.Send of its CurrentSerialPortType; the frames the controller stand-in got.</summary>
        public List<byte[]> Send()
        {
            // Without this copy the frame would carry the device's old values, not the screen's
            // edits.
            UI.CurSubControl2Data();
            // The device starts only after the copy and is disposed after its frames are read,
            // because Dispose deletes the log file.
            using (SerialDevice device = new SerialDevice())
            {
                Assert.True(SPManage.Send(UI.CurrentSerialPortType));
                // Bytes turns each logged hex line back into a byte array, one per received frame.
                return device.Frames.Select(Bytes).ToList();
            }
        }

        public void Dispose()
        {
            // Disposing the form also disposes the panel and the screen it holds.
            Form.Dispose();
        }
    }

    /// <summary>
    /// The settings screens as FrmMain2 shows them through CUIManage2: a change on the screen reaches the device through
    /// CurSubControl2Data and the controller in the frames of the screen's send.
    /// </summary>
    public class ScreenTests
    {
        [Fact]
        public void EachDeviceTypeShowsItsScreenAndSetsItsSend()
        {
            // Each case: product to load, DeviceType to show, exact screen type expected, and the
            // SerialPortType that showing it must set.
            var cases = new[]
            {
                Tuple.Create(DeviceProduct.C30, DeviceType.Display, typeof(UControl_Main), SerialPortType.Parameters_Low),
                Tuple.Create(DeviceProduct.C30, DeviceType.VideoInputSource, typeof(UControl_VideoInputSource), SerialPortType.Parameters_Pix),
                Tuple.Create(DeviceProduct.C30, DeviceType.Controler, typeof(UControl_Controler), SerialPortType.Parameters_Low),
                Tuple.Create(DeviceProduct.C30, DeviceType.ScanCard, typeof(UControl_Password), SerialPortType.Password),
                Tuple.Create(DeviceProduct.C30, DeviceType.DisplayPanle, typeof(UControl_LEDDispalyPanle), SerialPortType.Address_Gigbit_Scan),
                Tuple.Create(DeviceProduct.T10, DeviceType.Display, typeof(UControl_MainMicro), SerialPortType.Parameters_Low),
                Tuple.Create(DeviceProduct.T10, DeviceType.ScanCard, typeof(UControl_MicroDistributor), SerialPortType.TDistributorparameters),
                Tuple.Create(DeviceProduct.T10, DeviceType.DisplayPanle, typeof(UControl_Micro), SerialPortType.TScanparameters),
                Tuple.Create(DeviceProduct.C10, DeviceType.Fast_Controler, typeof(UControl_FastControler1), SerialPortType.Parameters_Fast),
                Tuple.Create(DeviceProduct.C10, DeviceType.Distributor2, typeof(UControl_FastDistributorComplex), SerialPortType.DistributorFast),
            };
            // A new Main2 per case, so no case sees screens or data left by an earlier one.
            foreach (var c in cases)
                using (Main2 main = new Main2(c.Item1))
                {
                    // Assert.IsType checks the exact type, so a derived screen would fail.
                    Assert.IsType(c.Item3, main.Show<Control>(c.Item2));
                    // Both values compared as one array, so a failure reports the device and the
                    // port type together.
                    Assert.Equal(new object[] { c.Item2, c.Item4 }, new object[] { main.UI.CurDevice, main.UI.CurrentSerialPortType });
                }
        }

        [Fact]
        public void HomeButtonsShowTheirScreens()
        {
            // Button names and expected screen types pair up by index.
            var homes = new[]
            {
                Tuple.Create(DeviceProduct.C30, new[] { "btnVideoInputSource", "btnControler", "btnScanCard", "btnDisplayPanle" },
                    new[] { typeof(UControl_VideoInputSource), typeof(UControl_Controler), typeof(UControl_Password), typeof(UControl_LEDDispalyPanle) }),
                Tuple.Create(DeviceProduct.T10, new[] { "btnVideoInputSource", "btnControler", "btnDistributor", "btnDisplayPanle" },
                    new[] { typeof(UControl_VideoInputSource), typeof(UControl_Controler), typeof(UControl_MicroDistributor), typeof(UControl_Micro) }),
            };
            foreach (var home in homes)
                using (Main2 main = new Main2(home.Item1))
                {
                    // Captured once: the HOME control keeps its buttons after the panel shows
                    // another screen, so each click is made on HOME.
                    Control homeScreen = main.Screen;
                    for (int i = 0; i < home.Item2.Length; i++)
                    {
                        Click(homeScreen, home.Item2[i]);
                        Assert.IsType(home.Item3[i], main.Screen);
                    }
                }
        }

        [Fact]
        public void VideoInputSourceChangesReachTheLowFrame()
        {
            using (Main2 main = new Main2(DeviceProduct.C30))
            {
                // DeviceType.LOW maps to the video input source screen.
                UControl_VideoInputSource screen = main.Show<UControl_VideoInputSource>(DeviceType.LOW);
                Find<ComboBox>(screen, "cboxVideoInput").SelectedIndex = 1;
                // Index 0 of cboxFrame becomes FrameSource.YUV574p50, as the assert below checks.
                Find<ComboBox>(screen, "cboxFrame").SelectedIndex = 0;
                Set(screen, "numSourceWidth", 1280);
                Set(screen, "numStartX", 16);
                Set(screen, "numSizeWidth", 1024);
                // CSPManage2 sends Parameters_Pix as the low parameters
                byte[] frame = main.Send().Single();

                CControlerData data = main.Data;
                // The screen's edits are read back from the device data after Send, proving
                // CurSubControl2Data wrote them.
                Assert.Equal(new[] { 1, FrameSource.YUV574p50, 1280, 16, 1024 },
                    new[] { data.VideoInput, data.VideoSourceFrame, data.VideoSourceColPixel, data.StartX, data.SizeWidth });
                // The first three bytes are the header expected for this low-parameters frame.
                Assert.Equal(new byte[] { 0x55, 0xCA, 0xA1 }, frame.Take(3));
                Assert.Equal(new byte[] { 1, 1 }, frame.Skip(5).Take(2));          // video input, 50 Hz
                // Two-byte values go high byte first: 1024 = 0x0400 gives 0x04, 0x00.
                Assert.Equal(new byte[] { 0x04, 0x00 }, frame.Skip(12).Take(2));   // size X
                // 16 = 0x0010 gives 0x00, 0x10.
                Assert.Equal(new byte[] { 0x00, 0x10 }, frame.Skip(16).Take(2));   // start X
            }
        }

        [Fact]
        public void VideoInputSourceKeepsTheWindowInsideTheControllersOutput()
        {
            using (Main2 main = new Main2(DeviceProduct.C30))
            {
                // A width larger than the controller's output, set before the screen reads the
                // data.
                main.Data.SizeWidth = 5000;
                UControl_VideoInputSource screen = main.Show<UControl_VideoInputSource>(DeviceType.VideoInputSource);
                // Copying back writes the clamped width: 5000 ends up as MaxColPixel.
                main.UI.CurSubControl2Data();
                Assert.Equal(main.Data.MaxColPixel, main.Data.SizeWidth);
                // The start Y field is bounded by the controller's row count.
                Assert.Equal(main.Data.MaxRowPixel, Find<NumericUpDown>(screen, "numStartY").Maximum);
            }
        }

        [Fact]
        public void ControlerChangesReachTheLowFrame()
        {
            using (Main2 main = new Main2(DeviceProduct.C30))
            {
                // Brightness is set on the data, not on the screen, to check that the send keeps
                // it.
                main.Data.Lighting = 0x2A;
                // LOWHIGHT maps to the controller screen.
                UControl_Controler screen = main.Show<UControl_Controler>(DeviceType.LOWHIGHT);
                Find<ComboBox>(screen, "cboxSplitMode").SelectedIndex = 1;
                Find<ComboBox>(screen, "cboxStructure").SelectedIndex = 2;
                Find<ComboBox>(screen, "cboxScreenMode").SelectedIndex = 3;
                Set(screen, "numCopy", 2);
                Find<ComboBox>(screen, "cboxDISMode").SelectedIndex = 1;
                Set(screen, "numSingleWidth", 200);
                Find<ComboBox>(screen, "cboxDviClock").SelectedIndex = 1;
                Find<CheckBox>(screen, "chkScreenLock").Checked = true;
                Find<CheckBox>(screen, "chkScreenOn").Checked = true;
                Set(screen, "numAmp", 7);

                byte[] frame = main.Send().Single();
                Assert.Equal(new byte[] { 1, 7 }, frame.Skip(3).Take(2));          // split mode, scan line amplitude
                Assert.Equal(2, frame[9]);                                         // copy
                // The single card width 200 fits in the low byte, so its high byte at offset 25 is
                // 0.
                Assert.Equal(new byte[] { 0, 200, 1 }, frame.Skip(25).Take(3));    // single card width, DVI clock phase
                // Offsets 29 to 34; 0x2A at offset 34 is the value set on the data before the
                // screen was shown.
                Assert.Equal(new byte[] { 2, 1, 3, 1, 1, 0x2A }, frame.Skip(29).Take(6)); // structure, DIS, screen mode, lock, on; brightness kept
                // After these settings the screen bounds the single card width at 300.
                Assert.Equal(300, Find<NumericUpDown>(screen, "numSingleWidth").Maximum);
            }
        }

        [Fact]
        public void FastControlerChangesReachTheFastFrame()
        {
            using (Main2 main = new Main2(DeviceProduct.C10))
            {
                UControl_FastControler1 screen = main.Show<UControl_FastControler1>(DeviceType.Fast_Controler);
                Find<CheckBox>(screen, "chkScreenOn").Checked = true;
                Find<CheckBox>(screen, "chkScreenLock").Checked = true;
                Set(screen, "numScreenMode", 2);
                Find<ComboBox>(screen, "cboxCCT").SelectedIndex = 1;
                Find<ComboBox>(screen, "cboxFrameMode").SelectedIndex = 1;
                Set(screen, "numDswtAddress", 3);
                Set(screen, "numStartX", 0x0102);
                Set(screen, "numStartY", 0x0304);
                Set(screen, "numSizeX", 0x0506);

                byte[] frame = main.Send().Single();
                // Two-byte fields high byte first, in the order size X (0x0506), start Y (0x0304),
                // start X (0x0102).
                Assert.Equal(new byte[] { 5, 6, 3, 4, 1, 2 }, frame.Skip(5).Take(6)); // size X, start Y, start X
                // 1 | 4 | 8 | 48 = 61; the DIP address 3 occupies the bits from 4 upward.
                Assert.Equal(1 | 1 << 2 | 1 << 3 | 3 << 4, frame[11]);              // direction kept, CCT off, segment, DIP address
                Assert.Equal(2, frame[12]);
                // Bit 0 from chkScreenOn and bit 1 from chkScreenLock give 3.
                Assert.Equal(1 | 1 << 1, frame[15]);                                // on, locked
            }
        }

        [Fact]
        public void PasswordRefusesAnEntryAndTheScanCardStaysBehindIt()
        {
            // Messages closes each message box from a timer tick inside the box's modal loop, so
            // Click returns.
            using (Main2 main = new Main2(DeviceProduct.C30))
            using (Messages messages = new Messages())
            {
                // DeviceType.SAMPLING shows the password screen.
                UControl_Password screen = main.Show<UControl_Password>(DeviceType.SAMPLING);
                Find<TextBox>(screen, "txtPassword").Text = "123456";
                Click(screen, "btnOK");

                // Exactly one box was shown and closed.
                Assert.Equal(new[] { "Wrong password." }, messages.Texts);
                Assert.False(screen.ResultValue);
                Assert.Equal("", Find<TextBox>(screen, "txtPassword").Text);
                // Showing ScanCard again returns the same password instance, so the scan card
                // settings are still not reachable.
                Assert.Same(screen, main.Show<Control>(DeviceType.ScanCard));
                Assert.Equal(SerialPortType.Password, main.UI.CurrentSerialPortType);
            }
        }

        [Fact]
        public void OldScanScreenShowsWhatTheCalculationWritesBack()
        {
            // CUIManage2 creates it with ParaHighCalculate1 but never shows it: here with a calculation that records its calls
            List<int[]> calls = new List<int[]>();
            // The delegate records the grey count, type and value of each call, then writes result
            // values that the screen is expected to display.
            UControl_Scan screen = new UControl_Scan((data, type, value) =>
            {
                calls.Add(new[] { data.GreyCnt, type, value });
                data.Clock = 9;
                data.OE = 40;
                data.ResultBlankTime = 48;
                data.ClockRate = 20.833f;
            });
            using (Main2 main = new Main2(DeviceProduct.C30))
            {
                // Added beside HOME, so Main2.Screen would throw here; the test works on screen
                // directly.
                main.Panel.Controls.Add(screen);
                // ControlInit before SetUIData, the order the screen is set up in.
                screen.ControlInit();
                screen.SetUIData(main.Data);
                // Grey count index 1 becomes GreyCnt 16, seen in the recorded call.
                Find<ComboBox>(screen, "cboxGreyCnt").SelectedIndex = 1;
                Set(screen, "numRefresh", 960);

                Assert.Equal(new[] { 16, 1, 960 }, calls.Single());   // the shown results do not start another calculation
                Assert.Equal(9, Find<NumericUpDown>(screen, "numClock").Value);
                Assert.Equal(40, Find<NumericUpDown>(screen, "numOE").Value);
                Assert.Equal("48", Find<Label>(screen, "lblBlankTimeValue").Text);
                // 20.833 shown with two decimals; the expected text is formatted the same way so
                // the culture's decimal separator matches.
                Assert.Equal((20.83).ToString("0.00"), Find<Label>(screen, "lblClockRateValue").Text);

                Set(screen, "numOE", 60);
                // An OE change calls the calculation with type 0 and the new value 60.
                Assert.Equal(new[] { 16, 0, 60 }, calls.Last());
            }
        }

        [Fact]
        public void OldScanScreenShowsTheDeviceScanSettingsAndWritesTheEditsBack()
        {
            // A calculation that does nothing, so only the device's scan settings reach the
            // fields.
            UControl_Scan screen = new UControl_Scan((data, type, value) => { });
            using (Main2 main = new Main2(DeviceProduct.C30))
            {
                // Scan2 is the scan view of the same data object, set before the screen reads it.
                IDeviceScan2 scan = main.Data.Scan2;
                scan.LckCnt = 7;
                scan.BlankCnt = 12;
                scan.GreyCnt = 32;
                scan.Frame = 0;
                scan.ScanMode = 3;
                main.Panel.Controls.Add(screen);
                screen.ControlInit();
                screen.SetUIData(main.Data);
                Assert.Equal(new decimal[] { 7, 12, 3 }, new[] { "numClock", "numBlankTime", "numScanMode" }.Select(n => Find<NumericUpDown>(screen, n).Value));
                // GreyCnt 32 is shown as index 2, Frame 0 as index 0.
                Assert.Equal(new[] { 2, 0 }, new[] { "cboxGreyCnt", "cboxFrame" }.Select(n => Find<ComboBox>(screen, n).SelectedIndex));

                Set(screen, "numClock", 9);
                Find<ComboBox>(screen, "cboxGreyCnt").SelectedIndex = 1;
                // GetUIData writes into the object it is given and returns that same object.
                Assert.Same(main.Data, screen.GetUIData(main.Data));
                // Only LckCnt (9) and GreyCnt (16 from index 1) changed; the other three keep
                // their values.
                Assert.Equal(new[] { 9, 12, 16, 0, 3 }, new[] { scan.LckCnt, scan.BlankCnt, scan.GreyCnt, scan.Frame, scan.ScanMode });
            }
        }
    }
}
