using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MinoNix.Tests
{
    /// <summary>
    /// The test host is not started from the test output folder, so the program's data files
    /// (copied to that folder by the build) are put beside the test host, where Application.StartupPath points.
    /// </summary>
    public static class TestEnvironment
    {
        /// <summary>
        /// A static constructor runs once per test process, before the first member of this class
        /// is used. A test that touches none of its members does not get the files copied.
        /// </summary>
        static TestEnvironment()
        {
            string from = System.AppDomain.CurrentDomain.BaseDirectory;
            // Directory.GetFiles throws DirectoryNotFoundException when the output holds no
            // Language folder.
            foreach (string file in Directory.GetFiles(Path.Combine(from, "Language")))
            {
                string to = Path.Combine(Application.StartupPath, "Language", Path.GetFileName(file));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                // Overwriting replaces copies left by an earlier run.
                File.Copy(file, to, true);
            }
            // Mono's file dialog starts in the desktop folder and stops on a message box when that folder is missing
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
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
            // This searches all nested children. It throws IndexOutOfRangeException when no
            // control has that name, and InvalidCastException when the control is not a T.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Sets the value of the NumericUpDown of the given name inside parent.</summary>
        public static void Set(System.Windows.Forms.Control parent, string name, int value)
        {
            // The setter throws ArgumentOutOfRangeException for a value outside Minimum..Maximum.
            Find<NumericUpDown>(parent, name).Value = value;
        }

        public static void Click(System.Windows.Forms.Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>Runs act once, from a timer inside the modal loop, when ready() holds; disposing the timer gives up.</summary>
        public static Timer When(Func<bool> ready, Action act)
        {
            // A Windows Forms timer ticks only while a message loop runs on this thread, which is
            // what lets it act inside ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (!ready()) return;
                // The timer is stopped before act, so a dialog or message box that act opens
                // cannot let it tick again and run act a second time.
                timer.Stop();
                act();
            };
            timer.Start();
            return timer;
        }

        /// <summary>The shown dialog of type T, or null.</summary>
        public static T Open<T>() where T : Form
        {
            // Checking Visible skips forms that exist but are not shown yet or are already hidden.
            return Application.OpenForms.Cast<Form>().ToList().OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>The shown form whose type has that name (for Mono's own dialogs), or null.</summary>
        public static Form Open(string type)
        {
            return Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Visible && f.GetType().Name == type);
        }

        /// <summary>Runs act on the dialog of type T from inside its modal loop once it shows.</summary>
        public static Timer WhenOpen<T>(Action<T> act) where T : Form
        {
            return When(() => Open<T>() != null, () => act(Open<T>()));
        }

        /// <summary>Runs open (which shows the dialog of type T), with act run on the dialog and the dialog then closed.</summary>
        public static void Run<T>(Action open, Action<T> act) where T : Form
        {
            // The timer must start before open, since open blocks in the dialog's modal loop until
            // act has run and the dialog closes.
            WhenOpen<T>(dlg => { act(dlg); dlg.Close(); });
            open();
        }

        /// <summary>Picks the file in the open/save file dialog once it is shown.</summary>
        public static void WhenFileDialog(string path, string button)
        {
            When(() => Open("DialogForm") != null, () =>
            {
                Form dlg = Open("DialogForm");
                // First throws if the dialog has no editable combo box or no button with that
                // text.
                dlg.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dlg.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        /// <summary>Raises a control's protected On... method as a user action would.</summary>
        public static void Raise(System.Windows.Forms.Control ctrl, string method, EventArgs e)
        {
            // The parameter type must match the runtime type of e exactly; otherwise GetMethod
            // returns null and Invoke throws NullReferenceException.
            ctrl.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(ctrl, new object[] { e });
        }

        public static string Hex(params byte[] frame)
        {
            return string.Join(" ", frame.Select(b => b.ToString("X2")));
        }

        /// <summary>The bytes of a frame in hex ("55 CA A1 ...").</summary>
        public static byte[] Bytes(string hex)
        {
            // This reads the format Hex writes: two hex digits per byte, with single spaces
            // between them.
            return hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        /// <summary>Closes each message box as it opens and keeps its text.</summary>
        public sealed class Messages : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly Timer m_timer = new Timer { Interval = 100 };

            public Messages()
            {
                m_timer.Tick += (s, e) =>
                {
                    // The forms are copied to a list first, because Close removes a form from
                    // OpenForms while it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Texts.Add(Text(box));
                        box.Close();
                    }
                };
                m_timer.Start();
            }

            /// <summary>The text of a message box.</summary>
            public static string Text(Form box)
            {
                // This reads a private field of Mono's MessageBoxForm. If no field has that name,
                // GetField returns null and this throws NullReferenceException.
                return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            }

            public void Dispose()
            {
                // Boxes that open after this stay open.
                m_timer.Dispose();
            }
        }
    }
}
