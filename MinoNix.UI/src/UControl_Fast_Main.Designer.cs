namespace MinoNix.UI
{
    partial class UControl_Fast_Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Button btnControler;
        public System.Windows.Forms.Button btnDistributor;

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
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnControler = new System.Windows.Forms.Button();
            this.btnDistributor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(130, 60);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Fibre system: choose the settings to edit:";
            // 
            // btnControler
            // 
            this.btnControler.Location = new System.Drawing.Point(130, 100);
            this.btnControler.Name = "btnControler";
            this.btnControler.Size = new System.Drawing.Size(200, 80);
            this.btnControler.TabIndex = 1;
            this.btnControler.Text = "Controller";
            this.btnControler.BackColor = System.Drawing.SystemColors.Control;
            this.btnControler.UseVisualStyleBackColor = false;
            // 
            // btnDistributor
            // 
            this.btnDistributor.Location = new System.Drawing.Point(370, 100);
            this.btnDistributor.Name = "btnDistributor";
            this.btnDistributor.Size = new System.Drawing.Size(200, 80);
            this.btnDistributor.TabIndex = 2;
            this.btnDistributor.Text = "Distributor";
            this.btnDistributor.BackColor = System.Drawing.SystemColors.Control;
            this.btnDistributor.UseVisualStyleBackColor = false;
            // 
            // UControl_Fast_Main
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnControler);
            this.Controls.Add(this.btnDistributor);
            this.Name = "UControl_Fast_Main";
            this.Size = new System.Drawing.Size(700, 460);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
