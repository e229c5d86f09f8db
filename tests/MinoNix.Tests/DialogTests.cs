using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MinoNix.Control;
using MinoNix.SerialPort.NewSerialPort;
using MinoNix.UI;
using MinoNix.UI.LookupTabel;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    /// <summary>
    /// The dialogs CSPManage2.Send opens from FrmMain2's menu, with the controller stand-in.
    /// </summary>
    public class DialogTests
    {
        /// <summary>FrmMain2's menu item of that dialog: CSPManage2.Send.</summary>
        internal static bool Send(SerialPortType type)
        {
            // Each call builds a new CSPManage2 over a new CDeviceManage2, so no device setting
            // carries from one call to the next; a test that needs a setting keeps its own
            // CSPManage2.
            return new CSPManage2(new CDeviceManage2()).Send(type);
        }

        [Fact]
        public void PasswordRefusesEveryEntryAndCancelKeepsTheGammaTableShut()
        {
            // False makes Send show the password dialog before the gamma table.
            FrmLookupTable.IsPassWord = false;
            using (Messages messages = new Messages())
            {
                bool stillOpen = false, tableOpened = false;
                WhenOpen<FrmPasswordMain>(dlg =>
                {
                    Find<TextBox>(dlg, "tbxPassword").Text = "123456";
                    // A wrong and an empty password each show "Wrong password." and leave the
                    // dialog open; Cancel then closes it.
                    Click(dlg, "btnOK");
                    Find<TextBox>(dlg, "tbxPassword").Text = "";
                    Click(dlg, "btnOK");
                    stillOpen = dlg.Visible;
                    Click(dlg, "btnCancel");
                });
                // The table watcher records only whether the table opened; cancelling the password
                // keeps it shut.
                using (WhenOpen<FrmLookupTable>(dlg => { tableOpened = true; dlg.Close(); }))
                    Send(SerialPortType.LookupTable);
                Assert.True(stillOpen);
                Assert.False(tableOpened);
                Assert.Equal(new[] { "Wrong password.", "Wrong password." }, messages.Texts);
            }
        }

        [Fact]
        public void ColorSendsBrightnessAndColourTemperatureInTheLowFrame()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmColor>(dlg =>
                {
                    Set(dlg, "nudBrightness", 40);
                    Set(dlg, "nudRed", 200);
                    Set(dlg, "nudGreen", 150);
                    Set(dlg, "nudBlue", 100);
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                Send(SerialPortType.Parameters_Color);
                // Frame indexes 18 to 20 hold blue, green and red: 100, 150 and 200 are 64 96 C8.
                // The brightness 40 is 0x28 at index 34.
                string[] frame = device.Frames.Single().Split(' ');
                Assert.Equal(new[] { "55", "CA", "A1" }, frame.Take(3));
                Assert.Equal(new[] { "64", "96", "C8" }, frame.Skip(18).Take(3));
                Assert.Equal("28", frame[34]);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void ColorLeavesTheBrightnessToTheAutomaticMode()
        {
            CSPManage2 spManage = new CSPManage2(new CDeviceManage2());
            // Mode 2 is set on the manager this test later sends through; a new one from Send
            // would not have it.
            spManage.BrightnessMode(2);
            using (SerialDevice device = new SerialDevice())
            using (new Messages())
            {
                bool brightnessEnabled = true;
                WhenOpen<FrmColor>(dlg =>
                {
                    brightnessEnabled = Find<NumericUpDown>(dlg, "nudBrightness").Enabled;
                    Set(dlg, "nudBrightness", 40);
                    Set(dlg, "nudRed", 200);
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                spManage.Send(SerialPortType.Parameters_Color);
                string[] frame = device.Frames.Single().Split(' ');
                Assert.False(brightnessEnabled);
                // With the box disabled, the 40 set on it is ignored: index 34 keeps 0x40, while
                // red 200 reaches index 20 as C8.
                Assert.Equal(new[] { "C8", "40" }, new[] { frame[20], frame[34] });
            }
        }

        [Fact]
        public void PowerProtectionGoesInTheHighFrame()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmPowerProtect>(dlg =>
                {
                    Find<CheckBox>(dlg, "chkPowerProtect").Checked = true;
                    Set(dlg, "nudLightValue", 33);
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                Send(SerialPortType.PowerProtect);
                string[] frame = device.Frames.Single().Split(' ');
                Assert.Equal(new[] { "55", "CA", "A3" }, frame.Take(3));
                // Same place as in CDevice2SerialPort's high frame: flag 1 at index 5, and light
                // value 33 = 0x21 at index 6.
                Assert.Equal(new[] { "01", "21" }, frame.Skip(5).Take(2));
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void GammaTableOfTheChosenLevelAndGammaIsSent()
        {
            // True lets Send open the table without the password dialog.
            FrmLookupTable.IsPassWord = true;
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
                Send(SerialPortType.LookupTable);
                string[] frames = device.Frames;
                // 96 frames are three channels of 32 frames with eight values each, so frame 16 is
                // red from value 128 and frame 95 is blue's last.
                Assert.Equal(96, frames.Length);
                // red, values 128..135: 1023 * (128/255)^2 rounded up = 258
                Assert.StartsWith("55 CB 00 01 00 01 02 ", frames[16]);
                // blue, values 248..255 ending with 1023
                Assert.StartsWith("55 CB 02 01 F0 ", frames[95]);
                Assert.Contains(" 03 FF ", frames[95]);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }

        /// <summary>
        /// The folder the table dialog loads Gamma.txt from and saves Gamma1.txt to; each test
        /// creates or deletes it itself.
        /// </summary>
        private static readonly string SetData = Path.Combine(StartupPath, "SetData");

        [Fact]
        public void LoadedTableIsSentByChannelAndSaveWritesTheShownTable()
        {
            FrmLookupTable.IsPassWord = true;
            Directory.CreateDirectory(SetData);
            string gamma = Path.Combine(SetData, "Gamma.txt");
            // 768 values, one per line, make three channels of 256: red 0 to 255, green 256 to
            // 511, blue 512 to 767.
            File.WriteAllText(gamma, string.Join("\r\n", Enumerable.Range(0, 768)));
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmLookupTable>(dlg =>
                {
                    Click(dlg, "btnLoad");
                    Click(dlg, "btnSave");
                    // Then 256 comma-separated values, read as one table that serves all three
                    // channels.
                    File.WriteAllText(gamma, string.Join(",", Enumerable.Range(0, 256)));
                    Click(dlg, "btnLoad");
                    Click(dlg, "btnClose");
                });
                Send(SerialPortType.LookupTable);
                string[] frames = device.Frames;
                string saved = File.ReadAllText(Path.Combine(SetData, "Gamma1.txt"));
                // The folder is removed before the asserts, so a failing assert leaves none
                // behind.
                Directory.Delete(SetData, true);
                Assert.Equal(new[] { "Sent successfully.", "Table saved.", "Sent successfully." }, messages.Texts);
                // three channels: green begins with 256, blue with 512 and ends with 767; one channel: blue is red
                Assert.Equal(192, frames.Length);
                // Each value takes two bytes, high first, so green's first frame reads 01 00, 01
                // 01 for 256 and 257. Frames 96 onwards come from the second load, which makes
                // frames[160] its first blue frame.
                Assert.StartsWith("55 CB 01 00 00 01 00 01 01 ", frames[32]);
                Assert.StartsWith("55 CB 02 00 00 02 00 02 01 ", frames[64]);
                Assert.Contains(" 02 FF ", frames[95]);
                Assert.StartsWith("55 CB 02 00 00 00 00 00 01 ", frames[160]);
                // The save writes the 768 loaded values, each followed by CR LF, the last one
                // included.
                Assert.Equal(string.Concat(Enumerable.Range(0, 768).Select(i => i + "\r\n")), saved);
            }
        }

        [Fact]
        public void MissingOrShortTableFileIsReportedAndNothingSent()
        {
            FrmLookupTable.IsPassWord = true;
            string gamma = Path.Combine(SetData, "Gamma.txt");
            // Starts without the folder so that the first load cannot read the file.
            if (Directory.Exists(SetData))
                Directory.Delete(SetData, true);
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmLookupTable>(dlg =>
                {
                    // The first load fails to read the missing file; the second finds only three
                    // numbers instead of 256. Neither sends anything.
                    Click(dlg, "btnLoad");
                    Directory.CreateDirectory(SetData);
                    File.WriteAllText(gamma, "1,2,3");
                    Click(dlg, "btnLoad");
                    Click(dlg, "btnClose");
                });
                Send(SerialPortType.LookupTable);
                Directory.Delete(SetData, true);
                Assert.Empty(device.Frames);
                Assert.Equal(2, messages.Texts.Count);
                Assert.StartsWith("Cannot read SetData\\Gamma.txt", messages.Texts[0]);
                Assert.StartsWith("SetData\\Gamma.txt must hold 256 numbers", messages.Texts[1]);
            }
        }

        [Fact]
        public void SaveOnANewInstallationCreatesTheSetDataFolder()
        {
            FrmLookupTable.IsPassWord = true;
            if (Directory.Exists(SetData))
                Directory.Delete(SetData, true);
            using (Messages messages = new Messages())
            {
                WhenOpen<FrmLookupTable>(dlg =>
                {
                    // Saving the table shown at opening creates SetData and writes 256 lines, one
                    // value each.
                    Click(dlg, "btnSave");
                    Click(dlg, "btnClose");
                });
                Send(SerialPortType.LookupTable);
                Assert.Equal(new[] { "Table saved." }, messages.Texts);
                Assert.Equal(256, File.ReadAllLines(Path.Combine(SetData, "Gamma1.txt")).Length);
                Directory.Delete(SetData, true);
            }
        }

        /// <summary>The online update of a file of these bytes: start runs on the dialog, which is left after the first message;
        /// gives the dialog's message list and progress as they were then (CSPManage2 disposes the dialog).</summary>
        private static string[] Update(byte[] bytes, Messages messages, Action<FrmOnlineUpdate> start, out int progress)
        {
            FrmOnlineUpdate.IsPassWord1 = true;
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, bytes);
            string[] lines = null;
            int value = 0;
            WhenOpen<FrmOnlineUpdate>(dlg =>
            {
                Find<TextBox>(dlg, "tbxFile").Text = file;
                start(dlg);
                // Waits for the first message box, then reads the list and the progress before
                // Cancel closes the dialog. Send returns after that, and the file is removed.
                When(() => messages.Texts.Count > 0, () =>
                {
                    lines = Find<ListBox>(dlg, "lstMessage").Items.Cast<string>().ToArray();
                    value = Find<ProgressBar>(dlg, "progressBar1").Value;
                    Click(dlg, "btnCancel");
                });
            });
            Send(SerialPortType.OnlineUpdate);
            File.Delete(file);
            progress = value;
            return lines;
        }

        [Fact]
        public void OnlineUpdateErasesAndWritesTheFileWithProgress()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                int progress;
                // 300 bytes of i mod 251, so the second 256-byte page starts with byte 256 = 5,
                // and the file ends with 299 mod 251 = 48 = 0x30.
                string[] lines = Update(Enumerable.Range(0, 300).Select(i => (byte)(i % 251)).ToArray(), messages, dlg =>
                {
                    Find<ComboBox>(dlg, "cboObject").SelectedItem = "Gigabit scan card";
                    Click(dlg, "btnStart");
                }, out progress);
                Assert.Equal(new[] { "Update finished." }, messages.Texts);
                Assert.Equal(100, progress);
                Assert.Equal("Upgrade was successful!", lines.Last());
                string[] frames = device.Frames;
                // two erase steps, then pages 0, 0, 1: a 55 CC frame, 15 frames of data and a check byte each
                Assert.Equal(85, frames.Length);
                Assert.Equal(2, frames.Count(f => f.StartsWith("55 CC A2 D8 00 00 00 FF FF")));
                // Substring(12, 8) is the three bytes after 55 CC A2 02, the page address: page 0
                // twice, then page 1.
                Assert.Equal(new[] { "00 00 00", "00 00 00", "00 01 00" }, frames.Where(f => f.StartsWith("55 CC A2 02 ")).Select(f => f.Substring(12, 8)));
                Assert.Contains("55 CC A2 02 00 01 00 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10 11 12 13 14", frames);
                // After the last file byte 0x30, the rest of the page is filled with FF.
                Assert.Contains("25 26 27 28 29 2A 2B 2C 2D 2E 2F 30 FF FF FF FF", frames);
            }
        }

        [Fact]
        public void OnlineUpdateCancelStopsBeforeWriting()
        {
            using (SerialDevice device = new SerialDevice())
            using (Messages messages = new Messages())
            {
                int progress;
                string[] lines = Update(new byte[300], messages, dlg =>
                {
                    Click(dlg, "btnStart");
                    Click(dlg, "btnCancel");
                }, out progress);
                // CSPManage2 takes the cancelled update for a lost link and searches the ports, leaving the port on the last one it tried
                CSPAbstract.SetProperty(CSPAbstract.SpSetting.PortName[0]);
                Assert.Equal(new[] { "Update failed." }, messages.Texts);
                Assert.Contains("Upgrade has been cancelled!", lines);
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
                Send(SerialPortType.DviEdid);
                File.Delete(file);
                // Each frame is 55 C1, its index, eight file bytes and a checksum of those eight
                // bytes alone: 0 + ... + 7 = 28 = 0x1C, and 8 + ... + 15 = 92 = 0x5C.
                Assert.Equal(new[] { "55 C1 00 00 01 02 03 04 05 06 07 1C", "55 C1 01 08 09 0A 0B 0C 0D 0E 0F 5C" }, device.Frames);
                Assert.Equal(new[] { "Sent successfully." }, messages.Texts);
            }
        }
    }
}
