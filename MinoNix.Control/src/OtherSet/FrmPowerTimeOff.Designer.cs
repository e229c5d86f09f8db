namespace MinoNix.Control.OtherSet
{
    partial class FrmPowerTimeOff
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkStart;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.ListView lvPeriods;
        private System.Windows.Forms.ColumnHeader colStart;
        private System.Windows.Forms.ColumnHeader colStop;
        private System.Windows.Forms.ColumnHeader colPower1;
        private System.Windows.Forms.ColumnHeader colPower2;
        private System.Windows.Forms.ColumnHeader colPower3;
        private System.Windows.Forms.ColumnHeader colPower4;
        private System.Windows.Forms.ColumnHeader colPower5;
        private System.Windows.Forms.ColumnHeader colPower6;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.NumericUpDown nudStart;
        private System.Windows.Forms.Label lblStop;
        private System.Windows.Forms.NumericUpDown nudStop;
        private System.Windows.Forms.CheckBox chkPower1;
        private System.Windows.Forms.CheckBox chkPower2;
        private System.Windows.Forms.CheckBox chkPower3;
        private System.Windows.Forms.CheckBox chkPower4;
        private System.Windows.Forms.CheckBox chkPower5;
        private System.Windows.Forms.CheckBox chkPower6;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnRemove;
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
            this.chkStart = new System.Windows.Forms.CheckBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.lvPeriods = new System.Windows.Forms.ListView();
            this.colStart = new System.Windows.Forms.ColumnHeader();
            this.colStop = new System.Windows.Forms.ColumnHeader();
            this.colPower1 = new System.Windows.Forms.ColumnHeader();
            this.colPower2 = new System.Windows.Forms.ColumnHeader();
            this.colPower3 = new System.Windows.Forms.ColumnHeader();
            this.colPower4 = new System.Windows.Forms.ColumnHeader();
            this.colPower5 = new System.Windows.Forms.ColumnHeader();
            this.colPower6 = new System.Windows.Forms.ColumnHeader();
            this.lblStart = new System.Windows.Forms.Label();
            this.nudStart = new System.Windows.Forms.NumericUpDown();
            this.lblStop = new System.Windows.Forms.Label();
            this.nudStop = new System.Windows.Forms.NumericUpDown();
            this.chkPower1 = new System.Windows.Forms.CheckBox();
            this.chkPower2 = new System.Windows.Forms.CheckBox();
            this.chkPower3 = new System.Windows.Forms.CheckBox();
            this.chkPower4 = new System.Windows.Forms.CheckBox();
            this.chkPower5 = new System.Windows.Forms.CheckBox();
            this.chkPower6 = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkStart
            // 
            this.chkStart.Location = new System.Drawing.Point(12, 10);
            this.chkStart.Name = "chkStart";
            this.chkStart.Size = new System.Drawing.Size(150, 20);
            this.chkStart.TabIndex = 6;
            this.chkStart.Text = "Power timer on";
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(12, 40);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Text = "Check every (minutes):";
            // 
            // nudInterval
            // 
            this.nudInterval.Location = new System.Drawing.Point(160, 38);
            this.nudInterval.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.nudInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(60, 20);
            this.nudInterval.TabIndex = 7;
            this.nudInterval.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lvPeriods
            // 
            this.lvPeriods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colStart, this.colStop, this.colPower1, this.colPower2, this.colPower3, this.colPower4, this.colPower5, this.colPower6 });
            this.lvPeriods.FullRowSelect = true;
            this.lvPeriods.HideSelection = false;
            this.lvPeriods.Location = new System.Drawing.Point(12, 68);
            this.lvPeriods.MultiSelect = false;
            this.lvPeriods.Name = "lvPeriods";
            this.lvPeriods.Size = new System.Drawing.Size(496, 150);
            this.lvPeriods.TabIndex = 8;
            this.lvPeriods.View = System.Windows.Forms.View.Details;
            this.lvPeriods.SelectedIndexChanged += new System.EventHandler(this.lvPeriods_SelectedIndexChanged);
            // 
            // colStart
            // 
            this.colStart.Text = "Start hour";
            this.colStart.Width = 72;
            // 
            // colStop
            // 
            this.colStop.Text = "Stop hour";
            this.colStop.Width = 72;
            // 
            // colPower1
            // 
            this.colPower1.Text = "Power 1";
            this.colPower1.Width = 58;
            // 
            // colPower2
            // 
            this.colPower2.Text = "Power 2";
            this.colPower2.Width = 58;
            // 
            // colPower3
            // 
            this.colPower3.Text = "Power 3";
            this.colPower3.Width = 58;
            // 
            // colPower4
            // 
            this.colPower4.Text = "Power 4";
            this.colPower4.Width = 58;
            // 
            // colPower5
            // 
            this.colPower5.Text = "Power 5";
            this.colPower5.Width = 58;
            // 
            // colPower6
            // 
            this.colPower6.Text = "Power 6";
            this.colPower6.Width = 58;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 231);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "Start hour:";
            // 
            // nudStart
            // 
            this.nudStart.Location = new System.Drawing.Point(90, 228);
            this.nudStart.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new System.Drawing.Size(50, 20);
            this.nudStart.TabIndex = 9;
            // 
            // lblStop
            // 
            this.lblStop.AutoSize = true;
            this.lblStop.Location = new System.Drawing.Point(160, 231);
            this.lblStop.Name = "lblStop";
            this.lblStop.Text = "Stop hour:";
            // 
            // nudStop
            // 
            this.nudStop.Location = new System.Drawing.Point(238, 228);
            this.nudStop.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nudStop.Name = "nudStop";
            this.nudStop.Size = new System.Drawing.Size(50, 20);
            this.nudStop.TabIndex = 10;
            // 
            // chkPower1
            // 
            this.chkPower1.Location = new System.Drawing.Point(12, 256);
            this.chkPower1.Name = "chkPower1";
            this.chkPower1.Size = new System.Drawing.Size(72, 20);
            this.chkPower1.TabIndex = 0;
            this.chkPower1.Text = "Power 1";
            // 
            // chkPower2
            // 
            this.chkPower2.Location = new System.Drawing.Point(88, 256);
            this.chkPower2.Name = "chkPower2";
            this.chkPower2.Size = new System.Drawing.Size(72, 20);
            this.chkPower2.TabIndex = 1;
            this.chkPower2.Text = "Power 2";
            // 
            // chkPower3
            // 
            this.chkPower3.Location = new System.Drawing.Point(164, 256);
            this.chkPower3.Name = "chkPower3";
            this.chkPower3.Size = new System.Drawing.Size(72, 20);
            this.chkPower3.TabIndex = 2;
            this.chkPower3.Text = "Power 3";
            // 
            // chkPower4
            // 
            this.chkPower4.Location = new System.Drawing.Point(240, 256);
            this.chkPower4.Name = "chkPower4";
            this.chkPower4.Size = new System.Drawing.Size(72, 20);
            this.chkPower4.TabIndex = 3;
            this.chkPower4.Text = "Power 4";
            // 
            // chkPower5
            // 
            this.chkPower5.Location = new System.Drawing.Point(316, 256);
            this.chkPower5.Name = "chkPower5";
            this.chkPower5.Size = new System.Drawing.Size(72, 20);
            this.chkPower5.TabIndex = 4;
            this.chkPower5.Text = "Power 5";
            // 
            // chkPower6
            // 
            this.chkPower6.Location = new System.Drawing.Point(392, 256);
            this.chkPower6.Name = "chkPower6";
            this.chkPower6.Size = new System.Drawing.Size(72, 20);
            this.chkPower6.TabIndex = 5;
            this.chkPower6.Text = "Power 6";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 288);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(93, 288);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(174, 288);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 13;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(352, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(433, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            // 
            // FrmPowerTimeOff
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 365);
            this.Controls.Add(this.chkStart);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.nudInterval);
            this.Controls.Add(this.lvPeriods);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.nudStart);
            this.Controls.Add(this.lblStop);
            this.Controls.Add(this.nudStop);
            this.Controls.Add(this.chkPower1);
            this.Controls.Add(this.chkPower2);
            this.Controls.Add(this.chkPower3);
            this.Controls.Add(this.chkPower4);
            this.Controls.Add(this.chkPower5);
            this.Controls.Add(this.chkPower6);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPowerTimeOff";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Power timer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
