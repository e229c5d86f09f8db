using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.DataFrame.Data;
using MinoNix.SerialPort.DviEdid;
using MinoNix.SerialPort.LookupTable;
using MinoNix.SerialPort.OnlineUpdate;
using MinoNix.SerialPort.Para;
using MinoNix.UI;
using MinoNix.UI.Interface;
using MinoNix.UI.LookupTabel;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;
    using Timer = System.Windows.Forms.Timer;

    /// <summary>
    /// The dialogs CSPManage2.Send opens, each given the send methods CSPManage2 hands it.
    /// </summary>
    public class DialogTests
    {
        /// <summary>Runs act once, from a timer inside the modal loop, when ready() holds.</summary>
        private static void When(Func<bool> ready, Action act)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (!ready()) return;
                timer.Stop();
                act();
            };
            timer.Start();
        }

        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.Cast<Form>().ToList().OfType<T>().FirstOrDefault(f => f.Visible);
        }

        private static void WhenOpen<T>(Action<T> act) where T : Form
        {
            When(() => Open<T>() != null, () => act(Open<T>()));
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
                m_timer.Tick += (s, e) =>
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

        /// <summary>The parameter frame of the device data sent as CSPManage2 sends it.</summary>
        private static bool ParaSend(CDeviceManage2 manage, SerialPortType type)
        {
            return new CSPPara().Send(new CDevice2SerialPort(manage).GetSendData(type)[0]);
        }

        [Fact]
        public void PasswordRefusesEveryEntryAndCancelCloses()
        {
            using (Messages messages = new Messages())
            {
                FrmPasswordMain password = new FrmPasswordMain { PassWordType = 0 };
                bool stillOpen = false;
                WhenOpen<FrmPasswordMain>(dlg =>
                {
                    Find<TextBox>(dlg, "tbxPassword").Text = "123456";
                    Click(dlg, "btnOK");
                    Find<TextBox>(dlg, "tbxPassword").Text = "";
                    Click(dlg, "btnOK");
                    stillOpen = dlg.Visible;
                    Click(dlg, "btnCancel");
                });
                Assert.Equal(DialogResult.Cancel, password.ShowDialog());
                Assert.True(stillOpen);
                Assert.Equal(new[] { "Wrong password.", "Wrong password." }, messages.Texts);
            }
        }

        [Fact]
        public void ColorSendsBrightnessAndColourTemperatureInTheLowFrame()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmColor>(dlg =>
                {
                    Find<NumericUpDown>(dlg, "nudBrightness").Value = 40;
                    Find<NumericUpDown>(dlg, "nudRed").Value = 200;
                    Find<NumericUpDown>(dlg, "nudGreen").Value = 150;
                    Find<NumericUpDown>(dlg, "nudBlue").Value = 100;
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                new FrmColor((CControlerData)manage.DeviceData, () => ParaSend(manage, SerialPortType.Parameters_Low), 0).ShowDialog();
                string[] frame = device.Frames.Last().Split(' ');
                Assert.Equal(new[] { "55", "CA", "A1" }, frame.Take(3));
                Assert.Equal(new[] { "64", "96", "C8" }, frame.Skip(18).Take(3));
                Assert.Equal("28", frame[34]);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void ColorLeavesTheBrightnessToTheAutomaticModeAndReportsAFailedSend()
        {
            CControlerData data = (CControlerData)new CDeviceManage2().DeviceData;
            using (Messages messages = new Messages())
            {
                bool brightnessEnabled = true;
                WhenOpen<FrmColor>(dlg =>
                {
                    brightnessEnabled = Find<NumericUpDown>(dlg, "nudBrightness").Enabled;
                    Find<NumericUpDown>(dlg, "nudBrightness").Value = 40;
                    Find<NumericUpDown>(dlg, "nudRed").Value = 200;
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                new FrmColor(data, () => false, 2).ShowDialog();
                Assert.False(brightnessEnabled);
                Assert.Equal(64, data.Lighting);
                Assert.Equal(200, data.TemperatureRed);
                Assert.Equal(new[] { "Sending failed." }, messages.Texts);
            }
        }

        [Fact]
        public void PowerProtectionGoesInTheHighFrame()
        {
            CDeviceManage2 manage = new CDeviceManage2();
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmPowerProtect>(dlg =>
                {
                    Find<CheckBox>(dlg, "chkPowerProtect").Checked = true;
                    Find<NumericUpDown>(dlg, "nudLightValue").Value = 33;
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                new FrmPowerProtect((CControlerData)manage.DeviceData, () => ParaSend(manage, SerialPortType.Parameters_High)).ShowDialog();
                string[] frame = device.Frames.Last().Split(' ');
                Assert.Equal(new[] { "55", "CA", "A3" }, frame.Take(3));
                Assert.Equal(new[] { "01", "21" }, frame.Skip(5).Take(2));
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        /// <summary>The gamma table methods as CSPManage2 has them; Read and Save on a text kept here.</summary>
        private class LookupTable : ILookupTable
        {
            public string GammaTxt;
            public double[][] Sent;
            public double[] Saved;

            public bool LookupTableSend(int level, float gamma)
            {
                double[] table = LookupTableGetGamma(level, gamma);
                return new CSPLookupTable().Send(new CData().GetAllColorData(table, table, table));
            }

            public bool LookupTableSend(double[] r, double[] g, double[] b)
            {
                Sent = new[] { r, g, b };
                return new CSPLookupTable().Send(new CData().GetAllColorData(r, g, b));
            }

            public double[] LookupTableGetGamma(int level, float gamma)
            {
                return CDataOperate.GetGamma((CDataOperate.Level)level, gamma);
            }

            public string[] Read()
            {
                if (GammaTxt == null) throw new FileNotFoundException("Gamma.txt not found");
                return GammaTxt.Split((",\r\n").ToCharArray());
            }

            public void Save(double[] data)
            {
                Saved = data;
            }
        }

        [Fact]
        public void GammaTableOfTheChosenLevelAndGammaIsSent()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmLookupTable>(dlg =>
                {
                    Find<ComboBox>(dlg, "cboLevel").SelectedItem = "10 bits";
                    Find<NumericUpDown>(dlg, "nudGamma").Value = 2.0m;
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                new FrmLookupTable(new LookupTable()).ShowDialog();
                string[] frames = device.Frames;
                Assert.Equal(96, frames.Length);
                // red, values 128..135: 1023 * (128/255)^2 rounded up = 258
                Assert.StartsWith("55 CB 00 01 00 01 02 ", frames[16]);
                // blue, values 248..255 ending with 1023
                Assert.StartsWith("55 CB 02 01 F0 ", frames[95]);
                Assert.Contains(" 03 FF ", frames[95]);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void LoadedTableIsSentByChannelAndSaveWritesTheShownTable()
        {
            LookupTable table = new LookupTable { GammaTxt = string.Join("\r\n", Enumerable.Range(0, 768)) };
            using (new SerialDevice())
            using (Messages messages = new Messages())
            {
                double[][] threeChannels = null;
                WhenOpen<FrmLookupTable>(dlg =>
                {
                    Click(dlg, "btnLoad");
                    Click(dlg, "btnSave");
                    threeChannels = table.Sent;
                    table.GammaTxt = string.Join(",", Enumerable.Range(0, 256));
                    Click(dlg, "btnLoad");
                    Click(dlg, "btnClose");
                });
                new FrmLookupTable(table).ShowDialog();
                Assert.Equal(new double[] { 0, 256, 512, 767 }, threeChannels.Select(c => c[0]).Concat(new[] { threeChannels[2][255] }));
                Assert.Equal(Enumerable.Range(0, 768).Select(i => (double)i), table.Saved);
                Assert.Equal(Enumerable.Range(0, 256).Select(i => (double)i), table.Sent[0]);
                Assert.Same(table.Sent[0], table.Sent[2]);
                Assert.Equal(new[] { "Sent successfully.", "Table saved.", "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void MissingOrShortTableFileIsReportedAndNothingSent()
        {
            LookupTable table = new LookupTable();
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmLookupTable>(dlg =>
                {
                    Click(dlg, "btnLoad");
                    table.GammaTxt = "1,2,3";
                    Click(dlg, "btnLoad");
                    Click(dlg, "btnClose");
                });
                new FrmLookupTable(table).ShowDialog();
                Assert.Null(table.Sent);
                Assert.Equal(2, messages.Texts.Count);
                Assert.StartsWith("Cannot read SetData\\Gamma.txt", messages.Texts[0]);
                Assert.StartsWith("SetData\\Gamma.txt must hold 256 numbers", messages.Texts[1]);
            }
        }

        private static bool UpdateSend(byte[] data, byte obj, System.ComponentModel.BackgroundWorker worker)
        {
            return new CSPOnlineUpdate().Send(data, (CData_OnlineUpdate.UpdateObject)obj, worker);
        }

        [Fact]
        public void OnlineUpdateErasesAndWritesTheFileWithProgress()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, Enumerable.Range(0, 300).Select(i => (byte)(i % 251)).ToArray());
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                FrmOnlineUpdate update = new FrmOnlineUpdate(CFileImport_OnlineUpdate.ReadFile, UpdateSend);
                WhenOpen<FrmOnlineUpdate>(dlg =>
                {
                    Find<TextBox>(dlg, "tbxFile").Text = file;
                    Find<ComboBox>(dlg, "cboObject").SelectedItem = "Gigabit scan card";
                    Click(dlg, "btnStart");
                    When(() => messages.Texts.Count > 0, () => Click(dlg, "btnCancel"));
                });
                update.ShowDialog();
                File.Delete(file);
                Assert.Equal(new[] { "Update finished." }, messages.Texts);
                Assert.Equal(100, Find<ProgressBar>(update, "progressBar1").Value);
                Assert.Equal("Upgrade was successful!", Find<ListBox>(update, "lstMessage").Items.Cast<string>().Last());
                string[] frames = device.Frames;
                // two erase steps, then pages 0, 0, 1: a 55 CC frame, 15 frames of data and a check byte each
                Assert.Equal(85, frames.Length);
                Assert.Equal(2, frames.Count(f => f.StartsWith("55 CC A2 D8 00 00 00 FF FF")));
                Assert.Equal(new[] { "00 00 00", "00 00 00", "00 01 00" }, frames.Where(f => f.StartsWith("55 CC A2 02 ")).Select(f => f.Substring(12, 8)));
                Assert.Contains("55 CC A2 02 00 01 00 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10 11 12 13 14", frames);
                Assert.Contains("25 26 27 28 29 2A 2B 2C 2D 2E 2F 30 FF FF FF FF", frames);
            }
        }

        [Fact]
        public void OnlineUpdateCancelStopsBeforeWriting()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[300]);
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                FrmOnlineUpdate update = new FrmOnlineUpdate(CFileImport_OnlineUpdate.ReadFile, UpdateSend);
                WhenOpen<FrmOnlineUpdate>(dlg =>
                {
                    Find<TextBox>(dlg, "tbxFile").Text = file;
                    Click(dlg, "btnStart");
                    Click(dlg, "btnCancel");
                    When(() => messages.Texts.Count > 0, () => Click(dlg, "btnCancel"));
                });
                update.ShowDialog();
                File.Delete(file);
                Assert.Equal(new[] { "Update failed." }, messages.Texts);
                Assert.Contains("Upgrade has been cancelled!", Find<ListBox>(update, "lstMessage").Items.Cast<string>());
                // the update stops at its next step: nothing is written
                Assert.DoesNotContain(device.Frames, f => f.StartsWith("55 CC A0 02"));
            }
        }

        [Fact]
        public void DviEdidFileIsSentInFramesOfEightBytes()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, Enumerable.Range(0, 16).Select(i => (byte)i).ToArray());
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmDviEdid>(dlg =>
                {
                    Find<TextBox>(dlg, "tbxFile").Text = file;
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                new FrmDviEdid(CFileImport_DviEdid.ReadFile, new CSPDviEdid().Send).ShowDialog();
                File.Delete(file);
                Assert.Equal(new[] { "55 C1 00 00 01 02 03 04 05 06 07 1C", "55 C1 01 08 09 0A 0B 0C 0D 0E 0F 5C" }, device.Frames);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }
    }
}
