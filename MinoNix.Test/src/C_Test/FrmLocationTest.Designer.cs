namespace C_Test
{
    partial class FrmLocationTest
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSet = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCellSize = new System.Windows.Forms.NumericUpDown();
            this.lblLocation = new System.Windows.Forms.Label();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.pnlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellSize)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSet
            // 
            this.pnlSet.Controls.Add(this.label1);
            this.pnlSet.Controls.Add(this.txtCellSize);
            this.pnlSet.Controls.Add(this.lblLocation);
            this.pnlSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSet.Location = new System.Drawing.Point(0, 0);
            this.pnlSet.Name = "pnlSet";
            this.pnlSet.Size = new System.Drawing.Size(640, 30);
            this.pnlSet.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cell size:";
            // 
            // txtCellSize
            // 
            this.txtCellSize.Location = new System.Drawing.Point(80, 5);
            this.txtCellSize.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtCellSize.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.txtCellSize.Name = "txtCellSize";
            this.txtCellSize.Size = new System.Drawing.Size(60, 20);
            this.txtCellSize.TabIndex = 1;
            this.txtCellSize.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.txtCellSize.ValueChanged += new System.EventHandler(this.txtCellSize_ValueChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(150, 8);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(300, 18);
            this.lblLocation.TabIndex = 2;
            this.lblLocation.Text = "X: 0  Y: 0  Width: 0  Height: 0";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 30);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(640, 450);
            this.pnlGrid.TabIndex = 1;
            this.pnlGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGrid_Paint);
            this.pnlGrid.Resize += new System.EventHandler(this.pnlGrid_Resize);
            // 
            // FrmLocationTest
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlSet);
            this.Name = "FrmLocationTest";
            this.Text = "Location test";
            this.LocationChanged += new System.EventHandler(this.FrmLocationTest_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmLocationTest_LocationChanged);
            this.pnlSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCellSize)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown txtCellSize;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Panel pnlGrid;

    }
}
