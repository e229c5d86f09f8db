namespace MinoNix.UI
{
    partial class UControl_VideoInputSource
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSource;
        private System.Windows.Forms.Label lblVideoInput;
        private System.Windows.Forms.ComboBox cboxVideoInput;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.ComboBox cboxFrame;
        private System.Windows.Forms.Label lblSourceSize;
        private System.Windows.Forms.NumericUpDown numSourceWidth;
        private System.Windows.Forms.Label lblX1;
        private System.Windows.Forms.NumericUpDown numSourceHeight;
        private System.Windows.Forms.GroupBox grpOutput;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.NumericUpDown numStartX;
        private System.Windows.Forms.Label lblComma;
        private System.Windows.Forms.NumericUpDown numStartY;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.NumericUpDown numSizeWidth;
        private System.Windows.Forms.Label lblX2;
        private System.Windows.Forms.NumericUpDown numSizeHeight;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMaxValue;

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
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.lblVideoInput = new System.Windows.Forms.Label();
            this.cboxVideoInput = new System.Windows.Forms.ComboBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.cboxFrame = new System.Windows.Forms.ComboBox();
            this.lblSourceSize = new System.Windows.Forms.Label();
            this.numSourceWidth = new System.Windows.Forms.NumericUpDown();
            this.lblX1 = new System.Windows.Forms.Label();
            this.numSourceHeight = new System.Windows.Forms.NumericUpDown();
            this.grpOutput = new System.Windows.Forms.GroupBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.numStartX = new System.Windows.Forms.NumericUpDown();
            this.lblComma = new System.Windows.Forms.Label();
            this.numStartY = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.numSizeWidth = new System.Windows.Forms.NumericUpDown();
            this.lblX2 = new System.Windows.Forms.Label();
            this.numSizeHeight = new System.Windows.Forms.NumericUpDown();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMaxValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numSourceWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSourceHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeHeight)).BeginInit();
            this.grpSource.SuspendLayout();
            this.grpOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.lblVideoInput);
            this.grpSource.Controls.Add(this.cboxVideoInput);
            this.grpSource.Controls.Add(this.lblFrame);
            this.grpSource.Controls.Add(this.cboxFrame);
            this.grpSource.Controls.Add(this.lblSourceSize);
            this.grpSource.Controls.Add(this.numSourceWidth);
            this.grpSource.Controls.Add(this.lblX1);
            this.grpSource.Controls.Add(this.numSourceHeight);
            this.grpSource.Location = new System.Drawing.Point(20, 20);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(660, 145);
            this.grpSource.TabIndex = 0;
            this.grpSource.TabStop = false;
            this.grpSource.Text = "Video source";
            // 
            // lblVideoInput
            // 
            this.lblVideoInput.AutoSize = true;
            this.lblVideoInput.Location = new System.Drawing.Point(20, 33);
            this.lblVideoInput.Name = "lblVideoInput";
            this.lblVideoInput.Text = "Video input:";
            // 
            // cboxVideoInput
            // 
            this.cboxVideoInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxVideoInput.Location = new System.Drawing.Point(240, 30);
            this.cboxVideoInput.Name = "cboxVideoInput";
            this.cboxVideoInput.Size = new System.Drawing.Size(200, 21);
            this.cboxVideoInput.TabIndex = 1;
            // 
            // lblFrame
            // 
            this.lblFrame.AutoSize = true;
            this.lblFrame.Location = new System.Drawing.Point(20, 68);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Text = "Source frame rate:";
            // 
            // cboxFrame
            // 
            this.cboxFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxFrame.Location = new System.Drawing.Point(240, 65);
            this.cboxFrame.Name = "cboxFrame";
            this.cboxFrame.Size = new System.Drawing.Size(200, 21);
            this.cboxFrame.TabIndex = 2;
            // 
            // lblSourceSize
            // 
            this.lblSourceSize.AutoSize = true;
            this.lblSourceSize.Location = new System.Drawing.Point(20, 103);
            this.lblSourceSize.Name = "lblSourceSize";
            this.lblSourceSize.Text = "Source size (width x height):";
            // 
            // numSourceWidth
            // 
            this.numSourceWidth.Location = new System.Drawing.Point(240, 100);
            this.numSourceWidth.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numSourceWidth.Name = "numSourceWidth";
            this.numSourceWidth.Size = new System.Drawing.Size(90, 20);
            this.numSourceWidth.TabIndex = 3;
            // 
            // lblX1
            // 
            this.lblX1.AutoSize = true;
            this.lblX1.Location = new System.Drawing.Point(336, 103);
            this.lblX1.Name = "lblX1";
            this.lblX1.Text = "x";
            // 
            // numSourceHeight
            // 
            this.numSourceHeight.Location = new System.Drawing.Point(350, 100);
            this.numSourceHeight.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numSourceHeight.Name = "numSourceHeight";
            this.numSourceHeight.Size = new System.Drawing.Size(90, 20);
            this.numSourceHeight.TabIndex = 4;
            // 
            // grpOutput
            // 
            this.grpOutput.Controls.Add(this.lblStart);
            this.grpOutput.Controls.Add(this.numStartX);
            this.grpOutput.Controls.Add(this.lblComma);
            this.grpOutput.Controls.Add(this.numStartY);
            this.grpOutput.Controls.Add(this.lblSize);
            this.grpOutput.Controls.Add(this.numSizeWidth);
            this.grpOutput.Controls.Add(this.lblX2);
            this.grpOutput.Controls.Add(this.numSizeHeight);
            this.grpOutput.Controls.Add(this.lblMax);
            this.grpOutput.Controls.Add(this.lblMaxValue);
            this.grpOutput.Location = new System.Drawing.Point(20, 185);
            this.grpOutput.Name = "grpOutput";
            this.grpOutput.Size = new System.Drawing.Size(660, 145);
            this.grpOutput.TabIndex = 5;
            this.grpOutput.TabStop = false;
            this.grpOutput.Text = "Output window";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(20, 33);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "Start (X, Y):";
            // 
            // numStartX
            // 
            this.numStartX.Location = new System.Drawing.Point(240, 30);
            this.numStartX.Name = "numStartX";
            this.numStartX.Size = new System.Drawing.Size(90, 20);
            this.numStartX.TabIndex = 6;
            // 
            // lblComma
            // 
            this.lblComma.AutoSize = true;
            this.lblComma.Location = new System.Drawing.Point(336, 33);
            this.lblComma.Name = "lblComma";
            this.lblComma.Text = ",";
            // 
            // numStartY
            // 
            this.numStartY.Location = new System.Drawing.Point(350, 30);
            this.numStartY.Name = "numStartY";
            this.numStartY.Size = new System.Drawing.Size(90, 20);
            this.numStartY.TabIndex = 7;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(20, 68);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "Size (width x height):";
            // 
            // numSizeWidth
            // 
            this.numSizeWidth.Location = new System.Drawing.Point(240, 65);
            this.numSizeWidth.Name = "numSizeWidth";
            this.numSizeWidth.Size = new System.Drawing.Size(90, 20);
            this.numSizeWidth.TabIndex = 8;
            // 
            // lblX2
            // 
            this.lblX2.AutoSize = true;
            this.lblX2.Location = new System.Drawing.Point(336, 68);
            this.lblX2.Name = "lblX2";
            this.lblX2.Text = "x";
            // 
            // numSizeHeight
            // 
            this.numSizeHeight.Location = new System.Drawing.Point(350, 65);
            this.numSizeHeight.Name = "numSizeHeight";
            this.numSizeHeight.Size = new System.Drawing.Size(90, 20);
            this.numSizeHeight.TabIndex = 9;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(20, 103);
            this.lblMax.Name = "lblMax";
            this.lblMax.Text = "Largest output of the controller:";
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.AutoSize = true;
            this.lblMaxValue.Location = new System.Drawing.Point(240, 103);
            this.lblMaxValue.Name = "lblMaxValue";
            // 
            // UControl_VideoInputSource
            // 
            this.Controls.Add(this.grpSource);
            this.Controls.Add(this.grpOutput);
            this.Name = "UControl_VideoInputSource";
            this.Size = new System.Drawing.Size(700, 460);
            ((System.ComponentModel.ISupportInitialize)(this.numSourceWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSourceHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSizeHeight)).EndInit();
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
