namespace MinoNix.UI
{
    partial class UControl_FastControler1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFastControler;
        private System.Windows.Forms.CheckBox chkScreenOn;
        private System.Windows.Forms.CheckBox chkScreenLock;
        private System.Windows.Forms.Label lblScreenMode;
        private System.Windows.Forms.NumericUpDown numScreenMode;
        private System.Windows.Forms.Label lblCCT;
        private System.Windows.Forms.ComboBox cboxCCT;
        private System.Windows.Forms.Label lblFrameMode;
        private System.Windows.Forms.ComboBox cboxFrameMode;
        private System.Windows.Forms.Label lblDswtAddress;
        private System.Windows.Forms.NumericUpDown numDswtAddress;
        private System.Windows.Forms.Label lblStartX;
        private System.Windows.Forms.NumericUpDown numStartX;
        private System.Windows.Forms.Label lblStartY;
        private System.Windows.Forms.NumericUpDown numStartY;
        private System.Windows.Forms.Label lblSizeX;
        private System.Windows.Forms.NumericUpDown numSizeX;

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
            this.grpFastControler = new System.Windows.Forms.GroupBox();
            this.chkScreenOn = new System.Windows.Forms.CheckBox();
            this.chkScreenLock = new System.Windows.Forms.CheckBox();
            this.lblScreenMode = new System.Windows.Forms.Label();
            this.numScreenMode = new System.Windows.Forms.NumericUpDown();
            this.lblCCT = new System.Windows.Forms.Label();
            this.cboxCCT = new System.Windows.Forms.ComboBox();
            this.lblFrameMode = new System.Windows.Forms.Label();
            this.cboxFrameMode = new System.Windows.Forms.ComboBox();
            this.lblDswtAddress = new System.Windows.Forms.Label();
            this.numDswtAddress = new System.Windows.Forms.NumericUpDown();
            this.lblStartX = new System.Windows.Forms.Label();
            this.numStartX = new System.Windows.Forms.NumericUpDown();
            this.lblStartY = new System.Windows.Forms.Label();
            this.numStartY = new System.Windows.Forms.NumericUpDown();
            this.lblSizeX = new System.Windows.Forms.Label();
            this.numSizeX = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numScreenMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDswtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeX)).BeginInit();
            this.grpFastControler.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFastControler
            // 
            this.grpFastControler.Controls.Add(this.chkScreenOn);
            this.grpFastControler.Controls.Add(this.chkScreenLock);
            this.grpFastControler.Controls.Add(this.lblScreenMode);
            this.grpFastControler.Controls.Add(this.numScreenMode);
            this.grpFastControler.Controls.Add(this.lblCCT);
            this.grpFastControler.Controls.Add(this.cboxCCT);
            this.grpFastControler.Controls.Add(this.lblFrameMode);
            this.grpFastControler.Controls.Add(this.cboxFrameMode);
            this.grpFastControler.Controls.Add(this.lblDswtAddress);
            this.grpFastControler.Controls.Add(this.numDswtAddress);
            this.grpFastControler.Controls.Add(this.lblStartX);
            this.grpFastControler.Controls.Add(this.numStartX);
            this.grpFastControler.Controls.Add(this.lblStartY);
            this.grpFastControler.Controls.Add(this.numStartY);
            this.grpFastControler.Controls.Add(this.lblSizeX);
            this.grpFastControler.Controls.Add(this.numSizeX);
            this.grpFastControler.Location = new System.Drawing.Point(20, 20);
            this.grpFastControler.Name = "grpFastControler";
            this.grpFastControler.Size = new System.Drawing.Size(660, 215);
            this.grpFastControler.TabIndex = 0;
            this.grpFastControler.TabStop = false;
            this.grpFastControler.Text = "Fibre controller";
            // 
            // chkScreenOn
            // 
            this.chkScreenOn.AutoSize = true;
            this.chkScreenOn.Location = new System.Drawing.Point(20, 30);
            this.chkScreenOn.Name = "chkScreenOn";
            this.chkScreenOn.TabIndex = 1;
            this.chkScreenOn.Text = "Screen on";
            this.chkScreenOn.UseVisualStyleBackColor = true;
            // 
            // chkScreenLock
            // 
            this.chkScreenLock.AutoSize = true;
            this.chkScreenLock.Location = new System.Drawing.Point(20, 65);
            this.chkScreenLock.Name = "chkScreenLock";
            this.chkScreenLock.TabIndex = 2;
            this.chkScreenLock.Text = "Lock input";
            this.chkScreenLock.UseVisualStyleBackColor = true;
            // 
            // lblScreenMode
            // 
            this.lblScreenMode.AutoSize = true;
            this.lblScreenMode.Location = new System.Drawing.Point(20, 103);
            this.lblScreenMode.Name = "lblScreenMode";
            this.lblScreenMode.Text = "Screen mode:";
            // 
            // numScreenMode
            // 
            this.numScreenMode.Location = new System.Drawing.Point(170, 100);
            this.numScreenMode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numScreenMode.Name = "numScreenMode";
            this.numScreenMode.Size = new System.Drawing.Size(120, 20);
            this.numScreenMode.TabIndex = 3;
            // 
            // lblCCT
            // 
            this.lblCCT.AutoSize = true;
            this.lblCCT.Location = new System.Drawing.Point(20, 138);
            this.lblCCT.Name = "lblCCT";
            this.lblCCT.Text = "Colour temperature:";
            // 
            // cboxCCT
            // 
            this.cboxCCT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCCT.Location = new System.Drawing.Point(170, 135);
            this.cboxCCT.Name = "cboxCCT";
            this.cboxCCT.Size = new System.Drawing.Size(120, 21);
            this.cboxCCT.TabIndex = 4;
            // 
            // lblFrameMode
            // 
            this.lblFrameMode.AutoSize = true;
            this.lblFrameMode.Location = new System.Drawing.Point(20, 173);
            this.lblFrameMode.Name = "lblFrameMode";
            this.lblFrameMode.Text = "Frame mode:";
            // 
            // cboxFrameMode
            // 
            this.cboxFrameMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxFrameMode.Location = new System.Drawing.Point(170, 170);
            this.cboxFrameMode.Name = "cboxFrameMode";
            this.cboxFrameMode.Size = new System.Drawing.Size(120, 21);
            this.cboxFrameMode.TabIndex = 5;
            // 
            // lblDswtAddress
            // 
            this.lblDswtAddress.AutoSize = true;
            this.lblDswtAddress.Location = new System.Drawing.Point(370, 33);
            this.lblDswtAddress.Name = "lblDswtAddress";
            this.lblDswtAddress.Text = "DIP switch address:";
            // 
            // numDswtAddress
            // 
            this.numDswtAddress.Location = new System.Drawing.Point(520, 30);
            this.numDswtAddress.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numDswtAddress.Name = "numDswtAddress";
            this.numDswtAddress.Size = new System.Drawing.Size(120, 20);
            this.numDswtAddress.TabIndex = 6;
            // 
            // lblStartX
            // 
            this.lblStartX.AutoSize = true;
            this.lblStartX.Location = new System.Drawing.Point(370, 68);
            this.lblStartX.Name = "lblStartX";
            this.lblStartX.Text = "Start X:";
            // 
            // numStartX
            // 
            this.numStartX.Location = new System.Drawing.Point(520, 65);
            this.numStartX.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numStartX.Name = "numStartX";
            this.numStartX.Size = new System.Drawing.Size(120, 20);
            this.numStartX.TabIndex = 7;
            // 
            // lblStartY
            // 
            this.lblStartY.AutoSize = true;
            this.lblStartY.Location = new System.Drawing.Point(370, 103);
            this.lblStartY.Name = "lblStartY";
            this.lblStartY.Text = "Start Y:";
            // 
            // numStartY
            // 
            this.numStartY.Location = new System.Drawing.Point(520, 100);
            this.numStartY.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numStartY.Name = "numStartY";
            this.numStartY.Size = new System.Drawing.Size(120, 20);
            this.numStartY.TabIndex = 8;
            // 
            // lblSizeX
            // 
            this.lblSizeX.AutoSize = true;
            this.lblSizeX.Location = new System.Drawing.Point(370, 138);
            this.lblSizeX.Name = "lblSizeX";
            this.lblSizeX.Text = "Screen size X:";
            // 
            // numSizeX
            // 
            this.numSizeX.Location = new System.Drawing.Point(520, 135);
            this.numSizeX.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numSizeX.Name = "numSizeX";
            this.numSizeX.Size = new System.Drawing.Size(120, 20);
            this.numSizeX.TabIndex = 9;
            // 
            // UControl_FastControler1
            // 
            this.Controls.Add(this.grpFastControler);
            this.Name = "UControl_FastControler1";
            this.Size = new System.Drawing.Size(700, 460);
            ((System.ComponentModel.ISupportInitialize)(this.numScreenMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDswtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeX)).EndInit();
            this.grpFastControler.ResumeLayout(false);
            this.grpFastControler.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
