/*
 * Dialog that edits the month, day and hour of a CTime. The values are loaded into the spin boxes
 * when the dialog is built and written back to the stored CTime only on OK, which also sets
 * DialogResult.OK. Cancel leaves the CTime unchanged.
 */
using System;
using System.Windows.Forms;

namespace MinoNix.Control.OtherSet
{
    /// <summary>
    /// 定时时限设置, 确定时写入传入的 CTime
    /// </summary>
    public partial class FrmTimer : Form
    {
        private CTime _time;

        public FrmTimer(CTime time)
        {
            InitializeComponent();
            _time = time;
            // Month is set first so that its ValueChanged handler can narrow the day range before
            // the day is assigned; a day above the current maximum makes the Value setter throw.
            nudMonth.Value = time.Month;
            nudDay.Value = time.Day;
            nudHour.Value = time.Hour;
        }

        private void nudMonth_ValueChanged(object sender, EventArgs e)
        {
            // Uses the fixed non-leap year 2015, so February allows at most 28 days; for example,
            // month 4 gives 30. Lowering Maximum below the current day clamps the day down to it.
            nudDay.Maximum = DateTime.DaysInMonth(2015, (int)nudMonth.Value);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _time.Month = (int)nudMonth.Value;
            _time.Day = (int)nudDay.Value;
            _time.Hour = (int)nudHour.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
