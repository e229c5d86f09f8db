/*
 * Drives the WinForms screens and dialogs through their named child controls and checks the data
 * they return. The helpers imported from TestEnvironment find controls by name, click buttons and
 * raise protected event methods. The dialog tests queue a callback with WhenOpen, then call
 * ShowDialog, which blocks until that callback clicks OK, and only then assert on the values it
 * captured. The distributor-screen tests host the screen in a Main2 and build controller data with
 * the C10 helper. They push that data in with SetUIData and read it back with GetUIData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.UI;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    public class UITests
    {
        [Fact]
        public void ConfigDialogShowsTheSettingsAndOkReturnsTheChosenOnes()
        {
            // Every serial setting is set so each one can be checked in the dialog's controls and
            // in the result.
            FrmConfigNew.SpSetting sp = new FrmConfigNew.SpSetting { PortName = new List<string> { "COM3" }, BaudRate = 9600, Parity = Parity.Even, DataBits = 7, StopBits = StopBits.Two };
            FrmConfigNew config = new FrmConfigNew(sp, () => true);
            string shown = null;
            bool advancedHidden = false;
            WhenOpen<FrmConfigNew>(dlg =>
            {
                advancedHidden = !Find<Panel>(dlg, "palAdvanced").Visible;
                // Reads five control texts in a fixed order and joins them with spaces, so a
                // single string check covers the port display, which is expected to show "[COM3]".
                shown = string.Join(" ", new[] { "cboxBaudRate", "cboxParity", "cboxDataBits", "cboxStopBits", "tbxComDisplay" }
                    .Select(n => Find<Control>(dlg, n).Text));
                // Only the baud rate is changed, so the asserts below show that OK returns the
                // edit and leaves the other four settings untouched.
                Find<ComboBox>(dlg, "cboxBaudRate").SelectedItem = "115200";
                Click(dlg, "btnOK");
            });
            Assert.Equal(DialogResult.OK, config.ShowDialog());
            Assert.True(advancedHidden);
            Assert.Equal("9600 Even 7 Two [COM3]", shown);
            Assert.Equal(115200, config.Data.BaudRate);
            Assert.Equal(Parity.Even, config.Data.Parity);
            Assert.Equal(7, config.Data.DataBits);
            Assert.Equal(StopBits.Two, config.Data.StopBits);
            Assert.Equal(new[] { "COM3" }, config.Data.PortName);
        }

        [Fact]
        public void ConfigDialogDefaultLinkResetsTheSettings()
        {
            FrmConfigNew.SpSetting sp = new FrmConfigNew.SpSetting { PortName = new List<string>(), BaudRate = 9600, Parity = Parity.Odd, DataBits = 5, StopBits = StopBits.Two };
            FrmConfigNew config = new FrmConfigNew(sp, () => true);
            WhenOpen<FrmConfigNew>(dlg =>
            {
                LinkLabel link = Find<LinkLabel>(dlg, "linkDefault");
                // Raising the protected handler with the label's first link acts as a user click
                // on the reset link.
                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Click(dlg, "btnOK");
            });
            Assert.Equal(DialogResult.OK, config.ShowDialog());
            FrmConfigNew.SpSetting def = FrmConfigNew.SpSetting.Default;
            // The four fields are boxed into object arrays so one assertion compares them all;
            // PortName is not compared.
            Assert.Equal(new object[] { def.BaudRate, def.Parity, def.DataBits, def.StopBits },
                new object[] { config.Data.BaudRate, config.Data.Parity, config.Data.DataBits, config.Data.StopBits });
        }

        [Fact]
        public void SendProcessClosesWhenItsWorkerFinishes()
        {
            SynchronizationContext old = SynchronizationContext.Current;
            // RunWorkerAsync captures the current synchronization context, so this must be
            // installed first. That way the worker's completion is raised on this thread, inside
            // the dialog's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (s, e) => Thread.Sleep(300);
                bool timedOut = false;
                // Tick fires on this thread during ShowDialog. If the dialog never closes, the
                // guard closes every open form after 10 seconds, so the test fails instead of
                // hanging.
                System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 10000 };
                guard.Tick += (s, e) => { guard.Stop(); timedOut = true; Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close()); };
                guard.Start();
                worker.RunWorkerAsync();
                new FrmSendProcess(worker).ShowDialog();
                guard.Stop();
                Assert.False(timedOut);
                Assert.False(worker.IsBusy);
            }
            finally
            {
                // Restores the caller's context so later tests on this thread are not affected.
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        /// <summary>
        /// Each port gets one distributor if its index is even and two if odd, with DisNumber * 8
        /// addresses starting at first + port * 16. For example, first = 100 gives port 0 the
        /// addresses 100..107 and port 1 the addresses 116..131. Slots past DisNumber * 8 keep what
        /// GetDevice returned.
        /// </summary>
        private static CControlerData C10(int first)
        {
            CControlerData data = (CControlerData)CDeviceDataGet.GetDevice(DeviceProduct.C10);
            CDistrdutorData[] dis = data.DistrdutorS;
            for (int port = 0; port < dis.Length; port++)
            {
                dis[port].DisNumber = port % 2 + 1;
                for (int i = 0; i < dis[port].DisNumber * 8; i++)
                    dis[port].Address[i] = first + port * 16 + i;
            }
            return data;
        }

        [Fact]
        public void FastDistributorScreenRoundTripsTheDistributorAddresses()
        {
            using (Main2 main = new Main2(DeviceProduct.C10))
            {
                UControl_FastDistributorComplex screen = main.Show<UControl_FastDistributorComplex>(DeviceType.Distributor2);
                // the screen is shown again for a second device, as CUIManage2 does
                screen.SetUIData(C10(0));
                // Two separate objects are built the same way, so expected stays untouched while
                // data is written back by the screen.
                CControlerData data = C10(100);
                CControlerData expected = C10(100);
                screen.SetUIData(data);
                screen.GetUIData(data);
                // Only the first four ports are compared.
                for (int port = 0; port < 4; port++)
                {
                    Assert.Equal(expected.DistrdutorS[port].DisNumber, data.DistrdutorS[port].DisNumber);
                    Assert.Equal(expected.DistrdutorS[port].Address, data.DistrdutorS[port].Address);
                }
                Assert.Equal(data.ColsMode, data.ColsModeNumber);
                Assert.Equal(data.LinesMode, data.LinesModeNumber);
            }
        }

        [Fact]
        public void FastDistributorScreenKeepsTheChosenDirection()
        {
            using (Main2 main = new Main2(DeviceProduct.C10))
            {
                UControl_FastDistributorComplex screen = main.Show<UControl_FastDistributorComplex>(DeviceType.Distributor2);
                CControlerData data = C10(0);
                data.DIRC = 2;
                // A set-then-get round trip must keep 2. Selecting index 3 afterwards must store
                // 3, so the combo index is the stored direction.
                screen.SetUIData(data);
                screen.GetUIData(data);
                Assert.Equal(2, data.DIRC);
                Find<ComboBox>(screen, "cBoxDIRC2").SelectedIndex = 3;
                screen.GetUIData(data);
                Assert.Equal(3, data.DIRC);
            }
        }

        [Fact]
        public void FastDistributorCellEditIsWrittenToTheDevice()
        {
            using (Main2 main = new Main2(DeviceProduct.C10))
            {
                UControl_FastDistributorComplex screen = main.Show<UControl_FastDistributorComplex>(DeviceType.Distributor2);
                CControlerData data = C10(0);
                screen.SetUIData(data);

                ListView list = Find<ListView>(screen, "listView1");
                Rectangle cell = list.Items[0].SubItems[3].Bounds;
                // Double-clicks the centre of row 0, column 3, which should open the txtnum editor
                // over that cell.
                Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
                NumericUpDown editor = Find<NumericUpDown>(screen, "txtnum");
                Assert.True(editor.Visible);
                editor.Value = 7;
                // Enter commits the edit into the cell text.
                Raise(editor, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal("7", list.Items[0].SubItems[3].Text);

                screen.GetUIData(data);
                // Typing 7 must store 6 in port 0's Address[2]. So this cell maps to address index
                // 2 and shows the stored address plus one.
                Assert.Equal(6, data.DistrdutorS[0].Address[2]);
            }
        }
    }
}
