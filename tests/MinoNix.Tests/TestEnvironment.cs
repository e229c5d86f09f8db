using System.IO;
using System.Windows.Forms;

namespace MinoNix.Tests
{
    /// <summary>
    /// The test host is not started from the test output folder, so the program's data files
    /// (copied to that folder by the build) are put beside the test host, where Application.StartupPath points.
    /// </summary>
    public static class TestEnvironment
    {
        static TestEnvironment()
        {
            string from = System.AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(Path.Combine(from, "Language")))
            {
                string to = Path.Combine(Application.StartupPath, "Language", Path.GetFileName(file));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to, true);
            }
        }

        public static string StartupPath
        {
            get { return Application.StartupPath; }
        }

        /// <summary>
        /// The control of the given name inside parent.
        /// </summary>
        public static T Find<T>(System.Windows.Forms.Control parent, string name) where T : System.Windows.Forms.Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
