namespace MinoNix.UI
{
    partial class FrmScanWizzard2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.RadioButton rbtnShown;
        private System.Windows.Forms.RadioButton rbtnDark;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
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
            this.lblQuestion = new System.Windows.Forms.Label();
            this.rbtnShown = new System.Windows.Forms.RadioButton();
            this.rbtnDark = new System.Windows.Forms.RadioButton();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(12, 12);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(376, 32);
            this.lblQuestion.Text = "The screen now shows the test pattern of step 2. What does it look like?";
            // 
            // rbtnShown
            // 
            this.rbtnShown.Location = new System.Drawing.Point(15, 55);
            this.rbtnShown.Name = "rbtnShown";
            this.rbtnShown.Checked = true;
            this.rbtnShown.Size = new System.Drawing.Size(370, 20);
            this.rbtnShown.Text = "The pattern is shown clearly";
            this.rbtnShown.TabIndex = 0;
            // 
            // rbtnDark
            // 
            this.rbtnDark.Location = new System.Drawing.Point(15, 80);
            this.rbtnDark.Name = "rbtnDark";
            this.rbtnDark.Size = new System.Drawing.Size(370, 20);
            this.rbtnDark.Text = "The screen stays dark or shows the pattern inverted";
            this.rbtnDark.TabIndex = 1;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(151, 125);
            this.btnBack.Name = "btnBack";
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.Text = "< Back";
            this.btnBack.TabIndex = 2;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(232, 125);
            this.btnNext.Name = "btnNext";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "Next >";
            this.btnNext.TabIndex = 3;
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(313, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmScanWizzard2
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.rbtnDark);
            this.Controls.Add(this.rbtnShown);
            this.Controls.Add(this.lblQuestion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScanWizzard2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scan wizard - step 2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
