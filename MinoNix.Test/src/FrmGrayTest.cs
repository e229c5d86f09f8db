/*
 * Provides a dialog for single-colour gray tests that sends SGray settings to an IGrayTest.
 * Picking a colour radio button sends that colour with the current value. Changing the value reads
 * back the test's current Data and resends it with only Value replaced. The value control runs
 * from 0 to 255 and starts at 255.
 */
using System;
using System.Windows.Forms;
using MinoNix.Language;

namespace MinoNix.Test
{
    internal partial class FrmGrayTest : Form
    {
        /// <summary>
        /// Receives every SGray this form builds and supplies the current settings when the value
        /// changes.
        /// </summary>
        private IGrayTest _iGrayTest = null;

        public FrmGrayTest()
        {
            InitializeComponent();

            LanguageOperate.GetNames(this);
        }

        public FrmGrayTest(IGrayTest iGrayTest)
            : this()
        {
            _iGrayTest = iGrayTest;
        }

        #region Operate
        private void rbtnGray_Red_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button being cleared and the one being selected.
            // This guard lets only the newly selected colour send settings.
            if (!rbtnGray_Red.Checked) return;

            SGray pGrayData = new SGray();
            pGrayData.Color = EColor.Red;
            pGrayData.Value = (int)txtGray_ColorValue.Value;

            _iGrayTest.SetGray(pGrayData);
        }

        private void rbtnGray_Green_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbtnGray_Green.Checked) return;

            SGray pGrayData = new SGray();
            pGrayData.Color = EColor.Green;
            pGrayData.Value = (int)txtGray_ColorValue.Value;

            _iGrayTest.SetGray(pGrayData);
        }

        private void rbtnGray_Blue_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbtnGray_Blue.Checked) return;

            SGray pGrayData = new SGray();
            pGrayData.Color = EColor.Blue;
            pGrayData.Value = (int)txtGray_ColorValue.Value;

            _iGrayTest.SetGray(pGrayData);
        }

        private void rbtnGray_White_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbtnGray_White.Checked) return;

            SGray pGrayData = new SGray();
            pGrayData.Color = EColor.White;
            pGrayData.Value = (int)txtGray_ColorValue.Value;

            _iGrayTest.SetGray(pGrayData);
        }

        private void txtGray_ColorValue_ValueChanged(object sender, EventArgs e)
        {
            // Starting from Data keeps the colour last sent, so only the level changes.
            SGray pGrayData = _iGrayTest.Data;
            pGrayData.Value = (int)txtGray_ColorValue.Value;

            _iGrayTest.SetGray(pGrayData);
        }
        #endregion

        #region Initialize
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmGrayTest_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName;
        }
        #endregion
    }
}
