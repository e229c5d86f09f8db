namespace MinoNix.UI
{
    partial class FrmColor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.NumericUpDown nudBrightness;
        private System.Windows.Forms.Label lblAuto;
        private System.Windows.Forms.GroupBox grpTemperature;
        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.NumericUpDown nudRed;
        private System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.NumericUpDown nudGreen;
        private System.Windows.Forms.Label lblBlue;
        private System.Windows.Forms.NumericUpDown nudBlue;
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
            this.lblBrightness = new System.Windows.Forms.Label();
            this.nudBrightness = new System.Windows.Forms.NumericUpDown();
            this.lblAuto = new System.Windows.Forms.Label();
            this.grpTemperature = new System.Windows.Forms.GroupBox();
            this.lblRed = new System.Windows.Forms.Label();
            this.nudRed = new System.Windows.Forms.NumericUpDown();
            this.lblGreen = new System.Windows.Forms.Label();
            this.nudGreen = new System.Windows.Forms.NumericUpDown();
            this.lblBlue = new System.Windows.Forms.Label();
            this.nudBlue = new System.Windows.Forms.NumericUpDown();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpTemperature.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(12, 15);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Text = "Brightness (0-255):";
            // 
            // nudBrightness
            // 
            this.nudBrightness.Location = new System.Drawing.Point(150, 12);
            this.nudBrightness.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudBrightness.Name = "nudBrightness";
            this.nudBrightness.Size = new System.Drawing.Size(70, 20);
            this.nudBrightness.TabIndex = 0;
            // 
            // lblAuto
            // 
            this.lblAuto.AutoSize = true;
            this.lblAuto.Location = new System.Drawing.Point(12, 40);
            this.lblAuto.Name = "lblAuto";
            this.lblAuto.Text = "Set automatically (timer or light sensor).";
            // 
            // grpTemperature
            // 
            this.grpTemperature.Controls.Add(this.lblRed);
            this.grpTemperature.Controls.Add(this.nudRed);
            this.grpTemperature.Controls.Add(this.lblGreen);
            this.grpTemperature.Controls.Add(this.nudGreen);
            this.grpTemperature.Controls.Add(this.lblBlue);
            this.grpTemperature.Controls.Add(this.nudBlue);
            this.grpTemperature.Location = new System.Drawing.Point(12, 64);
            this.grpTemperature.Name = "grpTemperature";
            this.grpTemperature.Size = new System.Drawing.Size(240, 106);
            this.grpTemperature.TabIndex = 1;
            this.grpTemperature.Text = "Colour temperature (0-255)";
            // 
            // lblRed
            // 
            this.lblRed.AutoSize = true;
            this.lblRed.Location = new System.Drawing.Point(10, 25);
            this.lblRed.Name = "lblRed";
            this.lblRed.Text = "Red:";
            // 
            // nudRed
            // 
            this.nudRed.Location = new System.Drawing.Point(138, 22);
            this.nudRed.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudRed.Name = "nudRed";
            this.nudRed.Size = new System.Drawing.Size(70, 20);
            this.nudRed.TabIndex = 0;
            // 
            // lblGreen
            // 
            this.lblGreen.AutoSize = true;
            this.lblGreen.Location = new System.Drawing.Point(10, 51);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Text = "Green:";
            // 
            // nudGreen
            // 
            this.nudGreen.Location = new System.Drawing.Point(138, 48);
            this.nudGreen.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudGreen.Name = "nudGreen";
            this.nudGreen.Size = new System.Drawing.Size(70, 20);
            this.nudGreen.TabIndex = 1;
            // 
            // lblBlue
            // 
            this.lblBlue.AutoSize = true;
            this.lblBlue.Location = new System.Drawing.Point(10, 77);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Text = "Blue:";
            // 
            // nudBlue
            // 
            this.nudBlue.Location = new System.Drawing.Point(138, 74);
            this.nudBlue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudBlue.Name = "nudBlue";
            this.nudBlue.Size = new System.Drawing.Size(70, 20);
            this.nudBlue.TabIndex = 2;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(96, 182);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(177, 182);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            // 
            // FrmColor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(264, 217);
            this.Controls.Add(this.lblBrightness);
            this.Controls.Add(this.nudBrightness);
            this.Controls.Add(this.lblAuto);
            this.Controls.Add(this.grpTemperature);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmColor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Brightness and colour";
            this.grpTemperature.ResumeLayout(false);
            this.grpTemperature.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
