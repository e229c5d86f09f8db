namespace MinoNix.UI.LEDDisplayPanle
{
    partial class UControl_LEDDispalyPanle
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboxPort;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cboxModel;
        private System.Windows.Forms.Label lblWiring;
        private System.Windows.Forms.ComboBox cboxWiring;
        private UControl_PortWizardA1 _wizard;
        private System.Windows.Forms.GroupBox grpB1;
        private System.Windows.Forms.Label lblColpix;
        private System.Windows.Forms.NumericUpDown numColpix;
        private System.Windows.Forms.Label lblRowpix;
        private System.Windows.Forms.NumericUpDown numRowpix;
        private System.Windows.Forms.Label lblRotate;
        private System.Windows.Forms.NumericUpDown numRotate;
        private System.Windows.Forms.DataGridView dgvPanels;
        private System.Windows.Forms.DataGridViewTextBoxColumn colViewCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn colViewRow;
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
            this.lblModel = new System.Windows.Forms.Label();
            this.cboxModel = new System.Windows.Forms.ComboBox();
            this.lblWiring = new System.Windows.Forms.Label();
            this.cboxWiring = new System.Windows.Forms.ComboBox();
            this._wizard = new MinoNix.UI.LEDDisplayPanle.UControl_PortWizardA1();
            this.grpB1 = new System.Windows.Forms.GroupBox();
            this.lblColpix = new System.Windows.Forms.Label();
            this.numColpix = new System.Windows.Forms.NumericUpDown();
            this.lblRowpix = new System.Windows.Forms.Label();
            this.numRowpix = new System.Windows.Forms.NumericUpDown();
            this.lblRotate = new System.Windows.Forms.Label();
            this.numRotate = new System.Windows.Forms.NumericUpDown();
            this.dgvPanels = new System.Windows.Forms.DataGridView();
            this.colViewCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colViewRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRotate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpB1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numColpix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowpix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotate)).BeginInit();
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
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(160, 15);
            this.lblModel.Name = "lblModel";
            this.lblModel.Text = "Scan board:";
            // 
            // cboxModel
            // 
            this.cboxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxModel.Items.AddRange(new object[] { "A1", "B1" });
            this.cboxModel.Location = new System.Drawing.Point(240, 12);
            this.cboxModel.Name = "cboxModel";
            this.cboxModel.Size = new System.Drawing.Size(60, 21);
            this.cboxModel.TabIndex = 1;
            this.cboxModel.SelectedIndexChanged += new System.EventHandler(this.Selection_Changed);
            // 
            // lblWiring
            // 
            this.lblWiring.AutoSize = true;
            this.lblWiring.Location = new System.Drawing.Point(320, 15);
            this.lblWiring.Name = "lblWiring";
            this.lblWiring.Text = "Wiring:";
            // 
            // cboxWiring
            // 
            this.cboxWiring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxWiring.Items.AddRange(new object[] { "Simple", "Complex", "Distributor" });
            this.cboxWiring.Location = new System.Drawing.Point(375, 12);
            this.cboxWiring.Name = "cboxWiring";
            this.cboxWiring.Size = new System.Drawing.Size(110, 21);
            this.cboxWiring.TabIndex = 2;
            this.cboxWiring.SelectedIndexChanged += new System.EventHandler(this.Selection_Changed);
            // 
            // _wizard
            // 
            this._wizard.Location = new System.Drawing.Point(10, 45);
            this._wizard.Name = "_wizard";
            this._wizard.TabIndex = 3;
            // 
            // grpB1
            // 
            this.grpB1.Controls.Add(this.lblColpix);
            this.grpB1.Controls.Add(this.numColpix);
            this.grpB1.Controls.Add(this.lblRowpix);
            this.grpB1.Controls.Add(this.numRowpix);
            this.grpB1.Controls.Add(this.lblRotate);
            this.grpB1.Controls.Add(this.numRotate);
            this.grpB1.Location = new System.Drawing.Point(445, 45);
            this.grpB1.Name = "grpB1";
            this.grpB1.Size = new System.Drawing.Size(245, 115);
            this.grpB1.TabIndex = 4;
            this.grpB1.TabStop = false;
            this.grpB1.Text = "B1 panel";
            // 
            // lblColpix
            // 
            this.lblColpix.AutoSize = true;
            this.lblColpix.Location = new System.Drawing.Point(10, 25);
            this.lblColpix.Name = "lblColpix";
            this.lblColpix.Text = "Width (pixels):";
            // 
            // numColpix
            // 
            this.numColpix.Location = new System.Drawing.Point(150, 22);
            this.numColpix.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numColpix.Name = "numColpix";
            this.numColpix.Size = new System.Drawing.Size(80, 20);
            this.numColpix.TabIndex = 0;
            // 
            // lblRowpix
            // 
            this.lblRowpix.AutoSize = true;
            this.lblRowpix.Location = new System.Drawing.Point(10, 55);
            this.lblRowpix.Name = "lblRowpix";
            this.lblRowpix.Text = "Height (pixels):";
            // 
            // numRowpix
            // 
            this.numRowpix.Location = new System.Drawing.Point(150, 52);
            this.numRowpix.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.numRowpix.Name = "numRowpix";
            this.numRowpix.Size = new System.Drawing.Size(80, 20);
            this.numRowpix.TabIndex = 1;
            // 
            // lblRotate
            // 
            this.lblRotate.AutoSize = true;
            this.lblRotate.Location = new System.Drawing.Point(10, 85);
            this.lblRotate.Name = "lblRotate";
            this.lblRotate.Text = "Rotation (0-3):";
            // 
            // numRotate
            // 
            this.numRotate.Location = new System.Drawing.Point(150, 82);
            this.numRotate.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numRotate.Name = "numRotate";
            this.numRotate.Size = new System.Drawing.Size(80, 20);
            this.numRotate.TabIndex = 2;
            // 
            // dgvPanels
            // 
            this.dgvPanels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPanels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colViewCol, this.colViewRow, this.colRotate });
            this.dgvPanels.Location = new System.Drawing.Point(10, 45);
            this.dgvPanels.Name = "dgvPanels";
            this.dgvPanels.Size = new System.Drawing.Size(420, 370);
            this.dgvPanels.TabIndex = 5;
            // 
            // colViewCol
            // 
            this.colViewCol.HeaderText = "View column";
            this.colViewCol.Name = "colViewCol";
            this.colViewCol.Width = 110;
            // 
            // colViewRow
            // 
            this.colViewRow.HeaderText = "View row";
            this.colViewRow.Name = "colViewRow";
            this.colViewRow.Width = 110;
            // 
            // colRotate
            // 
            this.colRotate.HeaderText = "Rotation (0-3)";
            this.colRotate.Name = "colRotate";
            this.colRotate.Width = 110;
            // 
            // UControl_LEDDispalyPanle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cboxPort);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cboxModel);
            this.Controls.Add(this.lblWiring);
            this.Controls.Add(this.cboxWiring);
            this.Controls.Add(this._wizard);
            this.Controls.Add(this.grpB1);
            this.Controls.Add(this.dgvPanels);
            this.Name = "UControl_LEDDispalyPanle";
            this.Size = new System.Drawing.Size(700, 430);
            this.grpB1.ResumeLayout(false);
            this.grpB1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numColpix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRowpix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
