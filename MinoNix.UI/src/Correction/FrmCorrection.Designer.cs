namespace MinoNix.UI.Correction
{
    partial class FrmCorrection
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabCorrection;
        private System.Windows.Forms.TabPage tabSetting;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.TabPage tabUpDown;
        private System.Windows.Forms.TabPage tabTest;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox tbxFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.Button btnDataSend;
        private System.Windows.Forms.Label lblUpDown;
        private System.Windows.Forms.ComboBox cboxUpDown;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnDistributor;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHigh;
        private System.Windows.Forms.Label lblLow;
        private System.Windows.Forms.Button btnTest;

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
            this.tabCorrection = new System.Windows.Forms.TabControl();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.tabData = new System.Windows.Forms.TabPage();
            this.tabUpDown = new System.Windows.Forms.TabPage();
            this.tabTest = new System.Windows.Forms.TabPage();
            this.lblFile = new System.Windows.Forms.Label();
            this.tbxFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblFormat = new System.Windows.Forms.Label();
            this.btnDataSend = new System.Windows.Forms.Button();
            this.lblUpDown = new System.Windows.Forms.Label();
            this.cboxUpDown = new System.Windows.Forms.ComboBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnDistributor = new System.Windows.Forms.Button();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHigh = new System.Windows.Forms.Label();
            this.lblLow = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.tabCorrection.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.tabData.SuspendLayout();
            this.tabUpDown.SuspendLayout();
            this.tabTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCorrection
            // 
            this.tabCorrection.Controls.Add(this.tabSetting);
            this.tabCorrection.Controls.Add(this.tabData);
            this.tabCorrection.Controls.Add(this.tabUpDown);
            this.tabCorrection.Controls.Add(this.tabTest);
            this.tabCorrection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCorrection.Location = new System.Drawing.Point(0, 0);
            this.tabCorrection.Name = "tabCorrection";
            this.tabCorrection.SelectedIndex = 0;
            this.tabCorrection.Size = new System.Drawing.Size(704, 420);
            this.tabCorrection.TabIndex = 0;
            // 
            // tabSetting
            // 
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Size = new System.Drawing.Size(696, 394);
            this.tabSetting.TabIndex = 0;
            this.tabSetting.Text = "Display setting";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.lblFile);
            this.tabData.Controls.Add(this.tbxFile);
            this.tabData.Controls.Add(this.btnBrowse);
            this.tabData.Controls.Add(this.lblFormat);
            this.tabData.Controls.Add(this.btnDataSend);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Size = new System.Drawing.Size(696, 394);
            this.tabData.TabIndex = 1;
            this.tabData.Text = "Correction data";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(20, 23);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "Coefficient file:";
            // 
            // tbxFile
            // 
            this.tbxFile.Location = new System.Drawing.Point(190, 20);
            this.tbxFile.Name = "tbxFile";
            this.tbxFile.Size = new System.Drawing.Size(380, 21);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(580, 18);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 25);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(20, 55);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Text = "One pixel a line: column, row, RR, RG, RB, GR, GG, GB, BR, BG, BB";
            // 
            // btnDataSend
            // 
            this.btnDataSend.Location = new System.Drawing.Point(580, 340);
            this.btnDataSend.Name = "btnDataSend";
            this.btnDataSend.Size = new System.Drawing.Size(90, 25);
            this.btnDataSend.Text = "Send";
            this.btnDataSend.UseVisualStyleBackColor = true;
            this.btnDataSend.Click += new System.EventHandler(this.btnDataSend_Click);
            // 
            // tabUpDown
            // 
            this.tabUpDown.Controls.Add(this.lblUpDown);
            this.tabUpDown.Controls.Add(this.cboxUpDown);
            this.tabUpDown.Controls.Add(this.btnCheck);
            this.tabUpDown.Controls.Add(this.btnDistributor);
            this.tabUpDown.Controls.Add(this.btnUpDown);
            this.tabUpDown.Controls.Add(this.btnCancel);
            this.tabUpDown.Location = new System.Drawing.Point(4, 22);
            this.tabUpDown.Name = "tabUpDown";
            this.tabUpDown.Size = new System.Drawing.Size(696, 394);
            this.tabUpDown.TabIndex = 2;
            this.tabUpDown.Text = "Lamp up/down";
            this.tabUpDown.UseVisualStyleBackColor = true;
            // 
            // lblUpDown
            // 
            this.lblUpDown.AutoSize = true;
            this.lblUpDown.Location = new System.Drawing.Point(20, 173);
            this.lblUpDown.Name = "lblUpDown";
            this.lblUpDown.Text = "Up or down";
            // 
            // cboxUpDown
            // 
            this.cboxUpDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxUpDown.Items.AddRange(new object[] {
            "Up",
            "Down"});
            this.cboxUpDown.Location = new System.Drawing.Point(190, 170);
            this.cboxUpDown.Name = "cboxUpDown";
            this.cboxUpDown.Size = new System.Drawing.Size(80, 21);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(20, 340);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(110, 25);
            this.btnCheck.Text = "Self check";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnDistributor
            // 
            this.btnDistributor.Location = new System.Drawing.Point(140, 340);
            this.btnDistributor.Name = "btnDistributor";
            this.btnDistributor.Size = new System.Drawing.Size(150, 25);
            this.btnDistributor.Text = "Distributor address";
            this.btnDistributor.UseVisualStyleBackColor = true;
            this.btnDistributor.Click += new System.EventHandler(this.btnDistributor_Click);
            // 
            // btnUpDown
            // 
            this.btnUpDown.Location = new System.Drawing.Point(470, 340);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(90, 25);
            this.btnUpDown.Text = "Send";
            this.btnUpDown.UseVisualStyleBackColor = true;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(580, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabTest
            // 
            this.tabTest.Controls.Add(this.lblHigh);
            this.tabTest.Controls.Add(this.lblLow);
            this.tabTest.Controls.Add(this.btnTest);
            this.tabTest.Location = new System.Drawing.Point(4, 22);
            this.tabTest.Name = "tabTest";
            this.tabTest.Size = new System.Drawing.Size(696, 394);
            this.tabTest.TabIndex = 3;
            this.tabTest.Text = "Multi test";
            this.tabTest.UseVisualStyleBackColor = true;
            // 
            // lblHigh
            // 
            this.lblHigh.AutoSize = true;
            this.lblHigh.Location = new System.Drawing.Point(430, 25);
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Text = "High";
            // 
            // lblLow
            // 
            this.lblLow.AutoSize = true;
            this.lblLow.Location = new System.Drawing.Point(520, 25);
            this.lblLow.Name = "lblLow";
            this.lblLow.Text = "Low";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(580, 340);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(90, 25);
            this.btnTest.Text = "Send";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // FrmCorrection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 420);
            this.Controls.Add(this.tabCorrection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCorrection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Correction";
            this.tabCorrection.ResumeLayout(false);
            this.tabSetting.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.tabData.PerformLayout();
            this.tabUpDown.ResumeLayout(false);
            this.tabUpDown.PerformLayout();
            this.tabTest.ResumeLayout(false);
            this.tabTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
