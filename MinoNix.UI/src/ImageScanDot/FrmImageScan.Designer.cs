namespace MinoNix.UI.ImageScanDot
{
    partial class FrmImageScan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel palPicture;
        private MinoNix.UI.ImageScanDot.PictureBoxEx pictureBoxEx1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.NumericUpDown nudMain;
        private System.Windows.Forms.Label lblDistAddr;
        private System.Windows.Forms.NumericUpDown nudDistAddr;
        private System.Windows.Forms.Label lblDistID;
        private System.Windows.Forms.NumericUpDown nudDistID;
        private System.Windows.Forms.Button btnSendDot;
        private System.Windows.Forms.Button btnSendAddr;
        private System.Windows.Forms.Label lblHint;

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
            this.palPicture = new System.Windows.Forms.Panel();
            this.pictureBoxEx1 = new MinoNix.UI.ImageScanDot.PictureBoxEx(this);
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblMain = new System.Windows.Forms.Label();
            this.nudMain = new System.Windows.Forms.NumericUpDown();
            this.lblDistAddr = new System.Windows.Forms.Label();
            this.nudDistAddr = new System.Windows.Forms.NumericUpDown();
            this.lblDistID = new System.Windows.Forms.Label();
            this.nudDistID = new System.Windows.Forms.NumericUpDown();
            this.btnSendDot = new System.Windows.Forms.Button();
            this.btnSendAddr = new System.Windows.Forms.Button();
            this.lblHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistID)).BeginInit();
            this.palPicture.SuspendLayout();
            this.SuspendLayout();
            // 
            // palPicture
            // 
            this.palPicture.BackColor = System.Drawing.Color.DimGray;
            this.palPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.palPicture.Controls.Add(this.pictureBoxEx1);
            this.palPicture.Location = new System.Drawing.Point(12, 12);
            this.palPicture.Name = "palPicture";
            this.palPicture.Size = new System.Drawing.Size(400, 300);
            this.palPicture.TabIndex = 0;
            // 
            // pictureBoxEx1
            // 
            this.pictureBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxEx1.Name = "pictureBoxEx1";
            this.pictureBoxEx1.Size = new System.Drawing.Size(128, 64);
            this.pictureBoxEx1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxEx1_MouseDown);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(425, 12);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(175, 23);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open picture...";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(425, 50);
            this.lblColor.Name = "lblColor";
            this.lblColor.Text = "Dot colour";
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.Red;
            this.btnColor.Location = new System.Drawing.Point(545, 45);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(55, 23);
            this.btnColor.TabIndex = 2;
            this.btnColor.Text = "";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(425, 80);
            this.lblSize.Name = "lblSize";
            // 
            // lblMain
            // 
            this.lblMain.AutoSize = true;
            this.lblMain.Location = new System.Drawing.Point(425, 110);
            this.lblMain.Name = "lblMain";
            this.lblMain.Text = "Main controller ID";
            // 
            // nudMain
            // 
            this.nudMain.Location = new System.Drawing.Point(545, 108);
            this.nudMain.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMain.Name = "nudMain";
            this.nudMain.Size = new System.Drawing.Size(55, 20);
            this.nudMain.TabIndex = 3;
            // 
            // lblDistAddr
            // 
            this.lblDistAddr.AutoSize = true;
            this.lblDistAddr.Location = new System.Drawing.Point(425, 138);
            this.lblDistAddr.Name = "lblDistAddr";
            this.lblDistAddr.Text = "Distributor address";
            // 
            // nudDistAddr
            // 
            this.nudDistAddr.Location = new System.Drawing.Point(545, 136);
            this.nudDistAddr.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDistAddr.Name = "nudDistAddr";
            this.nudDistAddr.Size = new System.Drawing.Size(55, 20);
            this.nudDistAddr.TabIndex = 4;
            // 
            // lblDistID
            // 
            this.lblDistID.AutoSize = true;
            this.lblDistID.Location = new System.Drawing.Point(425, 166);
            this.lblDistID.Name = "lblDistID";
            this.lblDistID.Text = "Distributor ID";
            // 
            // nudDistID
            // 
            this.nudDistID.Location = new System.Drawing.Point(545, 164);
            this.nudDistID.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDistID.Name = "nudDistID";
            this.nudDistID.Size = new System.Drawing.Size(55, 20);
            this.nudDistID.TabIndex = 5;
            // 
            // btnSendDot
            // 
            this.btnSendDot.Location = new System.Drawing.Point(425, 200);
            this.btnSendDot.Name = "btnSendDot";
            this.btnSendDot.Size = new System.Drawing.Size(175, 23);
            this.btnSendDot.TabIndex = 6;
            this.btnSendDot.Text = "Send dots and addresses";
            this.btnSendDot.UseVisualStyleBackColor = true;
            this.btnSendDot.Click += new System.EventHandler(this.btnSendDot_Click);
            // 
            // btnSendAddr
            // 
            this.btnSendAddr.Location = new System.Drawing.Point(425, 230);
            this.btnSendAddr.Name = "btnSendAddr";
            this.btnSendAddr.Size = new System.Drawing.Size(175, 23);
            this.btnSendAddr.TabIndex = 7;
            this.btnSendAddr.Text = "Send addresses";
            this.btnSendAddr.UseVisualStyleBackColor = true;
            this.btnSendAddr.Click += new System.EventHandler(this.btnSendAddr_Click);
            // 
            // lblHint
            // 
            this.lblHint.Location = new System.Drawing.Point(425, 262);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(175, 50);
            this.lblHint.Text = "Drag or resize the picture with the left button; the right button paints a dot.";
            // 
            // FrmImageScan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(612, 324);
            this.Controls.Add(this.palPicture);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.nudMain);
            this.Controls.Add(this.lblDistAddr);
            this.Controls.Add(this.nudDistAddr);
            this.Controls.Add(this.lblDistID);
            this.Controls.Add(this.nudDistID);
            this.Controls.Add(this.btnSendDot);
            this.Controls.Add(this.btnSendAddr);
            this.Controls.Add(this.lblHint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImageScan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image scan";
            ((System.ComponentModel.ISupportInitialize)(this.nudMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistID)).EndInit();
            this.palPicture.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
