namespace MinoNix.UI
{
    partial class FrmConfigNew
    {
        private string[] portNames;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.ComponentResourceManager _resources;
        private System.Windows.Forms.Button btnAutoFind;
        private System.Windows.Forms.Panel palAdvanced;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.LinkLabel linkAdvanced;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkDefault;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboxBaudRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboxDataBits;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboxParity;
        private System.Windows.Forms.ComboBox cboxStopBits;
        private System.Windows.Forms.TextBox tbxComDisplay;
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigNew));
            this.btnAutoFind = new System.Windows.Forms.Button();
            this.palAdvanced = new System.Windows.Forms.Panel();
            this.tbxComDisplay = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.linkDefault = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboxBaudRate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboxDataBits = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxParity = new System.Windows.Forms.ComboBox();
            this.cboxStopBits = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.linkAdvanced = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCanel = new System.Windows.Forms.Button();
            this.palAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAutoFind
            // 
            resources.ApplyResources(this.btnAutoFind, "btnAutoFind");
            this.btnAutoFind.Name = "btnAutoFind";
            this.btnAutoFind.UseVisualStyleBackColor = true;
            this.btnAutoFind.Click += new System.EventHandler(this.btnAutoFind_Click);
            // 
            // palAdvanced
            // 
            resources.ApplyResources(this.palAdvanced, "palAdvanced");
            this.palAdvanced.Controls.Add(this.linkDefault);
            this.palAdvanced.Controls.Add(this.label1);
            this.palAdvanced.Controls.Add(this.label6);
            this.palAdvanced.Controls.Add(this.cboxBaudRate);
            this.palAdvanced.Controls.Add(this.label5);
            this.palAdvanced.Controls.Add(this.cboxDataBits);
            this.palAdvanced.Controls.Add(this.label2);
            this.palAdvanced.Controls.Add(this.cboxParity);
            this.palAdvanced.Controls.Add(this.cboxStopBits);
            this.palAdvanced.Name = "palAdvanced";
            // 
            // tbxComDisplay
            // 
            resources.ApplyResources(this.tbxComDisplay, "tbxComDisplay");
            this.tbxComDisplay.Name = "tbxComDisplay";
            this.tbxComDisplay.ReadOnly = true;
            this.tbxComDisplay.DoubleClick += new System.EventHandler(this.tbxComDisplay_DoubleClick);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // linkDefault
            // 
            resources.ApplyResources(this.linkDefault, "linkDefault");
            this.linkDefault.Name = "linkDefault";
            this.linkDefault.TabStop = true;
            this.linkDefault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDefault_LinkClicked);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cboxBaudRate
            // 
            resources.ApplyResources(this.cboxBaudRate, "cboxBaudRate");
            this.cboxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxBaudRate.FormattingEnabled = true;
            this.cboxBaudRate.Name = "cboxBaudRate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cboxDataBits
            // 
            resources.ApplyResources(this.cboxDataBits, "cboxDataBits");
            this.cboxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxDataBits.FormattingEnabled = true;
            this.cboxDataBits.Name = "cboxDataBits";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboxParity
            // 
            resources.ApplyResources(this.cboxParity, "cboxParity");
            this.cboxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxParity.FormattingEnabled = true;
            this.cboxParity.Name = "cboxParity";
            // 
            // cboxStopBits
            // 
            resources.ApplyResources(this.cboxStopBits, "cboxStopBits");
            this.cboxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxStopBits.FormattingEnabled = true;
            this.cboxStopBits.Name = "cboxStopBits";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // linkAdvanced
            // 
            resources.ApplyResources(this.linkAdvanced, "linkAdvanced");
            this.linkAdvanced.Name = "linkAdvanced";
            this.linkAdvanced.TabStop = true;
            this.linkAdvanced.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdvanced_LinkClicked);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCanel
            // 
            resources.ApplyResources(this.btnCanel, "btnCanel");
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.UseVisualStyleBackColor = true;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // FrmConfigNew
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbxComDisplay);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCanel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.linkAdvanced);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.palAdvanced);
            this.Controls.Add(this.btnAutoFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfigNew";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmConfigNew_Load);
            this.palAdvanced.ResumeLayout(false);
            this.palAdvanced.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
