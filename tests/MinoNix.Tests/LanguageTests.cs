/*
 * Exercises the language settings kept in Config\Language.ini: reading and writing its keys,
 * looking up user texts in the chosen language, renaming form controls, and notifying registered
 * windows when the language changes. Each test that writes the ini deletes it afterwards, so the
 * next test starts again from the embedded default.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using MinoNix.Language;
using Xunit;

namespace MinoNix.Tests
{
    public class LanguageTests
    {
        private static string IniPath
        {
            get { return Path.Combine(TestEnvironment.StartupPath, "Config", "Language.ini"); }
        }

        [Fact]
        public void DefaultLanguageIniIsCreatedFromEmbeddedDefault()
        {
            // Deleting the ini first makes the next read rebuild it from the embedded default,
            // which holds Language EN and AutoStart false.
            if (File.Exists(IniPath)) File.Delete(IniPath);
            Assert.Equal("EN", LanguageOperate.ReadDefaultLanguage("Language"));
            Assert.Equal("false", LanguageOperate.ReadDefaultLanguage("AutoStart"));
            // Writing one key has to leave the other key untouched, as the last Language read
            // checks.
            LanguageOperate.WriteDefaultLanguage("true", "AutoStart");
            Assert.Equal("true", LanguageOperate.ReadDefaultLanguage("AutoStart"));
            Assert.Equal("EN", LanguageOperate.ReadDefaultLanguage("Language"));
            File.Delete(IniPath);
        }

        [Fact]
        public void UserLanguageFollowsTheChosenLanguage()
        {
            try
            {
                LanguageOperate.WriteDefaultLanguage("EN", "Language");
                Assert.Equal("Left", UserLanguageOperate.ReadLanguage("Left"));
                // Two languages are available, and once Language is switched the same text key
                // returns the other language's wording.
                Assert.Equal(2, LanguageOperate.GetLanguageList().Count);
                LanguageOperate.WriteDefaultLanguage("CHS", "Language");
                Assert.Equal("左", UserLanguageOperate.ReadLanguage("Left"));
            }
            finally
            {
                File.Delete(IniPath);
            }
        }

        [Fact]
        public void ColumnWithoutTagKeepsItsTextOnLanguageChange()
        {
            using (Form form = new Form())
            {
                ListView list = new ListView();
                list.Columns.Add("Column");
                form.Controls.Add(list);
                // With an empty name table and a column that has no Tag, the header text has to
                // stay as it was.
                LanguageOperate.GetNames(form, new Hashtable());
                Assert.Equal("Column", list.Columns[0].Text);
            }
        }

        /// <summary>
        /// Counts ChangeLanguage calls so the test can see which registered windows were notified.
        /// </summary>
        private class Window : Form, ILanguageUI
        {
            public int Changes;

            public void ChangeLanguage()
            {
                Changes++;
            }
        }

        [Fact]
        public void DisposedWindowIsNoLongerCalledOnLanguageChange()
        {
            try
            {
                LanguageOperate.WriteDefaultLanguage("EN", "Language");
                using (Window open = new Window())
                {
                    Window closed = new Window();
                    new CLanguage(open);
                    new CLanguage(closed);
                    // The window is disposed after it is registered but before the change. The
                    // notification has to skip it and still reach the open window.
                    closed.Dispose();
                    // A CLanguage made without a window starts the change for the windows
                    // registered through the earlier instances.
                    new CLanguage().SetCurLanuage(ELanguage.EN);
                    Assert.Equal(1, open.Changes);
                    Assert.Equal(0, closed.Changes);
                }
            }
            finally
            {
                File.Delete(IniPath);
            }
        }
    }
}
