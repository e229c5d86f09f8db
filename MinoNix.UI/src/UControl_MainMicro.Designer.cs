namespace MinoNix.UI
{
    partial class UControl_MainMicro
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Button btnVideoInputSource;
        public System.Windows.Forms.Button btnControler;
        public System.Windows.Forms.Button btnDistributor;
        public System.Windows.Forms.Button btnDisplayPanle;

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
            this.btnVideoInputSource = new System.Windows.Forms.Button();
            this.btnControler = new System.Windows.Forms.Button();
            this.btnDistributor = new System.Windows.Forms.Button();
            this.btnDisplayPanle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(130, 60);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Choose the settings to edit:";
            // 
            // btnVideoInputSource
            // 
            this.btnVideoInputSource.Location = new System.Drawing.Point(130, 100);
            this.btnVideoInputSource.Name = "btnVideoInputSource";
            this.btnVideoInputSource.Size = new System.Drawing.Size(200, 80);
            this.btnVideoInputSource.TabIndex = 1;
            this.btnVideoInputSource.Text = "Video input source";
            this.btnVideoInputSource.BackColor = System.Drawing.SystemColors.Control;
            this.btnVideoInputSource.UseVisualStyleBackColor = false;
            // 
            // btnControler
            // 
            this.btnControler.Location = new System.Drawing.Point(370, 100);
            this.btnControler.Name = "btnControler";
            this.btnControler.Size = new System.Drawing.Size(200, 80);
            this.btnControler.TabIndex = 2;
            this.btnControler.Text = "Controller";
            this.btnControler.BackColor = System.Drawing.SystemColors.Control;
            this.btnControler.UseVisualStyleBackColor = false;
            // 
            // btnDistributor
            // 
            this.btnDistributor.Location = new System.Drawing.Point(130, 220);
            this.btnDistributor.Name = "btnDistributor";
            this.btnDistributor.Size = new System.Drawing.Size(200, 80);
            this.btnDistributor.TabIndex = 3;
            this.btnDistributor.Text = "Distributor";
            this.btnDistributor.BackColor = System.Drawing.SystemColors.Control;
            this.btnDistributor.UseVisualStyleBackColor = false;
            // 
            // btnDisplayPanle
            // 
            this.btnDisplayPanle.Location = new System.Drawing.Point(370, 220);
            this.btnDisplayPanle.Name = "btnDisplayPanle";
            this.btnDisplayPanle.Size = new System.Drawing.Size(200, 80);
            this.btnDisplayPanle.TabIndex = 4;
            this.btnDisplayPanle.Text = "LED display panel";
            this.btnDisplayPanle.BackColor = System.Drawing.SystemColors.Control;
            this.btnDisplayPanle.UseVisualStyleBackColor = false;
            // 
            // UControl_MainMicro
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnVideoInputSource);
            this.Controls.Add(this.btnControler);
            this.Controls.Add(this.btnDistributor);
            this.Controls.Add(this.btnDisplayPanle);
            this.Name = "UControl_MainMicro";
            this.Size = new System.Drawing.Size(700, 460);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
