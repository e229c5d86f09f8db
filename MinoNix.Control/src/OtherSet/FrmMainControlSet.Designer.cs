namespace MinoNix.Control.OtherSet
{
    partial class FrmMainControlSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStartX;
        private System.Windows.Forms.Label lblStartY;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblWindow1;
        private System.Windows.Forms.NumericUpDown nudStartX1;
        private System.Windows.Forms.NumericUpDown nudStartY1;
        private System.Windows.Forms.NumericUpDown nudWidth1;
        private System.Windows.Forms.NumericUpDown nudHeight1;
        private System.Windows.Forms.Label lblWindow2;
        private System.Windows.Forms.NumericUpDown nudStartX2;
        private System.Windows.Forms.NumericUpDown nudStartY2;
        private System.Windows.Forms.NumericUpDown nudWidth2;
        private System.Windows.Forms.NumericUpDown nudHeight2;
        private System.Windows.Forms.Label lblWindow3;
        private System.Windows.Forms.NumericUpDown nudStartX3;
        private System.Windows.Forms.NumericUpDown nudStartY3;
        private System.Windows.Forms.NumericUpDown nudWidth3;
        private System.Windows.Forms.NumericUpDown nudHeight3;
        private System.Windows.Forms.Label lblWindow4;
        private System.Windows.Forms.NumericUpDown nudStartX4;
        private System.Windows.Forms.NumericUpDown nudStartY4;
        private System.Windows.Forms.NumericUpDown nudWidth4;
        private System.Windows.Forms.NumericUpDown nudHeight4;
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
            this.lblStartX = new System.Windows.Forms.Label();
            this.lblStartY = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblWindow1 = new System.Windows.Forms.Label();
            this.nudStartX1 = new System.Windows.Forms.NumericUpDown();
            this.nudStartY1 = new System.Windows.Forms.NumericUpDown();
            this.nudWidth1 = new System.Windows.Forms.NumericUpDown();
            this.nudHeight1 = new System.Windows.Forms.NumericUpDown();
            this.lblWindow2 = new System.Windows.Forms.Label();
            this.nudStartX2 = new System.Windows.Forms.NumericUpDown();
            this.nudStartY2 = new System.Windows.Forms.NumericUpDown();
            this.nudWidth2 = new System.Windows.Forms.NumericUpDown();
            this.nudHeight2 = new System.Windows.Forms.NumericUpDown();
            this.lblWindow3 = new System.Windows.Forms.Label();
            this.nudStartX3 = new System.Windows.Forms.NumericUpDown();
            this.nudStartY3 = new System.Windows.Forms.NumericUpDown();
            this.nudWidth3 = new System.Windows.Forms.NumericUpDown();
            this.nudHeight3 = new System.Windows.Forms.NumericUpDown();
            this.lblWindow4 = new System.Windows.Forms.Label();
            this.nudStartX4 = new System.Windows.Forms.NumericUpDown();
            this.nudStartY4 = new System.Windows.Forms.NumericUpDown();
            this.nudWidth4 = new System.Windows.Forms.NumericUpDown();
            this.nudHeight4 = new System.Windows.Forms.NumericUpDown();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStartX
            // 
            this.lblStartX.AutoSize = true;
            this.lblStartX.Location = new System.Drawing.Point(90, 12);
            this.lblStartX.Name = "lblStartX";
            this.lblStartX.Text = "Start X";
            // 
            // lblStartY
            // 
            this.lblStartY.AutoSize = true;
            this.lblStartY.Location = new System.Drawing.Point(170, 12);
            this.lblStartY.Name = "lblStartY";
            this.lblStartY.Text = "Start Y";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(250, 12);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Text = "Width";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(330, 12);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Text = "Height";
            // 
            // lblWindow1
            // 
            this.lblWindow1.AutoSize = true;
            this.lblWindow1.Location = new System.Drawing.Point(12, 38);
            this.lblWindow1.Name = "lblWindow1";
            this.lblWindow1.Text = "Window 1";
            // 
            // nudStartX1
            // 
            this.nudStartX1.Location = new System.Drawing.Point(90, 35);
            this.nudStartX1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartX1.Name = "nudStartX1";
            this.nudStartX1.Size = new System.Drawing.Size(70, 20);
            this.nudStartX1.TabIndex = 0;
            // 
            // nudStartY1
            // 
            this.nudStartY1.Location = new System.Drawing.Point(170, 35);
            this.nudStartY1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartY1.Name = "nudStartY1";
            this.nudStartY1.Size = new System.Drawing.Size(70, 20);
            this.nudStartY1.TabIndex = 1;
            // 
            // nudWidth1
            // 
            this.nudWidth1.Location = new System.Drawing.Point(250, 35);
            this.nudWidth1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWidth1.Name = "nudWidth1";
            this.nudWidth1.Size = new System.Drawing.Size(70, 20);
            this.nudWidth1.TabIndex = 2;
            // 
            // nudHeight1
            // 
            this.nudHeight1.Location = new System.Drawing.Point(330, 35);
            this.nudHeight1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudHeight1.Name = "nudHeight1";
            this.nudHeight1.Size = new System.Drawing.Size(70, 20);
            this.nudHeight1.TabIndex = 3;
            // 
            // lblWindow2
            // 
            this.lblWindow2.AutoSize = true;
            this.lblWindow2.Location = new System.Drawing.Point(12, 66);
            this.lblWindow2.Name = "lblWindow2";
            this.lblWindow2.Text = "Window 2";
            // 
            // nudStartX2
            // 
            this.nudStartX2.Location = new System.Drawing.Point(90, 63);
            this.nudStartX2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartX2.Name = "nudStartX2";
            this.nudStartX2.Size = new System.Drawing.Size(70, 20);
            this.nudStartX2.TabIndex = 4;
            // 
            // nudStartY2
            // 
            this.nudStartY2.Location = new System.Drawing.Point(170, 63);
            this.nudStartY2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartY2.Name = "nudStartY2";
            this.nudStartY2.Size = new System.Drawing.Size(70, 20);
            this.nudStartY2.TabIndex = 5;
            // 
            // nudWidth2
            // 
            this.nudWidth2.Location = new System.Drawing.Point(250, 63);
            this.nudWidth2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWidth2.Name = "nudWidth2";
            this.nudWidth2.Size = new System.Drawing.Size(70, 20);
            this.nudWidth2.TabIndex = 6;
            // 
            // nudHeight2
            // 
            this.nudHeight2.Location = new System.Drawing.Point(330, 63);
            this.nudHeight2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudHeight2.Name = "nudHeight2";
            this.nudHeight2.Size = new System.Drawing.Size(70, 20);
            this.nudHeight2.TabIndex = 7;
            // 
            // lblWindow3
            // 
            this.lblWindow3.AutoSize = true;
            this.lblWindow3.Location = new System.Drawing.Point(12, 94);
            this.lblWindow3.Name = "lblWindow3";
            this.lblWindow3.Text = "Window 3";
            // 
            // nudStartX3
            // 
            this.nudStartX3.Location = new System.Drawing.Point(90, 91);
            this.nudStartX3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartX3.Name = "nudStartX3";
            this.nudStartX3.Size = new System.Drawing.Size(70, 20);
            this.nudStartX3.TabIndex = 8;
            // 
            // nudStartY3
            // 
            this.nudStartY3.Location = new System.Drawing.Point(170, 91);
            this.nudStartY3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartY3.Name = "nudStartY3";
            this.nudStartY3.Size = new System.Drawing.Size(70, 20);
            this.nudStartY3.TabIndex = 9;
            // 
            // nudWidth3
            // 
            this.nudWidth3.Location = new System.Drawing.Point(250, 91);
            this.nudWidth3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWidth3.Name = "nudWidth3";
            this.nudWidth3.Size = new System.Drawing.Size(70, 20);
            this.nudWidth3.TabIndex = 10;
            // 
            // nudHeight3
            // 
            this.nudHeight3.Location = new System.Drawing.Point(330, 91);
            this.nudHeight3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudHeight3.Name = "nudHeight3";
            this.nudHeight3.Size = new System.Drawing.Size(70, 20);
            this.nudHeight3.TabIndex = 11;
            // 
            // lblWindow4
            // 
            this.lblWindow4.AutoSize = true;
            this.lblWindow4.Location = new System.Drawing.Point(12, 122);
            this.lblWindow4.Name = "lblWindow4";
            this.lblWindow4.Text = "Window 4";
            // 
            // nudStartX4
            // 
            this.nudStartX4.Location = new System.Drawing.Point(90, 119);
            this.nudStartX4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartX4.Name = "nudStartX4";
            this.nudStartX4.Size = new System.Drawing.Size(70, 20);
            this.nudStartX4.TabIndex = 12;
            // 
            // nudStartY4
            // 
            this.nudStartY4.Location = new System.Drawing.Point(170, 119);
            this.nudStartY4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudStartY4.Name = "nudStartY4";
            this.nudStartY4.Size = new System.Drawing.Size(70, 20);
            this.nudStartY4.TabIndex = 13;
            // 
            // nudWidth4
            // 
            this.nudWidth4.Location = new System.Drawing.Point(250, 119);
            this.nudWidth4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWidth4.Name = "nudWidth4";
            this.nudWidth4.Size = new System.Drawing.Size(70, 20);
            this.nudWidth4.TabIndex = 14;
            // 
            // nudHeight4
            // 
            this.nudHeight4.Location = new System.Drawing.Point(330, 119);
            this.nudHeight4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudHeight4.Name = "nudHeight4";
            this.nudHeight4.Size = new System.Drawing.Size(70, 20);
            this.nudHeight4.TabIndex = 15;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(254, 160);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 16;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(335, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            // 
            // FrmMainControlSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(422, 195);
            this.Controls.Add(this.lblStartX);
            this.Controls.Add(this.lblStartY);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblWindow1);
            this.Controls.Add(this.nudStartX1);
            this.Controls.Add(this.nudStartY1);
            this.Controls.Add(this.nudWidth1);
            this.Controls.Add(this.nudHeight1);
            this.Controls.Add(this.lblWindow2);
            this.Controls.Add(this.nudStartX2);
            this.Controls.Add(this.nudStartY2);
            this.Controls.Add(this.nudWidth2);
            this.Controls.Add(this.nudHeight2);
            this.Controls.Add(this.lblWindow3);
            this.Controls.Add(this.nudStartX3);
            this.Controls.Add(this.nudStartY3);
            this.Controls.Add(this.nudWidth3);
            this.Controls.Add(this.nudHeight3);
            this.Controls.Add(this.lblWindow4);
            this.Controls.Add(this.nudStartX4);
            this.Controls.Add(this.nudStartY4);
            this.Controls.Add(this.nudWidth4);
            this.Controls.Add(this.nudHeight4);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMainControlSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Main control windows";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
