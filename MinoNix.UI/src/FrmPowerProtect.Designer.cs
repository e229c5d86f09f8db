namespace MinoNix.UI
{
    partial class FrmPowerProtect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkPowerProtect;
        private System.Windows.Forms.Label lblLightValue;
        private System.Windows.Forms.NumericUpDown nudLightValue;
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
            this.chkPowerProtect = new System.Windows.Forms.CheckBox();
            this.lblLightValue = new System.Windows.Forms.Label();
            this.nudLightValue = new System.Windows.Forms.NumericUpDown();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkPowerProtect
            // 
            this.chkPowerProtect.AutoSize = true;
            this.chkPowerProtect.Location = new System.Drawing.Point(12, 12);
            this.chkPowerProtect.Name = "chkPowerProtect";
            this.chkPowerProtect.TabIndex = 0;
            this.chkPowerProtect.Text = "Power protection";
            // 
            // lblLightValue
            // 
            this.lblLightValue.AutoSize = true;
            this.lblLightValue.Location = new System.Drawing.Point(12, 43);
            this.lblLightValue.Name = "lblLightValue";
            this.lblLightValue.Text = "Brightness (0-255):";
            // 
            // nudLightValue
            // 
            this.nudLightValue.Location = new System.Drawing.Point(150, 40);
            this.nudLightValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudLightValue.Name = "nudLightValue";
            this.nudLightValue.Size = new System.Drawing.Size(70, 20);
            this.nudLightValue.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(64, 75);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(145, 75);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            // 
            // FrmPowerProtect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(232, 110);
            this.Controls.Add(this.chkPowerProtect);
            this.Controls.Add(this.lblLightValue);
            this.Controls.Add(this.nudLightValue);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPowerProtect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Power protection";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
