namespace MinoNix.UI
{
    partial class UControl_Controler
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpControler;
        private System.Windows.Forms.Label lblSplitMode;
        private System.Windows.Forms.ComboBox cboxSplitMode;
        private System.Windows.Forms.Label lblStructure;
        private System.Windows.Forms.ComboBox cboxStructure;
        private System.Windows.Forms.Label lblScreenMode;
        private System.Windows.Forms.ComboBox cboxScreenMode;
        private System.Windows.Forms.Label lblDISMode;
        private System.Windows.Forms.ComboBox cboxDISMode;
        private System.Windows.Forms.Label lblDviClock;
        private System.Windows.Forms.ComboBox cboxDviClock;
        private System.Windows.Forms.Label lblCopy;
        private System.Windows.Forms.NumericUpDown numCopy;
        private System.Windows.Forms.Label lblSingleWidth;
        private System.Windows.Forms.NumericUpDown numSingleWidth;
        private System.Windows.Forms.Label lblAmp;
        private System.Windows.Forms.NumericUpDown numAmp;
        private System.Windows.Forms.CheckBox chkScreenOn;
        private System.Windows.Forms.CheckBox chkScreenLock;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.grpControler = new System.Windows.Forms.GroupBox();
            this.lblSplitMode = new System.Windows.Forms.Label();
            this.cboxSplitMode = new System.Windows.Forms.ComboBox();
            this.lblStructure = new System.Windows.Forms.Label();
            this.cboxStructure = new System.Windows.Forms.ComboBox();
            this.lblScreenMode = new System.Windows.Forms.Label();
            this.cboxScreenMode = new System.Windows.Forms.ComboBox();
            this.lblDISMode = new System.Windows.Forms.Label();
            this.cboxDISMode = new System.Windows.Forms.ComboBox();
            this.lblDviClock = new System.Windows.Forms.Label();
            this.cboxDviClock = new System.Windows.Forms.ComboBox();
            this.lblCopy = new System.Windows.Forms.Label();
            this.numCopy = new System.Windows.Forms.NumericUpDown();
            this.lblSingleWidth = new System.Windows.Forms.Label();
            this.numSingleWidth = new System.Windows.Forms.NumericUpDown();
            this.lblAmp = new System.Windows.Forms.Label();
            this.numAmp = new System.Windows.Forms.NumericUpDown();
            this.chkScreenOn = new System.Windows.Forms.CheckBox();
            this.chkScreenLock = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSingleWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmp)).BeginInit();
            this.grpControler.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpControler
            // 
            this.grpControler.Controls.Add(this.lblSplitMode);
            this.grpControler.Controls.Add(this.cboxSplitMode);
            this.grpControler.Controls.Add(this.lblStructure);
            this.grpControler.Controls.Add(this.cboxStructure);
            this.grpControler.Controls.Add(this.lblScreenMode);
            this.grpControler.Controls.Add(this.cboxScreenMode);
            this.grpControler.Controls.Add(this.lblDISMode);
            this.grpControler.Controls.Add(this.cboxDISMode);
            this.grpControler.Controls.Add(this.lblDviClock);
            this.grpControler.Controls.Add(this.cboxDviClock);
            this.grpControler.Controls.Add(this.lblCopy);
            this.grpControler.Controls.Add(this.numCopy);
            this.grpControler.Controls.Add(this.lblSingleWidth);
            this.grpControler.Controls.Add(this.numSingleWidth);
            this.grpControler.Controls.Add(this.lblAmp);
            this.grpControler.Controls.Add(this.numAmp);
            this.grpControler.Controls.Add(this.chkScreenOn);
            this.grpControler.Controls.Add(this.chkScreenLock);
            this.grpControler.Location = new System.Drawing.Point(20, 20);
            this.grpControler.Name = "grpControler";
            this.grpControler.Size = new System.Drawing.Size(660, 215);
            this.grpControler.TabIndex = 0;
            this.grpControler.TabStop = false;
            this.grpControler.Text = "Controller";
            // 
            // lblSplitMode
            // 
            this.lblSplitMode.AutoSize = true;
            this.lblSplitMode.Location = new System.Drawing.Point(20, 33);
            this.lblSplitMode.Name = "lblSplitMode";
            this.lblSplitMode.Text = "Split mode:";
            // 
            // cboxSplitMode
            // 
            this.cboxSplitMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSplitMode.Location = new System.Drawing.Point(170, 30);
            this.cboxSplitMode.Name = "cboxSplitMode";
            this.cboxSplitMode.Size = new System.Drawing.Size(180, 21);
            this.cboxSplitMode.TabIndex = 1;
            // 
            // lblStructure
            // 
            this.lblStructure.AutoSize = true;
            this.lblStructure.Location = new System.Drawing.Point(20, 68);
            this.lblStructure.Name = "lblStructure";
            this.lblStructure.Text = "Data line structure:";
            // 
            // cboxStructure
            // 
            this.cboxStructure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxStructure.Location = new System.Drawing.Point(170, 65);
            this.cboxStructure.Name = "cboxStructure";
            this.cboxStructure.Size = new System.Drawing.Size(180, 21);
            this.cboxStructure.TabIndex = 2;
            // 
            // lblScreenMode
            // 
            this.lblScreenMode.AutoSize = true;
            this.lblScreenMode.Location = new System.Drawing.Point(20, 103);
            this.lblScreenMode.Name = "lblScreenMode";
            this.lblScreenMode.Text = "Screen mode:";
            // 
            // cboxScreenMode
            // 
            this.cboxScreenMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxScreenMode.Location = new System.Drawing.Point(170, 100);
            this.cboxScreenMode.Name = "cboxScreenMode";
            this.cboxScreenMode.Size = new System.Drawing.Size(180, 21);
            this.cboxScreenMode.TabIndex = 3;
            // 
            // lblDISMode
            // 
            this.lblDISMode.AutoSize = true;
            this.lblDISMode.Location = new System.Drawing.Point(20, 138);
            this.lblDISMode.Name = "lblDISMode";
            this.lblDISMode.Text = "DIS mode:";
            // 
            // cboxDISMode
            // 
            this.cboxDISMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxDISMode.Location = new System.Drawing.Point(170, 135);
            this.cboxDISMode.Name = "cboxDISMode";
            this.cboxDISMode.Size = new System.Drawing.Size(180, 21);
            this.cboxDISMode.TabIndex = 4;
            // 
            // lblDviClock
            // 
            this.lblDviClock.AutoSize = true;
            this.lblDviClock.Location = new System.Drawing.Point(20, 173);
            this.lblDviClock.Name = "lblDviClock";
            this.lblDviClock.Text = "DVI clock phase:";
            // 
            // cboxDviClock
            // 
            this.cboxDviClock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxDviClock.Location = new System.Drawing.Point(170, 170);
            this.cboxDviClock.Name = "cboxDviClock";
            this.cboxDviClock.Size = new System.Drawing.Size(180, 21);
            this.cboxDviClock.TabIndex = 5;
            // 
            // lblCopy
            // 
            this.lblCopy.AutoSize = true;
            this.lblCopy.Location = new System.Drawing.Point(370, 33);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Text = "Copy:";
            // 
            // numCopy
            // 
            this.numCopy.Location = new System.Drawing.Point(520, 30);
            this.numCopy.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numCopy.Name = "numCopy";
            this.numCopy.Size = new System.Drawing.Size(120, 20);
            this.numCopy.TabIndex = 6;
            // 
            // lblSingleWidth
            // 
            this.lblSingleWidth.AutoSize = true;
            this.lblSingleWidth.Location = new System.Drawing.Point(370, 68);
            this.lblSingleWidth.Name = "lblSingleWidth";
            this.lblSingleWidth.Text = "Single card width:";
            // 
            // numSingleWidth
            // 
            this.numSingleWidth.Location = new System.Drawing.Point(520, 65);
            this.numSingleWidth.Name = "numSingleWidth";
            this.numSingleWidth.Size = new System.Drawing.Size(120, 20);
            this.numSingleWidth.TabIndex = 7;
            // 
            // lblAmp
            // 
            this.lblAmp.AutoSize = true;
            this.lblAmp.Location = new System.Drawing.Point(370, 103);
            this.lblAmp.Name = "lblAmp";
            this.lblAmp.Text = "Scan line amplitude:";
            // 
            // numAmp
            // 
            this.numAmp.Location = new System.Drawing.Point(520, 100);
            this.numAmp.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numAmp.Name = "numAmp";
            this.numAmp.Size = new System.Drawing.Size(120, 20);
            this.numAmp.TabIndex = 8;
            // 
            // chkScreenOn
            // 
            this.chkScreenOn.AutoSize = true;
            this.chkScreenOn.Location = new System.Drawing.Point(370, 135);
            this.chkScreenOn.Name = "chkScreenOn";
            this.chkScreenOn.TabIndex = 9;
            this.chkScreenOn.Text = "Screen on";
            this.chkScreenOn.UseVisualStyleBackColor = true;
            // 
            // chkScreenLock
            // 
            this.chkScreenLock.AutoSize = true;
            this.chkScreenLock.Location = new System.Drawing.Point(370, 170);
            this.chkScreenLock.Name = "chkScreenLock";
            this.chkScreenLock.TabIndex = 10;
            this.chkScreenLock.Text = "Lock input";
            this.chkScreenLock.UseVisualStyleBackColor = true;
            // 
            // UControl_Controler
            // 
            this.Controls.Add(this.grpControler);
            this.Name = "UControl_Controler";
            this.Size = new System.Drawing.Size(700, 460);
            ((System.ComponentModel.ISupportInitialize)(this.numCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSingleWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAmp)).EndInit();
            this.grpControler.ResumeLayout(false);
            this.grpControler.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
