/*
 * Lets a user describe an LED panel grid and its wiring order: two spinners take the column and
 * row counts, a drop-down offers sixteen connection orders, and a picture and text show the chosen
 * one. ControlInit runs on Load and fills the drop-down and raises the spinner limits.
 * Data2ControlValue then copies the WizardData held in _data into the controls, and
 * ControlValue2Data copies them back. When reading back, ConnectMode2AddressArray turns the grid
 * size and chosen order into a flat array of cell indices, built from GetUnit's rows or columns
 * and reshaped by list reversal, AllReverse and EvenReverse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MinoNix.UI.Language;

namespace MinoNix.UI.LEDDisplayPanle
{
    internal class UControl_PortWizardA1 : UserControl, ILanguage
    {
        #region 公共

        /// <summary>
        /// WizardData is a struct, so the getter hands out a copy; changing that copy leaves _data
        /// unchanged, although the copy's Address still refers to the same array instance.
        /// </summary>
        public WizardData Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        /// <summary>
        /// ConnectMode is the drop-down index, 0 to 15, or -1 when nothing is selected; Address
        /// holds ColNum * RowNum cell indices in wiring order once ControlValue2Data has run with a
        /// selection.
        /// </summary>
        public struct WizardData
        {
            public int ColNum;
            public int RowNum;
            public int[] Address;
            public int ConnectMode;
        }

        #endregion


        #region 私有

        /// <summary>
        /// Backing store shared by the property, the data constructor and both copy methods; the
        /// controls are not bound to it and only change it when ControlValue2Data runs.
        /// </summary>
        private WizardData _data;

        #endregion


        #region 构造函数

        /// <summary>
        /// 当前控件构造函数
        /// </summary>
        public UControl_PortWizardA1()
        {
            // Creates the child controls, so it has to run before any other line touches them.
            InitializeComponent();
            MinoNix.Language.LanguageOperate.GetNames(this, null);
            // 导入默认语言对应字符串
            _resources = new System.ComponentModel.ComponentResourceManager(typeof(Distributor));
        }

        /// <summary>
        /// 当前控件构造函数，并给结构体(控制器属性)成员赋值
        /// </summary>
        /// <param name="data"></param>
        public UControl_PortWizardA1(WizardData data)
            : this()
        {
            // Chaining to this() builds the controls first; storing the data here does not show
            // it, Data2ControlValue must still be called after Load.
            _data = data;
        }

        #endregion


        #region 控件初始化函数

        /// <summary>
        /// Must run before Data2ControlValue: until then the drop-down has no items and numColNum
        /// keeps the designer maximum of 4.
        /// </summary>
        public void ControlInit()
        {
            // 连接模式ComboBox初始化
            int i = 1;
            // Item positions are the connect mode indices used by ConnectMode2AddressArray and the
            // picture switch, so the three must stay in the same order; format item {4:d2} takes
            // i++, numbering the items 01 to 16. The first eight start with Left and the last
            // eight with Right, alternating Up and Down in blocks of four, then String62 or
            // String72, then String82 or String92.
            cboxMode.DataSource = new string[]
            {
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Left"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Up"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String62"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String82"),i++),
                string.Format("{4:d2}. {0}-{1}-{2}-{3}",MinoNix.Language.UserLanguageOperate.ReadLanguage("Right"),MinoNix.Language.UserLanguageOperate.ReadLanguage("Down"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String72"),MinoNix.Language.UserLanguageOperate.ReadLanguage("String92"),i++)
            };
            // 列数行数
            numColNum.Maximum = 256;
            // Both limits become 256, overriding the designer maximum of 4 on numColNum;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for values outside Minimum
            // and Maximum, so larger stored counts would fail in Data2ControlValue.
            numRowNum.Maximum = 256;
        }

        #endregion


        #region 功能函数

        /// <summary>
        /// Pushes _data into the controls; ColNum and RowNum must lie within the spinner range.
        /// </summary>
        public void Data2ControlValue()
        {
            numColNum.Value = _data.ColNum;
            numRowNum.Value = _data.RowNum;
            // ComboBox.SelectedIndex accepts -1 or an index below the item count and throws
            // ArgumentOutOfRangeException otherwise.
            cboxMode.SelectedIndex = _data.ConnectMode;
        }

        public void ControlValue2Data()
        {
            _data.ColNum = (int)numColNum.Value;
            _data.RowNum = (int)numRowNum.Value;
            _data.ConnectMode = cboxMode.SelectedIndex;
            // With no selection the index is -1 and Address keeps its earlier value instead of
            // being rebuilt.
            if (cboxMode.SelectedIndex >= 0)
            {
                _data.Address = ConnectMode2AddressArray(_data.ColNum, _data.RowNum, cboxMode.SelectedIndex);
            }
        }

        /// <summary>
        /// Numbers cells row-major as cNum * row + col, groups them into rows or columns, reorders,
        /// then flattens. For cNum 3 and rNum 2 the rows are [0,1,2] and [3,4,5]; each case is
        /// traced below with that grid.
        /// </summary>
        private int[] ConnectMode2AddressArray(int cNum, int rNum, int connectMode)
        {
            List<int[]> listArrays = new List<int[]>();
            // A mode outside 0 to 15 leaves listArrays empty, so the result is an empty array.
            switch (connectMode)
            {
                // Rows in order: 0,1,2,3,4,5.
                case 0:
                    listArrays = GetUnit(cNum, rNum, true);
                    break;
                // Every second row reversed: 0,1,2,5,4,3.
                case 1:
                    listArrays = GetUnit(cNum, rNum, true);
                    listArrays = EvenReverse(listArrays);
                    break;
                // Columns in order: 0,3,1,4,2,5.
                case 2:
                    listArrays = GetUnit(cNum, rNum, false);
                    break;
                case 3:
                    listArrays = GetUnit(cNum, rNum, false);
                    listArrays = EvenReverse(listArrays);
                    break;
                // Row order reversed: 3,4,5,0,1,2.
                case 4:
                    listArrays = GetUnit(cNum, rNum, true);
                    listArrays.Reverse();
                    break;
                // EvenReverse counts positions after the list reversal, so order matters:
                // [3,4,5],[0,1,2] becomes 3,4,5,2,1,0.
                case 5:
                    listArrays = GetUnit(cNum, rNum, true);
                    listArrays.Reverse();
                    listArrays = EvenReverse(listArrays);
                    break;
                case 6:
                    listArrays = GetUnit(cNum, rNum, false);
                    listArrays = AllReverse(listArrays);
                    break;
                case 7:
                    listArrays = GetUnit(cNum, rNum, false);
                    listArrays = AllReverse(listArrays);
                    listArrays = EvenReverse(listArrays);
                    break;
                // Each row reversed: 2,1,0,5,4,3.
                case 8:
                    listArrays = GetUnit(cNum, rNum, true);
                    listArrays = AllReverse(listArrays);
                    break;
                case 9:
                    listArrays = GetUnit(cNum, rNum, true);
                    listArrays = AllReverse(listArrays);
                    listArrays = EvenReverse(listArrays);
                    break;
                case 10:
                    listArrays = GetUnit(cNum, rNum, false);
                    listArrays.Reverse();
                    break;
                case 11:
                    listArrays = GetUnit(cNum, rNum, false);
                    listArrays.Reverse();
                    listArrays = EvenReverse(listArrays);
                    break;
                // Rows reversed then each reversed: 5,4,3,2,1,0.
                case 12:
                    listArrays = GetUnit(cNum, rNum, true);
                    listArrays.Reverse();
                    listArrays = AllReverse(listArrays);
                    break;
                case 13:
                    listArrays = GetUnit(cNum, rNum, true);
                    listArrays.Reverse();
                    listArrays = AllReverse(listArrays);
                    listArrays = EvenReverse(listArrays);
                    break;
                case 14:
                    listArrays = GetUnit(cNum, rNum, false);
                    listArrays.Reverse();
                    listArrays = AllReverse(listArrays);
                    break;
                case 15:
                    listArrays = GetUnit(cNum, rNum, false);
                    listArrays.Reverse();
                    listArrays = AllReverse(listArrays);
                    listArrays = EvenReverse(listArrays);
                    break;
            }
            // Concatenates the groups in their final order, giving cNum * rNum entries; with zero
            // columns or rows it is empty. At the 256 by 256 limit that is 65536 entries, the
            // largest being 65535.
            List<int> results = new List<int>();
            foreach (int[] ints in listArrays)
            {
                foreach (int k in ints)
                {
                    results.Add(k);
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// isH true gives rNum arrays of cNum cells, one per row; false gives cNum arrays of rNum
        /// cells, one per column. Either way every cell index from 0 to cNum * rNum - 1 appears
        /// once.
        /// </summary>
        private List<int[]> GetUnit(int cNum, int rNum, bool isH)
        {
            List<int[]> results = new List<int[]>();
            List<int> temp = new List<int>();
            if (isH)
            {
                for (int r = 0; r < rNum; r++)
                {
                    temp.Clear();
                    for (int c = 0; c < cNum; c++)
                    {
                        temp.Add(cNum * r + c);
                    }
                    // ToArray copies temp, so clearing and reusing temp for the next group leaves
                    // stored groups intact.
                    results.Add(temp.ToArray());
                }
            }
            else
            {
                for (int c = 0; c < cNum; c++)
                {
                    temp.Clear();
                    for (int r = 0; r < rNum; r++)
                    {
                        temp.Add(cNum * r + c);
                    }
                    results.Add(temp.ToArray());
                }
            }
            return results;
        }

        /// <summary>
        /// Reverses the groups at odd positions (second, fourth, ...) so the path turns back on
        /// every other line. It replaces them within the passed list and returns that same list.
        /// </summary>
        private List<int[]> EvenReverse(List<int[]> data)
        {
            List<int> temp = new List<int>();
            for (int r = 0; r < data.Count; r++)
            {
                if (r % 2 != 0)
                {
                    temp.Clear();
                    temp.AddRange(data[r]);
                    temp.Reverse();
                    data[r] = temp.ToArray();
                }
            }
            return data;
        }

        /// <summary>
        /// Reverses the cells inside every group without changing the group order; like EvenReverse
        /// it changes and returns the passed list.
        /// </summary>
        private List<int[]> AllReverse(List<int[]> data)
        {
            List<int> temp = new List<int>();
            for (int r = 0; r < data.Count; r++)
            {
                temp.Clear();
                temp.AddRange(data[r]);
                temp.Reverse();
                data[r] = temp.ToArray();
            }
            return data;
        }

        #endregion


        #region 界面事件函数

        /// <summary>
        /// Filling the drop-down happens here rather than in the constructor, so the caller must
        /// wait for Load before calling Data2ControlValue.
        /// </summary>
        private void UControl_PortWizard_Load(object sender, EventArgs e)
        {
            ControlInit();
        }

        private void cboxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbox = (ComboBox)sender;
            // Kept so the replaced image can be released after the switch.
            System.Drawing.Image old = this.pictureBox1.Image;
            // Index -1 matches no case, leaving the text and image as they were.
            switch (cbox.SelectedIndex)
            {
                case 0:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String101");
                    this.pictureBox1.Image = Properties.Resources._1;
                    break;
                case 1:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String112");
                    this.pictureBox1.Image = Properties.Resources._2;
                    break;
                case 2:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String122");
                    this.pictureBox1.Image = Properties.Resources._3;
                    break;
                case 3:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String132");
                    this.pictureBox1.Image = Properties.Resources._4;
                    break;
                case 4:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String142");
                    this.pictureBox1.Image = Properties.Resources._5;
                    break;
                case 5:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String151");
                    this.pictureBox1.Image = Properties.Resources._6;
                    break;
                case 6:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String161");
                    this.pictureBox1.Image = Properties.Resources._7;
                    break;
                case 7:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String171");
                    this.pictureBox1.Image = Properties.Resources._8;
                    break;
                case 8:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String181");
                    this.pictureBox1.Image = Properties.Resources._9;
                    break;
                case 9:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String191");
                    this.pictureBox1.Image = Properties.Resources._10;
                    break;
                case 10:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String201");
                    this.pictureBox1.Image = Properties.Resources._11;
                    break;
                case 11:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String211");
                    this.pictureBox1.Image = Properties.Resources._12;
                    break;
                case 12:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String221");
                    this.pictureBox1.Image = Properties.Resources._13;
                    break;
                case 13:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String231");
                    this.pictureBox1.Image = Properties.Resources._14;
                    break;
                case 14:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String24");
                    this.pictureBox1.Image = Properties.Resources._15;
                    break;
                case 15:
                    this.lblIntroductions.Text = MinoNix.Language.UserLanguageOperate.ReadLanguage("String25");
                    this.pictureBox1.Image = Properties.Resources._16;
                    break;
            }
            // The reference check stops the newly shown image from being disposed; when no case
            // matched both are the same and nothing is released.
            if (old != null && old != this.pictureBox1.Image)
                old.Dispose();
        }

        #endregion


        #region 窗口组件
        private System.ComponentModel.ComponentResourceManager _resources;

        private Label labelNUM;
        private Label label2;
        private Label label3;
        private Label labelConnectMode;
        /// <summary>
        /// Selected index doubles as the connect mode stored in WizardData.
        /// </summary>
        private ComboBox cboxMode;
        /// <summary>
        /// Designer sets Maximum to 4; ControlInit raises it to 256.
        /// </summary>
        private NumericUpDown numColNum;
        private NumericUpDown numRowNum;
        private PictureBox pictureBox1;
        private Label lblIntroductions;
        private Label label5;

        #endregion

        #region Windows Form Designer

        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when called from Dispose(); the base class then
            // releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UControl_PortWizardA1));
            this.labelNUM = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelConnectMode = new System.Windows.Forms.Label();
            this.cboxMode = new System.Windows.Forms.ComboBox();
            this.numColNum = new System.Windows.Forms.NumericUpDown();
            this.numRowNum = new System.Windows.Forms.NumericUpDown();
            this.lblIntroductions = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numColNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNUM
            // 
            resources.ApplyResources(this.labelNUM, "labelNUM");
            this.labelNUM.Name = "labelNUM";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelConnectMode
            // 
            resources.ApplyResources(this.labelConnectMode, "labelConnectMode");
            this.labelConnectMode.Name = "labelConnectMode";
            // 
            // cboxMode
            // 
            resources.ApplyResources(this.cboxMode, "cboxMode");
            this.cboxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxMode.FormattingEnabled = true;
            this.cboxMode.Name = "cboxMode";
            this.cboxMode.SelectedIndexChanged += new System.EventHandler(this.cboxMode_SelectedIndexChanged);
            // 
            // numColNum
            // 
            resources.ApplyResources(this.numColNum, "numColNum");
            this.numColNum.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numColNum.Name = "numColNum";
            // 
            // numRowNum
            // 
            resources.ApplyResources(this.numRowNum, "numRowNum");
            this.numRowNum.Name = "numRowNum";
            // 
            // lblIntroductions
            // 
            resources.ApplyResources(this.lblIntroductions, "lblIntroductions");
            this.lblIntroductions.Name = "lblIntroductions";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::MinoNix.UI.Properties.Resources._1;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // UControl_PortWizardA1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblIntroductions);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numRowNum);
            this.Controls.Add(this.numColNum);
            this.Controls.Add(this.cboxMode);
            this.Controls.Add(this.labelNUM);
            this.Controls.Add(this.labelConnectMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "UControl_PortWizardA1";
            this.Load += new System.EventHandler(this.UControl_PortWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numColNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
