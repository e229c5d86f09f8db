namespace MinoNix.UI
{
    partial class FrmLightPanelLayout
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel palLayout;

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
            this.palLayout = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // palLayout
            // 
            this.palLayout.Location = new System.Drawing.Point(0, 0);
            this.palLayout.Name = "palLayout";
            this.palLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palLayout.BackColor = System.Drawing.Color.White;
            this.palLayout.Size = new System.Drawing.Size(780, 400);
            this.palLayout.TabIndex = 0;
            this.palLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.palLayout_Paint);
            this.palLayout.Resize += new System.EventHandler(this.palLayout_Resize);
            // 
            // FrmLightPanelLayout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(780, 400);
            this.Controls.Add(this.palLayout);
            this.Name = "FrmLightPanelLayout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Module layout";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
