namespace MinoNix.UI
{
    partial class FrmDevicePassword
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboxPort;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbxPassword;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lblBoards;
        private System.Windows.Forms.NumericUpDown nudPort1;
        private System.Windows.Forms.NumericUpDown nudPort2;
        private System.Windows.Forms.NumericUpDown nudPort3;
        private System.Windows.Forms.NumericUpDown nudPort4;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblTime;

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
            this.lblPort = new System.Windows.Forms.Label();
            this.cboxPort = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lblBoards = new System.Windows.Forms.Label();
            this.nudPort1 = new System.Windows.Forms.NumericUpDown();
            this.nudPort2 = new System.Windows.Forms.NumericUpDown();
            this.nudPort3 = new System.Windows.Forms.NumericUpDown();
            this.nudPort4 = new System.Windows.Forms.NumericUpDown();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort4)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Serial port";
            // 
            // cboxPort
            // 
            this.cboxPort.Location = new System.Drawing.Point(140, 12);
            this.cboxPort.Name = "cboxPort";
            this.cboxPort.Size = new System.Drawing.Size(160, 21);
            this.cboxPort.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 43);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password (6 digits)";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Location = new System.Drawing.Point(140, 40);
            this.tbxPassword.MaxLength = 6;
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.Size = new System.Drawing.Size(160, 20);
            this.tbxPassword.TabIndex = 1;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 71);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "Start time";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(140, 68);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(160, 20);
            this.dtpStart.TabIndex = 2;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(12, 99);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "End time";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(140, 96);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(160, 20);
            this.dtpEnd.TabIndex = 3;
            // 
            // lblBoards
            // 
            this.lblBoards.AutoSize = true;
            this.lblBoards.Location = new System.Drawing.Point(12, 127);
            this.lblBoards.Name = "lblBoards";
            this.lblBoards.Text = "Boards of ports 1-4";
            // 
            // nudPort1
            // 
            this.nudPort1.Location = new System.Drawing.Point(140, 124);
            this.nudPort1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPort1.Name = "nudPort1";
            this.nudPort1.Size = new System.Drawing.Size(50, 20);
            this.nudPort1.TabIndex = 4;
            // 
            // nudPort2
            // 
            this.nudPort2.Location = new System.Drawing.Point(195, 124);
            this.nudPort2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPort2.Name = "nudPort2";
            this.nudPort2.Size = new System.Drawing.Size(50, 20);
            this.nudPort2.TabIndex = 5;
            // 
            // nudPort3
            // 
            this.nudPort3.Location = new System.Drawing.Point(250, 124);
            this.nudPort3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPort3.Name = "nudPort3";
            this.nudPort3.Size = new System.Drawing.Size(50, 20);
            this.nudPort3.TabIndex = 6;
            // 
            // nudPort4
            // 
            this.nudPort4.Location = new System.Drawing.Point(305, 124);
            this.nudPort4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPort4.Name = "nudPort4";
            this.nudPort4.Size = new System.Drawing.Size(50, 20);
            this.nudPort4.TabIndex = 7;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(12, 160);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(110, 23);
            this.btnSet.TabIndex = 8;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new System.Drawing.Point(128, 160);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(110, 23);
            this.btnSetPassword.TabIndex = 9;
            this.btnSetPassword.Text = "Set password";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(244, 160);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(110, 23);
            this.btnQuery.TabIndex = 10;
            this.btnQuery.Text = "Query";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(12, 190);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(110, 23);
            this.btnWrite.TabIndex = 11;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(128, 190);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(110, 23);
            this.btnRead.TabIndex = 12;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(12, 224);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(344, 36);
            // 
            // FrmDevicePassword
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 268);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cboxPort);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbxPassword);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblBoards);
            this.Controls.Add(this.nudPort1);
            this.Controls.Add(this.nudPort2);
            this.Controls.Add(this.nudPort3);
            this.Controls.Add(this.nudPort4);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnSetPassword);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lblTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDevicePassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device password";
            ((System.ComponentModel.ISupportInitialize)(this.nudPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
