/*
 * Edits brightness rows and an off, timed or sensor mode. Each list item's Tag holds its
 * DataLight. The mode picks which field pair the From and To columns and inputs show: StartTime
 * and StopTime, up to 24, in timed mode, or Light1 and Light2, up to 65535, in sensor mode. The
 * other pair is kept as it is. Add and Edit build new row objects from the inputs, so DataLight
 * objects passed in are never changed. Getdata returns the Tags in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MinoNix.LightSensor.UI.Cstruct;

namespace MinoNix.LightSensor.UI
{
    /// <summary>
    /// 自动调光设置: 关闭、定时(各时段的亮度)或光感(各光照度范围的亮度)
    /// </summary>
    public partial class SensorSetting : Form
    {
        public SensorSetting(List<DataLight> data)
        {
            InitializeComponent();
            foreach (DataLight light in data)
            {
                AddRow(light);
            }
            // The designer checks Off before hooking this handler, so no event fires at start.
            // This call is what sets the captions and limits and disables the row panel.
            rbMode_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 各行数据
        /// </summary>
        public List<DataLight> Getdata
        {
            get { return lvRows.Items.Cast<ListViewItem>().Select(item => (DataLight)item.Tag).ToList(); }
        }

        /// <summary>
        /// 0 关闭, 1 定时, 2 光感
        /// </summary>
        public void SetMode(int mode)
        {
            // The mode indexes the array, so only 0, 1 and 2 are valid. Checking a new button
            // fires CheckedChanged for both the old and new button, and the handler runs twice
            // with the same result.
            new RadioButton[] { rbOff, rbTimed, rbSensor }[mode].Checked = true;
        }

        public int GetMode()
        {
            // Sensor is tested first, then Timed; anything else counts as Off.
            return rbSensor.Checked ? 2 : rbTimed.Checked ? 1 : 0;
        }

        /// <summary>
        /// 按模式显示各行: 定时为时段, 光感为光照度范围
        /// </summary>
        private void rbMode_CheckedChanged(object sender, EventArgs e)
        {
            string unit = rbSensor.Checked ? "level" : "hour";
            colFrom.Text = "From " + unit;
            colTo.Text = "To " + unit;
            lblFrom.Text = colFrom.Text + ":";
            lblTo.Text = colTo.Text + ":";
            // Lowering Maximum also lowers a larger Value. For example, From at 500 in sensor mode
            // becomes 24 after switching to timed.
            nudFrom.Maximum = nudTo.Maximum = rbSensor.Checked ? 65535 : 24;
            // Off only disables editing; the rows are kept and still returned by Getdata.
            palRows.Enabled = !rbOff.Checked;
            foreach (ListViewItem item in lvRows.Items)
            {
                ShowRow(item);
            }
        }

        private void AddRow(DataLight light)
        {
            // Three empty cells are created so ShowRow can write cells 0 to 2.
            ListViewItem item = new ListViewItem(new string[] { "", "", "" });
            item.Tag = light;
            lvRows.Items.Add(item);
            ShowRow(item);
        }

        private void ShowRow(ListViewItem item)
        {
            DataLight light = (DataLight)item.Tag;
            // For a row with Light1 100 and StartTime 6, this cell shows 100 in sensor mode and 6
            // in timed mode.
            item.SubItems[0].Text = (rbSensor.Checked ? light.Light1 : light.StartTime).ToString();
            item.SubItems[1].Text = (rbSensor.Checked ? light.Light2 : light.StopTime).ToString();
            item.SubItems[2].Text = light.Brightness.ToString();
        }

        /// <summary>
        /// 输入框的值写入一行的副本(取消时传入的数据不变)
        /// </summary>
        private DataLight Row(DataLight old)
        {
            // Every field except Brightness is copied, and Brightness is set below. Only the pair
            // for the current mode is overwritten, so the other mode's values survive an edit.
            DataLight light = new DataLight { StartTime = old.StartTime, StopTime = old.StopTime, Light1 = old.Light1, Light2 = old.Light2 };
            if (rbSensor.Checked)
            {
                light.Light1 = (int)nudFrom.Value;
                light.Light2 = (int)nudTo.Value;
            }
            else
            {
                light.StartTime = (int)nudFrom.Value;
                light.StopTime = (int)nudTo.Value;
            }
            light.Brightness = (int)nudBrightness.Value;
            return light;
        }

        private void lvRows_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvRows.SelectedItems.Count == 0) return;
            DataLight light = (DataLight)lvRows.SelectedItems[0].Tag;
            // Loads the selected row's current-mode fields into the inputs, so Edit starts from
            // them.
            nudFrom.Value = rbSensor.Checked ? light.Light1 : light.StartTime;
            nudTo.Value = rbSensor.Checked ? light.Light2 : light.StopTime;
            nudBrightness.Value = light.Brightness;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A new row gets the inputs for the current mode and zeros for the other pair.
            AddRow(Row(new DataLight()));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvRows.SelectedItems.Count == 0) return;
            ListViewItem item = lvRows.SelectedItems[0];
            // The Tag is replaced with a copy rather than changed in place, so an object passed to
            // the constructor stays as it was.
            item.Tag = Row((DataLight)item.Tag);
            ShowRow(item);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvRows.SelectedItems.Count == 0) return;
            lvRows.Items.Remove(lvRows.SelectedItems[0]);
        }
    }
}
