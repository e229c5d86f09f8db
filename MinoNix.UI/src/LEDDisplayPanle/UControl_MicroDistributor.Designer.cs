namespace MinoNix.UI.LEDDisplayPanle
{
    partial class UControl_MicroDistributor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboxPort;
        private System.Windows.Forms.Label lblSplit;
        private System.Windows.Forms.ComboBox cboxSplit;
        private System.Windows.Forms.Label lblDisMode;
        private System.Windows.Forms.ComboBox cboxDisMode;
        private System.Windows.Forms.Label lblNetPort;
        private System.Windows.Forms.NumericUpDown numNetPort;
        private System.Windows.Forms.Label lblDistributor;
        private System.Windows.Forms.NumericUpDown numDistributor;
        private System.Windows.Forms.Button btnStartAddr;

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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblPort = new System.Windows.Forms.Label();
            this.cboxPort = new System.Windows.Forms.ComboBox();
            this.lblSplit = new System.Windows.Forms.Label();
            this.cboxSplit = new System.Windows.Forms.ComboBox();
            this.lblDisMode = new System.Windows.Forms.Label();
            this.cboxDisMode = new System.Windows.Forms.ComboBox();
            this.lblNetPort = new System.Windows.Forms.Label();
            this.numNetPort = new System.Windows.Forms.NumericUpDown();
            this.lblDistributor = new System.Windows.Forms.Label();
            this.numDistributor = new System.Windows.Forms.NumericUpDown();
            this.btnStartAddr = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numNetPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDistributor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(10, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port:";
            // 
            // cboxPort
            // 
            this.cboxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxPort.Location = new System.Drawing.Point(160, 12);
            this.cboxPort.Name = "cboxPort";
            this.cboxPort.Size = new System.Drawing.Size(110, 21);
            this.cboxPort.TabIndex = 0;
            this.cboxPort.SelectedIndexChanged += new System.EventHandler(this.cboxPort_SelectedIndexChanged);
            // 
            // lblSplit
            // 
            this.lblSplit.AutoSize = true;
            this.lblSplit.Location = new System.Drawing.Point(10, 50);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Text = "Split mode:";
            // 
            // cboxSplit
            // 
            this.cboxSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSplit.Location = new System.Drawing.Point(160, 47);
            this.cboxSplit.Name = "cboxSplit";
            this.cboxSplit.Size = new System.Drawing.Size(110, 21);
            this.cboxSplit.TabIndex = 1;
            // 
            // lblDisMode
            // 
            this.lblDisMode.AutoSize = true;
            this.lblDisMode.Location = new System.Drawing.Point(10, 85);
            this.lblDisMode.Name = "lblDisMode";
            this.lblDisMode.Text = "DIS mode:";
            // 
            // cboxDisMode
            // 
            this.cboxDisMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxDisMode.Items.AddRange(new object[] { "Normal", "DIS32" });
            this.cboxDisMode.Location = new System.Drawing.Point(160, 82);
            this.cboxDisMode.Name = "cboxDisMode";
            this.cboxDisMode.Size = new System.Drawing.Size(110, 21);
            this.cboxDisMode.TabIndex = 2;
            // 
            // lblNetPort
            // 
            this.lblNetPort.AutoSize = true;
            this.lblNetPort.Location = new System.Drawing.Point(10, 120);
            this.lblNetPort.Name = "lblNetPort";
            this.lblNetPort.Text = "Net ports:";
            // 
            // numNetPort
            // 
            this.numNetPort.Location = new System.Drawing.Point(160, 117);
            this.numNetPort.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numNetPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numNetPort.Name = "numNetPort";
            this.numNetPort.Size = new System.Drawing.Size(110, 20);
            this.numNetPort.TabIndex = 3;
            this.numNetPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDistributor
            // 
            this.lblDistributor.AutoSize = true;
            this.lblDistributor.Location = new System.Drawing.Point(10, 155);
            this.lblDistributor.Name = "lblDistributor";
            this.lblDistributor.Text = "Distributors:";
            // 
            // numDistributor
            // 
            this.numDistributor.Location = new System.Drawing.Point(160, 152);
            this.numDistributor.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numDistributor.Name = "numDistributor";
            this.numDistributor.Size = new System.Drawing.Size(110, 20);
            this.numDistributor.TabIndex = 4;
            // 
            // btnStartAddr
            // 
            this.btnStartAddr.Location = new System.Drawing.Point(160, 190);
            this.btnStartAddr.Name = "btnStartAddr";
            this.btnStartAddr.Size = new System.Drawing.Size(150, 25);
            this.btnStartAddr.TabIndex = 5;
            this.btnStartAddr.Text = "Start addresses...";
            this.btnStartAddr.Click += new System.EventHandler(this.btnStartAddr_Click);
            // 
            // UControl_MicroDistributor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cboxPort);
            this.Controls.Add(this.lblSplit);
            this.Controls.Add(this.cboxSplit);
            this.Controls.Add(this.lblDisMode);
            this.Controls.Add(this.cboxDisMode);
            this.Controls.Add(this.lblNetPort);
            this.Controls.Add(this.numNetPort);
            this.Controls.Add(this.lblDistributor);
            this.Controls.Add(this.numDistributor);
            this.Controls.Add(this.btnStartAddr);
            this.Name = "UControl_MicroDistributor";
            this.Size = new System.Drawing.Size(700, 430);
            ((System.ComponentModel.ISupportInitialize)(this.numNetPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDistributor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
