namespace MinoNix.UI
{
    partial class FrmScanWizzard5
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.GroupBox grpDirection;
        private System.Windows.Forms.RadioButton rbtnForward;
        private System.Windows.Forms.RadioButton rbtnReverse;
        private System.Windows.Forms.GroupBox grpDecode;
        private System.Windows.Forms.RadioButton rbtn138;
        private System.Windows.Forms.RadioButton rbtn595;
        private System.Windows.Forms.RadioButton rbtnNone;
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
            this.grpDirection = new System.Windows.Forms.GroupBox();
            this.rbtnForward = new System.Windows.Forms.RadioButton();
            this.rbtnReverse = new System.Windows.Forms.RadioButton();
            this.grpDecode = new System.Windows.Forms.GroupBox();
            this.rbtn138 = new System.Windows.Forms.RadioButton();
            this.rbtn595 = new System.Windows.Forms.RadioButton();
            this.rbtnNone = new System.Windows.Forms.RadioButton();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpDirection.SuspendLayout();
            this.grpDecode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(12, 12);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(376, 32);
            this.lblQuestion.Text = "The screen now lights the scan lines one after another. Which way do they move, and which row decoder does the module use?";
            // 
            // grpDirection
            // 
            this.grpDirection.Controls.Add(this.rbtnForward);
            this.grpDirection.Controls.Add(this.rbtnReverse);
            this.grpDirection.Location = new System.Drawing.Point(12, 50);
            this.grpDirection.Name = "grpDirection";
            this.grpDirection.Size = new System.Drawing.Size(184, 105);
            this.grpDirection.Text = "Scan direction";
            this.grpDirection.TabIndex = 0;
            // 
            // rbtnForward
            // 
            this.rbtnForward.Location = new System.Drawing.Point(10, 20);
            this.rbtnForward.Name = "rbtnForward";
            this.rbtnForward.Checked = true;
            this.rbtnForward.Size = new System.Drawing.Size(160, 20);
            this.rbtnForward.Text = "Down (forward)";
            this.rbtnForward.TabIndex = 1;
            // 
            // rbtnReverse
            // 
            this.rbtnReverse.Location = new System.Drawing.Point(10, 45);
            this.rbtnReverse.Name = "rbtnReverse";
            this.rbtnReverse.Size = new System.Drawing.Size(160, 20);
            this.rbtnReverse.Text = "Right (reverse)";
            this.rbtnReverse.TabIndex = 2;
            // 
            // grpDecode
            // 
            this.grpDecode.Controls.Add(this.rbtn138);
            this.grpDecode.Controls.Add(this.rbtn595);
            this.grpDecode.Controls.Add(this.rbtnNone);
            this.grpDecode.Location = new System.Drawing.Point(204, 50);
            this.grpDecode.Name = "grpDecode";
            this.grpDecode.Size = new System.Drawing.Size(184, 105);
            this.grpDecode.Text = "Row decoder";
            this.grpDecode.TabIndex = 3;
            // 
            // rbtn138
            // 
            this.rbtn138.Location = new System.Drawing.Point(10, 20);
            this.rbtn138.Name = "rbtn138";
            this.rbtn138.Checked = true;
            this.rbtn138.Size = new System.Drawing.Size(160, 20);
            this.rbtn138.Text = "138 decoder";
            this.rbtn138.TabIndex = 4;
            // 
            // rbtn595
            // 
            this.rbtn595.Location = new System.Drawing.Point(10, 45);
            this.rbtn595.Name = "rbtn595";
            this.rbtn595.Size = new System.Drawing.Size(160, 20);
            this.rbtn595.Text = "595 decoder";
            this.rbtn595.TabIndex = 5;
            // 
            // rbtnNone
            // 
            this.rbtnNone.Location = new System.Drawing.Point(10, 70);
            this.rbtnNone.Name = "rbtnNone";
            this.rbtnNone.Size = new System.Drawing.Size(160, 20);
            this.rbtnNone.Text = "No decoder";
            this.rbtnNone.TabIndex = 6;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(151, 175);
            this.btnBack.Name = "btnBack";
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.Text = "< Back";
            this.btnBack.TabIndex = 7;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(232, 175);
            this.btnNext.Name = "btnNext";
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "Next >";
            this.btnNext.TabIndex = 8;
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(313, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TabIndex = 9;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmScanWizzard5
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 210);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.grpDecode);
            this.Controls.Add(this.grpDirection);
            this.Controls.Add(this.lblQuestion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScanWizzard5";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scan wizard - step 5";
            this.grpDirection.ResumeLayout(false);
            this.grpDecode.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
