using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.UI;
using MinoNix.UI.Language;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// The settings screens CUIManage2 shows, used as CUIManage2 uses them: ControlInit, SetUIData of the device of
    /// CDeviceManage2, a change on the screen, GetUIData, and the frame CDevice2SerialPort builds for the screen's send.
    /// </summary>
    public class ScreenTests : IDisposable
    {
        private readonly Form _form = new Form();

        public ScreenTests()
        {
            Assert.NotNull(TestEnvironment.StartupPath);   // language files for ControlInit
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        private static CDeviceManage2 Manage(DeviceProduct product)
        {
            string path = Path.GetTempFileName();
            new CDataManage().ConfigSave(path, CDeviceDataGet.GetDevice(product));
            CDeviceManage2 manage = new CDeviceManage2();
            Assert.True(manage.ConfigLoad(path));
            File.Delete(path);
            return manage;
        }

        private T Show<T>(T screen, CDeviceManage2 manage) where T : UserControl
        {
            screen.Dock = DockStyle.Fill;
            _form.Controls.Clear();
            _form.Controls.Add(screen);
            _form.Show();
            ((ILanguage)screen).ControlInit();
            ((IDevicePropertyUI2)screen).SetUIData((IDevicePort)manage.DeviceData);
            return screen;
        }

        private static byte[] Frame(CDeviceManage2 manage, SerialPortType type)
        {
            return new CDevice2SerialPort(manage).GetSendData(type).Single();
        }

        [Fact]
        public void HomeScreensLeaveTheDeviceAsItIs()
        {
            CDeviceManage2 manage = Manage(DeviceProduct.C30);
            byte[] before = Frame(manage, SerialPortType.Parameters_Low);
            foreach (UserControl home in new UserControl[] { new UControl_Main(), new UControl_MainMicro(), new UControl_Fast_Main() })
            {
                Show(home, manage);
                Assert.Same(manage.DeviceData, ((IDevicePropertyUI2)home).GetUIData((IDevicePort)manage.DeviceData));
            }
            Assert.Equal(before, Frame(manage, SerialPortType.Parameters_Low));
        }

        [Fact]
        public void VideoInputSourceChangesReachTheLowFrame()
        {
            CDeviceManage2 manage = Manage(DeviceProduct.C30);
            UControl_VideoInputSource screen = Show(new UControl_VideoInputSource(), manage);
            Find<ComboBox>(screen, "cboxVideoInput").SelectedIndex = 1;
            Find<ComboBox>(screen, "cboxFrame").SelectedIndex = 0;
            Find<NumericUpDown>(screen, "numSourceWidth").Value = 1280;
            Find<NumericUpDown>(screen, "numStartX").Value = 16;
            Find<NumericUpDown>(screen, "numSizeWidth").Value = 1024;
            screen.GetUIData((IDevicePort)manage.DeviceData);

            CControlerData data = (CControlerData)manage.DeviceData;
            Assert.Equal(new[] { 1, FrameSource.YUV574p50, 1280, 16, 1024 },
                new[] { data.VideoInput, data.VideoSourceFrame, data.VideoSourceColPixel, data.StartX, data.SizeWidth });
            // CSPManage2 sends Parameters_Pix as the low parameters
            byte[] frame = Frame(manage, SerialPortType.Parameters_Low);
            Assert.Equal(new byte[] { 1, 1 }, frame.Skip(5).Take(2));          // video input, 50 Hz
            Assert.Equal(new byte[] { 0x04, 0x00 }, frame.Skip(12).Take(2));   // size X
            Assert.Equal(new byte[] { 0x00, 0x10 }, frame.Skip(16).Take(2));   // start X
        }

        [Fact]
        public void VideoInputSourceKeepsTheWindowInsideTheControllersOutput()
        {
            CDeviceManage2 manage = Manage(DeviceProduct.C30);
            CControlerData data = (CControlerData)manage.DeviceData;
            data.SizeWidth = 5000;
            UControl_VideoInputSource screen = Show(new UControl_VideoInputSource(), manage);
            screen.GetUIData(data);
            Assert.Equal(data.MaxColPixel, data.SizeWidth);
            Assert.Equal(data.MaxRowPixel, Find<NumericUpDown>(screen, "numStartY").Maximum);
        }

        [Fact]
        public void ControlerChangesReachTheLowFrame()
        {
            CDeviceManage2 manage = Manage(DeviceProduct.C30);
            CControlerData data = (CControlerData)manage.DeviceData;
            data.Lighting = 0x2A;
            UControl_Controler screen = Show(new UControl_Controler(), manage);
            Find<ComboBox>(screen, "cboxSplitMode").SelectedIndex = 1;
            Find<ComboBox>(screen, "cboxStructure").SelectedIndex = 2;
            Find<ComboBox>(screen, "cboxScreenMode").SelectedIndex = 3;
            Find<NumericUpDown>(screen, "numCopy").Value = 2;
            Find<ComboBox>(screen, "cboxDISMode").SelectedIndex = 1;
            Find<NumericUpDown>(screen, "numSingleWidth").Value = 200;
            Find<ComboBox>(screen, "cboxDviClock").SelectedIndex = 1;
            Find<CheckBox>(screen, "chkScreenLock").Checked = true;
            Find<CheckBox>(screen, "chkScreenOn").Checked = true;
            Find<NumericUpDown>(screen, "numAmp").Value = 7;
            screen.GetUIData(data);

            byte[] frame = Frame(manage, SerialPortType.Parameters_Low);
            Assert.Equal(new byte[] { 1, 7 }, frame.Skip(3).Take(2));          // split mode, scan line amplitude
            Assert.Equal(2, frame[9]);                                         // copy
            Assert.Equal(new byte[] { 0, 200, 1 }, frame.Skip(25).Take(3));    // single card width, DVI clock phase
            Assert.Equal(new byte[] { 2, 1, 3, 1, 1, 0x2A }, frame.Skip(29).Take(6)); // structure, DIS, screen mode, lock, on; brightness kept
            Assert.Equal(300, Find<NumericUpDown>(screen, "numSingleWidth").Maximum);
        }

        [Fact]
        public void FastControlerChangesReachTheFastFrame()
        {
            CDeviceManage2 manage = Manage(DeviceProduct.C10);
            UControl_FastControler1 screen = Show(new UControl_FastControler1(), manage);
            Find<CheckBox>(screen, "chkScreenOn").Checked = true;
            Find<CheckBox>(screen, "chkScreenLock").Checked = true;
            Find<NumericUpDown>(screen, "numScreenMode").Value = 2;
            Find<ComboBox>(screen, "cboxCCT").SelectedIndex = 1;
            Find<ComboBox>(screen, "cboxFrameMode").SelectedIndex = 1;
            Find<NumericUpDown>(screen, "numDswtAddress").Value = 3;
            Find<NumericUpDown>(screen, "numStartX").Value = 0x0102;
            Find<NumericUpDown>(screen, "numStartY").Value = 0x0304;
            Find<NumericUpDown>(screen, "numSizeX").Value = 0x0506;
            screen.GetUIData((IDevicePort)manage.DeviceData);

            byte[] frame = Frame(manage, SerialPortType.Parameters_Fast);
            Assert.Equal(new byte[] { 5, 6, 3, 4, 1, 2 }, frame.Skip(5).Take(6)); // size X, start Y, start X
            Assert.Equal(1 | 1 << 2 | 1 << 3 | 3 << 4, frame[11]);              // direction kept, CCT off, segment, DIP address
            Assert.Equal(2, frame[12]);
            Assert.Equal(1 | 1 << 1, frame[15]);                                // on, locked
        }

        private class Password : IPassword
        {
            public int Calls;
            public void TruePassword() { Calls++; }
        }

        [Fact]
        public void PasswordRefusesAnEntry()
        {
            Password password = new Password();
            UControl_Password screen = Show(new UControl_Password(password), Manage(DeviceProduct.C30));
            Find<TextBox>(screen, "txtPassword").Text = "123456";
            string message = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f != _form && f.Visible);
                if (box == null) return;
                timer.Stop();
                message = box.GetType().Name;   // Mono draws the text of its MessageBoxForm itself
                box.Close();
            };
            timer.Start();
            Find<Button>(screen, "btnOK").PerformClick();
            timer.Dispose();

            Assert.Equal("MessageBoxForm", message);
            Assert.False(screen.ResultValue);
            Assert.Equal(0, password.Calls);
            Assert.Equal("", Find<TextBox>(screen, "txtPassword").Text);
        }

        [Fact]
        public void OldScanScreenShowsWhatTheCalculationWritesBack()
        {
            List<int[]> calls = new List<int[]>();
            UControl_Scan screen = Show(new UControl_Scan((data, type, value) =>
            {
                calls.Add(new[] { data.GreyCnt, type, value });
                data.Clock = 9;
                data.OE = 40;
                data.ResultBlankTime = 48;
                data.ClockRate = 20.833f;
            }), Manage(DeviceProduct.C30));
            Find<ComboBox>(screen, "cboxGreyCnt").SelectedIndex = 1;
            Find<NumericUpDown>(screen, "numRefresh").Value = 960;

            Assert.Equal(new[] { 16, 1, 960 }, calls.Single());   // the shown results do not start another calculation
            Assert.Equal(9, Find<NumericUpDown>(screen, "numClock").Value);
            Assert.Equal(40, Find<NumericUpDown>(screen, "numOE").Value);
            Assert.Equal("48", Find<Label>(screen, "lblBlankTimeValue").Text);
            Assert.Equal((20.83).ToString("0.00"), Find<Label>(screen, "lblClockRateValue").Text);

            Find<NumericUpDown>(screen, "numOE").Value = 60;
            Assert.Equal(new[] { 16, 0, 60 }, calls.Last());
        }
    }
}
