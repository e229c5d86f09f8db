namespace MinoNix.UI
{
    partial class UControl_Scan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpScan;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.NumericUpDown numClock;
        private System.Windows.Forms.Label lblBlankTime;
        private System.Windows.Forms.NumericUpDown numBlankTime;
        private System.Windows.Forms.Label lblGreyCnt;
        private System.Windows.Forms.ComboBox cboxGreyCnt;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.ComboBox cboxFrame;
        private System.Windows.Forms.Label lblScanMode;
        private System.Windows.Forms.NumericUpDown numScanMode;
        private System.Windows.Forms.Label lblScanColPixel;
        private System.Windows.Forms.NumericUpDown numScanColPixel;
        private System.Windows.Forms.Label lblRouteMode;
        private System.Windows.Forms.NumericUpDown numRouteMode;
        private System.Windows.Forms.Label lblRefresh;
        private System.Windows.Forms.NumericUpDown numRefresh;
        private System.Windows.Forms.Label lblOE;
        private System.Windows.Forms.NumericUpDown numOE;
        private System.Windows.Forms.Label lblBlankTimeResult;
        private System.Windows.Forms.Label lblBlankTimeValue;
        private System.Windows.Forms.Label lblClockRate;
        private System.Windows.Forms.Label lblClockRateValue;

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
            this.grpScan = new System.Windows.Forms.GroupBox();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.lblClock = new System.Windows.Forms.Label();
            this.numClock = new System.Windows.Forms.NumericUpDown();
            this.lblBlankTime = new System.Windows.Forms.Label();
            this.numBlankTime = new System.Windows.Forms.NumericUpDown();
            this.lblGreyCnt = new System.Windows.Forms.Label();
            this.cboxGreyCnt = new System.Windows.Forms.ComboBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.cboxFrame = new System.Windows.Forms.ComboBox();
            this.lblScanMode = new System.Windows.Forms.Label();
            this.numScanMode = new System.Windows.Forms.NumericUpDown();
            this.lblScanColPixel = new System.Windows.Forms.Label();
            this.numScanColPixel = new System.Windows.Forms.NumericUpDown();
            this.lblRouteMode = new System.Windows.Forms.Label();
            this.numRouteMode = new System.Windows.Forms.NumericUpDown();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.numRefresh = new System.Windows.Forms.NumericUpDown();
            this.lblOE = new System.Windows.Forms.Label();
            this.numOE = new System.Windows.Forms.NumericUpDown();
            this.lblBlankTimeResult = new System.Windows.Forms.Label();
            this.lblBlankTimeValue = new System.Windows.Forms.Label();
            this.lblClockRate = new System.Windows.Forms.Label();
            this.lblClockRateValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlankTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanColPixel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRouteMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOE)).BeginInit();
            this.grpScan.SuspendLayout();
            this.grpResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpScan
            // 
            this.grpScan.Controls.Add(this.lblClock);
            this.grpScan.Controls.Add(this.numClock);
            this.grpScan.Controls.Add(this.lblBlankTime);
            this.grpScan.Controls.Add(this.numBlankTime);
            this.grpScan.Controls.Add(this.lblGreyCnt);
            this.grpScan.Controls.Add(this.cboxGreyCnt);
            this.grpScan.Controls.Add(this.lblFrame);
            this.grpScan.Controls.Add(this.cboxFrame);
            this.grpScan.Controls.Add(this.lblScanMode);
            this.grpScan.Controls.Add(this.numScanMode);
            this.grpScan.Controls.Add(this.lblScanColPixel);
            this.grpScan.Controls.Add(this.numScanColPixel);
            this.grpScan.Controls.Add(this.lblRouteMode);
            this.grpScan.Controls.Add(this.numRouteMode);
            this.grpScan.Location = new System.Drawing.Point(20, 20);
            this.grpScan.Name = "grpScan";
            this.grpScan.Size = new System.Drawing.Size(320, 280);
            this.grpScan.TabIndex = 0;
            this.grpScan.TabStop = false;
            this.grpScan.Text = "Scan settings";
            // 
            // grpResult
            // 
            this.grpResult.Controls.Add(this.lblRefresh);
            this.grpResult.Controls.Add(this.numRefresh);
            this.grpResult.Controls.Add(this.lblOE);
            this.grpResult.Controls.Add(this.numOE);
            this.grpResult.Controls.Add(this.lblBlankTimeResult);
            this.grpResult.Controls.Add(this.lblBlankTimeValue);
            this.grpResult.Controls.Add(this.lblClockRate);
            this.grpResult.Controls.Add(this.lblClockRateValue);
            this.grpResult.Location = new System.Drawing.Point(360, 20);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(320, 280);
            this.grpResult.TabIndex = 1;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "Results";
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.Location = new System.Drawing.Point(15, 33);
            this.lblClock.Name = "lblClock";
            this.lblClock.Text = "Clock:";
            // 
            // numClock
            // 
            this.numClock.Location = new System.Drawing.Point(170, 30);
            this.numClock.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numClock.Name = "numClock";
            this.numClock.Size = new System.Drawing.Size(120, 20);
            this.numClock.TabIndex = 2;
            // 
            // lblBlankTime
            // 
            this.lblBlankTime.AutoSize = true;
            this.lblBlankTime.Location = new System.Drawing.Point(15, 68);
            this.lblBlankTime.Name = "lblBlankTime";
            this.lblBlankTime.Text = "Blank time:";
            // 
            // numBlankTime
            // 
            this.numBlankTime.Location = new System.Drawing.Point(170, 65);
            this.numBlankTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBlankTime.Name = "numBlankTime";
            this.numBlankTime.Size = new System.Drawing.Size(120, 20);
            this.numBlankTime.TabIndex = 3;
            // 
            // lblGreyCnt
            // 
            this.lblGreyCnt.AutoSize = true;
            this.lblGreyCnt.Location = new System.Drawing.Point(15, 103);
            this.lblGreyCnt.Name = "lblGreyCnt";
            this.lblGreyCnt.Text = "Grey count:";
            // 
            // cboxGreyCnt
            // 
            this.cboxGreyCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxGreyCnt.Location = new System.Drawing.Point(170, 100);
            this.cboxGreyCnt.Name = "cboxGreyCnt";
            this.cboxGreyCnt.Size = new System.Drawing.Size(120, 21);
            this.cboxGreyCnt.TabIndex = 4;
            // 
            // lblFrame
            // 
            this.lblFrame.AutoSize = true;
            this.lblFrame.Location = new System.Drawing.Point(15, 138);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Text = "Frame rate:";
            // 
            // cboxFrame
            // 
            this.cboxFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxFrame.Location = new System.Drawing.Point(170, 135);
            this.cboxFrame.Name = "cboxFrame";
            this.cboxFrame.Size = new System.Drawing.Size(120, 21);
            this.cboxFrame.TabIndex = 5;
            // 
            // lblScanMode
            // 
            this.lblScanMode.AutoSize = true;
            this.lblScanMode.Location = new System.Drawing.Point(15, 173);
            this.lblScanMode.Name = "lblScanMode";
            this.lblScanMode.Text = "Scan mode:";
            // 
            // numScanMode
            // 
            this.numScanMode.Location = new System.Drawing.Point(170, 170);
            this.numScanMode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numScanMode.Name = "numScanMode";
            this.numScanMode.Size = new System.Drawing.Size(120, 20);
            this.numScanMode.TabIndex = 6;
            // 
            // lblScanColPixel
            // 
            this.lblScanColPixel.AutoSize = true;
            this.lblScanColPixel.Location = new System.Drawing.Point(15, 208);
            this.lblScanColPixel.Name = "lblScanColPixel";
            this.lblScanColPixel.Text = "Scan column pixels:";
            // 
            // numScanColPixel
            // 
            this.numScanColPixel.Location = new System.Drawing.Point(170, 205);
            this.numScanColPixel.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numScanColPixel.Name = "numScanColPixel";
            this.numScanColPixel.Size = new System.Drawing.Size(120, 20);
            this.numScanColPixel.TabIndex = 7;
            // 
            // lblRouteMode
            // 
            this.lblRouteMode.AutoSize = true;
            this.lblRouteMode.Location = new System.Drawing.Point(15, 243);
            this.lblRouteMode.Name = "lblRouteMode";
            this.lblRouteMode.Text = "Route mode:";
            // 
            // numRouteMode
            // 
            this.numRouteMode.Location = new System.Drawing.Point(170, 240);
            this.numRouteMode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numRouteMode.Name = "numRouteMode";
            this.numRouteMode.Size = new System.Drawing.Size(120, 20);
            this.numRouteMode.TabIndex = 8;
            // 
            // lblRefresh
            // 
            this.lblRefresh.AutoSize = true;
            this.lblRefresh.Location = new System.Drawing.Point(15, 33);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Text = "Refresh rate (Hz):";
            // 
            // numRefresh
            // 
            this.numRefresh.Location = new System.Drawing.Point(170, 30);
            this.numRefresh.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numRefresh.Name = "numRefresh";
            this.numRefresh.Size = new System.Drawing.Size(120, 20);
            this.numRefresh.TabIndex = 9;
            this.numRefresh.ValueChanged += new System.EventHandler(this.numRefresh_ValueChanged);
            // 
            // lblOE
            // 
            this.lblOE.AutoSize = true;
            this.lblOE.Location = new System.Drawing.Point(15, 68);
            this.lblOE.Name = "lblOE";
            this.lblOE.Text = "OE pulse width:";
            // 
            // numOE
            // 
            this.numOE.Location = new System.Drawing.Point(170, 65);
            this.numOE.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numOE.Name = "numOE";
            this.numOE.Size = new System.Drawing.Size(120, 20);
            this.numOE.TabIndex = 10;
            this.numOE.ValueChanged += new System.EventHandler(this.numOE_ValueChanged);
            // 
            // lblBlankTimeResult
            // 
            this.lblBlankTimeResult.AutoSize = true;
            this.lblBlankTimeResult.Location = new System.Drawing.Point(15, 103);
            this.lblBlankTimeResult.Name = "lblBlankTimeResult";
            this.lblBlankTimeResult.Text = "Blanking time:";
            // 
            // lblBlankTimeValue
            // 
            this.lblBlankTimeValue.AutoSize = true;
            this.lblBlankTimeValue.Location = new System.Drawing.Point(170, 103);
            this.lblBlankTimeValue.Name = "lblBlankTimeValue";
            // 
            // lblClockRate
            // 
            this.lblClockRate.AutoSize = true;
            this.lblClockRate.Location = new System.Drawing.Point(15, 138);
            this.lblClockRate.Name = "lblClockRate";
            this.lblClockRate.Text = "Clock rate (MHz):";
            // 
            // lblClockRateValue
            // 
            this.lblClockRateValue.AutoSize = true;
            this.lblClockRateValue.Location = new System.Drawing.Point(170, 138);
            this.lblClockRateValue.Name = "lblClockRateValue";
            // 
            // UControl_Scan
            // 
            this.Controls.Add(this.grpScan);
            this.Controls.Add(this.grpResult);
            this.Name = "UControl_Scan";
            this.Size = new System.Drawing.Size(700, 460);
            ((System.ComponentModel.ISupportInitialize)(this.numClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlankTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScanColPixel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRouteMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOE)).EndInit();
            this.grpScan.ResumeLayout(false);
            this.grpScan.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.grpResult.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
