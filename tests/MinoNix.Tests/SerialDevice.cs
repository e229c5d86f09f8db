using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace MinoNix.Tests
{
    /// <summary>
    /// Runs the controller stand-in (stubs/serial-device/serial_device.py) with its port link COM1 in the current
    /// directory, where Mono opens the port name COM1. The test host needs the LD_PRELOAD that stubs/serial-device/start sets.
    /// </summary>
    public sealed class SerialDevice : IDisposable
    {
        /// <summary>
        /// Mono opens the port name COM1 as this path, so the link must be created here.
        /// </summary>
        private readonly string m_link = Path.Combine(Directory.GetCurrentDirectory(), "COM1");
        private readonly string m_log = Path.GetTempFileName();
        private readonly Process m_process;

        /// <param name="light">the light level the stand-in answers as the light sensor; null: no sensor</param>
        public SerialDevice(int? light = null)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "serial-device", "serial_device.py");
            // Script path, directory for the link, log file, and --light only when light is given.
            m_process = Process.Start(new ProcessStartInfo("python3",
                string.Format("\"{0}\" \"{1}\" --log \"{2}\"{3}", script, Directory.GetCurrentDirectory(), m_log,
                    light == null ? "" : " --light " + light)) { UseShellExecute = false });
            // Waits at most 100 × 50 ms = 5 s for the link, then goes on without it and without an
            // error.
            for (int i = 0; i < 100 && !File.Exists(m_link); i++)
                Thread.Sleep(50);
        }

        /// <summary>
        /// The frames the stand-in received, one line of hex each ("55 CA A1 ...").
        /// </summary>
        public string[] Frames
        {
            get { return File.ReadAllLines(m_log); }
        }

        public void Dispose()
        {
            // Stopped before the link and log are deleted, so the process no longer writes to
            // them.
            m_process.Kill();
            m_process.WaitForExit();
            File.Delete(m_link);
            File.Delete(m_log);
        }
    }
}
