namespace MinoNix.UI.Correction
{
    partial class UserControl_DisplaySeting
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dots = new System.Windows.Forms.RadioButton();
            this.Even = new System.Windows.Forms.RadioButton();
            this.Odd = new System.Windows.Forms.RadioButton();
            this.All = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Magenta = new System.Windows.Forms.RadioButton();
            this.Cyan = new System.Windows.Forms.RadioButton();
            this.Yellow = new System.Windows.Forms.RadioButton();
            this.White = new System.Windows.Forms.RadioButton();
            this.Blue = new System.Windows.Forms.RadioButton();
            this.Green = new System.Windows.Forms.RadioButton();
            this.Red = new System.Windows.Forms.RadioButton();
            this.Black = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Light100 = new System.Windows.Forms.RadioButton();
            this.Light50 = new System.Windows.Forms.RadioButton();
            this.LightOff = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SwithOff = new System.Windows.Forms.RadioButton();
            this.SwithNo = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.EndModuleCol = new System.Windows.Forms.TextBox();
            this.BegModuleRow = new System.Windows.Forms.TextBox();
            this.EndModuleRow = new System.Windows.Forms.TextBox();
            this.BegModuleCol = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSubhead = new System.Windows.Forms.Label();
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.BtnSend = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pictureBox4);
            this.groupBox5.Controls.Add(this.pictureBox3);
            this.groupBox5.Controls.Add(this.pictureBox2);
            this.groupBox5.Controls.Add(this.pictureBox1);
            this.groupBox5.Controls.Add(this.dots);
            this.groupBox5.Controls.Add(this.Even);
            this.groupBox5.Controls.Add(this.Odd);
            this.groupBox5.Controls.Add(this.All);
            this.groupBox5.Location = new System.Drawing.Point(19, 216);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(665, 113);
            this.groupBox5.TabIndex = 37;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "图案";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::MinoNix.UI.Properties.Resources.Pattern_Module_Dots;
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(498, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(102, 63);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MinoNix.UI.Properties.Resources.Pattern_even;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(339, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(102, 63);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MinoNix.UI.Properties.Resources.Pattern_Odd;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(183, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(102, 63);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MinoNix.UI.Properties.Resources.Pattern_All;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(27, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(102, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // dots
            // 
            this.dots.AutoSize = true;
            this.dots.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dots.Location = new System.Drawing.Point(498, 85);
            this.dots.Name = "dots";
            this.dots.Size = new System.Drawing.Size(146, 19);
            this.dots.TabIndex = 0;
            this.dots.TabStop = true;
            this.dots.Tag = "ModuleDots";
            this.dots.Text = "Pattern Module Dots";
            this.dots.UseVisualStyleBackColor = true;
            this.dots.CheckedChanged += new System.EventHandler(this.All_CheckedChanged);
            // 
            // Even
            // 
            this.Even.AutoSize = true;
            this.Even.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Even.Location = new System.Drawing.Point(339, 85);
            this.Even.Name = "Even";
            this.Even.Size = new System.Drawing.Size(97, 19);
            this.Even.TabIndex = 0;
            this.Even.TabStop = true;
            this.Even.Tag = "Even";
            this.Even.Text = "Pattern Even";
            this.Even.UseVisualStyleBackColor = true;
            this.Even.CheckedChanged += new System.EventHandler(this.All_CheckedChanged);
            // 
            // Odd
            // 
            this.Odd.AutoSize = true;
            this.Odd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Odd.Location = new System.Drawing.Point(183, 85);
            this.Odd.Name = "Odd";
            this.Odd.Size = new System.Drawing.Size(96, 19);
            this.Odd.TabIndex = 0;
            this.Odd.TabStop = true;
            this.Odd.Tag = "Odd";
            this.Odd.Text = "Pattern Odd";
            this.Odd.UseVisualStyleBackColor = true;
            this.Odd.CheckedChanged += new System.EventHandler(this.All_CheckedChanged);
            // 
            // All
            // 
            this.All.AutoSize = true;
            this.All.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.All.Location = new System.Drawing.Point(27, 85);
            this.All.Name = "All";
            this.All.Size = new System.Drawing.Size(84, 19);
            this.All.TabIndex = 0;
            this.All.TabStop = true;
            this.All.Tag = "All";
            this.All.Text = "Pattern All";
            this.All.UseVisualStyleBackColor = true;
            this.All.CheckedChanged += new System.EventHandler(this.All_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Magenta);
            this.groupBox4.Controls.Add(this.Cyan);
            this.groupBox4.Controls.Add(this.Yellow);
            this.groupBox4.Controls.Add(this.White);
            this.groupBox4.Controls.Add(this.Blue);
            this.groupBox4.Controls.Add(this.Green);
            this.groupBox4.Controls.Add(this.Red);
            this.groupBox4.Controls.Add(this.Black);
            this.groupBox4.Location = new System.Drawing.Point(19, 138);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(665, 72);
            this.groupBox4.TabIndex = 36;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "颜色";
            // 
            // Magenta
            // 
            this.Magenta.AutoSize = true;
            this.Magenta.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Magenta.Location = new System.Drawing.Point(561, 34);
            this.Magenta.Name = "Magenta";
            this.Magenta.Size = new System.Drawing.Size(61, 19);
            this.Magenta.TabIndex = 0;
            this.Magenta.TabStop = true;
            this.Magenta.Tag = "Magenta";
            this.Magenta.Text = "品红色";
            this.Magenta.UseVisualStyleBackColor = true;
            this.Magenta.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // Cyan
            // 
            this.Cyan.AutoSize = true;
            this.Cyan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cyan.Location = new System.Drawing.Point(483, 34);
            this.Cyan.Name = "Cyan";
            this.Cyan.Size = new System.Drawing.Size(61, 19);
            this.Cyan.TabIndex = 0;
            this.Cyan.TabStop = true;
            this.Cyan.Tag = "Cyan";
            this.Cyan.Text = "蓝绿色";
            this.Cyan.UseVisualStyleBackColor = true;
            this.Cyan.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // Yellow
            // 
            this.Yellow.AutoSize = true;
            this.Yellow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Yellow.Location = new System.Drawing.Point(416, 34);
            this.Yellow.Name = "Yellow";
            this.Yellow.Size = new System.Drawing.Size(49, 19);
            this.Yellow.TabIndex = 0;
            this.Yellow.TabStop = true;
            this.Yellow.Tag = "Yellow";
            this.Yellow.Text = "黄色";
            this.Yellow.UseVisualStyleBackColor = true;
            this.Yellow.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // White
            // 
            this.White.AutoSize = true;
            this.White.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.White.Location = new System.Drawing.Point(339, 34);
            this.White.Name = "White";
            this.White.Size = new System.Drawing.Size(49, 19);
            this.White.TabIndex = 0;
            this.White.TabStop = true;
            this.White.Tag = "White";
            this.White.Text = "白色";
            this.White.UseVisualStyleBackColor = true;
            this.White.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // Blue
            // 
            this.Blue.AutoSize = true;
            this.Blue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Blue.Location = new System.Drawing.Point(260, 34);
            this.Blue.Name = "Blue";
            this.Blue.Size = new System.Drawing.Size(49, 19);
            this.Blue.TabIndex = 0;
            this.Blue.TabStop = true;
            this.Blue.Tag = "Blue";
            this.Blue.Text = "蓝色";
            this.Blue.UseVisualStyleBackColor = true;
            this.Blue.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // Green
            // 
            this.Green.AutoSize = true;
            this.Green.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Green.Location = new System.Drawing.Point(183, 34);
            this.Green.Name = "Green";
            this.Green.Size = new System.Drawing.Size(49, 19);
            this.Green.TabIndex = 0;
            this.Green.TabStop = true;
            this.Green.Tag = "Green";
            this.Green.Text = "绿色";
            this.Green.UseVisualStyleBackColor = true;
            this.Green.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // Red
            // 
            this.Red.AutoSize = true;
            this.Red.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Red.Location = new System.Drawing.Point(104, 34);
            this.Red.Name = "Red";
            this.Red.Size = new System.Drawing.Size(49, 19);
            this.Red.TabIndex = 0;
            this.Red.TabStop = true;
            this.Red.Tag = "Red";
            this.Red.Text = "红色";
            this.Red.UseVisualStyleBackColor = true;
            this.Red.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // Black
            // 
            this.Black.AutoSize = true;
            this.Black.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Black.Location = new System.Drawing.Point(27, 34);
            this.Black.Name = "Black";
            this.Black.Size = new System.Drawing.Size(49, 19);
            this.Black.TabIndex = 0;
            this.Black.TabStop = true;
            this.Black.Tag = "Black";
            this.Black.Text = "黑色";
            this.Black.UseVisualStyleBackColor = true;
            this.Black.CheckedChanged += new System.EventHandler(this.Black_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Light100);
            this.groupBox3.Controls.Add(this.Light50);
            this.groupBox3.Controls.Add(this.LightOff);
            this.groupBox3.Location = new System.Drawing.Point(462, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(147, 76);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "亮度";
            // 
            // Light100
            // 
            this.Light100.AutoSize = true;
            this.Light100.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Light100.Location = new System.Drawing.Point(83, 48);
            this.Light100.Name = "Light100";
            this.Light100.Size = new System.Drawing.Size(57, 19);
            this.Light100.TabIndex = 0;
            this.Light100.TabStop = true;
            this.Light100.Tag = "Light100";
            this.Light100.Text = "100%";
            this.Light100.UseVisualStyleBackColor = true;
            this.Light100.CheckedChanged += new System.EventHandler(this.LightOff_CheckedChanged);
            // 
            // Light50
            // 
            this.Light50.AutoSize = true;
            this.Light50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Light50.Location = new System.Drawing.Point(14, 48);
            this.Light50.Name = "Light50";
            this.Light50.Size = new System.Drawing.Size(50, 19);
            this.Light50.TabIndex = 0;
            this.Light50.TabStop = true;
            this.Light50.Tag = "Light50";
            this.Light50.Text = "50%";
            this.Light50.UseVisualStyleBackColor = true;
            this.Light50.CheckedChanged += new System.EventHandler(this.LightOff_CheckedChanged);
            // 
            // LightOff
            // 
            this.LightOff.AutoSize = true;
            this.LightOff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LightOff.Location = new System.Drawing.Point(14, 21);
            this.LightOff.Name = "LightOff";
            this.LightOff.Size = new System.Drawing.Size(43, 19);
            this.LightOff.TabIndex = 0;
            this.LightOff.TabStop = true;
            this.LightOff.Tag = "LightOff";
            this.LightOff.Text = "Off";
            this.LightOff.UseVisualStyleBackColor = true;
            this.LightOff.CheckedChanged += new System.EventHandler(this.LightOff_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SwithOff);
            this.groupBox2.Controls.Add(this.SwithNo);
            this.groupBox2.Location = new System.Drawing.Point(377, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(79, 76);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "校正";
            // 
            // SwithOff
            // 
            this.SwithOff.AutoSize = true;
            this.SwithOff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SwithOff.Location = new System.Drawing.Point(13, 48);
            this.SwithOff.Name = "SwithOff";
            this.SwithOff.Size = new System.Drawing.Size(37, 19);
            this.SwithOff.TabIndex = 0;
            this.SwithOff.TabStop = true;
            this.SwithOff.Tag = "SwithOff";
            this.SwithOff.Text = "关";
            this.SwithOff.UseVisualStyleBackColor = true;
            this.SwithOff.CheckedChanged += new System.EventHandler(this.SwithNo_CheckedChanged);
            // 
            // SwithNo
            // 
            this.SwithNo.AutoSize = true;
            this.SwithNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SwithNo.Location = new System.Drawing.Point(13, 21);
            this.SwithNo.Name = "SwithNo";
            this.SwithNo.Size = new System.Drawing.Size(37, 19);
            this.SwithNo.TabIndex = 0;
            this.SwithNo.TabStop = true;
            this.SwithNo.Tag = "SwithNo";
            this.SwithNo.Text = "开";
            this.SwithNo.UseVisualStyleBackColor = true;
            this.SwithNo.CheckedChanged += new System.EventHandler(this.SwithNo_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(172, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 31;
            this.label6.Text = "结束行数：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(172, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "开始行数：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(16, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 33;
            this.label4.Text = "结束列数：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(16, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 32;
            this.label3.Text = "开始列数：";
            // 
            // EndModuleCol
            // 
            this.EndModuleCol.Location = new System.Drawing.Point(89, 103);
            this.EndModuleCol.Name = "EndModuleCol";
            this.EndModuleCol.Size = new System.Drawing.Size(59, 23);
            this.EndModuleCol.TabIndex = 38;
            this.EndModuleCol.TextChanged += new System.EventHandler(this.EndModuleCol_TextChanged);
            // 
            // BegModuleRow
            // 
            this.BegModuleRow.Location = new System.Drawing.Point(245, 64);
            this.BegModuleRow.Name = "BegModuleRow";
            this.BegModuleRow.Size = new System.Drawing.Size(59, 23);
            this.BegModuleRow.TabIndex = 38;
            this.BegModuleRow.TextChanged += new System.EventHandler(this.BegModuleRow_TextChanged);
            // 
            // EndModuleRow
            // 
            this.EndModuleRow.Location = new System.Drawing.Point(245, 103);
            this.EndModuleRow.Name = "EndModuleRow";
            this.EndModuleRow.Size = new System.Drawing.Size(59, 23);
            this.EndModuleRow.TabIndex = 38;
            this.EndModuleRow.TextChanged += new System.EventHandler(this.EndModuleRow_TextChanged);
            // 
            // BegModuleCol
            // 
            this.BegModuleCol.Location = new System.Drawing.Point(89, 64);
            this.BegModuleCol.Name = "BegModuleCol";
            this.BegModuleCol.Size = new System.Drawing.Size(59, 23);
            this.BegModuleCol.TabIndex = 38;
            this.BegModuleCol.TextChanged += new System.EventHandler(this.BegModuleCol_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::MinoNix.UI.Properties.Resources._70;
            this.panel1.Controls.Add(this.lblSubhead);
            this.panel1.Controls.Add(this.lblMainTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 40);
            this.panel1.TabIndex = 0;
            // 
            // lblSubhead
            // 
            this.lblSubhead.AutoSize = true;
            this.lblSubhead.BackColor = System.Drawing.Color.Transparent;
            this.lblSubhead.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSubhead.ForeColor = System.Drawing.Color.White;
            this.lblSubhead.Location = new System.Drawing.Point(401, 19);
            this.lblSubhead.Name = "lblSubhead";
            this.lblSubhead.Size = new System.Drawing.Size(127, 15);
            this.lblSubhead.TabIndex = 2;
            this.lblSubhead.Text = "根据相机协议进行设置";
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.AutoSize = true;
            this.lblMainTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMainTitle.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMainTitle.ForeColor = System.Drawing.Color.White;
            this.lblMainTitle.Location = new System.Drawing.Point(54, 14);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(64, 18);
            this.lblMainTitle.TabIndex = 1;
            this.lblMainTitle.Text = "较正设置";
            // 
            // BtnSend
            // 
            this.BtnSend.Image = global::MinoNix.UI.Properties.Resources._59;
            this.BtnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSend.Location = new System.Drawing.Point(579, 358);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(88, 24);
            this.BtnSend.TabIndex = 39;
            this.BtnSend.Text = "发送(&S)";
            this.BtnSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSend.UseVisualStyleBackColor = true;
            this.BtnSend.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // UserControl_DisplaySeting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BtnSend);
            this.Controls.Add(this.EndModuleRow);
            this.Controls.Add(this.BegModuleRow);
            this.Controls.Add(this.BegModuleCol);
            this.Controls.Add(this.EndModuleCol);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UserControl_DisplaySeting";
            this.Size = new System.Drawing.Size(694, 385);
            this.Load += new System.EventHandler(this.UserControl_DisplaySeting_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMainTitle;
        private System.Windows.Forms.Label lblSubhead;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton dots;
        private System.Windows.Forms.RadioButton Even;
        private System.Windows.Forms.RadioButton Odd;
        private System.Windows.Forms.RadioButton All;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton Magenta;
        private System.Windows.Forms.RadioButton Cyan;
        private System.Windows.Forms.RadioButton Yellow;
        private System.Windows.Forms.RadioButton White;
        private System.Windows.Forms.RadioButton Blue;
        private System.Windows.Forms.RadioButton Green;
        private System.Windows.Forms.RadioButton Red;
        private System.Windows.Forms.RadioButton Black;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton Light100;
        private System.Windows.Forms.RadioButton Light50;
        private System.Windows.Forms.RadioButton LightOff;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton SwithOff;
        private System.Windows.Forms.RadioButton SwithNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox EndModuleCol;
        private System.Windows.Forms.TextBox BegModuleRow;
        private System.Windows.Forms.TextBox EndModuleRow;
        private System.Windows.Forms.TextBox BegModuleCol;
        private System.Windows.Forms.Button BtnSend;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
