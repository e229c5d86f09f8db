using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C_Test;
using MinoNix.Test;
using Xunit;

using static MinoNix.Tests.TestEnvironment;

namespace MinoNix.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// Each test drives the CTest windows and finds them through Application.OpenForms by class
    /// name. Colours are checked by rendering a window and reading single pixels.
    /// </summary>
    public class ScreenTestTests
    {
        public ScreenTestTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            Assert.NotNull(TestEnvironment.StartupPath);   // language files for the forms' GetNames
        }

        /// <summary>
        /// Matches only the simple type name and returns the first match, or null when no such form
        /// is open. The null is how the tests check that a window was closed.
        /// </summary>
        private static Form OpenForm(string type)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == type);
        }

        /// <summary>
        /// Renders the whole control on each call, so the pixel reflects the current state. x and y
        /// must lie inside the control's size, or GetPixel throws.
        /// </summary>
        private static Color Pixel(Control c, int x, int y)
        {
            using (Bitmap b = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
                return b.GetPixel(x, y);
            }
        }

        /// <summary>
        /// Drops alpha, so one string such as "128,0,0" can be compared in a single assertion.
        /// </summary>
        private static string Rgb(Control c, int x, int y)
        {
            Color p = Pixel(c, x, y);
            return p.R + "," + p.G + "," + p.B;
        }

        /// <summary>
        /// Keeps the message loop running for at least ms milliseconds so UI-thread timers can
        /// fire. The sleep keeps the loop from spinning, and the wait can overrun by one DoEvents
        /// plus 10 ms.
        /// </summary>
        private static void Pump(int ms)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (w.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void ColorTestShowsTheChosenColourAtTheChosenLevelUntilExit()
        {
            CTest test = new CTest();
            test.Test(ETestType.ColorTest);
            Form window = OpenForm("FrmTest");
            Form gray = OpenForm("FrmGrayTest");
            Assert.Equal(Screen.PrimaryScreen.Bounds, window.Bounds);
            Assert.True(window.TopMost);
            Assert.False(window.ShowInTaskbar);

            // The level is set first, and each colour chosen afterwards shows it in its own
            // channel. The white case then shows that a new level applies to the current colour.
            Set(gray, "txtGray_ColorValue", 128);
            Find<RadioButton>(gray, "rbtnGray_Red").Checked = true;
            Assert.Equal("128,0,0", Rgb(window, 5, 5));
            Find<RadioButton>(gray, "rbtnGray_Blue").Checked = true;
            Assert.Equal("0,0,128", Rgb(window, 5, 5));
            Find<RadioButton>(gray, "rbtnGray_White").Checked = true;
            Set(gray, "txtGray_ColorValue", 40);
            Assert.Equal("40,40,40", Rgb(window, 5, 5));

            test.Exit();
            Assert.True(window.IsDisposed);
            Assert.Null(OpenForm("FrmGrayTest"));
        }

        [Fact]
        public void GraybarFillsTheAreaSetInTheTestDialogFromBlackToWhite()
        {
            CTest test = new CTest();
            // Set up before Test(ETestType.TEST), so the settings dialog is filled with 320 x 200
            // and confirmed once it is open.
            When(() => OpenForm("FrmFormSetting") != null, () =>
            {
                Form dialog = OpenForm("FrmFormSetting");
                Set(dialog, "txtWidth", 320);
                Set(dialog, "txtHeight", 200);
                Click(dialog, "btnOK");
            });
            // Graybar uses the area set in this step.
            test.Test(ETestType.TEST);
            try
            {
                test.Test(ETestType.Graybar);
                Form window = OpenForm("FrmTest");
                Assert.Equal(new Rectangle(0, 0, 320, 200), window.Bounds);
                Assert.Equal("0,0,0", Rgb(window, 0, 100));
                Assert.Equal("255,255,255", Rgb(window, 319, 100));
                // 16 bars over 320 px are 20 px wide each, and each step adds 255 / 15 = 17. x =
                // 20 is bar 1, so it shows 17,17,17.
                Assert.Equal("17,17,17", Rgb(window, 20, 100));   // 16 bars, 20 px each
            }
            finally
            {
                test.Exit();
            }
        }

        [Fact]
        public void ScanTestDrawsTheChosenLinesScaleWidthApartAndMovesThemAfterStart()
        {
            CTest test = new CTest();
            test.Test(ETestType.ScanTest);
            try
            {
                Form window = OpenForm("FrmTest");
                Form grid = OpenForm("FrmGirdTest");
                Assert.Equal("0,0,0", Rgb(window, 5, 5));
                // x = 16 is a line and x = 5 lies between lines.
                Assert.Equal("255,255,255", Rgb(window, 16, 5));   // default: vertical lines 16 apart
                Find<CheckBox>(grid, "cboxGrid_V").Checked = false;
                Find<CheckBox>(grid, "cboxGrid_H").Checked = true;
                Set(grid, "txtGrid_Scale", 10);
                Click(grid, "btnApply");

                using (Bitmap b = new Bitmap(window.Width, window.Height))
                {
                    window.DrawToBitmap(b, new Rectangle(0, 0, window.Width, window.Height));
                    // With only horizontal lines at scale 10, rows 0, 10, 20 and 30 are white in
                    // any column and all other rows are black.
                    for (int y = 0; y < 40; y++)
                    {
                        Assert.Equal(y % 10 == 0 ? 255 : 0, (int)b.GetPixel(7, y).R);
                    }
                }
                // 700 ms covers one 500 ms step but not two. The lines move down one pixel, from y
                // = 10 to y = 11.
                Pump(700);   // Speed 500 ms: one step
                Assert.Equal("0,0,0", Rgb(window, 7, 10));
                Assert.Equal("255,255,255", Rgb(window, 7, 11));
            }
            finally
            {
                test.Exit();
            }
        }

        [Fact]
        public void AutoTestAdvancesByItselfUntilExit()
        {
            CTest test = new CTest();
            test.Test(ETestType.AutoTest);
            Form window = OpenForm("FrmTest");
            Assert.Equal("255,0,0", Rgb(window, 5, 5));
            // At least one automatic step, from red to green, happens within this time.
            Pump(1300);
            Assert.Equal("0,255,0", Rgb(window, 5, 5));
            test.Exit();
            Assert.True(window.IsDisposed);
            Assert.Null(OpenForm("FrmTest"));
        }

        [Fact]
        public void UnitStepsOnKeyOrClickAndEscClosesTheWindow()
        {
            CTest test = new CTest();
            test.Test(ETestType.Unit);
            Form window = OpenForm("FrmTest");
            // Waiting the same time as AutoTest leaves Unit on red, because it advances only on
            // input.
            Pump(1300);
            Assert.Equal("255,0,0", Rgb(window, 5, 5));
            Raise(window, "OnKeyDown", new KeyEventArgs(Keys.Space));
            Assert.Equal("0,255,0", Rgb(window, 5, 5));
            Raise(window, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("0,0,255", Rgb(window, 5, 5));
            Raise(window, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(window.IsDisposed);

            test.Test(ETestType.Unit);   // a new window after Esc
            Assert.Equal("255,0,0", Rgb(OpenForm("FrmTest"), 5, 5));
            test.Exit();
        }

        [Fact]
        public void LocationTestDrawsCellsOfTheEnteredSizeAndShowsItsBounds()
        {
            // Created directly rather than through CTest.
            using (FrmLocationTest frm = new FrmLocationTest())
            {
                frm.Show();
                frm.Location = new Point(30, 40);
                Control grid = Find<Panel>(frm, "pnlGrid");
                Assert.Equal("X: 30  Y: 40  Width: " + frm.Width + "  Height: " + frm.Height, Find<Label>(frm, "lblLocation").Text);
                // With the default cell size, x = 64 and y = 128 are on lines but x = 32 is not.
                // It becomes a line once the cell size is 32.
                Assert.Equal(255, Pixel(grid, 64, 50).R);
                Assert.Equal(255, Pixel(grid, 50, 128).R);
                Assert.Equal(0, Pixel(grid, 32, 50).R);
                Set(frm, "txtCellSize", 32);
                Assert.Equal(255, Pixel(grid, 32, 50).R);
                frm.Close();
            }
        }
    }
}
