/*
 * Drives the main window FrmMain2 end to end. MainWindow starts it the way the tray start does,
 * seeds and clears its SetData files, and reaches its private fields and handlers by reflection.
 * Each test clicks menu items and answers dialogs through the TestEnvironment helpers.
 * SerialDevice plays the controller on the serial port and records every frame sent, so tests can
 * check bytes at fixed positions, while Messages gathers message box texts. The tests cover saving
 * and importing device files, the language and autostart settings, screen navigation, sending, the
 * menu dialogs, closing, and the brightness and power timers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MinoNix.Control;
using MinoNix.Control.OtherSet;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Language;
using MinoNix.LightSensor.UI;
using MinoNix.LightSensor.UI.Cstruct;
using MinoNix.SerialPort.NewSerialPort;
using MinoNix.UI;
using MinoNix.UI.LookupTabel;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;
    using Timer = System.Windows.Forms.Timer;

    /// <summary>
    /// FrmMain2 as Program.Main creates it, begun as the tray start begins it (an argument: no password dialog) and, unless
    /// told otherwise, shown from the tray icon. The SetData files it reads are written by <c>files</c> before it starts and
    /// removed afterwards; Application.Run's synchronisation context is set, so its background send reports back.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        /// <summary>
        /// Clean deletes these files both before FrmMain2 starts and after it is disposed, so no
        /// test sees another test's device, brightness, brightness state, power timer or time
        /// settings.
        /// </summary>
        private static readonly string[] SetDataFiles = { "Device.xml", "Brightness.xml", "BrightnessState.xml", "Powertime.xml", "Time.xml" };
        public readonly FrmMain2 Form;
        /// <summary>
        /// Captured when the wrapper is built, so that Dispose can restore the caller's context
        /// after it is replaced with a Windows Forms one.
        /// </summary>
        private readonly SynchronizationContext m_context = SynchronizationContext.Current;

        public MainWindow(bool fromTray = true, Action<CDeviceManage2> files = null)
        {
            // Clearing first means the form starts from its defaults unless files writes
            // something. The folder is created because the save helpers write into it.
            Clean();
            Directory.CreateDirectory(SetData(""));
            // files receives a fresh CDeviceManage2, so a test can use its save methods to write
            // SetData files before the form reads them.
            if (files != null) files(new CDeviceManage2());
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form = new FrmMain2(new[] { "tray" });
            // DoEvents lets the messages queued by Show run before any test touches the form.
            Form.Show();
            Application.DoEvents();
            if (fromTray) ShowFromTray();
        }

        /// <summary>A double click on the tray icon; the window comes back in the task bar (Mono recreates its handle).</summary>
        public void ShowFromTray()
        {
            // Invokes the private handler directly with a left double click (a click count of 2),
            // because the tray icon has no control that can be clicked.
            Call("notifyIcon1_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Application.DoEvents();
        }

        /// <summary>The path of a file in FrmMain2's SetData folder.</summary>
        public static string SetData(string file)
        {
            return Path.Combine(StartupPath, "SetData", file);
        }

        public T Get<T>(string field)
        {
            // Reads a private instance field of FrmMain2 by name. A wrong name makes GetField
            // return null, so the call throws NullReferenceException; a wrong T throws
            // InvalidCastException.
            return (T)typeof(FrmMain2).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>Clicks a menu item or tool bar button.</summary>
        public void Click(string item)
        {
            // PerformClick runs the item's Click handlers synchronously, so any modal dialog they
            // open keeps this call waiting until a When or WhenOpen callback closes it.
            Get<ToolStripItem>(item).PerformClick();
        }

        public void Call(string handler, EventArgs e)
        {
            // Calls the private handler with the form as sender, the way a wired event would.
            typeof(FrmMain2).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { Form, e });
        }

        public CDeviceManage2 Devices
        {
            get { return Get<CDeviceManage2>("_deviceManage2"); }
        }

        public CControlerData Data
        {
            // Casts the manager's device data to CControlerData, so a device of another type makes
            // this throw.
            get { return (CControlerData)Devices.DeviceData; }
        }

        public CUIManage2 UI
        {
            get { return Get<CUIManage2>("_uiManage2"); }
        }

        /// <summary>The screen shown in panel1.</summary>
        public Control Screen
        {
            // Single throws when panel1 holds no control or more than one, so each screen change
            // has to replace the shown screen rather than add to it.
            get { return Get<Panel>("panel1").Controls.Cast<Control>().Single(); }
        }

        /// <summary>The automatic brightness mode (0 off, 1 timed, 2 sensor).</summary>
        public int Mode
        {
            get { return Get<int>("mode"); }
        }

        private static void Clean()
        {
            // File.Delete does nothing when a file is missing, so this works before the first test
            // as well.
            foreach (string file in SetDataFiles)
                File.Delete(SetData(file));
        }

        public void Dispose()
        {
            // Stopping all four timers before disposal keeps their Tick handlers from running
            // against a disposed form inside later tests' message loops.
            foreach (string timer in new[] { "timer1", "timer2", "timer3", "timer4" })
                Get<Timer>(timer).Stop();
            Form.Dispose();
            // Restores the context captured in the constructor, then removes the SetData files
            // this test left behind.
            SynchronizationContext.SetSynchronizationContext(m_context);
            Clean();
        }
    }

    /// <summary>
    /// FrmMain2's jobs through its own handlers and managers, with the controller stand-in.
    /// </summary>
    public class MainFormTests
    {
        private static readonly string LanguageIni = Path.Combine(StartupPath, "Config", "Language.ini");

        /// <summary>Answers the next message box with the button of that text; its text is added to <paramref name="texts"/>.</summary>
        private static void Answer(string button, List<string> texts)
        {
            // When waits for the message box to open, so Answer has to be called before the action
            // that shows it. A button text that is not on the box makes First throw.
            When(() => Open("MessageBoxForm") != null, () =>
            {
                Form dlg = Open("MessageBoxForm");
                texts.Add(Messages.Text(dlg));
                dlg.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        private static string[] Frame(SerialDevice device, string start)
        {
            // Picks the one recorded frame that starts with the given hex prefix and splits it
            // into its space-separated byte strings. Single throws if no frame or several frames
            // match.
            return device.Frames.Single(f => f.StartsWith(start)).Split(' ');
        }

        [Fact]
        public void NewDeviceShowsTheHomeScreenOfAC30()
        {
            // A saved T10 device makes the window open on the Micro screen. New Device must then
            // switch to a C30 on its home screen, with the UI sharing the manager's data object
            // and the status bar naming the device.
            using (MainWindow main = new MainWindow(files: m => new CDataManage().ConfigSave(MainWindow.SetData("Device.xml"), CDeviceDataGet.GetDevice(DeviceProduct.T10))))
            {
                Assert.IsType<UControl_MainMicro>(main.Screen);
                main.Click("tbtnGo");
                main.Click("tbtnNewDevice");
                Assert.Equal(CDeviceDataGet.GetDevice(DeviceProduct.C30).Product, main.Data.Product);
                Assert.IsType<UControl_Main>(main.Screen);
                Assert.Equal(DeviceType.HOME, main.UI.CurDevice);
                Assert.Same(main.Devices.DeviceData, main.UI.Data);
                Assert.Equal(main.Data.ToString(), main.Get<ToolStripStatusLabel>("tlblDeviceName").Text);
            }
        }

        [Fact]
        public void SaveWritesTheShownScreenToTheDeviceFile()
        {
            using (MainWindow main = new MainWindow())
            using (Messages messages = new Messages())
            {
                // Go moves to the first settings screen, which is the one holding numStartX.
                main.Click("tbtnGo");
                Set(main.Screen, "numStartX", 16);
                // Save writes SetData\Device.xml and reports success. A fresh manager reads the
                // file back to prove that 16 reached it.
                main.Click("tbtnSaveas");
                CDeviceManage2 saved = new CDeviceManage2();
                Assert.True(saved.ConfigLoad(MainWindow.SetData("Device.xml")));
                Assert.Equal(16, ((CControlerData)saved.DeviceData).StartX);
                Assert.Equal(new[] { UserLanguageOperate.ReadLanguage("SaveSuccess") }, messages.Texts);
            }
        }

        [Fact]
        public void SaveAsThenImportRoundTripsTheDeviceAndABrokenFileKeepsIt()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            string broken = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Cut off in the middle of an element, so loading this file fails.
            File.WriteAllText(broken, "<CControlerData><StartX>");
            try
            {
                using (MainWindow main = new MainWindow())
                using (Messages messages = new Messages())
                {
                    main.Click("tbtnGo");
                    Set(main.Screen, "numStartX", 16);
                    // The file dialog answer is queued before the click that opens the dialog.
                    WhenFileDialog(path, "Save");
                    main.Click("btnMenuSaveAsFile");
                    // New Device resets StartX to 0, so the 16 seen after the load can only come
                    // from the saved file.
                    main.Click("tbtnNewDevice");
                    Assert.Equal(0, main.Data.StartX);

                    WhenFileDialog(path, "Open");
                    main.Click("tbtnLoadConfig");
                    IDevice imported = main.Devices.DeviceData;
                    Assert.Equal(16, main.Data.StartX);
                    Assert.Same(imported, main.UI.Data);
                    Assert.IsType<UControl_Main>(main.Screen);

                    WhenFileDialog(broken, "Open");
                    main.Click("btnMenuImportFile");
                    // The failed import leaves the previously imported device object in place and
                    // adds Importfail to the messages.
                    Assert.Same(imported, main.Devices.DeviceData);
                    Assert.Equal(new[] { "SaveSuccess", "Importsuccess", "Importfail" }.Select(UserLanguageOperate.ReadLanguage), messages.Texts);
                }
            }
            finally
            {
                File.Delete(path);
                File.Delete(broken);
            }
        }

        [Fact]
        public void ImportOfAMicroFileOverAFibreDeviceSendsTheMicroFrame()
        {
            string file = Path.GetTempFileName();
            // A T10 device is written to a temporary file, then imported over a window that was
            // started with a C10 device.
            new CDataManage().ConfigSave(file, CDeviceDataGet.GetDevice(DeviceProduct.T10));
            try
            {
                using (SerialDevice device = new SerialDevice())
                using (MainWindow main = new MainWindow(files: m => new CDataManage().ConfigSave(MainWindow.SetData("Device.xml"), CDeviceDataGet.GetDevice(DeviceProduct.C10))))
                using (new Messages())
                {
                    WhenFileDialog(file, "Open");
                    main.Click("btnMenuImportFile");
                    // The import switches to the Micro screen, so Send has to build the Micro's
                    // frame.
                    Assert.IsType<UControl_MainMicro>(main.Screen);
                    main.Get<Button>("btnSend").PerformClick();
                    // the Micro's parameter frame, not the fibre controller's (55 CA FF FF FF ...)
                    Assert.StartsWith("55 CA A1 02", device.Frames.Single());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LanguageMenuListsTheLanguagesAndTheChosenOneIsWritten()
        {
            try
            {
                // Starting from EN makes the first item checked and the second unchecked.
                LanguageOperate.WriteDefaultLanguage("EN", "Language");
                using (MainWindow main = new MainWindow())
                {
                    ToolStripMenuItem[] items = main.Get<ToolStripMenuItem>("btnMenuLangage").DropDownItems.Cast<ToolStripMenuItem>().ToArray();
                    Assert.Equal(new[] { "English-EN", "中文-CHS" }, items.Select(i => i.Text));
                    Assert.Equal(new[] { true, false }, items.Select(i => i.Checked));

                    List<string> asked = new List<string>();
                    string restart = UserLanguageOperate.ReadLanguage("Restart");
                    // Choosing the language already in use writes EN and asks nothing. Otherwise
                    // the click would block on a message box that nothing answers yet.
                    items[0].PerformClick();
                    Assert.Equal("EN", LanguageOperate.ReadDefaultLanguage("Language"));
                    // the test's AppDomain has no entry assembly: Application.Restart refuses instead of starting the test host again
                    Assert.Null(Assembly.GetEntryAssembly());
                    // Picking CHS writes it and asks to restart. The OK answer leads to
                    // Application.Restart, which throws NotSupportedException here.
                    Answer("OK", asked);
                    Assert.Throws<NotSupportedException>(() => items[1].PerformClick());
                    Assert.Equal(new[] { restart }, asked);
                    Assert.Equal("CHS", LanguageOperate.ReadDefaultLanguage("Language"));
                }
            }
            finally
            {
                File.Delete(LanguageIni);
            }
        }

        [Fact]
        public void AutoStartSetsAndRemovesTheRunValue()
        {
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    // Reads the value named after the product under the current user's Run key,
                    // which is null when the value is absent.
                    Func<object> run = () =>
                    {
                        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                            return key.GetValue(Application.ProductName);
                    };
                    // Each click toggles autostart. The first click adds the executable path and
                    // writes AutoStart true; the second removes it and writes false.
                    main.Click("btnMenuAutoStart");
                    Assert.Equal(Application.ExecutablePath, run());
                    Assert.Equal("true", LanguageOperate.ReadDefaultLanguage("AutoStart"));
                    main.Click("btnMenuAutoStart");
                    Assert.Null(run());
                    Assert.Equal("false", LanguageOperate.ReadDefaultLanguage("AutoStart"));
                }
            }
            finally
            {
                File.Delete(LanguageIni);
            }
        }

        [Fact]
        public void HomeBackAndGoWalkTheSettingsScreens()
        {
            using (MainWindow main = new MainWindow())
            {
                List<string> seen = new List<string>();
                Action<string, int> press = (button, times) =>
                {
                    for (int i = 0; i < times; i++)
                    {
                        main.Click(button);
                        seen.Add(main.Screen.GetType().Name + " " + (int)main.UI.CurDevice);
                    }
                };
                // Five Go presses, five Back presses, two Go presses, then Home. Each press
                // records the screen's type name and the UI's device number.
                press("tbtnGo", 5);
                press("tbtnBack", 5);
                press("tbtnGo", 2);
                press("tbtnHome", 1);
                string home = "UControl_Main " + (int)DeviceType.HOME, low = "UControl_VideoInputSource " + (int)DeviceType.LOW,
                    lowHigh = "UControl_Controler " + (int)DeviceType.LOWHIGHT, sampling = "UControl_Password " + (int)DeviceType.SAMPLING,
                    scan = "UControl_LEDDispalyPanle " + (int)DeviceType.SCAN;
                // Go stays on SCAN once it gets there and Back stays on HOME, so the fifth press
                // of each repeats the last screen. Home from LOWHIGHT returns straight to the home
                // screen.
                Assert.Equal(new[] { low, lowHigh, sampling, scan, scan, sampling, lowHigh, low, home, home, low, lowHigh, home }, seen);
            }
        }

        [Fact]
        public void SendTakesTheShownScreensFramesToTheControllerThroughTheProgressWindowAndSaysHowItWent()
        {
            using (MainWindow main = new MainWindow())
            using (Messages messages = new Messages())
            {
                main.Click("tbtnGo");
                Set(main.Screen, "numStartX", 16);
                // with no controller nothing goes out
                main.Get<Button>("btnSend").PerformClick();
                using (SerialDevice device = new SerialDevice())
                {
                    // the progress window closes itself when the background send ends
                    bool stuck = false;
                    Stopwatch watch = Stopwatch.StartNew();
                    // If the progress window is still open after ten seconds, the callback closes
                    // it and sets stuck, so a hang fails the assert instead of blocking the test
                    // run.
                    using (When(() => watch.ElapsedMilliseconds > 10000, () => { stuck = true; Open<FrmSendProcess>().Close(); }))
                        main.Get<Button>("btnSend").PerformClick();
                    Assert.False(stuck);
                    string[] frame = Frame(device, "55 CA A1");
                    // Bytes 16 and 17 of the parameter frame hold StartX as two bytes, high byte
                    // first, so 16 reads 00 10.
                    Assert.Equal(new[] { "00", "10" }, frame.Skip(16).Take(2));
                }
                Assert.Equal(16, main.Data.StartX);
                // The send without a controller fails and the send with one succeeds, in that
                // order.
                Assert.Equal(new[] { "Sending failed.", "Sent successfully." }, messages.Texts);
            }
        }

        [Fact]
        public void EachMenuItemOpensItsDialogOrTest()
        {
            // Both static password flags are cleared before the walk, and the expected dialogs
            // below are the ones seen with the flags off.
            FrmLookupTable.IsPassWord = false;
            FrmOnlineUpdate.IsPassWord1 = false;
            // Each entry names a menu item followed by the visible forms it opens, in the order
            // they are found. An item that opens a test window and then another form lists both.
            var items = new[]
            {
                "btnMenuSaveFile MessageBoxForm", "tbtnSaveas MessageBoxForm", "btnMenuSaveAsFile DialogForm", "btnMenuImportFile DialogForm",
                "tbtnLoadConfig DialogForm", "btnMenuBringht FrmColor", "tbtnColor FrmColor", "btnAutoLight SensorSetting",
                "btnPowerProtect FrmPowerProtect", "btnMenuGamma FrmPasswordMain", "btnMenuCheck FrmCorrection", "btnCheck FrmCorrection",
                "tsmSpecial FrmSpecialParameter", "btnMenuOnlineUpdate FrmPasswordMain", "btnMenuDviEdid FrmDviEdid",
                "btnMenuDotDetermination FrmDotDetermination", "tsmiImageScan FrmImageScan", "tsmiMainControlSet FrmMainControlSet",
                "tsmpassword FrmDevicePassword", "btnTimeOrder FrmPasswordMain", "btnPowertimeOff FrmPowerTimeOff",
                "btnMenuAutoTest FrmTest", "btnMenuColorTest FrmTest FrmGrayTest", "btnMenuScanTest FrmTest FrmGirdTest", "btnMenuUnit FrmTest",
                "GraybarTest FrmTest", "LocationSet FrmLocationTest", "btnMenuFormSetting FrmFormSetting", "btnMenuSPSetting FrmConfigNew",
                "tbtnSPSetting FrmConfigNew", "btnMenuAbout AboutBox1",
            };
            using (new SerialDevice())
            using (MainWindow main = new MainWindow())
            {
                List<string> opened = new List<string>();
                foreach (string item in items.Select(i => i.Split(' ')[0]))
                {
                    // Forms that were open before the click are excluded, so only windows this
                    // item opened are recorded and closed.
                    List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                    List<string> forms = new List<string> { item };
                    Action closeNew = () =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible).ToList())
                        {
                            forms.Add(f.GetType().Name);
                            if (!f.IsDisposed) f.Close();
                        }
                    };
                    // The timer ticks inside the modal loop of any dialog the click opens and
                    // closes that dialog, so Click can return. The call after the block catches
                    // forms shown without a modal loop.
                    using (Timer timer = new Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) => closeNew();
                        timer.Start();
                        main.Click(item);
                    }
                    closeNew();
                    opened.Add(string.Join(" ", forms));
                }
                // Comparing against the input strings checks the item names and the forms each one
                // opened in a single step.
                Assert.Equal(items, opened);

                Func<bool> testShown = () => Open("FrmTest") != null;
                // The test tool bar button shows FrmTest and the exit test item closes it. Exit
                // then disposes the main form.
                main.Click("tbtnTest");
                Assert.True(testShown());
                main.Click("btnMenuExitTest");
                Assert.False(testShown());
                main.Click("btnMenuExit");
                Assert.True(main.Form.IsDisposed);
            }
        }

        [Fact]
        public void ClosingWithATimerRunningAsksFirst()
        {
            // A power timer saved as started with an interval of 1 makes timer4 run from start-up,
            // and that running timer is what makes closing ask first.
            using (MainWindow main = new MainWindow(files: m => m.PowerTimeSave(MainWindow.SetData("Powertime.xml"), new CPowerTimeOff { ISstrart = true, Interval = 1 })))
            {
                Assert.True(main.Get<Timer>("timer4").Enabled);
                List<string> asked = new List<string>();
                // Cancel on the first question keeps the form alive, and OK on the second lets it
                // close, so two questions are asked in all.
                Answer("Cancel", asked);
                main.Form.Close();
                Assert.False(main.Form.IsDisposed);
                Answer("OK", asked);
                main.Form.Close();
                Assert.True(main.Form.IsDisposed);
                Assert.Equal(2, asked.Count);
            }
        }

        [Fact]
        public void TrayStartShownFromTheTraySendsTheBrightness()
        {
            using (SerialDevice device = new SerialDevice())
            using (MainWindow main = new MainWindow(fromTray: false))
            using (new Messages())
            {
                NotifyIcon icon = main.Get<NotifyIcon>("notifyIcon1");
                // After a tray start only the icon is visible, and the window is hidden from the
                // task bar. Showing from the tray swaps all three values.
                Assert.Equal(new[] { true, false, false }, new[] { icon.Visible, main.Form.Visible, main.Form.ShowInTaskbar });
                main.ShowFromTray();
                Assert.Equal(new[] { false, true, true }, new[] { icon.Visible, main.Form.Visible, main.Form.ShowInTaskbar });

                WhenOpen<FrmColor>(dlg =>
                {
                    Set(dlg, "nudBrightness", 40);
                    Click(dlg, "btnSend");
                    Click(dlg, "btnClose");
                });
                main.Click("tbtnColor");
                // Byte 34 of the parameter frame carries the brightness sent by the colour dialog:
                // 40 is 28 in hex.
                Assert.Equal("28", Frame(device, "55 CA A1")[34]);
            }
        }

        [Fact]
        public void TimedModeSendsTheBrightnessOfTheCurrentHour()
        {
            int hour = DateTime.Now.Hour;
            // Two saved rows that the dialog has to list as from, to and brightness.
            List<DataLight> saved = new List<DataLight>
            {
                new DataLight { StartTime = 0, StopTime = 1, Brightness = 10 },
                new DataLight { StartTime = 2, StopTime = 3, Brightness = 20 },
            };
            using (SerialDevice device = new SerialDevice())
            using (MainWindow main = new MainWindow(files: m => m.BrightnessSave(MainWindow.SetData("Brightness.xml"), saved)))
            {
                bool offDisablesRows = false;
                string[] shown = null;
                WhenOpen<SensorSetting>(dlg =>
                {
                    // Read before switching to timed, while the dialog still shows the mode it
                    // opened with.
                    offDisablesRows = !Find<Panel>(dlg, "palRows").Enabled;
                    Find<RadioButton>(dlg, "rbTimed").Checked = true;
                    ListView rows = Find<ListView>(dlg, "lvRows");
                    shown = rows.Items.Cast<ListViewItem>().Select(r => string.Join(" ", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();
                    // With the first row selected, Edit replaces it with a range from the current
                    // hour to the next at brightness 100.
                    rows.Items[0].Selected = true;
                    Set(dlg, "nudFrom", hour);
                    Set(dlg, "nudTo", hour + 1);
                    Set(dlg, "nudBrightness", 100);
                    Click(dlg, "btnEdit");
                    // The second row is then removed, leaving a single saved row.
                    rows.Items[1].Selected = true;
                    Click(dlg, "btnRemove");
                    Click(dlg, "btnOK");
                });
                main.Click("btnAutoLight");
                Assert.True(offDisablesRows);
                Assert.Equal(new[] { "0 1 10", "2 3 20" }, shown);
                // Mode 1 is timed, and timer1 runs. The row covering the current hour is sent at
                // once, and 99 is 63 in hex.
                Assert.Equal(1, main.Mode);
                Assert.True(main.Get<Timer>("timer1").Enabled);
                // BrightSend(100) sends 99
                Assert.Equal("63", Frame(device, "55 CA A1")[34]);
                DataLight row = main.Devices.BrightnessLoad(MainWindow.SetData("Brightness.xml")).Single();
                Assert.Equal(new[] { hour, hour + 1, 100 }, new[] { row.StartTime, row.StopTime, row.Brightness });
                // The saved brightness state records mode 1.
                Assert.Equal(1, main.Devices.StateLoad(MainWindow.SetData("BrightnessState.xml")));
            }
        }

        /// <summary>Chooses the sensor mode with the given rows (from level, to level, brightness) in FrmMain2's auto dimming dialog.</summary>
        private static void SensorMode(MainWindow main, params int[][] rows)
        {
            // Has to be registered before btnAutoLight is clicked, because that click opens the
            // dialog modally and blocks until btnOK closes it.
            WhenOpen<SensorSetting>(dlg =>
            {
                Find<RadioButton>(dlg, "rbSensor").Checked = true;
                foreach (int[] row in rows)
                {
                    Set(dlg, "nudFrom", row[0]);
                    Set(dlg, "nudTo", row[1]);
                    Set(dlg, "nudBrightness", row[2]);
                    Click(dlg, "btnAdd");
                }
                Click(dlg, "btnOK");
            });
            main.Click("btnAutoLight");
        }

        [Fact]
        public void SensorModeSendsTheBrightnessOfTheRangeHoldingTheLightLevel()
        {
            // The 300 given to SerialDevice is the light level that the test expects to fall in
            // the second row, 300 to 65535.
            using (SerialDevice device = new SerialDevice(300))
            using (MainWindow main = new MainWindow())
            {
                SensorMode(main, new[] { 0, 299, 40 }, new[] { 300, 65535, 200 });
                Assert.Equal(2, main.Mode);
                Assert.True(main.Get<Timer>("timer1").Enabled);
                // presence test, light level, then the brightness of 300..65535: BrightSend(200) sends 199
                Assert.Equal(new[] { "55 E6", "55 E1", "55 CA" }, device.Frames.Select(f => f.Substring(0, 5)));
                // C7 is 199 in hex.
                Assert.Equal("C7", Frame(device, "55 CA A1")[34]);
                DataLight row = main.Devices.BrightnessLoad(MainWindow.SetData("Brightness.xml")).Last();
                // The last saved row keeps the sensor range in Light1 and Light2, together with
                // its brightness.
                Assert.Equal(new[] { 300, 65535, 200 }, new[] { row.Light1, row.Light2, row.Brightness });
            }
        }

        [Fact]
        public void SensorModeWithoutASensorTurnsBackToOff()
        {
            // This device gives no sensor answer, so only the presence test frame goes out, the
            // mode falls back to 0 and timer1 stays stopped.
            using (SerialDevice device = new SerialDevice())
            using (MainWindow main = new MainWindow())
            {
                SensorMode(main, new[] { 0, 65535, 100 });
                Assert.Equal(0, main.Mode);
                Assert.False(main.Get<Timer>("timer1").Enabled);
                Assert.Equal(new[] { "55 E6" }, device.Frames.Select(f => f.Substring(0, 5)));
                // the search leaves the controller on its own port
                Assert.True(new MinoNix.SerialPort.DviEdid.CSPDviEdid().Send(new byte[8]));
            }
        }

        [Fact]
        public void PowerTimerSendsTheSwitchesOfTheCurrentPeriod()
        {
            int hour = DateTime.Now.Hour;
            CPowerTimeOff saved = new CPowerTimeOff();
            // The saved period starts the hour after now, wrapping past 23 to 0, so it is never
            // the current period.
            saved.listData.Add(new CPowerTimeOff.PowerSwich { StartTime = (hour + 1) % 24, StopTime = (hour + 1) % 24 + 1, Swich1 = "X", Swich2 = "X" });
            using (SerialDevice device = new SerialDevice())
            using (MainWindow main = new MainWindow(files: m => m.PowerTimeSave(MainWindow.SetData("Powertime.xml"), saved)))
            {
                string[] shown = null;
                WhenOpen<FrmPowerTimeOff>(dlg =>
                {
                    shown = Find<ListView>(dlg, "lvPeriods").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
                    Find<CheckBox>(dlg, "chkStart").Checked = true;
                    Set(dlg, "nudInterval", 5);
                    // The period added here covers the current hour with switches 1, 3 and 6, so
                    // it is the one that gets sent.
                    Set(dlg, "nudStart", hour);
                    Set(dlg, "nudStop", hour + 1);
                    foreach (int i in new[] { 1, 3, 6 })
                        Find<CheckBox>(dlg, "chkPower" + i).Checked = true;
                    Click(dlg, "btnAdd");
                    Click(dlg, "btnOK");
                });
                main.Click("btnPowertimeOff");
                int next = (hour + 1) % 24;
                // The dialog lists start, stop and six switch columns, and only switches 1 and 2
                // were saved as X.
                Assert.Equal(new[] { next.ToString(), (next + 1).ToString(), "X", "X", "", "", "", "" }, shown);
                // switches 1, 3 and 6 on
                Assert.Equal("25", Frame(device, "55 CA A1")[8]);
                Timer timer4 = main.Get<Timer>("timer4");
                // The interval is entered in minutes, so 5 becomes 300000 milliseconds.
                Assert.Equal(new object[] { true, 5 * 60000 }, new object[] { timer4.Enabled, timer4.Interval });
                // Cancel keeps the plan running
                WhenOpen<FrmPowerTimeOff>(dlg => Click(dlg, "btnCancel"));
                main.Click("btnPowertimeOff");
                Assert.True(timer4.Enabled);
                CPowerTimeOff back = main.Devices.PowerTimeLoad(MainWindow.SetData("Powertime.xml"));
                CPowerTimeOff.PowerSwich p = back.listData.Last();
                // The file holds both periods, with the new one last carrying X for switches 1, 3
                // and 6, plus the start flag and the five minute interval.
                Assert.Equal(new object[] { true, 5, 2, hour, "X", "", "X", "", "", "X" }, new object[] { back.ISstrart, back.Interval, back.listData.Count,
                    p.StartTime, p.Swich1, p.Swich2, p.Swich3, p.Swich4, p.Swich5, p.Swich6 });
            }
        }
    }
}
