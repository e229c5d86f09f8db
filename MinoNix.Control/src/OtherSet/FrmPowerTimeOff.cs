/*
 * Edits a timed power schedule: an on flag, a check interval in minutes, and a list of hour
 * periods, each marking six power outputs on or off. The constructor loads a CPowerTimeOff into
 * the controls and the list view. The Add, Edit and Remove buttons change list rows using the
 * input boxes through Row. listViewData then builds a new CPowerTimeOff from whatever the list
 * holds.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame.Data;

namespace MinoNix.Control.OtherSet
{
    /// <summary>
    /// 定时开关电源: 开启、检查间隔(分钟)和各时段的六路电源开关("X"为开)
    /// </summary>
    public partial class FrmPowerTimeOff : Form
    {
        /// <summary>
        /// Box i matches list column i + 2, which Row and lvPeriods_SelectedIndexChanged both rely
        /// on.
        /// </summary>
        private CheckBox[] _powers;

        public FrmPowerTimeOff(CPowerTimeOff data)
        {
            InitializeComponent();
            _powers = new CheckBox[] { chkPower1, chkPower2, chkPower3, chkPower4, chkPower5, chkPower6 };
            chkStart.Checked = data.ISstrart;
            // A stored interval outside the box's range of 1 to 1440 throws
            // ArgumentOutOfRangeException here.
            nudInterval.Value = data.Interval;
            foreach (CPowerTimeOff.PowerSwich p in data.listData)
            {
                // Switch strings are shown as stored; only an exact "X" reads back as checked.
                lvPeriods.Items.Add(new ListViewItem(new string[] { p.StartTime.ToString(), p.StopTime.ToString(),
                    p.Swich1, p.Swich2, p.Swich3, p.Swich4, p.Swich5, p.Swich6 }));
            }
        }

        /// <summary>
        /// 界面上的定时开关电源数据
        /// </summary>
        public CPowerTimeOff listViewData()
        {
            CPowerTimeOff data = new CPowerTimeOff();
            data.ISstrart = chkStart.Checked;
            data.Interval = (int)nudInterval.Value;
            foreach (ListViewItem item in lvPeriods.Items)
            {
                CPowerTimeOff.PowerSwich p = new CPowerTimeOff.PowerSwich();
                // The hour columns hold ToString text, so int.Parse reads them back, e.g. "6"
                // gives 6; rows are not checked for duplicates or a stop hour before the start.
                p.StartTime = int.Parse(item.Text);
                p.StopTime = int.Parse(item.SubItems[1].Text);
                p.Swich1 = item.SubItems[2].Text;
                p.Swich2 = item.SubItems[3].Text;
                p.Swich3 = item.SubItems[4].Text;
                p.Swich4 = item.SubItems[5].Text;
                p.Swich5 = item.SubItems[6].Text;
                p.Swich6 = item.SubItems[7].Text;
                data.listData.Add(p);
            }
            return data;
        }

        /// <summary>
        /// 输入框中的一行
        /// </summary>
        private string[] Row()
        {
            string[] row = new string[8];
            row[0] = nudStart.Value.ToString();
            row[1] = nudStop.Value.ToString();
            for (int i = 0; i < 6; i++)
            {
                // With only boxes 1 and 3 checked the row ends "X", "", "X", "", "", "".
                row[i + 2] = _powers[i].Checked ? "X" : "";
            }
            return row;
        }

        private void lvPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing a selection raises this event with nothing selected, so the input boxes
            // keep their values.
            if (lvPeriods.SelectedItems.Count == 0) return;
            ListViewItem item = lvPeriods.SelectedItems[0];
            // Hours above 23 for the start or 24 for the stop exceed the boxes' maximums and
            // throw.
            nudStart.Value = int.Parse(item.Text);
            nudStop.Value = int.Parse(item.SubItems[1].Text);
            for (int i = 0; i < 6; i++)
            {
                _powers[i].Checked = item.SubItems[i + 2].Text == "X";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            lvPeriods.Items.Add(new ListViewItem(Row()));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvPeriods.SelectedItems.Count == 0) return;
            string[] row = Row();
            for (int i = 0; i < row.Length; i++)
            {
                // Overwrites all eight cells of the selected row, so its place in the list stays
                // the same.
                lvPeriods.SelectedItems[0].SubItems[i].Text = row[i];
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvPeriods.SelectedItems.Count == 0) return;
            lvPeriods.Items.Remove(lvPeriods.SelectedItems[0]);
        }
    }
}
