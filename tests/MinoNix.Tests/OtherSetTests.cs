using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.Control.OtherSet;
using MinoNix.DataFrame.Data;
using MinoNix.LightSensor.SerialPort;
using MinoNix.LightSensor.UI;
using MinoNix.LightSensor.UI.Cstruct;
using MinoNix.SerialPort.Para;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// FrmMain2's own dialogs and the light sensor, through the calls FrmMain2 makes.
    /// </summary>
    public class OtherSetTests
    {
        /// <summary>Runs <paramref name="act"/> on the open dialog of type T from inside its modal loop.</summary>
        private static void WhenOpen<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T dlg = Application.OpenForms.Cast<Form>().ToList().OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg == null) return;
                timer.Dispose();
                act(dlg);
            };
            timer.Start();
        }

        private static void Set(Control dlg, string name, int value)
        {
            Find<NumericUpDown>(dlg, name).Value = value;
        }

        private static void Click(Control dlg, string button)
        {
            Find<Button>(dlg, button).PerformClick();
        }

        /// <summary>Closes each message box as it opens and keeps its text.</summary>
        private sealed class Messages : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly Timer m_timer = new Timer { Interval = 100 };

            public Messages()
            {
                m_timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                m_timer.Start();
            }

            public void Dispose()
            {
                m_timer.Dispose();
            }
        }

        /// <summary>The frame of the given type as CSPManage2's ParaHighSend / ParaHighSendA2 send it.</summary>
        private static bool ParaSend(CDeviceManage2 manage, SerialPortType type)
        {
            return new CSPPara().Send(new CDevice2SerialPort(manage).GetSendData(type)[0]);
        }

        private static byte[] LastFrame(SerialDevice device)
        {
            return device.Frames.Last().Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        [Fact]
        public void TimedModeKeepsTheEditedPeriodOfTheCurrentHour()
        {
            int hour = DateTime.Now.Hour;
            List<DataLight> given = new List<DataLight>
            {
                new DataLight { StartTime = 0, StopTime = 1, Brightness = 10 },
                new DataLight { StartTime = 2, StopTime = 3, Brightness = 20 },
            };
            SensorSetting setting = new SensorSetting(given);
            setting.SetMode(0);
            bool offDisablesRows = false;
            WhenOpen<SensorSetting>(dlg =>
            {
                offDisablesRows = !Find<Panel>(dlg, "palRows").Enabled;
                Find<RadioButton>(dlg, "rbTimed").Checked = true;
                ListView rows = Find<ListView>(dlg, "lvRows");
                rows.Items[0].Selected = true;
                Set(dlg, "nudFrom", hour);
                Set(dlg, "nudTo", hour + 1);
                Set(dlg, "nudBrightness", 100);
                Click(dlg, "btnEdit");
                rows.Items[1].Selected = true;
                Click(dlg, "btnRemove");
                Click(dlg, "btnOK");
            });
            Assert.Equal(DialogResult.OK, setting.ShowDialog());
            Assert.True(offDisablesRows);
            Assert.Equal(1, setting.GetMode());
            DataLight row = setting.Getdata.Single();
            Assert.Equal(new[] { hour, hour + 1, 100 }, new[] { row.StartTime, row.StopTime, row.Brightness });
            Assert.Equal(10, given[0].Brightness);
        }

        [Fact]
        public void SensorModeRowHoldingTheSensorLevel()
        {
            using (SerialDevice device = new SerialDevice(300))
            {
                SensorSetting setting = new SensorSetting(new List<DataLight>());
                setting.SetMode(2);
                WhenOpen<SensorSetting>(dlg =>
                {
                    foreach (int[] row in new[] { new[] { 0, 299, 40 }, new[] { 300, 65535, 200 } })
                    {
                        Set(dlg, "nudFrom", row[0]);
                        Set(dlg, "nudTo", row[1]);
                        Set(dlg, "nudBrightness", row[2]);
                        Click(dlg, "btnAdd");
                    }
                    Click(dlg, "btnOK");
                });
                Assert.Equal(DialogResult.OK, setting.ShowDialog());
                Assert.Equal(2, setting.GetMode());

                byte[] answer = new CSP().Send(new GetData().LightData());
                Assert.Equal("55 E1 36", device.Frames.Last());
                int level = (answer[3] << 8) + answer[4];
                Assert.Equal(300, level);
                Assert.Equal(200, setting.Getdata.Single(r => level >= r.Light1 && level <= r.Light2).Brightness);
            }
        }

        [Fact]
        public void SensorIsFoundOnlyWhenItAnswers()
        {
            using (new SerialDevice(5))
            {
                Assert.Equal(0x06, new CSP().Send(new GetData().AutoTest())[3]);
            }
            using (new SerialDevice())
            {
                Assert.Null(new CSP().Send(new GetData().AutoTest()));
                Assert.Null(new CAutoSearch().Send());
            }
        }

        [Fact]
        public void PowerTimerPeriodGivesTheSwitchBitsOfTheLowFrame()
        {
            CPowerTimeOff given = new CPowerTimeOff();
            given.listData.Add(new CPowerTimeOff.PowerSwich { StartTime = 0, StopTime = 6, Swich1 = "X", Swich2 = "X" });
            FrmPowerTimeOff timer = new FrmPowerTimeOff(given);
            WhenOpen<FrmPowerTimeOff>(dlg =>
            {
                Find<CheckBox>(dlg, "chkStart").Checked = true;
                Set(dlg, "nudInterval", 5);
                Set(dlg, "nudStart", 6);
                Set(dlg, "nudStop", 24);
                foreach (int i in new[] { 1, 3, 6 })
                    Find<CheckBox>(dlg, "chkPower" + i).Checked = true;
                Click(dlg, "btnAdd");
                Click(dlg, "btnOK");
            });
            Assert.Equal(DialogResult.OK, timer.ShowDialog());
            CPowerTimeOff data = timer.listViewData();
            Assert.True(data.ISstrart);
            Assert.Equal(5, data.Interval);
            Assert.Equal(2, data.listData.Count);
            CPowerTimeOff.PowerSwich p = data.listData[1];
            string[] swich = { p.Swich1, p.Swich2, p.Swich3, p.Swich4, p.Swich5, p.Swich6 };
            Assert.Equal(new[] { 6, 24 }, new[] { p.StartTime, p.StopTime });
            Assert.Equal(new[] { "X", "", "X", "", "", "X" }, swich);

            // CSPManage2.AutoPower: "X" is on
            CDeviceManage2 manage = new CDeviceManage2();
            CControlerData c = (CControlerData)manage.DeviceData;
            int[] on = swich.Select(s => s == "X" ? 1 : 0).ToArray();
            c.PowerONOFF1 = on[0]; c.PowerONOFF2 = on[1]; c.PowerONOFF3 = on[2];
            c.PowerONOFF4 = on[3]; c.PowerONOFF5 = on[4]; c.PowerONOFF6 = on[5];
            Assert.Equal(0x25, new CDevice2SerialPort(manage).GetSendData(SerialPortType.Parameters_Low)[0][8]);
        }

        [Fact]
        public void SpecialParametersGoInTheHighFrame()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            string[] names = { "ClockPhase", "GreyMode", "BlackOpt", "RefreshCnt", "BlankCnt", "ColumnRes", "RowRes", "ColDtPixel", "RowDtPixel", "RGBSequence", "TranOrder" };
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmSpecialParameter>(dlg =>
                {
                    for (int i = 0; i < names.Length; i++)
                        Set(dlg, "nud" + names[i], 11 + i);
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                new FrmSpecialParameter(manage.DeviceData, () => ParaSend(manage, SerialPortType.Parameters_High)).ShowDialog();
                byte[] frame = LastFrame(device);
                Assert.Equal(new byte[] { 0x55, 0xCA, 0xA3 }, frame.Take(3));
                Assert.Equal(new byte[] { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21 },
                    new[] { 29, 27, 30, 25, 31, 12, 11, 16, 15, 23, 10 }.Select(i => frame[i]));
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void MainControlWindowsGoInTheA2Frame()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (SerialDevice device = new SerialDevice())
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
                new FrmMainControlSet(manage.DeviceData, () => ParaSend(manage, SerialPortType.Parameters_HighA2)).ShowDialog();
                byte[] frame = LastFrame(device);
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
        public void TimeLimitBrightnessAndPowerTimerRoundTripThroughTheFiles()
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

            Assert.True(manage.BrightnessSave(path, new List<DataLight> { new DataLight { StartTime = 1, StopTime = 2, Brightness = 3, Light1 = 4, Light2 = 5 } }));
            DataLight light = manage.BrightnessLoad(path).Single();
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, new[] { light.StartTime, light.StopTime, light.Brightness, light.Light1, light.Light2 });

            CPowerTimeOff power = new CPowerTimeOff { ISstrart = true, Interval = 7 };
            power.listData.Add(new CPowerTimeOff.PowerSwich { StartTime = 8, StopTime = 9, Swich1 = "", Swich6 = "X" });
            Assert.True(manage.PowerTimeSave(path, power));
            CPowerTimeOff back = manage.PowerTimeLoad(path);
            CPowerTimeOff.PowerSwich p = back.listData.Single();
            Assert.Equal(new object[] { true, 7, 8, 9, "", "X" }, new object[] { back.ISstrart, back.Interval, p.StartTime, p.StopTime, p.Swich1, p.Swich6 });
            File.Delete(path);
        }
    }
}
