namespace MinoNix.LightSensor.UI
{
    partial class SensorSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.RadioButton rbOff;
        private System.Windows.Forms.RadioButton rbTimed;
        private System.Windows.Forms.RadioButton rbSensor;
        private System.Windows.Forms.Panel palRows;
        private System.Windows.Forms.ListView lvRows;
        private System.Windows.Forms.ColumnHeader colFrom;
        private System.Windows.Forms.ColumnHeader colTo;
        private System.Windows.Forms.ColumnHeader colBrightness;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.NumericUpDown nudFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.NumericUpDown nudTo;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.NumericUpDown nudBrightness;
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
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.rbOff = new System.Windows.Forms.RadioButton();
            this.rbTimed = new System.Windows.Forms.RadioButton();
            this.rbSensor = new System.Windows.Forms.RadioButton();
            this.palRows = new System.Windows.Forms.Panel();
            this.lvRows = new System.Windows.Forms.ListView();
            this.colFrom = new System.Windows.Forms.ColumnHeader();
            this.colTo = new System.Windows.Forms.ColumnHeader();
            this.colBrightness = new System.Windows.Forms.ColumnHeader();
            this.lblFrom = new System.Windows.Forms.Label();
            this.nudFrom = new System.Windows.Forms.NumericUpDown();
            this.lblTo = new System.Windows.Forms.Label();
            this.nudTo = new System.Windows.Forms.NumericUpDown();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.nudBrightness = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpMode.SuspendLayout();
            this.palRows.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.rbOff);
            this.grpMode.Controls.Add(this.rbTimed);
            this.grpMode.Controls.Add(this.rbSensor);
            this.grpMode.Location = new System.Drawing.Point(12, 8);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(326, 48);
            this.grpMode.TabIndex = 0;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "Mode";
            // 
            // rbOff
            // 
            this.rbOff.Checked = true;
            this.rbOff.Location = new System.Drawing.Point(10, 20);
            this.rbOff.Name = "rbOff";
            this.rbOff.Size = new System.Drawing.Size(60, 20);
            this.rbOff.TabIndex = 1;
            this.rbOff.Text = "Off";
            this.rbOff.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbTimed
            // 
            this.rbTimed.Location = new System.Drawing.Point(80, 20);
            this.rbTimed.Name = "rbTimed";
            this.rbTimed.Size = new System.Drawing.Size(80, 20);
            this.rbTimed.TabIndex = 2;
            this.rbTimed.Text = "Timed";
            this.rbTimed.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbSensor
            // 
            this.rbSensor.Location = new System.Drawing.Point(170, 20);
            this.rbSensor.Name = "rbSensor";
            this.rbSensor.Size = new System.Drawing.Size(120, 20);
            this.rbSensor.TabIndex = 3;
            this.rbSensor.Text = "Light sensor";
            this.rbSensor.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // palRows
            // 
            this.palRows.Controls.Add(this.lvRows);
            this.palRows.Controls.Add(this.lblFrom);
            this.palRows.Controls.Add(this.nudFrom);
            this.palRows.Controls.Add(this.lblTo);
            this.palRows.Controls.Add(this.nudTo);
            this.palRows.Controls.Add(this.lblBrightness);
            this.palRows.Controls.Add(this.nudBrightness);
            this.palRows.Controls.Add(this.btnAdd);
            this.palRows.Controls.Add(this.btnEdit);
            this.palRows.Controls.Add(this.btnRemove);
            this.palRows.Location = new System.Drawing.Point(0, 62);
            this.palRows.Name = "palRows";
            this.palRows.Size = new System.Drawing.Size(350, 256);
            this.palRows.TabIndex = 4;
            // 
            // lvRows
            // 
            this.lvRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colFrom, this.colTo, this.colBrightness });
            this.lvRows.FullRowSelect = true;
            this.lvRows.HideSelection = false;
            this.lvRows.Location = new System.Drawing.Point(12, 0);
            this.lvRows.MultiSelect = false;
            this.lvRows.Name = "lvRows";
            this.lvRows.Size = new System.Drawing.Size(326, 150);
            this.lvRows.TabIndex = 5;
            this.lvRows.View = System.Windows.Forms.View.Details;
            this.lvRows.SelectedIndexChanged += new System.EventHandler(this.lvRows_SelectedIndexChanged);
            // 
            // colFrom
            // 
            this.colFrom.Text = "From hour";
            this.colFrom.Width = 100;
            // 
            // colTo
            // 
            this.colTo.Text = "To hour";
            this.colTo.Width = 100;
            // 
            // colBrightness
            // 
            this.colBrightness.Text = "Brightness";
            this.colBrightness.Width = 100;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 163);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From hour:";
            // 
            // nudFrom
            // 
            this.nudFrom.Location = new System.Drawing.Point(90, 160);
            this.nudFrom.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nudFrom.Name = "nudFrom";
            this.nudFrom.Size = new System.Drawing.Size(70, 20);
            this.nudFrom.TabIndex = 6;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(178, 163);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To hour:";
            // 
            // nudTo
            // 
            this.nudTo.Location = new System.Drawing.Point(256, 160);
            this.nudTo.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nudTo.Name = "nudTo";
            this.nudTo.Size = new System.Drawing.Size(70, 20);
            this.nudTo.TabIndex = 7;
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(12, 191);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Text = "Brightness:";
            // 
            // nudBrightness
            // 
            this.nudBrightness.Location = new System.Drawing.Point(90, 188);
            this.nudBrightness.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudBrightness.Name = "nudBrightness";
            this.nudBrightness.Size = new System.Drawing.Size(70, 20);
            this.nudBrightness.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 222);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(93, 222);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(174, 222);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 11;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(182, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(263, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // SensorSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 361);
            this.Controls.Add(this.grpMode);
            this.Controls.Add(this.palRows);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SensorSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto brightness";
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.palRows.ResumeLayout(false);
            this.palRows.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
