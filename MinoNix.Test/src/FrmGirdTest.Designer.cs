namespace MinoNix.Test
{
    partial class FrmGirdTest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGirdTest));
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cboxGrid_H = new System.Windows.Forms.CheckBox();
            this.cboxGrid_V = new System.Windows.Forms.CheckBox();
            this.cboxGrid_L = new System.Windows.Forms.CheckBox();
            this.cboxGrid_R = new System.Windows.Forms.CheckBox();
            this.txtGrid_Scale = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGrid_Speed = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnGrid_ForeColor = new System.Windows.Forms.Button();
            this.btnGrid_BlackColor = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrid_Scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrid_Speed)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.AccessibleDescription = null;
            this.groupBox7.AccessibleName = null;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.BackgroundImage = null;
            this.groupBox7.Controls.Add(this.cboxGrid_H);
            this.groupBox7.Controls.Add(this.cboxGrid_V);
            this.groupBox7.Controls.Add(this.cboxGrid_L);
            this.groupBox7.Controls.Add(this.cboxGrid_R);
            this.groupBox7.Controls.Add(this.txtGrid_Scale);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.txtGrid_Speed);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Font = null;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cboxGrid_H
            // 
            this.cboxGrid_H.AccessibleDescription = null;
            this.cboxGrid_H.AccessibleName = null;
            resources.ApplyResources(this.cboxGrid_H, "cboxGrid_H");
            this.cboxGrid_H.BackgroundImage = null;
            this.cboxGrid_H.Font = null;
            this.cboxGrid_H.Name = "cboxGrid_H";
            this.cboxGrid_H.UseVisualStyleBackColor = true;
            // 
            // cboxGrid_V
            // 
            this.cboxGrid_V.AccessibleDescription = null;
            this.cboxGrid_V.AccessibleName = null;
            resources.ApplyResources(this.cboxGrid_V, "cboxGrid_V");
            this.cboxGrid_V.BackgroundImage = null;
            this.cboxGrid_V.Checked = true;
            this.cboxGrid_V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxGrid_V.Font = null;
            this.cboxGrid_V.Name = "cboxGrid_V";
            this.cboxGrid_V.UseVisualStyleBackColor = true;
            // 
            // cboxGrid_L
            // 
            this.cboxGrid_L.AccessibleDescription = null;
            this.cboxGrid_L.AccessibleName = null;
            resources.ApplyResources(this.cboxGrid_L, "cboxGrid_L");
            this.cboxGrid_L.BackgroundImage = null;
            this.cboxGrid_L.Font = null;
            this.cboxGrid_L.Name = "cboxGrid_L";
            this.cboxGrid_L.UseVisualStyleBackColor = true;
            // 
            // cboxGrid_R
            // 
            this.cboxGrid_R.AccessibleDescription = null;
            this.cboxGrid_R.AccessibleName = null;
            resources.ApplyResources(this.cboxGrid_R, "cboxGrid_R");
            this.cboxGrid_R.BackgroundImage = null;
            this.cboxGrid_R.Font = null;
            this.cboxGrid_R.Name = "cboxGrid_R";
            this.cboxGrid_R.UseVisualStyleBackColor = true;
            // 
            // txtGrid_Scale
            // 
            this.txtGrid_Scale.AccessibleDescription = null;
            this.txtGrid_Scale.AccessibleName = null;
            resources.ApplyResources(this.txtGrid_Scale, "txtGrid_Scale");
            this.txtGrid_Scale.Font = null;
            this.txtGrid_Scale.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtGrid_Scale.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtGrid_Scale.Name = "txtGrid_Scale";
            this.txtGrid_Scale.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = null;
            this.label15.Name = "label15";
            // 
            // txtGrid_Speed
            // 
            this.txtGrid_Speed.AccessibleDescription = null;
            this.txtGrid_Speed.AccessibleName = null;
            resources.ApplyResources(this.txtGrid_Speed, "txtGrid_Speed");
            this.txtGrid_Speed.Font = null;
            this.txtGrid_Speed.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtGrid_Speed.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtGrid_Speed.Name = "txtGrid_Speed";
            this.txtGrid_Speed.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.txtGrid_Speed.ValueChanged += new System.EventHandler(this.txtGrid_Speed_ValueChanged);
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Font = null;
            this.label14.Name = "label14";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.label13.Name = "label13";
            // 
            // btnGrid_ForeColor
            // 
            this.btnGrid_ForeColor.AccessibleDescription = null;
            this.btnGrid_ForeColor.AccessibleName = null;
            resources.ApplyResources(this.btnGrid_ForeColor, "btnGrid_ForeColor");
            this.btnGrid_ForeColor.BackColor = System.Drawing.Color.White;
            this.btnGrid_ForeColor.BackgroundImage = null;
            this.btnGrid_ForeColor.Font = null;
            this.btnGrid_ForeColor.ForeColor = System.Drawing.Color.Black;
            this.btnGrid_ForeColor.Name = "btnGrid_ForeColor";
            this.btnGrid_ForeColor.UseVisualStyleBackColor = false;
            this.btnGrid_ForeColor.Click += new System.EventHandler(this.btnGrid_ForeColor_Click);
            // 
            // btnGrid_BlackColor
            // 
            this.btnGrid_BlackColor.AccessibleDescription = null;
            this.btnGrid_BlackColor.AccessibleName = null;
            resources.ApplyResources(this.btnGrid_BlackColor, "btnGrid_BlackColor");
            this.btnGrid_BlackColor.BackColor = System.Drawing.Color.Black;
            this.btnGrid_BlackColor.BackgroundImage = null;
            this.btnGrid_BlackColor.Font = null;
            this.btnGrid_BlackColor.ForeColor = System.Drawing.Color.Black;
            this.btnGrid_BlackColor.Name = "btnGrid_BlackColor";
            this.btnGrid_BlackColor.UseVisualStyleBackColor = false;
            this.btnGrid_BlackColor.Click += new System.EventHandler(this.btnGrid_BlackColor_Click);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleDescription = null;
            this.btnApply.AccessibleName = null;
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.BackgroundImage = null;
            this.btnApply.Font = null;
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleDescription = null;
            this.btnExit.AccessibleName = null;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.BackgroundImage = null;
            this.btnExit.Font = null;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmGirdTest
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnGrid_ForeColor);
            this.Controls.Add(this.btnGrid_BlackColor);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGirdTest";
            this.Load += new System.EventHandler(this.FrmGirdTest_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrid_Scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrid_Speed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox cboxGrid_H;
        private System.Windows.Forms.CheckBox cboxGrid_V;
        private System.Windows.Forms.CheckBox cboxGrid_L;
        private System.Windows.Forms.CheckBox cboxGrid_R;
        private System.Windows.Forms.NumericUpDown txtGrid_Scale;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown txtGrid_Speed;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnGrid_ForeColor;
        private System.Windows.Forms.Button btnGrid_BlackColor;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ColorDialog colorDialog1;

    }
}
