namespace MinoNix.Control.OtherSet
{
    partial class FrmSpecialParameter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblClockPhase;
        private System.Windows.Forms.NumericUpDown nudClockPhase;
        private System.Windows.Forms.Label lblGreyMode;
        private System.Windows.Forms.NumericUpDown nudGreyMode;
        private System.Windows.Forms.Label lblBlackOpt;
        private System.Windows.Forms.NumericUpDown nudBlackOpt;
        private System.Windows.Forms.Label lblRefreshCnt;
        private System.Windows.Forms.NumericUpDown nudRefreshCnt;
        private System.Windows.Forms.Label lblBlankCnt;
        private System.Windows.Forms.NumericUpDown nudBlankCnt;
        private System.Windows.Forms.Label lblLtCnt;
        private System.Windows.Forms.NumericUpDown nudLtCnt;
        private System.Windows.Forms.Label lblModuleLtCnt;
        private System.Windows.Forms.NumericUpDown nudModuleLtCnt;
        private System.Windows.Forms.Label lblColumnRes;
        private System.Windows.Forms.NumericUpDown nudColumnRes;
        private System.Windows.Forms.Label lblRowRes;
        private System.Windows.Forms.NumericUpDown nudRowRes;
        private System.Windows.Forms.Label lblColDtPixel;
        private System.Windows.Forms.NumericUpDown nudColDtPixel;
        private System.Windows.Forms.Label lblRowDtPixel;
        private System.Windows.Forms.NumericUpDown nudRowDtPixel;
        private System.Windows.Forms.Label lblRGBSequence;
        private System.Windows.Forms.NumericUpDown nudRGBSequence;
        private System.Windows.Forms.Label lblTranOrder;
        private System.Windows.Forms.NumericUpDown nudTranOrder;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;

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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblClockPhase = new System.Windows.Forms.Label();
            this.nudClockPhase = new System.Windows.Forms.NumericUpDown();
            this.lblGreyMode = new System.Windows.Forms.Label();
            this.nudGreyMode = new System.Windows.Forms.NumericUpDown();
            this.lblBlackOpt = new System.Windows.Forms.Label();
            this.nudBlackOpt = new System.Windows.Forms.NumericUpDown();
            this.lblRefreshCnt = new System.Windows.Forms.Label();
            this.nudRefreshCnt = new System.Windows.Forms.NumericUpDown();
            this.lblBlankCnt = new System.Windows.Forms.Label();
            this.nudBlankCnt = new System.Windows.Forms.NumericUpDown();
            this.lblLtCnt = new System.Windows.Forms.Label();
            this.nudLtCnt = new System.Windows.Forms.NumericUpDown();
            this.lblModuleLtCnt = new System.Windows.Forms.Label();
            this.nudModuleLtCnt = new System.Windows.Forms.NumericUpDown();
            this.lblColumnRes = new System.Windows.Forms.Label();
            this.nudColumnRes = new System.Windows.Forms.NumericUpDown();
            this.lblRowRes = new System.Windows.Forms.Label();
            this.nudRowRes = new System.Windows.Forms.NumericUpDown();
            this.lblColDtPixel = new System.Windows.Forms.Label();
            this.nudColDtPixel = new System.Windows.Forms.NumericUpDown();
            this.lblRowDtPixel = new System.Windows.Forms.Label();
            this.nudRowDtPixel = new System.Windows.Forms.NumericUpDown();
            this.lblRGBSequence = new System.Windows.Forms.Label();
            this.nudRGBSequence = new System.Windows.Forms.NumericUpDown();
            this.lblTranOrder = new System.Windows.Forms.Label();
            this.nudTranOrder = new System.Windows.Forms.NumericUpDown();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblClockPhase
            // 
            this.lblClockPhase.AutoSize = true;
            this.lblClockPhase.Location = new System.Drawing.Point(12, 15);
            this.lblClockPhase.Name = "lblClockPhase";
            this.lblClockPhase.Text = "Clock phase:";
            // 
            // nudClockPhase
            // 
            this.nudClockPhase.Location = new System.Drawing.Point(152, 12);
            this.nudClockPhase.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudClockPhase.Name = "nudClockPhase";
            this.nudClockPhase.Size = new System.Drawing.Size(70, 20);
            this.nudClockPhase.TabIndex = 0;
            // 
            // lblGreyMode
            // 
            this.lblGreyMode.AutoSize = true;
            this.lblGreyMode.Location = new System.Drawing.Point(12, 43);
            this.lblGreyMode.Name = "lblGreyMode";
            this.lblGreyMode.Text = "Grey mode:";
            // 
            // nudGreyMode
            // 
            this.nudGreyMode.Location = new System.Drawing.Point(152, 40);
            this.nudGreyMode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudGreyMode.Name = "nudGreyMode";
            this.nudGreyMode.Size = new System.Drawing.Size(70, 20);
            this.nudGreyMode.TabIndex = 1;
            // 
            // lblBlackOpt
            // 
            this.lblBlackOpt.AutoSize = true;
            this.lblBlackOpt.Location = new System.Drawing.Point(12, 71);
            this.lblBlackOpt.Name = "lblBlackOpt";
            this.lblBlackOpt.Text = "Blank option:";
            // 
            // nudBlackOpt
            // 
            this.nudBlackOpt.Location = new System.Drawing.Point(152, 68);
            this.nudBlackOpt.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudBlackOpt.Name = "nudBlackOpt";
            this.nudBlackOpt.Size = new System.Drawing.Size(70, 20);
            this.nudBlackOpt.TabIndex = 2;
            // 
            // lblRefreshCnt
            // 
            this.lblRefreshCnt.AutoSize = true;
            this.lblRefreshCnt.Location = new System.Drawing.Point(12, 99);
            this.lblRefreshCnt.Name = "lblRefreshCnt";
            this.lblRefreshCnt.Text = "Refresh count:";
            // 
            // nudRefreshCnt
            // 
            this.nudRefreshCnt.Location = new System.Drawing.Point(152, 96);
            this.nudRefreshCnt.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRefreshCnt.Name = "nudRefreshCnt";
            this.nudRefreshCnt.Size = new System.Drawing.Size(70, 20);
            this.nudRefreshCnt.TabIndex = 3;
            // 
            // lblBlankCnt
            // 
            this.lblBlankCnt.AutoSize = true;
            this.lblBlankCnt.Location = new System.Drawing.Point(12, 127);
            this.lblBlankCnt.Name = "lblBlankCnt";
            this.lblBlankCnt.Text = "Blank count:";
            // 
            // nudBlankCnt
            // 
            this.nudBlankCnt.Location = new System.Drawing.Point(152, 124);
            this.nudBlankCnt.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudBlankCnt.Name = "nudBlankCnt";
            this.nudBlankCnt.Size = new System.Drawing.Size(70, 20);
            this.nudBlankCnt.TabIndex = 4;
            // 
            // lblLtCnt
            // 
            this.lblLtCnt.AutoSize = true;
            this.lblLtCnt.Location = new System.Drawing.Point(12, 155);
            this.lblLtCnt.Name = "lblLtCnt";
            this.lblLtCnt.Text = "LT count:";
            // 
            // nudLtCnt
            // 
            this.nudLtCnt.Enabled = false;
            this.nudLtCnt.Location = new System.Drawing.Point(152, 152);
            this.nudLtCnt.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudLtCnt.Name = "nudLtCnt";
            this.nudLtCnt.Size = new System.Drawing.Size(70, 20);
            this.nudLtCnt.TabIndex = 5;
            // 
            // lblModuleLtCnt
            // 
            this.lblModuleLtCnt.AutoSize = true;
            this.lblModuleLtCnt.Location = new System.Drawing.Point(12, 183);
            this.lblModuleLtCnt.Name = "lblModuleLtCnt";
            this.lblModuleLtCnt.Text = "Module LT count:";
            // 
            // nudModuleLtCnt
            // 
            this.nudModuleLtCnt.Enabled = false;
            this.nudModuleLtCnt.Location = new System.Drawing.Point(152, 180);
            this.nudModuleLtCnt.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudModuleLtCnt.Name = "nudModuleLtCnt";
            this.nudModuleLtCnt.Size = new System.Drawing.Size(70, 20);
            this.nudModuleLtCnt.TabIndex = 6;
            // 
            // lblColumnRes
            // 
            this.lblColumnRes.AutoSize = true;
            this.lblColumnRes.Location = new System.Drawing.Point(250, 15);
            this.lblColumnRes.Name = "lblColumnRes";
            this.lblColumnRes.Text = "Column resolution:";
            // 
            // nudColumnRes
            // 
            this.nudColumnRes.Location = new System.Drawing.Point(390, 12);
            this.nudColumnRes.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudColumnRes.Name = "nudColumnRes";
            this.nudColumnRes.Size = new System.Drawing.Size(70, 20);
            this.nudColumnRes.TabIndex = 7;
            // 
            // lblRowRes
            // 
            this.lblRowRes.AutoSize = true;
            this.lblRowRes.Location = new System.Drawing.Point(250, 43);
            this.lblRowRes.Name = "lblRowRes";
            this.lblRowRes.Text = "Row resolution:";
            // 
            // nudRowRes
            // 
            this.nudRowRes.Location = new System.Drawing.Point(390, 40);
            this.nudRowRes.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRowRes.Name = "nudRowRes";
            this.nudRowRes.Size = new System.Drawing.Size(70, 20);
            this.nudRowRes.TabIndex = 8;
            // 
            // lblColDtPixel
            // 
            this.lblColDtPixel.AutoSize = true;
            this.lblColDtPixel.Location = new System.Drawing.Point(250, 71);
            this.lblColDtPixel.Name = "lblColDtPixel";
            this.lblColDtPixel.Text = "Column data pixels:";
            // 
            // nudColDtPixel
            // 
            this.nudColDtPixel.Location = new System.Drawing.Point(390, 68);
            this.nudColDtPixel.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudColDtPixel.Name = "nudColDtPixel";
            this.nudColDtPixel.Size = new System.Drawing.Size(70, 20);
            this.nudColDtPixel.TabIndex = 9;
            // 
            // lblRowDtPixel
            // 
            this.lblRowDtPixel.AutoSize = true;
            this.lblRowDtPixel.Location = new System.Drawing.Point(250, 99);
            this.lblRowDtPixel.Name = "lblRowDtPixel";
            this.lblRowDtPixel.Text = "Row data pixels:";
            // 
            // nudRowDtPixel
            // 
            this.nudRowDtPixel.Location = new System.Drawing.Point(390, 96);
            this.nudRowDtPixel.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRowDtPixel.Name = "nudRowDtPixel";
            this.nudRowDtPixel.Size = new System.Drawing.Size(70, 20);
            this.nudRowDtPixel.TabIndex = 10;
            // 
            // lblRGBSequence
            // 
            this.lblRGBSequence.AutoSize = true;
            this.lblRGBSequence.Location = new System.Drawing.Point(250, 127);
            this.lblRGBSequence.Name = "lblRGBSequence";
            this.lblRGBSequence.Text = "RGB sequence:";
            // 
            // nudRGBSequence
            // 
            this.nudRGBSequence.Location = new System.Drawing.Point(390, 124);
            this.nudRGBSequence.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRGBSequence.Name = "nudRGBSequence";
            this.nudRGBSequence.Size = new System.Drawing.Size(70, 20);
            this.nudRGBSequence.TabIndex = 11;
            // 
            // lblTranOrder
            // 
            this.lblTranOrder.AutoSize = true;
            this.lblTranOrder.Location = new System.Drawing.Point(250, 155);
            this.lblTranOrder.Name = "lblTranOrder";
            this.lblTranOrder.Text = "Transfer order:";
            // 
            // nudTranOrder
            // 
            this.nudTranOrder.Location = new System.Drawing.Point(390, 152);
            this.nudTranOrder.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudTranOrder.Name = "nudTranOrder";
            this.nudTranOrder.Size = new System.Drawing.Size(70, 20);
            this.nudTranOrder.TabIndex = 12;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(298, 210);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 13;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(379, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            // 
            // FrmSpecialParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(466, 245);
            this.Controls.Add(this.lblClockPhase);
            this.Controls.Add(this.nudClockPhase);
            this.Controls.Add(this.lblGreyMode);
            this.Controls.Add(this.nudGreyMode);
            this.Controls.Add(this.lblBlackOpt);
            this.Controls.Add(this.nudBlackOpt);
            this.Controls.Add(this.lblRefreshCnt);
            this.Controls.Add(this.nudRefreshCnt);
            this.Controls.Add(this.lblBlankCnt);
            this.Controls.Add(this.nudBlankCnt);
            this.Controls.Add(this.lblLtCnt);
            this.Controls.Add(this.nudLtCnt);
            this.Controls.Add(this.lblModuleLtCnt);
            this.Controls.Add(this.nudModuleLtCnt);
            this.Controls.Add(this.lblColumnRes);
            this.Controls.Add(this.nudColumnRes);
            this.Controls.Add(this.lblRowRes);
            this.Controls.Add(this.nudRowRes);
            this.Controls.Add(this.lblColDtPixel);
            this.Controls.Add(this.nudColDtPixel);
            this.Controls.Add(this.lblRowDtPixel);
            this.Controls.Add(this.nudRowDtPixel);
            this.Controls.Add(this.lblRGBSequence);
            this.Controls.Add(this.nudRGBSequence);
            this.Controls.Add(this.lblTranOrder);
            this.Controls.Add(this.nudTranOrder);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSpecialParameter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Special parameters";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
