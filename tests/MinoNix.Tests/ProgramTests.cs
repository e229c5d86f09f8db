using System.Windows.Forms;
using Microsoft.Win32;
using MinoNix.Control;
using Xunit;

namespace MinoNix.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void AutoStartSetsAndRemovesTheRunValue()
        {
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            CAutoStart.SetAutoRun("/opt/minonix/MinoNix.Control.exe", true);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Equal("/opt/minonix/MinoNix.Control.exe", key.GetValue(Application.ProductName));
            CAutoStart.SetAutoRun("/opt/minonix/MinoNix.Control.exe", false);
            CAutoStart.SetAutoRun("/opt/minonix/MinoNix.Control.exe", false);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Null(key.GetValue(Application.ProductName));
        }
    }
}
