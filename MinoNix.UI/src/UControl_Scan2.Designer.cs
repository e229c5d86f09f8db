namespace MinoNix.UI
{
    partial class UControl_Scan2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UControl_Scan2));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWizzard = new System.Windows.Forms.Button();
            this.btnLampPanelLayout = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblScanDirection = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOERes = new System.Windows.Forms.Label();
            this.lblScanMode = new System.Windows.Forms.Label();
            this.lblLightPanelSize = new System.Windows.Forms.Label();
            this.lblDtArrang = new System.Windows.Forms.Label();
            this.lblDecode = new System.Windows.Forms.Label();
            this.lblChip = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboxModuleConnection = new System.Windows.Forms.ComboBox();
            this.numDisplayPanelRowNum = new System.Windows.Forms.NumericUpDown();
            this.numDisplayPanelColNum = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.lblBlackTime = new System.Windows.Forms.Label();
            this.lblOE = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cboxLck = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboxClockDuty = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboxClockExtend = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboxGreyCnt = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.btnSaveScan = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayPanelRowNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayPanelColNum)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.btnWizzard);
            this.groupBox1.Controls.Add(this.btnLampPanelLayout);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.lblScanDirection);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblOERes);
            this.groupBox1.Controls.Add(this.lblScanMode);
            this.groupBox1.Controls.Add(this.lblLightPanelSize);
            this.groupBox1.Controls.Add(this.lblDtArrang);
            this.groupBox1.Controls.Add(this.lblDecode);
            this.groupBox1.Controls.Add(this.lblChip);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnWizzard
            // 
            this.btnWizzard.AccessibleDescription = null;
            this.btnWizzard.AccessibleName = null;
            resources.ApplyResources(this.btnWizzard, "btnWizzard");
            this.btnWizzard.BackgroundImage = null;
            this.btnWizzard.Font = null;
            this.btnWizzard.Name = "btnWizzard";
            this.btnWizzard.UseVisualStyleBackColor = true;
            this.btnWizzard.Click += new System.EventHandler(this.btnWizzard_Click);
            // 
            // btnLampPanelLayout
            // 
            this.btnLampPanelLayout.AccessibleDescription = null;
            this.btnLampPanelLayout.AccessibleName = null;
            resources.ApplyResources(this.btnLampPanelLayout, "btnLampPanelLayout");
            this.btnLampPanelLayout.BackgroundImage = null;
            this.btnLampPanelLayout.Font = null;
            this.btnLampPanelLayout.Name = "btnLampPanelLayout";
            this.btnLampPanelLayout.UseVisualStyleBackColor = true;
            this.btnLampPanelLayout.Click += new System.EventHandler(this.btnLampPanelLayout_Click);
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label36
            // 
            this.label36.AccessibleDescription = null;
            this.label36.AccessibleName = null;
            resources.ApplyResources(this.label36, "label36");
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Name = "label36";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            // 
            // lblScanDirection
            // 
            this.lblScanDirection.AccessibleDescription = null;
            this.lblScanDirection.AccessibleName = null;
            resources.ApplyResources(this.lblScanDirection, "lblScanDirection");
            this.lblScanDirection.ForeColor = System.Drawing.Color.Black;
            this.lblScanDirection.Name = "lblScanDirection";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // lblOERes
            // 
            this.lblOERes.AccessibleDescription = null;
            this.lblOERes.AccessibleName = null;
            resources.ApplyResources(this.lblOERes, "lblOERes");
            this.lblOERes.ForeColor = System.Drawing.Color.Black;
            this.lblOERes.Name = "lblOERes";
            // 
            // lblScanMode
            // 
            this.lblScanMode.AccessibleDescription = null;
            this.lblScanMode.AccessibleName = null;
            resources.ApplyResources(this.lblScanMode, "lblScanMode");
            this.lblScanMode.ForeColor = System.Drawing.Color.Black;
            this.lblScanMode.Name = "lblScanMode";
            // 
            // lblLightPanelSize
            // 
            this.lblLightPanelSize.AccessibleDescription = null;
            this.lblLightPanelSize.AccessibleName = null;
            resources.ApplyResources(this.lblLightPanelSize, "lblLightPanelSize");
            this.lblLightPanelSize.ForeColor = System.Drawing.Color.Black;
            this.lblLightPanelSize.Name = "lblLightPanelSize";
            // 
            // lblDtArrang
            // 
            this.lblDtArrang.AccessibleDescription = null;
            this.lblDtArrang.AccessibleName = null;
            resources.ApplyResources(this.lblDtArrang, "lblDtArrang");
            this.lblDtArrang.ForeColor = System.Drawing.Color.Black;
            this.lblDtArrang.Name = "lblDtArrang";
            // 
            // lblDecode
            // 
            this.lblDecode.AccessibleDescription = null;
            this.lblDecode.AccessibleName = null;
            resources.ApplyResources(this.lblDecode, "lblDecode");
            this.lblDecode.ForeColor = System.Drawing.Color.Black;
            this.lblDecode.Name = "lblDecode";
            // 
            // lblChip
            // 
            this.lblChip.AccessibleDescription = null;
            this.lblChip.AccessibleName = null;
            resources.ApplyResources(this.lblChip, "lblChip");
            this.lblChip.ForeColor = System.Drawing.Color.Black;
            this.lblChip.Name = "lblChip";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.cboxModuleConnection);
            this.groupBox2.Controls.Add(this.numDisplayPanelRowNum);
            this.groupBox2.Controls.Add(this.numDisplayPanelColNum);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cboxModuleConnection
            // 
            this.cboxModuleConnection.AccessibleDescription = null;
            this.cboxModuleConnection.AccessibleName = null;
            resources.ApplyResources(this.cboxModuleConnection, "cboxModuleConnection");
            this.cboxModuleConnection.BackgroundImage = null;
            this.cboxModuleConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxModuleConnection.Font = null;
            this.cboxModuleConnection.FormattingEnabled = true;
            this.cboxModuleConnection.Name = "cboxModuleConnection";
            // 
            // numDisplayPanelRowNum
            // 
            this.numDisplayPanelRowNum.AccessibleDescription = null;
            this.numDisplayPanelRowNum.AccessibleName = null;
            resources.ApplyResources(this.numDisplayPanelRowNum, "numDisplayPanelRowNum");
            this.numDisplayPanelRowNum.Font = null;
            this.numDisplayPanelRowNum.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDisplayPanelRowNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDisplayPanelRowNum.Name = "numDisplayPanelRowNum";
            this.numDisplayPanelRowNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numDisplayPanelColNum
            // 
            this.numDisplayPanelColNum.AccessibleDescription = null;
            this.numDisplayPanelColNum.AccessibleName = null;
            resources.ApplyResources(this.numDisplayPanelColNum, "numDisplayPanelColNum");
            this.numDisplayPanelColNum.Font = null;
            this.numDisplayPanelColNum.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDisplayPanelColNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDisplayPanelColNum.Name = "numDisplayPanelColNum";
            this.numDisplayPanelColNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.lblRefresh);
            this.groupBox3.Controls.Add(this.lblBlackTime);
            this.groupBox3.Controls.Add(this.lblOE);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.cboxLck);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.cboxClockDuty);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.cboxClockExtend);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.cboxGreyCnt);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Font = null;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lblRefresh
            // 
            this.lblRefresh.AccessibleDescription = null;
            this.lblRefresh.AccessibleName = null;
            resources.ApplyResources(this.lblRefresh, "lblRefresh");
            this.lblRefresh.ForeColor = System.Drawing.Color.Black;
            this.lblRefresh.Name = "lblRefresh";
            // 
            // lblBlackTime
            // 
            this.lblBlackTime.AccessibleDescription = null;
            this.lblBlackTime.AccessibleName = null;
            resources.ApplyResources(this.lblBlackTime, "lblBlackTime");
            this.lblBlackTime.ForeColor = System.Drawing.Color.Black;
            this.lblBlackTime.Name = "lblBlackTime";
            // 
            // lblOE
            // 
            this.lblOE.AccessibleDescription = null;
            this.lblOE.AccessibleName = null;
            resources.ApplyResources(this.lblOE, "lblOE");
            this.lblOE.ForeColor = System.Drawing.Color.Black;
            this.lblOE.Name = "lblOE";
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            // 
            // label24
            // 
            this.label24.AccessibleDescription = null;
            this.label24.AccessibleName = null;
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Name = "label24";
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            // 
            // cboxLck
            // 
            this.cboxLck.AccessibleDescription = null;
            this.cboxLck.AccessibleName = null;
            resources.ApplyResources(this.cboxLck, "cboxLck");
            this.cboxLck.BackgroundImage = null;
            this.cboxLck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxLck.Font = null;
            this.cboxLck.FormattingEnabled = true;
            this.cboxLck.Name = "cboxLck";
            this.cboxLck.SelectedIndexChanged += new System.EventHandler(this.cboxLck_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Font = null;
            this.label16.Name = "label16";
            // 
            // cboxClockDuty
            // 
            this.cboxClockDuty.AccessibleDescription = null;
            this.cboxClockDuty.AccessibleName = null;
            resources.ApplyResources(this.cboxClockDuty, "cboxClockDuty");
            this.cboxClockDuty.BackgroundImage = null;
            this.cboxClockDuty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxClockDuty.Font = null;
            this.cboxClockDuty.FormattingEnabled = true;
            this.cboxClockDuty.Name = "cboxClockDuty";
            this.cboxClockDuty.SelectedIndexChanged += new System.EventHandler(this.cboxClockDuty_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // cboxClockExtend
            // 
            this.cboxClockExtend.AccessibleDescription = null;
            this.cboxClockExtend.AccessibleName = null;
            resources.ApplyResources(this.cboxClockExtend, "cboxClockExtend");
            this.cboxClockExtend.BackgroundImage = null;
            this.cboxClockExtend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxClockExtend.Font = null;
            this.cboxClockExtend.FormattingEnabled = true;
            this.cboxClockExtend.Name = "cboxClockExtend";
            this.cboxClockExtend.SelectedIndexChanged += new System.EventHandler(this.cboxClockExtend_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // cboxGreyCnt
            // 
            this.cboxGreyCnt.AccessibleDescription = null;
            this.cboxGreyCnt.AccessibleName = null;
            resources.ApplyResources(this.cboxGreyCnt, "cboxGreyCnt");
            this.cboxGreyCnt.BackgroundImage = null;
            this.cboxGreyCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxGreyCnt.FormattingEnabled = true;
            this.cboxGreyCnt.Name = "cboxGreyCnt";
            this.cboxGreyCnt.SelectedIndexChanged += new System.EventHandler(this.cboxGreyCnt_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AccessibleDescription = null;
            this.label33.AccessibleName = null;
            resources.ApplyResources(this.label33, "label33");
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Name = "label33";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = global::MinoNix.UI.Properties.Resources._70;
            this.panel1.Controls.Add(this.label18);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = null;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Name = "label18";
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.AccessibleDescription = null;
            this.btnLoadFile.AccessibleName = null;
            resources.ApplyResources(this.btnLoadFile, "btnLoadFile");
            this.btnLoadFile.BackgroundImage = null;
            this.btnLoadFile.Font = null;
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.AccessibleDescription = null;
            this.btnSaveFile.AccessibleName = null;
            resources.ApplyResources(this.btnSaveFile, "btnSaveFile");
            this.btnSaveFile.BackgroundImage = null;
            this.btnSaveFile.Font = null;
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnSaveScan
            // 
            this.btnSaveScan.AccessibleDescription = null;
            this.btnSaveScan.AccessibleName = null;
            resources.ApplyResources(this.btnSaveScan, "btnSaveScan");
            this.btnSaveScan.BackgroundImage = null;
            this.btnSaveScan.Font = null;
            this.btnSaveScan.Name = "btnSaveScan";
            this.btnSaveScan.UseVisualStyleBackColor = true;
            this.btnSaveScan.Click += new System.EventHandler(this.btnSaveScan_Click);
            // 
            // UControl_Scan2
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnSaveScan);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnLoadFile);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Name = "UControl_Scan2";
            this.Load += new System.EventHandler(this.UControl_Scan2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayPanelRowNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayPanelColNum)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblChip;
        private System.Windows.Forms.Button btnLampPanelLayout;
        private System.Windows.Forms.Label lblOERes;
        private System.Windows.Forms.Label lblScanMode;
        private System.Windows.Forms.Label lblLightPanelSize;
        private System.Windows.Forms.Label lblDtArrang;
        private System.Windows.Forms.Label lblDecode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numDisplayPanelRowNum;
        private System.Windows.Forms.NumericUpDown numDisplayPanelColNum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboxModuleConnection;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboxGreyCnt;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cboxClockExtend;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboxLck;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboxClockDuty;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnWizzard;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblScanDirection;
        private System.Windows.Forms.Label lblOE;
        private System.Windows.Forms.Label lblRefresh;
        private System.Windows.Forms.Label lblBlackTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnLoadFile;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.Button btnSaveScan;
    }
}
