namespace MinoNix.UI
{
    public partial class UControl_FastDistributorComplex
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UControl_FastDistributorComplex));
            this.rbtnPort0 = new System.Windows.Forms.RadioButton();
            this.rbtnPort1 = new System.Windows.Forms.RadioButton();
            this.rbtnPort2 = new System.Windows.Forms.RadioButton();
            this.rbtnPort3 = new System.Windows.Forms.RadioButton();
            this.btnAllValueOK = new System.Windows.Forms.Button();
            this.btnDisNumberOK = new System.Windows.Forms.Button();
            this.cBoxCopy = new System.Windows.Forms.ComboBox();
            this.btnAllValue = new System.Windows.Forms.NumericUpDown();
            this.btnDisNumber = new System.Windows.Forms.NumericUpDown();
            this.Dcopylabel = new System.Windows.Forms.Label();
            this.Ajustlabel = new System.Windows.Forms.Label();
            this.Dnumberlabel = new System.Windows.Forms.Label();
            this.txtnum = new System.Windows.Forms.NumericUpDown();
            this.cBoxStructureMode2 = new System.Windows.Forms.ComboBox();
            this.labelX = new System.Windows.Forms.Label();
            this.labelS = new System.Windows.Forms.Label();
            this.cBoxDIRC2 = new System.Windows.Forms.ComboBox();
            this.labelY = new System.Windows.Forms.Label();
            this.ScreenNumberX2 = new System.Windows.Forms.NumericUpDown();
            this.labelD = new System.Windows.Forms.Label();
            this.Screenlabel2 = new System.Windows.Forms.Label();
            this.ScreenNumberY2 = new System.Windows.Forms.NumericUpDown();
            this.ComBox1 = new System.Windows.Forms.GroupBox();
            this.ComBox2 = new System.Windows.Forms.GroupBox();
            this.listView1 = new ListViewEx.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.btnAllValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenNumberX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenNumberY2)).BeginInit();
            this.ComBox1.SuspendLayout();
            this.ComBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbtnPort0
            // 
            resources.ApplyResources(this.rbtnPort0, "rbtnPort0");
            this.rbtnPort0.Name = "rbtnPort0";
            this.rbtnPort0.TabStop = true;
            this.rbtnPort0.UseVisualStyleBackColor = true;
            this.rbtnPort0.CheckedChanged += new System.EventHandler(this.rbtnPort1_CheckedChanged);
            // 
            // rbtnPort1
            // 
            resources.ApplyResources(this.rbtnPort1, "rbtnPort1");
            this.rbtnPort1.Name = "rbtnPort1";
            this.rbtnPort1.TabStop = true;
            this.rbtnPort1.UseVisualStyleBackColor = true;
            this.rbtnPort1.CheckedChanged += new System.EventHandler(this.rbtnPort1_CheckedChanged);
            // 
            // rbtnPort2
            // 
            resources.ApplyResources(this.rbtnPort2, "rbtnPort2");
            this.rbtnPort2.Name = "rbtnPort2";
            this.rbtnPort2.TabStop = true;
            this.rbtnPort2.UseVisualStyleBackColor = true;
            this.rbtnPort2.CheckedChanged += new System.EventHandler(this.rbtnPort1_CheckedChanged);
            // 
            // rbtnPort3
            // 
            resources.ApplyResources(this.rbtnPort3, "rbtnPort3");
            this.rbtnPort3.Name = "rbtnPort3";
            this.rbtnPort3.TabStop = true;
            this.rbtnPort3.UseVisualStyleBackColor = true;
            this.rbtnPort3.CheckedChanged += new System.EventHandler(this.rbtnPort1_CheckedChanged);
            // 
            // btnAllValueOK
            // 
            resources.ApplyResources(this.btnAllValueOK, "btnAllValueOK");
            this.btnAllValueOK.Name = "btnAllValueOK";
            this.btnAllValueOK.UseVisualStyleBackColor = true;
            this.btnAllValueOK.Click += new System.EventHandler(this.btnAllValueOK_Click);
            // 
            // btnDisNumberOK
            // 
            resources.ApplyResources(this.btnDisNumberOK, "btnDisNumberOK");
            this.btnDisNumberOK.Name = "btnDisNumberOK";
            this.btnDisNumberOK.UseVisualStyleBackColor = true;
            this.btnDisNumberOK.Click += new System.EventHandler(this.btnDisNumberOK_Click);
            // 
            // cBoxCopy
            // 
            this.cBoxCopy.FormattingEnabled = true;
            resources.ApplyResources(this.cBoxCopy, "cBoxCopy");
            this.cBoxCopy.Name = "cBoxCopy";
            // 
            // btnAllValue
            // 
            resources.ApplyResources(this.btnAllValue, "btnAllValue");
            this.btnAllValue.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.btnAllValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.btnAllValue.Name = "btnAllValue";
            this.btnAllValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnDisNumber
            // 
            resources.ApplyResources(this.btnDisNumber, "btnDisNumber");
            this.btnDisNumber.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.btnDisNumber.Name = "btnDisNumber";
            // 
            // Dcopylabel
            // 
            resources.ApplyResources(this.Dcopylabel, "Dcopylabel");
            this.Dcopylabel.Name = "Dcopylabel";
            // 
            // Ajustlabel
            // 
            resources.ApplyResources(this.Ajustlabel, "Ajustlabel");
            this.Ajustlabel.Name = "Ajustlabel";
            // 
            // Dnumberlabel
            // 
            resources.ApplyResources(this.Dnumberlabel, "Dnumberlabel");
            this.Dnumberlabel.Name = "Dnumberlabel";
            // 
            // txtnum
            // 
            resources.ApplyResources(this.txtnum, "txtnum");
            this.txtnum.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.txtnum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtnum.Name = "txtnum";
            this.txtnum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cBoxStructureMode2
            // 
            this.cBoxStructureMode2.FormattingEnabled = true;
            resources.ApplyResources(this.cBoxStructureMode2, "cBoxStructureMode2");
            this.cBoxStructureMode2.Name = "cBoxStructureMode2";
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.Name = "labelX";
            // 
            // labelS
            // 
            resources.ApplyResources(this.labelS, "labelS");
            this.labelS.Name = "labelS";
            // 
            // cBoxDIRC2
            // 
            this.cBoxDIRC2.FormattingEnabled = true;
            resources.ApplyResources(this.cBoxDIRC2, "cBoxDIRC2");
            this.cBoxDIRC2.Name = "cBoxDIRC2";
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.Name = "labelY";
            // 
            // ScreenNumberX2
            // 
            resources.ApplyResources(this.ScreenNumberX2, "ScreenNumberX2");
            this.ScreenNumberX2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ScreenNumberX2.Name = "ScreenNumberX2";
            this.ScreenNumberX2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelD
            // 
            resources.ApplyResources(this.labelD, "labelD");
            this.labelD.Name = "labelD";
            // 
            // Screenlabel2
            // 
            resources.ApplyResources(this.Screenlabel2, "Screenlabel2");
            this.Screenlabel2.Name = "Screenlabel2";
            // 
            // ScreenNumberY2
            // 
            resources.ApplyResources(this.ScreenNumberY2, "ScreenNumberY2");
            this.ScreenNumberY2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ScreenNumberY2.Name = "ScreenNumberY2";
            this.ScreenNumberY2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ComBox1
            // 
            this.ComBox1.Controls.Add(this.cBoxStructureMode2);
            this.ComBox1.Controls.Add(this.Screenlabel2);
            this.ComBox1.Controls.Add(this.labelS);
            this.ComBox1.Controls.Add(this.labelX);
            this.ComBox1.Controls.Add(this.cBoxDIRC2);
            this.ComBox1.Controls.Add(this.ScreenNumberX2);
            this.ComBox1.Controls.Add(this.labelD);
            this.ComBox1.Controls.Add(this.labelY);
            this.ComBox1.Controls.Add(this.ScreenNumberY2);
            resources.ApplyResources(this.ComBox1, "ComBox1");
            this.ComBox1.Name = "ComBox1";
            this.ComBox1.TabStop = false;
            // 
            // ComBox2
            // 
            this.ComBox2.Controls.Add(this.cBoxCopy);
            this.ComBox2.Controls.Add(this.txtnum);
            this.ComBox2.Controls.Add(this.listView1);
            this.ComBox2.Controls.Add(this.btnAllValue);
            this.ComBox2.Controls.Add(this.btnDisNumber);
            this.ComBox2.Controls.Add(this.btnDisNumberOK);
            this.ComBox2.Controls.Add(this.btnAllValueOK);
            this.ComBox2.Controls.Add(this.rbtnPort3);
            this.ComBox2.Controls.Add(this.rbtnPort2);
            this.ComBox2.Controls.Add(this.Dnumberlabel);
            this.ComBox2.Controls.Add(this.rbtnPort1);
            this.ComBox2.Controls.Add(this.Dcopylabel);
            this.ComBox2.Controls.Add(this.rbtnPort0);
            this.ComBox2.Controls.Add(this.Ajustlabel);
            resources.ApplyResources(this.ComBox2, "ComBox2");
            this.ComBox2.Name = "ComBox2";
            this.ComBox2.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.AllowColumnReorder = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.listView1.DoubleClickActivation = true;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SubItemClicked += new ListViewEx.SubItemEventHandler(this.listView1_SubItemClicked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "columnHeader1";
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "columnHeader2";
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            this.columnHeader3.Tag = "columnHeader3";
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            this.columnHeader4.Tag = "columnHeader4";
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            this.columnHeader5.Tag = "columnHeader5";
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            this.columnHeader6.Tag = "columnHeader6";
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader7
            // 
            this.columnHeader7.Tag = "columnHeader7";
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // columnHeader8
            // 
            this.columnHeader8.Tag = "columnHeader8";
            resources.ApplyResources(this.columnHeader8, "columnHeader8");
            // 
            // columnHeader9
            // 
            this.columnHeader9.Tag = "columnHeader9";
            resources.ApplyResources(this.columnHeader9, "columnHeader9");
            // 
            // UControl_FastDistributorComplex
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ComBox2);
            this.Controls.Add(this.ComBox1);
            resources.ApplyResources(this, "$this");
            this.Name = "UControl_FastDistributorComplex";
            this.Load += new System.EventHandler(this.UControl_FastDistributorComplex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnAllValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenNumberX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenNumberY2)).EndInit();
            this.ComBox1.ResumeLayout(false);
            this.ComBox1.PerformLayout();
            this.ComBox2.ResumeLayout(false);
            this.ComBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnPort0;
        private System.Windows.Forms.RadioButton rbtnPort1;
        private System.Windows.Forms.RadioButton rbtnPort2;
        private System.Windows.Forms.RadioButton rbtnPort3;
        private System.Windows.Forms.Label Dcopylabel;
        private System.Windows.Forms.Label Ajustlabel;
        private System.Windows.Forms.Label Dnumberlabel;
        private System.Windows.Forms.Button btnAllValueOK;
        private System.Windows.Forms.Button btnDisNumberOK;
        private System.Windows.Forms.ComboBox cBoxCopy;
        private System.Windows.Forms.NumericUpDown btnAllValue;
        private System.Windows.Forms.NumericUpDown btnDisNumber;
        private ListViewEx.ListViewEx listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.NumericUpDown txtnum;
        private System.Windows.Forms.ComboBox cBoxStructureMode2;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelS;
        private System.Windows.Forms.ComboBox cBoxDIRC2;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.NumericUpDown ScreenNumberX2;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.Label Screenlabel2;
        private System.Windows.Forms.NumericUpDown ScreenNumberY2;
        private System.Windows.Forms.GroupBox ComBox1;
        private System.Windows.Forms.GroupBox ComBox2;
    }
}
