namespace MinoNix.Control
{
    partial class FrmMain2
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain2));
            this.btnMenuFormSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuLangage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuExitTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuSPSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuAutoStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbtnHome = new System.Windows.Forms.ToolStripButton();
            this.tbtnBack = new System.Windows.Forms.ToolStripButton();
            this.tbtnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnNewDevice = new System.Windows.Forms.ToolStripButton();
            this.tbtnLoadConfig = new System.Windows.Forms.ToolStripButton();
            this.tbtnSaveas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnColor = new System.Windows.Forms.ToolStripButton();
            this.tbtnSPSetting = new System.Windows.Forms.ToolStripButton();
            this.tbtnTest = new System.Windows.Forms.ToolStripButton();
            this.btnCheck = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblDeviceName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnMenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuNewDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuSaveAsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuImportFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuBringht = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAutoLight = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPowerProtect = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuGamma = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSpecial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMenuOnlineUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuDviEdid = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuDotDetermination = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImageScan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMainControlSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmpassword = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTimeOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPowertimeOff = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuAutoTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuColorTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuScanTest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenuUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.GraybarTest = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationSet = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMenuFormSetting
            // 
            this.btnMenuFormSetting.Name = "btnMenuFormSetting";
            resources.ApplyResources(this.btnMenuFormSetting, "btnMenuFormSetting");
            this.btnMenuFormSetting.Click += new System.EventHandler(this.btnMenuFormSetting_Click);
            // 
            // btnMenuHelp
            // 
            this.btnMenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuAbout});
            this.btnMenuHelp.Name = "btnMenuHelp";
            resources.ApplyResources(this.btnMenuHelp, "btnMenuHelp");
            // 
            // btnMenuAbout
            // 
            this.btnMenuAbout.Name = "btnMenuAbout";
            resources.ApplyResources(this.btnMenuAbout, "btnMenuAbout");
            this.btnMenuAbout.Click += new System.EventHandler(this.btnMenuAbout_Click);
            // 
            // btnMenuLangage
            // 
            this.btnMenuLangage.Name = "btnMenuLangage";
            resources.ApplyResources(this.btnMenuLangage, "btnMenuLangage");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // btnMenuExitTest
            // 
            this.btnMenuExitTest.Name = "btnMenuExitTest";
            resources.ApplyResources(this.btnMenuExitTest, "btnMenuExitTest");
            this.btnMenuExitTest.Click += new System.EventHandler(this.btnMenuExitTest_Click);
            // 
            // btnMenuSetting
            // 
            this.btnMenuSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuSPSetting,
            this.btnMenuAutoStart});
            this.btnMenuSetting.Name = "btnMenuSetting";
            resources.ApplyResources(this.btnMenuSetting, "btnMenuSetting");
            // 
            // btnMenuSPSetting
            // 
            this.btnMenuSPSetting.Image = global::MinoNix.Control.Properties.Resources._80;
            this.btnMenuSPSetting.Name = "btnMenuSPSetting";
            resources.ApplyResources(this.btnMenuSPSetting, "btnMenuSPSetting");
            this.btnMenuSPSetting.Click += new System.EventHandler(this.btnMenuSPSetting_Click);
            // 
            // btnMenuAutoStart
            // 
            this.btnMenuAutoStart.CheckOnClick = true;
            this.btnMenuAutoStart.Name = "btnMenuAutoStart";
            resources.ApplyResources(this.btnMenuAutoStart, "btnMenuAutoStart");
            this.btnMenuAutoStart.Click += new System.EventHandler(this.btnMenuAutoStart_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnHome,
            this.tbtnBack,
            this.tbtnGo,
            this.toolStripSeparator2,
            this.tbtnNewDevice,
            this.tbtnLoadConfig,
            this.tbtnSaveas,
            this.toolStripSeparator1,
            this.tbtnColor,
            this.tbtnSPSetting,
            this.tbtnTest,
            this.btnCheck});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbtnHome
            // 
            resources.ApplyResources(this.tbtnHome, "tbtnHome");
            this.tbtnHome.BackgroundImage = global::MinoNix.Control.Properties.Resources._81;
            this.tbtnHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnHome.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnHome.Name = "tbtnHome";
            this.tbtnHome.Click += new System.EventHandler(this.tbtnHome_Click);
            // 
            // tbtnBack
            // 
            resources.ApplyResources(this.tbtnBack, "tbtnBack");
            this.tbtnBack.BackgroundImage = global::MinoNix.Control.Properties.Resources._84;
            this.tbtnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnBack.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnBack.Name = "tbtnBack";
            this.tbtnBack.Click += new System.EventHandler(this.tbtnBack_Click);
            // 
            // tbtnGo
            // 
            resources.ApplyResources(this.tbtnGo, "tbtnGo");
            this.tbtnGo.BackgroundImage = global::MinoNix.Control.Properties.Resources._85;
            this.tbtnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnGo.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnGo.Name = "tbtnGo";
            this.tbtnGo.Click += new System.EventHandler(this.tbtnGo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tbtnNewDevice
            // 
            resources.ApplyResources(this.tbtnNewDevice, "tbtnNewDevice");
            this.tbtnNewDevice.BackgroundImage = global::MinoNix.Control.Properties.Resources._5;
            this.tbtnNewDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnNewDevice.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnNewDevice.Name = "tbtnNewDevice";
            this.tbtnNewDevice.Click += new System.EventHandler(this.tbtnNewDevice_Click);
            // 
            // tbtnLoadConfig
            // 
            resources.ApplyResources(this.tbtnLoadConfig, "tbtnLoadConfig");
            this.tbtnLoadConfig.BackgroundImage = global::MinoNix.Control.Properties.Resources._68;
            this.tbtnLoadConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnLoadConfig.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnLoadConfig.Name = "tbtnLoadConfig";
            this.tbtnLoadConfig.Click += new System.EventHandler(this.tbtnLoadConfig_Click);
            // 
            // tbtnSaveas
            // 
            resources.ApplyResources(this.tbtnSaveas, "tbtnSaveas");
            this.tbtnSaveas.BackgroundImage = global::MinoNix.Control.Properties.Resources._62;
            this.tbtnSaveas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnSaveas.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnSaveas.Name = "tbtnSaveas";
            this.tbtnSaveas.Click += new System.EventHandler(this.tbtnSaveas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tbtnColor
            // 
            resources.ApplyResources(this.tbtnColor, "tbtnColor");
            this.tbtnColor.BackgroundImage = global::MinoNix.Control.Properties.Resources._2;
            this.tbtnColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnColor.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnColor.Name = "tbtnColor";
            this.tbtnColor.Click += new System.EventHandler(this.tbtnColor_Click);
            // 
            // tbtnSPSetting
            // 
            resources.ApplyResources(this.tbtnSPSetting, "tbtnSPSetting");
            this.tbtnSPSetting.BackgroundImage = global::MinoNix.Control.Properties.Resources._80;
            this.tbtnSPSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnSPSetting.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnSPSetting.Name = "tbtnSPSetting";
            this.tbtnSPSetting.Click += new System.EventHandler(this.tbtnSPSetting_Click);
            // 
            // tbtnTest
            // 
            resources.ApplyResources(this.tbtnTest, "tbtnTest");
            this.tbtnTest.BackgroundImage = global::MinoNix.Control.Properties.Resources._83;
            this.tbtnTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnTest.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnTest.Name = "tbtnTest";
            this.tbtnTest.Click += new System.EventHandler(this.tbtnTest_Click);
            // 
            // btnCheck
            // 
            resources.ApplyResources(this.btnCheck, "btnCheck");
            this.btnCheck.BackgroundImage = global::MinoNix.Control.Properties.Resources._1;
            this.btnCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCheck.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Click += new System.EventHandler(this.btnMenuCheck_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlblDeviceName});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // tlblDeviceName
            // 
            this.tlblDeviceName.Name = "tlblDeviceName";
            resources.ApplyResources(this.tlblDeviceName, "tlblDeviceName");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuFile,
            this.btnMenuFunction,
            this.btnMenuTest,
            this.btnMenuSetting,
            this.btnMenuLangage,
            this.btnMenuHelp});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // btnMenuFile
            // 
            this.btnMenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuNewDevice,
            this.toolStripMenuItem2,
            this.btnMenuSaveFile,
            this.btnMenuSaveAsFile,
            this.btnMenuImportFile,
            this.toolStripMenuItem7,
            this.btnMenuExit});
            this.btnMenuFile.Name = "btnMenuFile";
            resources.ApplyResources(this.btnMenuFile, "btnMenuFile");
            // 
            // btnMenuNewDevice
            // 
            this.btnMenuNewDevice.Image = global::MinoNix.Control.Properties.Resources._5;
            this.btnMenuNewDevice.Name = "btnMenuNewDevice";
            resources.ApplyResources(this.btnMenuNewDevice, "btnMenuNewDevice");
            this.btnMenuNewDevice.Click += new System.EventHandler(this.btnMenuNewDevice_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // btnMenuSaveFile
            // 
            this.btnMenuSaveFile.Image = global::MinoNix.Control.Properties.Resources._62;
            this.btnMenuSaveFile.Name = "btnMenuSaveFile";
            resources.ApplyResources(this.btnMenuSaveFile, "btnMenuSaveFile");
            this.btnMenuSaveFile.Click += new System.EventHandler(this.btnMenuSaveFile_Click);
            // 
            // btnMenuSaveAsFile
            // 
            this.btnMenuSaveAsFile.Name = "btnMenuSaveAsFile";
            resources.ApplyResources(this.btnMenuSaveAsFile, "btnMenuSaveAsFile");
            this.btnMenuSaveAsFile.Click += new System.EventHandler(this.btnMenuSaveAsFile_Click);
            // 
            // btnMenuImportFile
            // 
            this.btnMenuImportFile.Name = "btnMenuImportFile";
            resources.ApplyResources(this.btnMenuImportFile, "btnMenuImportFile");
            this.btnMenuImportFile.Click += new System.EventHandler(this.btnMenuImportFile_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // btnMenuExit
            // 
            this.btnMenuExit.Image = global::MinoNix.Control.Properties.Resources._3;
            this.btnMenuExit.Name = "btnMenuExit";
            resources.ApplyResources(this.btnMenuExit, "btnMenuExit");
            this.btnMenuExit.Click += new System.EventHandler(this.btnMenuExit_Click);
            // 
            // btnMenuFunction
            // 
            this.btnMenuFunction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuBringht,
            this.btnAutoLight,
            this.btnPowerProtect,
            this.btnMenuGamma,
            this.btnMenuCheck,
            this.tsmSpecial,
            this.toolStripMenuItem6,
            this.btnMenuOnlineUpdate,
            this.btnMenuDviEdid,
            this.btnMenuDotDetermination,
            this.tsmiImageScan,
            this.tsmiMainControlSet,
            this.tsmpassword,
            this.btnTimeOrder,
            this.btnPowertimeOff});
            this.btnMenuFunction.Name = "btnMenuFunction";
            resources.ApplyResources(this.btnMenuFunction, "btnMenuFunction");
            // 
            // btnMenuBringht
            // 
            this.btnMenuBringht.Image = global::MinoNix.Control.Properties.Resources._2;
            this.btnMenuBringht.Name = "btnMenuBringht";
            resources.ApplyResources(this.btnMenuBringht, "btnMenuBringht");
            this.btnMenuBringht.Click += new System.EventHandler(this.btnMenuBringht_Click);
            // 
            // btnAutoLight
            // 
            this.btnAutoLight.Image = global::MinoNix.Control.Properties.Resources._86;
            this.btnAutoLight.Name = "btnAutoLight";
            resources.ApplyResources(this.btnAutoLight, "btnAutoLight");
            this.btnAutoLight.Click += new System.EventHandler(this.btnAutoLight_Click);
            // 
            // btnPowerProtect
            // 
            this.btnPowerProtect.Name = "btnPowerProtect";
            resources.ApplyResources(this.btnPowerProtect, "btnPowerProtect");
            this.btnPowerProtect.Click += new System.EventHandler(this.btnPowerProtect_Click);
            // 
            // btnMenuGamma
            // 
            this.btnMenuGamma.Image = global::MinoNix.Control.Properties.Resources._15;
            this.btnMenuGamma.Name = "btnMenuGamma";
            resources.ApplyResources(this.btnMenuGamma, "btnMenuGamma");
            this.btnMenuGamma.Click += new System.EventHandler(this.btnMenuGamma_Click);
            // 
            // btnMenuCheck
            // 
            this.btnMenuCheck.Image = global::MinoNix.Control.Properties.Resources._1;
            this.btnMenuCheck.Name = "btnMenuCheck";
            resources.ApplyResources(this.btnMenuCheck, "btnMenuCheck");
            this.btnMenuCheck.Click += new System.EventHandler(this.btnMenuCheck_Click);
            // 
            // tsmSpecial
            // 
            this.tsmSpecial.Name = "tsmSpecial";
            resources.ApplyResources(this.tsmSpecial, "tsmSpecial");
            this.tsmSpecial.Click += new System.EventHandler(this.tsmSpecial_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // btnMenuOnlineUpdate
            // 
            this.btnMenuOnlineUpdate.Image = global::MinoNix.Control.Properties.Resources._18;
            this.btnMenuOnlineUpdate.Name = "btnMenuOnlineUpdate";
            resources.ApplyResources(this.btnMenuOnlineUpdate, "btnMenuOnlineUpdate");
            this.btnMenuOnlineUpdate.Click += new System.EventHandler(this.btnMenuOnlineUpdate_Click);
            // 
            // btnMenuDviEdid
            // 
            this.btnMenuDviEdid.Image = global::MinoNix.Control.Properties.Resources._25;
            this.btnMenuDviEdid.Name = "btnMenuDviEdid";
            resources.ApplyResources(this.btnMenuDviEdid, "btnMenuDviEdid");
            this.btnMenuDviEdid.Click += new System.EventHandler(this.btnMenuDviEdid_Click);
            // 
            // btnMenuDotDetermination
            // 
            this.btnMenuDotDetermination.Name = "btnMenuDotDetermination";
            resources.ApplyResources(this.btnMenuDotDetermination, "btnMenuDotDetermination");
            this.btnMenuDotDetermination.Click += new System.EventHandler(this.btnMenuDotDetermination_Click);
            // 
            // tsmiImageScan
            // 
            this.tsmiImageScan.Name = "tsmiImageScan";
            resources.ApplyResources(this.tsmiImageScan, "tsmiImageScan");
            this.tsmiImageScan.Click += new System.EventHandler(this.tsmiImageScan_Click);
            // 
            // tsmiMainControlSet
            // 
            this.tsmiMainControlSet.Name = "tsmiMainControlSet";
            resources.ApplyResources(this.tsmiMainControlSet, "tsmiMainControlSet");
            this.tsmiMainControlSet.Click += new System.EventHandler(this.tsmiMainControlSet_Click);
            // 
            // tsmpassword
            // 
            resources.ApplyResources(this.tsmpassword, "tsmpassword");
            this.tsmpassword.Name = "tsmpassword";
            this.tsmpassword.Click += new System.EventHandler(this.tsmpassword_Click);
            // 
            // btnTimeOrder
            // 
            this.btnTimeOrder.Name = "btnTimeOrder";
            resources.ApplyResources(this.btnTimeOrder, "btnTimeOrder");
            this.btnTimeOrder.Click += new System.EventHandler(this.btnTimeOrder_Click);
            // 
            // btnPowertimeOff
            // 
            this.btnPowertimeOff.Name = "btnPowertimeOff";
            resources.ApplyResources(this.btnPowertimeOff, "btnPowertimeOff");
            this.btnPowertimeOff.Click += new System.EventHandler(this.btnPowertimeOff_Click);
            // 
            // btnMenuTest
            // 
            this.btnMenuTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnMenuAutoTest,
            this.btnMenuColorTest,
            this.btnMenuScanTest,
            this.btnMenuUnit,
            this.toolStripMenuItem5,
            this.btnMenuFormSetting,
            this.toolStripMenuItem1,
            this.GraybarTest,
            this.LocationSet,
            this.btnMenuExitTest});
            this.btnMenuTest.Name = "btnMenuTest";
            resources.ApplyResources(this.btnMenuTest, "btnMenuTest");
            // 
            // btnMenuAutoTest
            // 
            this.btnMenuAutoTest.Image = global::MinoNix.Control.Properties.Resources._83;
            this.btnMenuAutoTest.Name = "btnMenuAutoTest";
            resources.ApplyResources(this.btnMenuAutoTest, "btnMenuAutoTest");
            this.btnMenuAutoTest.Click += new System.EventHandler(this.btnMenuAutoTest_Click);
            // 
            // btnMenuColorTest
            // 
            this.btnMenuColorTest.Name = "btnMenuColorTest";
            resources.ApplyResources(this.btnMenuColorTest, "btnMenuColorTest");
            this.btnMenuColorTest.Click += new System.EventHandler(this.btnMenuColorTest_Click);
            // 
            // btnMenuScanTest
            // 
            this.btnMenuScanTest.Name = "btnMenuScanTest";
            resources.ApplyResources(this.btnMenuScanTest, "btnMenuScanTest");
            this.btnMenuScanTest.Click += new System.EventHandler(this.btnMenuScanTest_Click);
            // 
            // btnMenuUnit
            // 
            this.btnMenuUnit.Name = "btnMenuUnit";
            resources.ApplyResources(this.btnMenuUnit, "btnMenuUnit");
            this.btnMenuUnit.Click += new System.EventHandler(this.btnMenuUnit_Click);
            // 
            // GraybarTest
            // 
            this.GraybarTest.Name = "GraybarTest";
            resources.ApplyResources(this.GraybarTest, "GraybarTest");
            this.GraybarTest.Click += new System.EventHandler(this.GraybarTest_Click);
            // 
            // LocationSet
            // 
            this.LocationSet.Name = "LocationSet";
            resources.ApplyResources(this.LocationSet, "LocationSet");
            this.LocationSet.Click += new System.EventHandler(this.LocationSet_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Image = global::MinoNix.Control.Properties.Resources._18;
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 600000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 30000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // timer4
            // 
            this.timer4.Interval = 60000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // FrmMain2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmMain2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain2_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain2_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem btnMenuFormSetting;
        private System.Windows.Forms.ToolStripMenuItem btnMenuHelp;
        private System.Windows.Forms.ToolStripMenuItem btnMenuAbout;
        private System.Windows.Forms.ToolStripMenuItem btnMenuLangage;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnMenuExitTest;
        private System.Windows.Forms.ToolStripMenuItem btnMenuSetting;
        private System.Windows.Forms.ToolStripMenuItem btnMenuSPSetting;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbtnHome;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnNewDevice;
        private System.Windows.Forms.ToolStripButton tbtnSaveas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnColor;
        private System.Windows.Forms.ToolStripButton tbtnSPSetting;
        private System.Windows.Forms.ToolStripButton tbtnTest;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnMenuFile;
        private System.Windows.Forms.ToolStripMenuItem btnMenuNewDevice;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem btnMenuSaveFile;
        private System.Windows.Forms.ToolStripMenuItem btnMenuSaveAsFile;
        private System.Windows.Forms.ToolStripMenuItem btnMenuImportFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem btnMenuExit;
        private System.Windows.Forms.ToolStripMenuItem btnMenuFunction;
        private System.Windows.Forms.ToolStripMenuItem btnMenuBringht;
        private System.Windows.Forms.ToolStripMenuItem btnMenuGamma;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem btnMenuOnlineUpdate;
        private System.Windows.Forms.ToolStripMenuItem btnMenuDviEdid;
        private System.Windows.Forms.ToolStripMenuItem btnMenuTest;
        private System.Windows.Forms.ToolStripMenuItem btnMenuAutoTest;
        private System.Windows.Forms.ToolStripMenuItem btnMenuColorTest;
        private System.Windows.Forms.ToolStripMenuItem btnMenuScanTest;
        private System.Windows.Forms.ToolStripMenuItem btnMenuUnit;
        private System.Windows.Forms.ToolStripButton tbtnBack;
        private System.Windows.Forms.ToolStripButton tbtnGo;
        private System.Windows.Forms.ToolStripButton tbtnLoadConfig;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlblDeviceName;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ToolStripMenuItem LocationSet;
        private System.Windows.Forms.ToolStripMenuItem GraybarTest;
        private System.Windows.Forms.ToolStripMenuItem btnAutoLight;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem btnPowerProtect;
        private System.Windows.Forms.ToolStripMenuItem btnMenuAutoStart;
        private System.Windows.Forms.ToolStripMenuItem btnMenuCheck;
        private System.Windows.Forms.ToolStripButton btnCheck;
        private System.Windows.Forms.ToolStripMenuItem btnMenuDotDetermination;
        private System.Windows.Forms.ToolStripMenuItem tsmiImageScan;
        private System.Windows.Forms.ToolStripMenuItem tsmSpecial;
        private System.Windows.Forms.ToolStripMenuItem tsmiMainControlSet;
        private System.Windows.Forms.ToolStripMenuItem tsmpassword;
        private System.Windows.Forms.ToolStripMenuItem btnTimeOrder;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem btnPowertimeOff;
        private System.Windows.Forms.Timer timer4;
    }
}
