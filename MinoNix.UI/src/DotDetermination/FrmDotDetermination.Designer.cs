namespace MinoNix.UI.DotDetermination
{
    partial class FrmDotDetermination
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMainPort;
        private System.Windows.Forms.NumericUpDown nudMainPort;
        private System.Windows.Forms.Label lblDistPHY;
        private System.Windows.Forms.NumericUpDown nudDistPHY;
        private System.Windows.Forms.Label lblDistPort;
        private System.Windows.Forms.NumericUpDown nudDistPort;
        private System.Windows.Forms.Label lblMicroPHY;
        private System.Windows.Forms.NumericUpDown nudMicroPHY;
        private System.Windows.Forms.Label lblCommand;
        private System.Windows.Forms.NumericUpDown nudCommand;
        private System.Windows.Forms.Button btnSend;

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
            this.lblMainPort = new System.Windows.Forms.Label();
            this.nudMainPort = new System.Windows.Forms.NumericUpDown();
            this.lblDistPHY = new System.Windows.Forms.Label();
            this.nudDistPHY = new System.Windows.Forms.NumericUpDown();
            this.lblDistPort = new System.Windows.Forms.Label();
            this.nudDistPort = new System.Windows.Forms.NumericUpDown();
            this.lblMicroPHY = new System.Windows.Forms.Label();
            this.nudMicroPHY = new System.Windows.Forms.NumericUpDown();
            this.lblCommand = new System.Windows.Forms.Label();
            this.nudCommand = new System.Windows.Forms.NumericUpDown();
            this.btnSend = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistPHY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMicroPHY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCommand)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMainPort
            // 
            this.lblMainPort.AutoSize = true;
            this.lblMainPort.Location = new System.Drawing.Point(12, 17);
            this.lblMainPort.Name = "lblMainPort";
            this.lblMainPort.Text = "Main port";
            // 
            // nudMainPort
            // 
            this.nudMainPort.Location = new System.Drawing.Point(130, 14);
            this.nudMainPort.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMainPort.Name = "nudMainPort";
            this.nudMainPort.Size = new System.Drawing.Size(80, 20);
            this.nudMainPort.TabIndex = 0;
            // 
            // lblDistPHY
            // 
            this.lblDistPHY.AutoSize = true;
            this.lblDistPHY.Location = new System.Drawing.Point(12, 45);
            this.lblDistPHY.Name = "lblDistPHY";
            this.lblDistPHY.Text = "Distributor PHY";
            // 
            // nudDistPHY
            // 
            this.nudDistPHY.Location = new System.Drawing.Point(130, 42);
            this.nudDistPHY.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDistPHY.Name = "nudDistPHY";
            this.nudDistPHY.Size = new System.Drawing.Size(80, 20);
            this.nudDistPHY.TabIndex = 1;
            // 
            // lblDistPort
            // 
            this.lblDistPort.AutoSize = true;
            this.lblDistPort.Location = new System.Drawing.Point(12, 73);
            this.lblDistPort.Name = "lblDistPort";
            this.lblDistPort.Text = "Distributor port";
            // 
            // nudDistPort
            // 
            this.nudDistPort.Location = new System.Drawing.Point(130, 70);
            this.nudDistPort.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDistPort.Name = "nudDistPort";
            this.nudDistPort.Size = new System.Drawing.Size(80, 20);
            this.nudDistPort.TabIndex = 2;
            // 
            // lblMicroPHY
            // 
            this.lblMicroPHY.AutoSize = true;
            this.lblMicroPHY.Location = new System.Drawing.Point(12, 101);
            this.lblMicroPHY.Name = "lblMicroPHY";
            this.lblMicroPHY.Text = "Micro PHY";
            // 
            // nudMicroPHY
            // 
            this.nudMicroPHY.Location = new System.Drawing.Point(130, 98);
            this.nudMicroPHY.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMicroPHY.Name = "nudMicroPHY";
            this.nudMicroPHY.Size = new System.Drawing.Size(80, 20);
            this.nudMicroPHY.TabIndex = 3;
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new System.Drawing.Point(12, 129);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Text = "Command";
            // 
            // nudCommand
            // 
            this.nudCommand.Location = new System.Drawing.Point(130, 126);
            this.nudCommand.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudCommand.Name = "nudCommand";
            this.nudCommand.Size = new System.Drawing.Size(80, 20);
            this.nudCommand.TabIndex = 7;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(135, 158);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 8;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // FrmDotDetermination
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(224, 193);
            this.Controls.Add(this.lblMainPort);
            this.Controls.Add(this.nudMainPort);
            this.Controls.Add(this.lblDistPHY);
            this.Controls.Add(this.nudDistPHY);
            this.Controls.Add(this.lblDistPort);
            this.Controls.Add(this.nudDistPort);
            this.Controls.Add(this.lblMicroPHY);
            this.Controls.Add(this.nudMicroPHY);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.nudCommand);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDotDetermination";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dot determination";
            ((System.ComponentModel.ISupportInitialize)(this.nudMainPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistPHY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMicroPHY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCommand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
