namespace MinoNix.UI.LookupTabel
{
    partial class FrmLookupTable
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.ComboBox cboLevel;
        private System.Windows.Forms.Label lblGamma;
        private System.Windows.Forms.NumericUpDown nudGamma;
        private System.Windows.Forms.PictureBox picCurve;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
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
            this.lblLevel = new System.Windows.Forms.Label();
            this.cboLevel = new System.Windows.Forms.ComboBox();
            this.lblGamma = new System.Windows.Forms.Label();
            this.nudGamma = new System.Windows.Forms.NumericUpDown();
            this.picCurve = new System.Windows.Forms.PictureBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(12, 15);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Text = "Grey level:";
            // 
            // cboLevel
            // 
            this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLevel.Items.AddRange(new object[] { "8 bits", "9 bits", "10 bits", "11 bits", "12 bits", "13 bits", "14 bits", "15 bits", "16 bits" });
            this.cboLevel.Location = new System.Drawing.Point(90, 12);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Size = new System.Drawing.Size(80, 21);
            this.cboLevel.TabIndex = 0;
            this.cboLevel.SelectedIndexChanged += new System.EventHandler(this.Gamma_Changed);
            // 
            // lblGamma
            // 
            this.lblGamma.AutoSize = true;
            this.lblGamma.Location = new System.Drawing.Point(190, 15);
            this.lblGamma.Name = "lblGamma";
            this.lblGamma.Text = "Gamma:";
            // 
            // nudGamma
            // 
            this.nudGamma.DecimalPlaces = 1;
            this.nudGamma.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudGamma.Location = new System.Drawing.Point(260, 12);
            this.nudGamma.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudGamma.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudGamma.Name = "nudGamma";
            this.nudGamma.Size = new System.Drawing.Size(70, 20);
            this.nudGamma.TabIndex = 1;
            this.nudGamma.Value = new decimal(new int[] { 22, 0, 0, 65536 });
            this.nudGamma.ValueChanged += new System.EventHandler(this.Gamma_Changed);
            // 
            // picCurve
            // 
            this.picCurve.BackColor = System.Drawing.Color.White;
            this.picCurve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCurve.Location = new System.Drawing.Point(12, 45);
            this.picCurve.Name = "picCurve";
            this.picCurve.Size = new System.Drawing.Size(318, 256);
            this.picCurve.Paint += new System.Windows.Forms.PaintEventHandler(this.picCurve_Paint);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(12, 312);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(93, 312);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(174, 312);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(255, 312);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            // 
            // FrmLookupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(342, 347);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.cboLevel);
            this.Controls.Add(this.lblGamma);
            this.Controls.Add(this.nudGamma);
            this.Controls.Add(this.picCurve);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLookupTable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gamma table";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
