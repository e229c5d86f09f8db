/*
 * Edits a device's distributor mappings for four ports and writes them back. SetUIData turns each
 * port's flat address array into rows of eight 1-based values, kept in Port1 to Port4, and shows
 * port 0 in the list view. The radio buttons switch ports: unchecking one saves the list view into
 * its port, checking one fills the list from its port. GetUIData writes the combo and numeric
 * settings, saves the visible list, then rebuilds each port's 0-based array and row count. Rows
 * are mdata values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.Language;
using MinoNix.DataFrame.Data;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    public partial class UControl_FastDistributorComplex : UserControl, IDevicePropertyUI2, ILanguage
    {
        /// <summary>
        /// 语言相关参数
        /// </summary>
        private System.ComponentModel.ComponentResourceManager _resources;

        /// <summary>
        /// One flat address array per port, in port order; SetUIData fills it from the device and
        /// Data2ControlValue rebuilds it.
        /// </summary>
        List<int[]> _values = new List<int[]>();
        /// <summary>
        /// Row count per port, parallel to _values. SetPortData reads _DisNum[i] rows from the i-th
        /// array, so both lists must have the same order.
        /// </summary>
        List<int> _DisNum = new List<int>();
        /// <summary>
        /// Rows for the port selected by rbtnPort0; Port2 to Port4 belong to rbtnPort1 to rbtnPort3
        /// in the same way.
        /// </summary>
        List<mdata> Port1 = new List<mdata>();
        List<mdata> Port2 = new List<mdata>();
        List<mdata> Port3 = new List<mdata>();
        List<mdata> Port4 = new List<mdata>();

        public UControl_FastDistributorComplex()
        {
            _resources = new System.ComponentModel.ComponentResourceManager(typeof(MinoNixLanguage));
            InitializeComponent();

            LanguageOperate.GetNames(this, null);

            // Each Tag holds the port index that the shared CheckedChanged handler unboxes with
            // (int), so it must stay a boxed int from 0 to 3.
            rbtnPort0.Tag = 0;
            rbtnPort1.Tag = 1;
            rbtnPort2.Tag = 2;
            rbtnPort3.Tag = 3;
            // Four placeholder counts of one, one per port, used until SetUIData replaces them
            // with the device's counts.
            _DisNum.Add(1);
            _DisNum.Add(1);
            _DisNum.Add(1);
            _DisNum.Add(1);
        }

        private void UControl_FastDistributorComplex_Load(object sender, EventArgs e)
        {

        }

        public List<int[]> Data2ControlValue()
        {
            // The displayed list belongs to the checked port, so it is saved there first; if no
            // button is checked, the else branch saves it to Port4.
            _values.Clear();
            if (rbtnPort0.Checked)
            {
                Port1 = listViewData();
            }
            else if (rbtnPort1.Checked)
            {
                Port2 = listViewData();
            }
            else if (rbtnPort2.Checked)
            {
                Port3 = listViewData();
            }
            else
            {
                Port4 = listViewData();
            }

            // Always four arrays, one per port, even for a port with no rows.
            _values.Add(GetSendData(Port1));
            _values.Add(GetSendData(Port2));
            _values.Add(GetSendData(Port3));
            _values.Add(GetSendData(Port4));
            return _values;
        }

        /// <summary>
        /// Packs up to four rows of eight into 32 slots, subtracting one to turn the 1-based
        /// display values into 0-based values. Example: one row of all 2s gives slots 0 to 7 set to
        /// 1 and slots 8 to 31 left at 0.
        /// </summary>
        private int[] GetSendData(List<mdata> port)
        {
            int i = 0;
            int[] Data = new int[32];
            foreach (var item in port)
            {
                Data[i] = item.One - 1;
                Data[i + 1] = item.Two - 1;
                Data[i + 2] = item.Three - 1;
                Data[i + 3] = item.Four - 1;
                Data[i + 4] = item.Five - 1;
                Data[i + 5] = item.Six - 1;
                Data[i + 6] = item.Seven - 1;
                Data[i + 7] = item.Eight - 1;

                i = i + 8;
            }
            return Data;
        }


        /// <summary>
        /// Copies the screen settings into data. A direction index of 0 stores SW as rows minus one
        /// with DIRC 0. Any other index stores SW 0 and that index as DIRC. Example: rows 3 with
        /// index 0 gives SW 2.
        /// </summary>
        public void ControlValue2Data(CControlerData data)
        {
            if (cBoxDIRC2.SelectedIndex == 0)
            {
                data.SW = Convert.ToInt32(ScreenNumberY2.Value - 1);
                data.DIRC = 0;
            }
            else
            {
                data.SW = 0;
                data.DIRC = cBoxDIRC2.SelectedIndex;
            }

            // Any index other than 0 is stored as 1, so only two modes can be written back.
            if (cBoxStructureMode2.SelectedIndex == 0)
            {
                data.StructureMode = 0;
            }
            else
            {
                data.StructureMode = 1;
            }

            if (cBoxCopy.SelectedIndex == 0)
            {
                data.DswtBackup = 0;
            }
            else
            {
                data.DswtBackup = 1;
            }

            // Columns and rows are written both to the mode fields and to their Number fields,
            // with the same value in each pair.
            data.ColsMode = Convert.ToInt32(ScreenNumberX2.Value);
            data.LinesMode = Convert.ToInt32(ScreenNumberY2.Value);
            data.ColsModeNumber = data.ColsMode;
            data.LinesModeNumber = data.LinesMode;
        }

        /// <summary>
        /// Rebuilds the counts from the current row lists. Call it after Data2ControlValue so the
        /// visible list's rows are counted.
        /// </summary>
        public List<int> GetDisNum()
        {
            _DisNum.Clear();
            _DisNum.Add(Port1.Count);
            _DisNum.Add(Port2.Count);
            _DisNum.Add(Port3.Count);
            _DisNum.Add(Port4.Count);
            return _DisNum;
        }

        public DeviceType DType
        {
            get { return DeviceType.光纤分配器二代; }
        }

        /// <summary>
        /// The combo boxes need their items from ControlInit first, because SelectedIndex is set
        /// straight from the device values.
        /// </summary>
        public void SetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;

            cBoxDIRC2.SelectedIndex = data.DIRC;//dirc

            cBoxStructureMode2.SelectedIndex = data.StructureMode;

            cBoxCopy.SelectedIndex = data.DswtBackup;

            // Checking rbtnPort0 makes port 0 the one on screen; Value2UI(0) below fills the list
            // again once the new rows are built.
            rbtnPort0.Checked = true;
            rbtnPort1.Checked = false;
            rbtnPort2.Checked = false;
            rbtnPort3.Checked = false;

            // Replaces the port arrays and counts with the device's distributor entries, in entry
            // order.
            _values.Clear();
            _DisNum.Clear();
            for (int i = 0; i < data.DistrdutorS.Length; i++)
            {
                _values.Add(data.DistrdutorS[i].Address);
                _DisNum.Add(data.DistrdutorS[i].DisNumber);
            }
            SetPortData();
            Value2UI(0);

            // A zero column or row count leaves the numeric boxes at their current value, since
            // their minimum is 1.
            if (data.ColsMode != 0 && data.LinesMode != 0)
            {
                ScreenNumberX2.Value = data.ColsMode;
                ScreenNumberY2.Value = data.LinesMode;
            }

        }

        /// <summary>
        /// Splits each port array into _DisNum[i] rows of eight, adding one to every value.
        /// Example: _DisNum[0] = 2 turns items 0 to 15 of the first array into two rows, with 0
        /// shown as 1. Arrays after the fourth match no case and are skipped.
        /// </summary>
        private void SetPortData()
        {
            Port1.Clear();
            Port2.Clear();
            Port3.Clear();
            Port4.Clear();
            mdata m1;
            int i = 0;
            foreach (int[] item in _values)
            {
                switch (i)
                {
                    case 0:
                        for (int j = 0; j < _DisNum[0] * 8; j = j + 8)
                        {
                            m1 = new mdata();
                            m1.One = item[j] + 1;
                            m1.Two = item[j + 1] + 1;
                            m1.Three = item[j + 2] + 1;
                            m1.Four = item[j + 3] + 1;
                            m1.Five = item[j + 4] + 1;
                            m1.Six = item[j + 5] + 1;
                            m1.Seven = item[j + 6] + 1;
                            m1.Eight = item[j + 7] + 1;

                            Port1.Add(m1);
                        }
                        i++;
                        break;
                    case 1:
                        for (int j = 0; j < _DisNum[1] * 8; j = j + 8)
                        {
                            m1 = new mdata();
                            m1.One = item[j] + 1;
                            m1.Two = item[j + 1] + 1;
                            m1.Three = item[j + 2] + 1;
                            m1.Four = item[j + 3] + 1;
                            m1.Five = item[j + 4] + 1;
                            m1.Six = item[j + 5] + 1;
                            m1.Seven = item[j + 6] + 1;
                            m1.Eight = item[j + 7] + 1;

                            Port2.Add(m1);
                        }
                        i++;
                        break;
                    case 2:
                        for (int j = 0; j < _DisNum[2] * 8; j = j + 8)
                        {
                            m1 = new mdata();
                            m1.One = item[j] + 1;
                            m1.Two = item[j + 1] + 1;
                            m1.Three = item[j + 2] + 1;
                            m1.Four = item[j + 3] + 1;
                            m1.Five = item[j + 4] + 1;
                            m1.Six = item[j + 5] + 1;
                            m1.Seven = item[j + 6] + 1;
                            m1.Eight = item[j + 7] + 1;

                            Port3.Add(m1);
                        }
                        i++;
                        break;
                    case 3:
                        for (int j = 0; j < _DisNum[3] * 8; j = j + 8)
                        {
                            m1 = new mdata();
                            m1.One = item[j] + 1;
                            m1.Two = item[j + 1] + 1;
                            m1.Three = item[j + 2] + 1;
                            m1.Four = item[j + 3] + 1;
                            m1.Five = item[j + 4] + 1;
                            m1.Six = item[j + 5] + 1;
                            m1.Seven = item[j + 6] + 1;
                            m1.Eight = item[j + 7] + 1;

                            Port4.Add(m1);
                        }
                        i++;
                        break;
                }
            }
        }
        /// <summary>
        /// The order matters: screen settings first, then the port arrays, which save the visible
        /// list, then the counts taken from those lists. Only the first four distributor entries
        /// can be filled, because values and disNum each hold four items.
        /// </summary>
        public IDevicePort GetUIData(IDevicePort device)
        {
            CControlerData data = (CControlerData)device;
            ControlValue2Data(data);
            List<int[]> values = Data2ControlValue();
            List<int> disNum = GetDisNum();
            CDistrdutorData[] distrdutorS = data.DistrdutorS;
            for (int i = 0; i < distrdutorS.Length; i++)
            {
                distrdutorS[i].Address = values[i];
                distrdutorS[i].DisNumber = disNum[i];
            }
            return device;
        }


        #region Private Method



        /// <summary>
        /// 初始化
        /// </summary>
        public void ControlInit()
        {
            // The item order gives the index that ControlValue2Data and SetUIData use, so index 0
            // must stay the option that stores SW.
            cBoxDIRC2.DataSource = new[] {UserLanguageOperate.ReadLanguage("String98"), 
                        UserLanguageOperate.ReadLanguage("String97"),
                        UserLanguageOperate.ReadLanguage("String96"),
                        UserLanguageOperate.ReadLanguage("String95")};
            cBoxStructureMode2.DataSource = new[] { UserLanguageOperate.ReadLanguage("String36"), UserLanguageOperate.ReadLanguage("String37") };
            cBoxCopy.DataSource = new[] { UserLanguageOperate.ReadLanguage("String38"), UserLanguageOperate.ReadLanguage("String39") };

        }

        /// <summary>
        /// Shared by all four port buttons; the Tag picks the port. When a button is unchecked, the
        /// list is saved to its port so edits survive the switch. When a button is checked, the
        /// list is refilled from its port.
        /// </summary>
        private void rbtnPort1_CheckedChanged(object sender, EventArgs e)
        {
            var btncontrol = (RadioButton)sender;
            if (btncontrol.Checked)
            {
                Value2UI((int)btncontrol.Tag);
            }
            else
            {
                UI2Value((int)btncontrol.Tag);
            }
        }

        private void btnAllValueOK_Click(object sender, EventArgs e)
        {
            ChangeAllValue();
        }

        /// <summary>
        /// Shows btnDisNumber rows (0 to 4) of all 1s without storing them; they reach a port list
        /// only when it is saved on a port switch or in GetUIData.
        /// </summary>
        private void btnDisNumberOK_Click(object sender, EventArgs e)
        {
            var data = GetDisData(Convert.ToInt32(btnDisNumber.Value));
            FillListView(data);
        }

        private void listView1_SubItemClicked(object sender, ListViewEx.SubItemEventArgs e)
        {
            // Column 0 is the row number, so only the eight value columns open the txtnum editor,
            // which is limited to 1 to 256.
            if (e.SubItem == 0)
                return;
            listView1.StartEditing(txtnum, e.Item, e.SubItem);
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        /// <returns></returns>
        private List<mdata> listViewData()
        {
            // Reads the eight value columns of each row; Convert.ToInt32 throws if a cell holds
            // text that is not a number.
            List<mdata> data = new List<mdata>();
            mdata m1;
            //遍历ListView的值
            foreach (ListViewItem item in listView1.Items)
            {
                m1 = new mdata();
                int i = 0;
                m1.One = Convert.ToInt32(item.SubItems[i + 1].Text);
                m1.Two = Convert.ToInt32(item.SubItems[i + 2].Text);
                m1.Three = Convert.ToInt32(item.SubItems[i + 3].Text);
                m1.Four = Convert.ToInt32(item.SubItems[i + 4].Text);
                m1.Five = Convert.ToInt32(item.SubItems[i + 5].Text);
                m1.Six = Convert.ToInt32(item.SubItems[i + 6].Text);
                m1.Seven = Convert.ToInt32(item.SubItems[i + 7].Text);
                m1.Eight = Convert.ToInt32(item.SubItems[i + 8].Text);
                data.Add(m1);
            }
            return data;
        }

        /// <summary>
        /// 填充列表数据
        /// </summary>
        private void FillListView(List<mdata> data)
        {
            // Clears the list first, so the rows always show exactly one port.
            listView1.Items.Clear();
            int i = 1;
            foreach (var item in data)
            {
                // The first column numbers the rows from 1 and is not read back by listViewData.
                ListViewItem list1 = new ListViewItem((i++).ToString());
                list1.SubItems.Add(item.One.ToString());
                list1.SubItems.Add(item.Two.ToString());
                list1.SubItems.Add(item.Three.ToString());
                list1.SubItems.Add(item.Four.ToString());
                list1.SubItems.Add(item.Five.ToString());
                list1.SubItems.Add(item.Six.ToString());
                list1.SubItems.Add(item.Seven.ToString());
                list1.SubItems.Add(item.Eight.ToString());

                listView1.Items.Add(list1);
            }
        }

        /// <summary>
        /// 分配器数量
        /// </summary>
        /// <param name="DisNum"></param>
        /// <returns></returns>
        private List<mdata> GetDisData(int DisNum)
        {
            // Builds DisNum rows with every value set to 1; a count of 0 gives an empty list.
            List<mdata> data = new List<mdata>();
            mdata m1;
            for (int i = 0; i < DisNum; i++)
            {
                m1 = new mdata();
                int value = 1;
                m1.One = value;
                m1.Two = value;
                m1.Three = value;
                m1.Four = value;
                m1.Five = value;
                m1.Six = value;
                m1.Seven = value;
                m1.Eight = value;
                data.Add(m1);
            }
            return data;
        }

        /// <summary>
        /// 整体调节
        /// </summary>
        private void ChangeAllValue()
        {
            // If no button is checked, tag falls back to 3, as in Data2ControlValue.
            int tag;

            if (rbtnPort0.Checked)
            {
                tag = 0;
            }
            else if (rbtnPort1.Checked)
            {
                tag = 1;
            }
            else if (rbtnPort2.Checked)
            {
                tag = 2;
            }
            else 
            {
                tag = 3;
            }

            switch (tag)
            {
                case 0:
                    // Unlike the row-count button, this stores the new rows straight into the
                    // selected port and then shows them.
                    Port1 = GetData(Convert.ToInt32(btnAllValue.Value), Convert.ToInt32(btnDisNumber.Value));
                    FillListView(Port1);
                    break;
                case 1:
                    Port2 = GetData(Convert.ToInt32(btnAllValue.Value), Convert.ToInt32(btnDisNumber.Value));
                    FillListView(Port2);
                    break;
                case 2:
                    Port3 = GetData(Convert.ToInt32(btnAllValue.Value), Convert.ToInt32(btnDisNumber.Value));
                    FillListView(Port3);
                    break;
                case 3:
                    Port4 = GetData(Convert.ToInt32(btnAllValue.Value), Convert.ToInt32(btnDisNumber.Value));
                    FillListView(Port4);
                    break;

            }
        }

        /// <summary>
        /// Builds DisNum rows with every value set to AllValue. b has four slots, matching
        /// btnDisNumber's maximum of 4. Example: AllValue 5 and DisNum 2 give two rows of eight 5s.
        /// </summary>
        private List<mdata> GetData(int AllValue, int DisNum)
        {
            List<mdata> data = new List<mdata>();
            mdata m1;
            int[] b = new int[4];
            for (int i = 0; i < DisNum; i++)
            {
                b[i] = AllValue;
            }

            for (int i = 0; i < DisNum; i++)
            {
                int value = b[i];
                m1 = new mdata();
                m1.One = value;
                m1.Two = value;
                m1.Three = value;
                m1.Four = value;
                m1.Five = value;
                m1.Six = value;
                m1.Seven = value;
                m1.Eight = value;
                data.Add(m1);
            }
            return data;
        }

        /// <summary>
        /// Values个数
        /// </summary>
        /// <param name="port"></param>
        private void Value2UI(int port)
        {
            // Port indexes outside 0 to 3 leave the list unchanged.
            switch (port)
            {
                case 0:
                    FillListView(Port1);
                    break;
                case 1:
                    FillListView(Port2);
                    break;
                case 2:
                    FillListView(Port3);
                    break;
                case 3:
                    FillListView(Port4);
                    break;
            }
        }

        /// <summary>
        /// UI个数
        /// </summary>
        /// <param name="port"></param>
        private void UI2Value(int port)
        {
            // Replaces the port's rows with the list view contents, which become the rows that
            // GetSendData later packs.
            switch (port)
            {
                case 0:
                    Port1 = listViewData();
                    break;
                case 1:
                    Port2 = listViewData();
                    break;
                case 2:
                    Port3 = listViewData();
                    break;
                case 3:
                    Port4 = listViewData();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// One row of eight values as shown in the list view. The values are 1-based here and
        /// become 0-based when sent.
        /// </summary>
        private struct mdata
        {
            public int One;
            public int Two;
            public int Three;
            public int Four;
            public int Five;
            public int Six;
            public int Seven;
            public int Eight;
        }
    }
}
