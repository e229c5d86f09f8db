namespace MinoNix.UI.LEDDisplayPanle
{
    partial class UControl_Micro
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboxPort;
        private System.Windows.Forms.Label lblDistributor;
        private System.Windows.Forms.ComboBox cboxDistributor;
        private System.Windows.Forms.DataGridView dgvPanels;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChipId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChipNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colViewX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colViewY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRotate;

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
            this.lblDistributor = new System.Windows.Forms.Label();
            this.cboxDistributor = new System.Windows.Forms.ComboBox();
            this.dgvPanels = new System.Windows.Forms.DataGridView();
            this.colChipId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChipNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colViewX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colViewY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRotate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanels)).BeginInit();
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
            this.cboxPort.Location = new System.Drawing.Point(50, 12);
            this.cboxPort.Name = "cboxPort";
            this.cboxPort.Size = new System.Drawing.Size(90, 21);
            this.cboxPort.TabIndex = 0;
            this.cboxPort.SelectedIndexChanged += new System.EventHandler(this.Selection_Changed);
            // 
            // lblDistributor
            // 
            this.lblDistributor.AutoSize = true;
            this.lblDistributor.Location = new System.Drawing.Point(160, 15);
            this.lblDistributor.Name = "lblDistributor";
            this.lblDistributor.Text = "Distributor:";
            // 
            // cboxDistributor
            // 
            this.cboxDistributor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxDistributor.Location = new System.Drawing.Point(240, 12);
            this.cboxDistributor.Name = "cboxDistributor";
            this.cboxDistributor.Size = new System.Drawing.Size(110, 21);
            this.cboxDistributor.TabIndex = 1;
            this.cboxDistributor.SelectedIndexChanged += new System.EventHandler(this.Selection_Changed);
            // 
            // dgvPanels
            // 
            this.dgvPanels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPanels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colChipId, this.colChipNum, this.colViewX, this.colViewY, this.colAddress, this.colRotate });
            this.dgvPanels.Location = new System.Drawing.Point(10, 45);
            this.dgvPanels.Name = "dgvPanels";
            this.dgvPanels.Size = new System.Drawing.Size(680, 370);
            this.dgvPanels.TabIndex = 2;
            // 
            // colChipId
            // 
            this.colChipId.HeaderText = "Chip ID";
            this.colChipId.Name = "colChipId";
            this.colChipId.Width = 100;
            // 
            // colChipNum
            // 
            this.colChipNum.HeaderText = "Chip number";
            this.colChipNum.Name = "colChipNum";
            this.colChipNum.Width = 100;
            // 
            // colViewX
            // 
            this.colViewX.HeaderText = "View X";
            this.colViewX.Name = "colViewX";
            this.colViewX.Width = 100;
            // 
            // colViewY
            // 
            this.colViewY.HeaderText = "View Y";
            this.colViewY.Name = "colViewY";
            this.colViewY.Width = 100;
            // 
            // colAddress
            // 
            this.colAddress.HeaderText = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Width = 100;
            // 
            // colRotate
            // 
            this.colRotate.HeaderText = "Rotation";
            this.colRotate.Name = "colRotate";
            this.colRotate.Width = 100;
            // 
            // UControl_Micro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cboxPort);
            this.Controls.Add(this.lblDistributor);
            this.Controls.Add(this.cboxDistributor);
            this.Controls.Add(this.dgvPanels);
            this.Name = "UControl_Micro";
            this.Size = new System.Drawing.Size(700, 430);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
