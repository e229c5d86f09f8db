namespace MinoNix.Control.OtherSet
{
    partial class FrmTimer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.NumericUpDown nudMonth;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.NumericUpDown nudDay;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.NumericUpDown nudHour;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.lblMonth = new System.Windows.Forms.Label();
            this.nudMonth = new System.Windows.Forms.NumericUpDown();
            this.lblDay = new System.Windows.Forms.Label();
            this.nudDay = new System.Windows.Forms.NumericUpDown();
            this.lblHour = new System.Windows.Forms.Label();
            this.nudHour = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(12, 15);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Text = "Month:";
            // 
            // nudMonth
            // 
            this.nudMonth.Location = new System.Drawing.Point(70, 12);
            this.nudMonth.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudMonth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMonth.Name = "nudMonth";
            this.nudMonth.Size = new System.Drawing.Size(60, 20);
            this.nudMonth.TabIndex = 0;
            this.nudMonth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMonth.ValueChanged += new System.EventHandler(this.nudMonth_ValueChanged);
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Location = new System.Drawing.Point(12, 41);
            this.lblDay.Name = "lblDay";
            this.lblDay.Text = "Day:";
            // 
            // nudDay
            // 
            this.nudDay.Location = new System.Drawing.Point(70, 38);
            this.nudDay.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudDay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDay.Name = "nudDay";
            this.nudDay.Size = new System.Drawing.Size(60, 20);
            this.nudDay.TabIndex = 1;
            this.nudDay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Location = new System.Drawing.Point(12, 67);
            this.lblHour.Name = "lblHour";
            this.lblHour.Text = "Hour:";
            // 
            // nudHour
            // 
            this.nudHour.Location = new System.Drawing.Point(70, 64);
            this.nudHour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nudHour.Name = "nudHour";
            this.nudHour.Size = new System.Drawing.Size(60, 20);
            this.nudHour.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(93, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // FrmTimer
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(180, 135);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.nudMonth);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.nudDay);
            this.Controls.Add(this.lblHour);
            this.Controls.Add(this.nudHour);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTimer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Time limit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
