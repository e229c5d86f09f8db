using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MinoNix.DataFrame.DotDetermination;
using MinoNix.DataFrame.ImageScanDot;
using MinoNix.SerialPort.DotDetermination;
using MinoNix.SerialPort.ImageScanDot;
using MinoNix.SerialPort.NewSerialPort;
using MinoNix.SerialPort.Para;
using MinoNix.UI;
using MinoNix.UI.DotDetermination;
using MinoNix.UI.ImageScanDot;
using MinoNix.UI.Interface;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// The dialogs CSPManage2.Send opens for dot determination, image scan and device password. Until CSPManage2 joins
    /// the build, Device forwards to the same 003 calls as CSPManage2's IDotDetermination / IImageDot / IDevicePassword
    /// regions (without their auto-search retry); then Device gives way to CSPManage2.Send.
    /// </summary>
    public class DeviceDialogTests
    {
        private class Device : IDotDetermination, IImageDot, IDevicePassword
        {
            public bool DeterminationDataSend(CDeterminationData data)
            {
                CDotDeterminationSend spTable = new CDotDeterminationSend();
                return spTable.SendData(spTable.CheckSet(data));
            }

            public bool ImageDotSend(CImageDotInfo data)
            {
                new CImageDotDeal().GetDotOrder(data);
                CImageDotProtocol image = new CImageDotProtocol();
                return new MinoNix.SerialPort.Address.CSPAddress().Send(image.GetSendScanDotProtocol(data).Concat(image.GetSendScanAddrProtocol(data)).ToList());
            }

            public bool ImageAddrSend(CImageDotInfo data)
            {
                new CImageDotDeal().GetDotOrder(data);
                return new MinoNix.SerialPort.Address.CSPAddress().Send(new CImageDotProtocol().GetSendScanAddrProtocol(data));
            }

            public void SetSport(FrmConfigNew.SpSetting sport)
            {
                CSPAbstract.SetProperty(sport.PortName, sport.BaudRate, sport.Parity, sport.DataBits, sport.StopBits);
            }

            public bool Setting(byte[] pw)
            {
                return new CSPPara().Send(new CData_IDevicePassword().PWData(pw));
            }

            public bool Setting(byte[] timeS, byte[] timeE, byte[] data, byte[] pw)
            {
                CSPPara spPara = new CSPPara();
                CData_IDevicePassword cCSP = new CData_IDevicePassword();
                if (string.Concat(pw) == "888888")
                    return spPara.Send(cCSP.Temporary());
                spPara.Send(cCSP.PWTimeStart(timeS));
                spPara.Send(cCSP.PWTimeEnd(timeE));
                spPara.Send(cCSP.PWBoardNum(data));
                return spPara.Send(cCSP.PWData(pw));
            }

            public bool Demand()
            {
                throw new NotSupportedException();
            }

            public byte[] Demand1()
            {
                CData_IDevicePassword cCSP = new CData_IDevicePassword();
                return cCSP.SendByte(cCSP.SearchTime());
            }

            public bool Write(byte cmd)
            {
                CData_IDevicePassword cCSP = new CData_IDevicePassword();
                return cCSP.Send(cCSP.WriteData());
            }

            public bool Read(byte cmd)
            {
                CData_IDevicePassword cCSP = new CData_IDevicePassword();
                return cCSP.Send(cCSP.ReadData());
            }
        }

        /// <summary>Shows the dialog and runs <paramref name="tick"/> on it from inside its modal loop, then closes it.</summary>
        private static void Run<T>(T form, Action<T> tick) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                tick(form);
                form.Close();
            };
            timer.Start();
            form.ShowDialog();
        }

        private static string Hex(params byte[] frame)
        {
            return string.Join(" ", frame.Select(b => b.ToString("X2")));
        }

        [Fact]
        public void DotDeterminationFrameCarriesItsFields()
        {
            using (SerialDevice device = new SerialDevice())
            {
                Run(new FrmDotDetermination(new Device()), dlg =>
                {
                    Find<NumericUpDown>(dlg, "nudMainPort").Value = 1;
                    Find<NumericUpDown>(dlg, "nudDistPHY").Value = 2;
                    Find<NumericUpDown>(dlg, "nudDistPort").Value = 3;
                    Find<NumericUpDown>(dlg, "nudMicroPHY").Value = 4;
                    Find<NumericUpDown>(dlg, "nudCommand").Value = 0x20;
                    Find<Button>(dlg, "btnSend").PerformClick();
                });
                Assert.Equal(Hex(0x55, 0xED, 0xA1, 1, 2, 3, 4, 0x20, 0x2A), device.Frames.Last());
            }
        }

        [Fact]
        public void ImageScanFindsTwoPaintedDotsAndSendsTheirAddresses()
        {
            using (SerialDevice device = new SerialDevice())
            {
                Run(new FrmImageScan(new Device()), dlg =>
                {
                    Control picture = Find<PictureBoxEx>(dlg, "pictureBoxEx1");
                    MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    mouseDown.Invoke(picture, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 6, 0) });
                    mouseDown.Invoke(picture, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 100, 40, 0) });
                    Find<NumericUpDown>(dlg, "nudMain").Value = 1;
                    Find<NumericUpDown>(dlg, "nudDistAddr").Value = 2;
                    Find<NumericUpDown>(dlg, "nudDistID").Value = 3;
                    Find<Button>(dlg, "btnSendAddr").PerformClick();
                });
                // card address: row << 4 plus the column's high byte, then the column's low byte
                Assert.Equal(new[] { Hex(0x55, 0xCE, 0xA3, 1, 2, 3, 0, 0, 0, 0x00, 0x60, 5, 1, 0x6C),
                                     Hex(0x55, 0xCE, 0xA3, 1, 2, 3, 0, 1, 0, 0x02, 0x80, 100, 1, 0xEE) }, device.Frames);
            }
        }

        [Fact]
        public void DevicePasswordSetSendsItsFramesAndQueryShowsTheTime()
        {
            FrmConfigNew.SpSetting sp = new FrmConfigNew.SpSetting { PortName = CSPAbstract.SpSetting.PortName, BaudRate = CSPAbstract.SpSetting.BaudRate,
                Parity = CSPAbstract.SpSetting.Parity, StopBits = CSPAbstract.SpSetting.StopBits, DataBits = CSPAbstract.SpSetting.DataBits };
            using (SerialDevice device = new SerialDevice())
            {
                string time = null;
                Run(new FrmDevicePassword(sp, new Device()), dlg =>
                {
                    Find<ComboBox>(dlg, "cboxPort").Text = "COM1";
                    Find<TextBox>(dlg, "tbxPassword").Text = "123456";
                    Find<DateTimePicker>(dlg, "dtpStart").Value = new DateTime(2024, 1, 2, 3, 4, 5);
                    Find<DateTimePicker>(dlg, "dtpEnd").Value = new DateTime(2025, 12, 31, 23, 59, 58);
                    Find<NumericUpDown>(dlg, "nudPort1").Value = 1;
                    Find<NumericUpDown>(dlg, "nudPort4").Value = 300;
                    Find<Button>(dlg, "btnSet").PerformClick();
                    Find<Button>(dlg, "btnQuery").PerformClick();
                    time = Find<Label>(dlg, "lblTime").Text;
                });
                string[] frames = device.Frames;
                Assert.Equal(5, frames.Length);
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x05, 24, 1, 2, 3, 4, 5), frames[0]);
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x04, 25, 12, 31, 23, 59, 58), frames[1]);
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x06, 0, 1, 0, 0, 0, 0, 1, 0x2C), frames[2]);
                Assert.StartsWith(Hex(0xAC, 0xBC, 0xCC, 0x03, 1, 2, 3, 4, 5, 6), frames[3]);
                Assert.StartsWith(Hex(0x55, 0x88, 0x99), frames[4]);
                Assert.Equal("Start: 2024-01-02 03:04:05\nEnd: 2025-12-31 23:59:58", time);
            }
        }
    }
}
