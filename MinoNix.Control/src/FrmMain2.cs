/*
 * Runs the main window of the controller program. The constructor builds the device-data,
 * serial-port, page and test managers, and FrmMain2_Load loads the saved configuration from the
 * SetData folder beside the executable before choosing the first page. Menu and toolbar clicks
 * become page switches through the UI manager, serial sends through CSPManage2, test runs through
 * CTest, or settings dialogs whose results are written back as XML files in that folder. Four
 * timers do the background work: timer1 reapplies brightness every minute, timer2 checks the
 * stored time limit, timer3 closes the alert box, and timer4 applies the power schedule. The
 * fields mode, Autodata, powerdata and _ctime are filled during Load and read by those timers and
 * handlers afterwards.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;


using MinoNix.UI.Language;
using MinoNix.DataFrame;
using MinoNix.DataFrame.Data;
using MinoNix.Control.OtherSet;
using MinoNix.UI;
using MinoNix.Test;
using MinoNix.LightSensor.UI.Cstruct;
using MinoNix.LightSensor.UI;
using MinoNix.LightSensor.SerialPort;
using MinoNix.Language;
using C_Test;

namespace MinoNix.Control
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain2 : Form, ILanguage
    {
        /// <summary>
        /// Changes the text of the form's controls to the selected language once the controls
        /// exist.
        /// </summary>
        private SLanguage _language;                        //多语言管理
        /// <summary>
        /// Holds the current device data and does every load and save of the XML files. Its
        /// DataChange event keeps the page manager pointed at the same data object.
        /// </summary>
        private CDeviceManage2 _deviceManage2;               //总体数据管理类
        /// <summary>
        /// Built on the device manager, so each serial send uses whatever data that manager holds
        /// at the time of the send.
        /// </summary>
        private CSPManage2 _sPManage2;                       //串口管理类
        /// <summary>
        /// Draws the setting pages inside panel1 and tracks which page is shown, which the back and
        /// forward buttons read.
        /// </summary>
        private CUIManage2 _uiManage2;                       //控件管理类
        /// <summary>
        /// Runs the test modes offered in the Test menu and ends them when asked.
        /// </summary>
        private CTest _cTest;

        /// <summary>
        /// Every settings file this form reads or writes (Device.xml, Brightness.xml,
        /// BrightnessState.xml, Time.xml, Powertime.xml) is a path joined onto this folder with a
        /// backslash.
        /// </summary>
        private string _setPath = Application.StartupPath + @"\SetData";
        /// <summary>
        /// File name of the main device configuration, loaded at start and written by Save and by
        /// Send.
        /// </summary>
        private string _setName = @"Device.xml";
        /// <summary>
        /// Time limit checked by timer2. LoadTime sets it during Load, and btnTimeOrder_Click hands
        /// it to FrmTimer, so it has to be set before that menu item is used.
        /// </summary>
        private CTime _ctime;

        private System.ComponentModel.ComponentResourceManager _resources;
        /// <summary>
        /// The constructor reads args.Length right away, so the caller must pass an array and not
        /// null. Any argument at all selects the tray start with no password prompt.
        /// </summary>
        private string[] args = null;   //war增加参数
        /// <summary>
        /// Brightness mode: 0 is off, 1 sets brightness by the hour of the day, 2 sets it from the
        /// light sensor reading. RunOrNot drops it back to 0 when mode 2 finds no sensor.
        /// </summary>
        int mode = 0;
        /// <summary>
        /// Brightness table. Timing matches its hour ranges and Lighting matches its light ranges;
        /// LoadLight never leaves it null, so the loops over it do not throw.
        /// </summary>
        List<DataLight> Autodata;
        /// <summary>
        /// Power schedule. JudgeRunPowerManage and FrmMain2_FormClosing read it, so it must be
        /// loaded before either can run with it.
        /// </summary>
        CPowerTimeOff powerdata;
        private bool _loaded = false;   //ShowInTaskbar改变时(Mono)会重建窗口并再次触发Load


        /// <summary>
        /// 构造函数，初始化各个管理类
        /// </summary>
        /// <param name="str">命令行参数</param>
        public FrmMain2(string[] str)
        {
            //从外部获取的命令行参数
            args = str;
            // Created before InitializeComponent, but only used at the end of the constructor,
            // once the controls exist.
            this._language = new SLanguage();
            InitializeComponent();
            // Hiding the taskbar button here, before the window is first shown, goes with the tray
            // start in FrmMain2_Load. The debugger check keeps the window normal while debugging.
            if (args.Length != 0 && !Debugger.IsAttached) this.ShowInTaskbar = false; //托盘启动:隐藏任务栏图标

            // Resource manager for the language strings, kept for the life of the form.
            this._resources = new System.ComponentModel.ComponentResourceManager(typeof(MinoNixLanguage));
            this._deviceManage2 = new CDeviceManage2();
            // The serial manager takes the device manager, so the device manager has to be created
            // first.
            this._sPManage2 = new CSPManage2(this._deviceManage2);
            // Needs panel1 from InitializeComponent and both managers above, which fixes the order
            // of these lines.
            this._uiManage2 = new CUIManage2(panel1, _deviceManage2.DeviceData, _sPManage2);
            this._cTest = new CTest();
            // Subscribed after the managers exist, so a data swap in the device manager (load, new
            // device) reaches the page manager.
            _deviceManage2.DataChange += new EventHandler(_deviceManage2_DataChange);

            // Runs last so that every control and menu item already exists when its text is
            // changed.
            this._language.ChangeCtrlLanguage(this);                    //多语言管理类改变窗体语言
            LanguageOperate.GetNames(this);                             //获取窗口相关组件名称资源
        }

        public void ControlInit()
        {
            // Builds the page controls from the current data and then sets the title from the
            // product name.
            this._uiManage2.Init();                 //初始化主界面控件
            this.Text = Application.ProductName;   //窗体名称
        }

        //数据管理类发生改变的时候，修改界都面的数据为发生改变的数据
        void _deviceManage2_DataChange(object sender, EventArgs e)
        {
            // Passes the new data object to the page manager, so the pages edit the same object
            // that is saved and sent.
            this._uiManage2.Data = this._deviceManage2.DeviceData;
        }

        /// <summary>
        /// 窗体加载时
        /// 1.添加语言菜单
        /// 2.相关控件初始化
        /// 3.加载页面总体数据，如果存在存储文件则读取存储文件，如果不存在则添加一个默认的
        /// 4.主界面布局
        /// </summary>
        private void FrmMain2_Load(object sender, EventArgs e)
        {
            // Changing ShowInTaskbar on a shown form, as the tray double-click does, can raise
            // Load a second time; this guard stops the password prompt, the config reload and the
            // timer setup from running twice.
            if (_loaded) return;
            _loaded = true;
            // While a debugger is attached, both the password prompt and the tray start are
            // skipped.
            if(!Debugger.IsAttached)
            {
                if (args.Length == 0)
                {
                    // Type 0 selects the start-up password check. Cancel closes the form and
                    // exits; because powerdata is still null at that point, FrmMain2_FormClosing
                    // returns without asking.
                    FrmPasswordMain frmPassword = new FrmPasswordMain();
                    frmPassword.PassWordType = 0;
                    if (frmPassword.ShowDialog() == DialogResult.Cancel)
                    {
                        this.Close();
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    // Hide is queued with BeginInvoke so it runs after the form has finished
                    // showing; hiding inside Load itself would be undone when the form is made
                    // visible. The tray icon is then the only way back to the window.
                    this.BeginInvoke(new MethodInvoker(this.Hide));                //隐藏窗体
                    notifyIcon1.Text = Application.ProductName;
                    this.notifyIcon1.Visible = true;
                }
            }


            // Runs before the config load so the language and auto-start menus are ready whether
            // or not a config exists.
            this.AddLanguageMenu();
            //加载主数据
            if (File.Exists(this._setPath + "\\" + this._setName))
            {
                // A config file that exists but fails to load is treated like a missing one, and a
                // new default device is added instead.
                if (!this._deviceManage2.ConfigLoad(this._setPath + "\\" + this._setName))
                {
                    this._deviceManage2.AddDevice();
                }
            }
            else
            {
                this._deviceManage2.AddDevice();
            }

            // The page manager is built only after the device data is settled, so its first pages
            // show the loaded or default device.
            this._uiManage2.Init();
            // Status bar shows the device data's ToString value; the new-device and import
            // handlers refresh it the same way.
            this.tlblDeviceName.Text = this._deviceManage2.DeviceData.ToString();

            // OPD products start on the OPD page and all other products start on the home page;
            // the home button, new device and import all use the same rule.
            if (this._uiManage2.Data.Product == DeviceProduct.OPD)
            {
                this._uiManage2.ShowSubControl(DeviceType.OPD);
            }
            else
            {
                this._uiManage2.ShowSubControl(DeviceType.HOME);
            }

            //自动调光
            mode = LoadState();
            // Both mode and Autodata must be loaded before RunOrNot, which reads them and may
            // start timer1.
            Autodata = LoadLight();
            RunOrNot();
            // powerdata is loaded just before JudgeRunPowerManage, which reads its ISstrart flag.
            powerdata = LoadPowertimeOff();
            JudgeRunPowerManage();   
            // Last step: sets _ctime and starts timer2 only when a Time.xml file exists.
            LoadTime();
        }
        /// <summary>
        /// 向主菜单中添加语言选项
        /// </summary>
        private void AddLanguageMenu()
        {
            // Reads the stored language name, which is compared with the last line of each
            // language entry to decide which item is checked.
            string currentLangageName = LanguageOperate.ReadDefaultLanguage("Language");
            foreach (string languageName in LanguageOperate.GetLanguageList())
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = languageName;
                // Each language becomes one item in the language menu, and all of them share the
                // MenuLanguageChange_Click handler.
                this.btnMenuLangage.DropDownItems.Add(item);
                item.Click += new EventHandler(this.MenuLanguageChange_Click);
                // Only the item whose last text line matches the stored name gets a check mark; if
                // none match, no item is checked.
                if (StringOperate.GetStringLastLine(languageName) == currentLangageName)
                    item.Checked = true;
            }

            //判断是否设置自动启动
            string autostart = LanguageOperate.ReadDefaultLanguage("AutoStart");
            // Only the exact stored string "true" checks the menu item; any other value leaves it
            // unchecked.
            if (autostart == "true")
            {
                btnMenuAutoStart.Checked = true;
            }
        }


        /// <summary>
        /// 切换语言菜单按钮点击事件
        /// </summary>
        private void MenuLanguageChange_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            // Clicking the language that is already in use does nothing.
            if (menuItem.Checked)
                return;
            // The box shows only an OK button, so this test passes once the user closes it; the
            // new language is stored and the program restarts.
            if (System.Windows.Forms.MessageBox.Show(UserLanguageOperate.ReadLanguage("Restart"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)//是否重启应用程序
            {
                // Stores the last line of the item text, the same form that AddLanguageMenu
                // compares against.
                LanguageOperate.WriteDefaultLanguage(StringOperate.GetStringLastLine(menuItem.Text), "Language");
                Application.Restart();
            }
        }

        /// <summary>
        /// 开机自动启动菜单按钮点击事件
        /// </summary>
        private void btnMenuAutoStart_Click(object sender, EventArgs e)
        {
            // The menu item has CheckOnClick set, so by the time Click fires Checked already holds
            // the new state, and this handler only writes it out.
            string exePath = Application.ExecutablePath;
            if (btnMenuAutoStart.Checked)
            {
                // Registers the executable path for start-up and stores "true", which
                // AddLanguageMenu reads back on the next start.
                CAutoStart.SetAutoRun(exePath, true); //设开机启动
                LanguageOperate.WriteDefaultLanguage("true", "AutoStart");
            }
            else
            {
                // Removes the start-up entry and stores "false".
                CAutoStart.SetAutoRun(exePath, false);    //关闭开机启动
                LanguageOperate.WriteDefaultLanguage("false", "AutoStart");
            }
        }

        /// <summary>
        /// 主界面按键点击事件
        /// </summary>
        private void tbtnHome_Click(object sender, EventArgs e)
        {
            // Goes back to the first page for the product: OPD for OPD products and HOME for all
            // others.
            if (this._uiManage2.Data.Product == DeviceProduct.OPD)
            {
                this._uiManage2.ShowSubControl(DeviceType.OPD);
            }
            else
            {
                this._uiManage2.ShowSubControl(DeviceType.HOME);
            }

        }

        /// <summary>
        /// 返回按键按钮点击事件
        /// </summary>
        private void tbtnBack_Click(object sender, EventArgs e)
        {
            // Steps one page back along two chains: SCAN → SAMPLING → LOWHIGHT → LOW → HOME, and
            // COLOR → OPDGAMMA → OPD. On HOME, OPD or any other page nothing happens.
            if (this._uiManage2.CurDevice == DeviceType.LOW)
            {
                this._uiManage2.ShowSubControl(DeviceType.HOME);
            }
            else if (_uiManage2.CurDevice == DeviceType.LOWHIGHT)
            {
                this._uiManage2.ShowSubControl(DeviceType.LOW);
            }
            else if (this._uiManage2.CurDevice == DeviceType.SAMPLING)
            {
                this._uiManage2.ShowSubControl(DeviceType.LOWHIGHT);
            }
            else if (this._uiManage2.CurDevice == DeviceType.SCAN)
            {
                _uiManage2.ShowSubControl(DeviceType.SAMPLING);
            }
            else if (this._uiManage2.CurDevice == DeviceType.COLOR)
            {
                this._uiManage2.ShowSubControl(DeviceType.OPDGAMMA);
            }
            else if (this._uiManage2.CurDevice == DeviceType.OPDGAMMA)
            {
                this._uiManage2.ShowSubControl(DeviceType.OPD);
            }

        }

        /// <summary>
        /// 前进按键点击事件
        /// </summary>
        private void tbtnGo_Click(object sender, EventArgs e)
        {
            // Steps one page forward along the same chains as tbtnBack_Click: HOME → LOW →
            // LOWHIGHT → SAMPLING → SCAN, and OPD → OPDGAMMA → COLOR. The last page of each chain
            // has no next page.
            if (this._uiManage2.CurDevice == DeviceType.HOME)
            {
                this._uiManage2.ShowSubControl(DeviceType.LOW);
            }
            else if (this._uiManage2.CurDevice == DeviceType.LOW)
            {
                this._uiManage2.ShowSubControl(DeviceType.LOWHIGHT);
            }
            else if (_uiManage2.CurDevice == DeviceType.LOWHIGHT)
            {
                this._uiManage2.ShowSubControl(DeviceType.SAMPLING);;
            }
            else if (this._uiManage2.CurDevice == DeviceType.SAMPLING)
            {
                _uiManage2.ShowSubControl(DeviceType.SCAN);
            }
            else if (this._uiManage2.CurDevice == DeviceType.OPD)
            {
                this._uiManage2.ShowSubControl(DeviceType.OPDGAMMA);
            }
            else if (_uiManage2.CurDevice == DeviceType.OPDGAMMA)
            {
                this._uiManage2.ShowSubControl(DeviceType.COLOR);
            }


        }

        /// <summary>
        /// 新建按键点击事件
        /// </summary>
        private void tbtnNewDevice_Click(object sender, EventArgs e)
        {
            // Each toolbar button forwards to its menu item with PerformClick, so the menu handler
            // is the only code path for that action.
            this.btnMenuNewDevice.PerformClick();
        }

        /// <summary>
        /// 加载按键点击事件
        /// </summary>
        private void tbtnLoadConfig_Click(object sender, EventArgs e)
        {
            this.btnMenuImportFile.PerformClick();
        }

        /// <summary>
        /// 保存按键按钮点击事件
        /// </summary>
        private void tbtnSaveas_Click(object sender, EventArgs e)
        {
            this.btnMenuSaveFile.PerformClick();
        }

        /// <summary>
        /// 色度设置按键点击事件
        /// </summary>
        private void tbtnColor_Click(object sender, EventArgs e)
        {
            // The color toolbar button goes to the brightness menu item, which sends the color
            // parameters.
            this.btnMenuBringht.PerformClick();
        }

        /// <summary>
        /// 通信设置按键点击事件
        /// </summary>
        private void tbtnSPSetting_Click(object sender, EventArgs e)
        {
            this.btnMenuSPSetting.PerformClick();
        }

        /// <summary>
        /// 自测按键点击事件
        /// </summary>
        private void tbtnTest_Click(object sender, EventArgs e)
        {
            this.btnMenuAutoTest.PerformClick();
        }

        /// <summary>
        /// 加号快捷菜单栏的新建按键点击事件
        /// </summary>
        private void btnMenuNewDevice_Click(object sender, EventArgs e)
        {
            // Replaces the current data with a new device; the DataChange handler passes it to the
            // page manager, and then the pages are rebuilt and the start page chosen.
            this._deviceManage2.AddDevice();
            this._uiManage2.Init();
            this.tlblDeviceName.Text = this._deviceManage2.DeviceData.ToString();
            if (this._uiManage2.Data.Product == DeviceProduct.OPD)
            {
                this._uiManage2.ShowSubControl(DeviceType.OPD);
            }
            else
            {
                this._uiManage2.ShowSubControl(DeviceType.HOME);
            }
        }

        /// <summary>
        /// Writes the main config and returns whether the device manager reported success.
        /// </summary>
        private bool Savefile()
        {
            // Copies the edits on the visible page into the data first; without this, unsaved
            // edits on the current page would be lost from the file.
            this._uiManage2.CurSubControl2Data();
            if (!Directory.Exists(this._setPath))
            {
                // Creates SetData on first save so the save does not fail on a missing folder.
                Directory.CreateDirectory(this._setPath);
            }
            return this._deviceManage2.ConfigSave(this._setPath + "\\" + this._setName);
        }

        /// <summary>
        /// 保存菜单项点击事件触发
        /// </summary>
        private void btnMenuSaveFile_Click(object sender, EventArgs e)
        {
            // Reports only success; on failure no message is shown here.
            if (Savefile())
            {
                System.Windows.Forms.MessageBox.Show(UserLanguageOperate.ReadLanguage("SaveSuccess"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// 另存为菜单项点击事件触发
        /// </summary>
        private void btnMenuSaveAsFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The dialog filter string comes from the language resources.
            saveFileDialog1.Filter = UserLanguageOperate.ReadLanguage("Configurationfile");
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Same page-to-data copy as Savefile, so the file gets the current edits; the
                // default Device.xml is left unchanged.
                this._uiManage2.CurSubControl2Data();
                if (this._deviceManage2.ConfigSave(saveFileDialog1.FileName))
                    System.Windows.Forms.MessageBox.Show(UserLanguageOperate.ReadLanguage("SaveSuccess"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 导入菜单项点击事件触发
        /// </summary>
        private void btnMenuImportFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = UserLanguageOperate.ReadLanguage("Configurationfile");
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Pages and status are rebuilt only after a good load; on failure the current data
                // stays and an import-failed message is shown.
                if (this._deviceManage2.ConfigLoad(openFileDialog1.FileName))
                {
                    this._uiManage2.Init();
                    this._uiManage2.ShowSubControl(this._uiManage2.Data.Product == DeviceProduct.OPD ? DeviceType.OPD : DeviceType.HOME);
                    this.tlblDeviceName.Text = this._deviceManage2.DeviceData.ToString();
                    System.Windows.Forms.MessageBox.Show(UserLanguageOperate.ReadLanguage("Importsuccess"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(UserLanguageOperate.ReadLanguage("Importfail"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

        }

        /// <summary>
        /// 退出按钮点击事件
        /// </summary>
        private void btnMenuExit_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which may ask for confirmation when a schedule is running.
            this.Close();
        }

        /// <summary>
        /// 色度设置菜单项点击事件触发
        /// </summary>
        private void btnMenuBringht_Click(object sender, EventArgs e)
        {
            // Passes the current brightness mode to the serial manager before the color parameters
            // are sent.
            this._sPManage2.BrightnessMode(mode);
            this._sPManage2.Send(SerialPortType.Parameters_Color);
        }

        /// <summary>
        /// 电源管理
        /// </summary>
        private void btnPowerProtect_Click(object sender, EventArgs e)
        {
            this._sPManage2.Send(SerialPortType.PowerProtect);
        }

        /// <summary>
        /// 自动测试菜单项点击事件触发
        /// </summary>
        private void btnMenuAutoTest_Click(object sender, EventArgs e)
        {
            this._cTest.Test(ETestType.AutoTest);
        }

        /// <summary>
        /// 通信设置菜单项点击事件触发
        /// </summary>
        private void btnMenuSPSetting_Click(object sender, EventArgs e)
        {
            // Opens the serial port settings of the serial manager.
            this._sPManage2.Config();
        }

        /// <summary>
        /// 显示模式测试菜单项点击事件触发
        /// </summary>
        private void btnMenuColorTest_Click(object sender, EventArgs e)
        {
            this._cTest.Test(ETestType.ColorTest);
        }

        /// <summary>
        /// 扫描测试菜单项点击事件触发
        /// </summary>
        private void btnMenuScanTest_Click(object sender, EventArgs e)
        {
            this._cTest.Test(ETestType.ScanTest);
        }

        /// <summary>
        /// 换机菜单项点击事件触发
        /// </summary>
        private void btnMenuUnit_Click(object sender, EventArgs e)
        {
            this._cTest.Test(ETestType.Unit);
        }

        /// <summary>
        /// 换机设置菜单项点击事件触发
        /// </summary>
        private void btnMenuFormSetting_Click(object sender, EventArgs e)
        {
            // This item runs the TEST test type.
            this._cTest.Test(ETestType.TEST);
        }

        /// <summary>
        /// 退出测试菜单项点击事件触发
        /// </summary>
        private void btnMenuExitTest_Click(object sender, EventArgs e)
        {
            // Ends the test mode that was running.
            this._cTest.Exit();
        }

        /// <summary>
        /// GAMMA闭环菜单项点击事件触发
        /// </summary>
        private void btnMenuGamma_Click(object sender, EventArgs e)
        {
            this._sPManage2.Send(SerialPortType.LookupTable);
        }

        /// <summary>
        /// 在线升级菜单项点击事件触发
        /// </summary>
        private void btnMenuOnlineUpdate_Click(object sender, EventArgs e)
        {
            this._sPManage2.Send(SerialPortType.OnlineUpdate);
        }

        /// <summary>
        /// 主界面文字点击触发主界面
        /// </summary>
        private void llblMainUI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each of these link handlers jumps straight to one page, with no step through the
            // back and forward chain.
            this._uiManage2.ShowSubControl(DeviceType.HOME);
        }

        /// <summary>
        /// “视频输入”文字点击触发“视频输入设置”界面
        /// </summary>
        private void llblVideoInputSource_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._uiManage2.ShowSubControl(DeviceType.LOW);
        }

        /// <summary>
        /// “系统”文字点击触发“控制系统设置”界面
        /// </summary>
        private void llblControlerSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._uiManage2.ShowSubControl(DeviceType.LOWHIGHT);
        }

        /// <summary>
        /// “扫描设置”文字点击触发“扫描设置”界面
        /// </summary>
        private void llblScanSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._uiManage2.ShowSubControl(DeviceType.SAMPLING);
        }

        /// <summary>
        /// “显示面板设置”文字点击触发“显示面板设置”界面
        /// </summary>
        private void llblDisplayPanleSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._uiManage2.ShowSubControl(DeviceType.SCAN);
        }

        /// <summary>
        /// DVIEDID导入按钮点击事件触发
        /// </summary>
        private void btnMenuDviEdid_Click(object sender, EventArgs e)
        {
            this._sPManage2.Send(SerialPortType.DviEdid);
        }

        /// <summary>
        /// 快捷栏发送按钮点击事件
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // IsBusy stops a second click from starting the worker while a send is still running;
            // RunWorkerAsync would throw in that case.
            if (backgroundWorker1.IsBusy != true)
            {
                // Saves the config and copies the page edits before the worker starts, so the
                // background send reads complete data.
                this.Savefile();
                this._uiManage2.CurSubControl2Data();
                // Start the asynchronous operation.
                backgroundWorker1.RunWorkerAsync();
                // The progress dialog is modal and gets the worker, so the window stays blocked
                // until the dialog closes.
                FrmSendProcess frm = new FrmSendProcess(backgroundWorker1, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 快捷栏发送按钮对应的后台操作，用进进度条来显示
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. The send type comes from the page shown when the send
            // began, and the result of Send is handed to the worker's completion through e.Result.
            e.Result = this._sPManage2.Send(this._uiManage2.CurrentSerialPortType);
        }

        /// <summary>
        /// 关于按钮点击事件
        /// </summary>
        private void btnMenuAbout_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main window waits until it is closed.
            AboutBox1 about = new AboutBox1();
            about.ShowDialog();
        }

        /// <summary>
        /// 位置设定按钮点击事件
        /// </summary>
        private void LocationSet_Click(object sender, EventArgs e)
        {
            C_Test.FrmLocationTest frmlocation = new C_Test.FrmLocationTest();
            // Shown without a modal loop, so several location windows can be open at once.
            frmlocation.Show();
        }



        /// <summary>
        ///  调灰阶条校正测试
        /// </summary>
        private void GraybarTest_Click(object sender, EventArgs e)
        {
            this._cTest.Test(ETestType.Graybar);
        }

        /// <summary>
        /// 点击 “校正”按钮点击事件
        /// </summary>
        private void btnMenuCheck_Click(object sender, EventArgs e)
        {
            // Both the toolbar check button and the menu item are wired to this handler.
            this._sPManage2.Send(SerialPortType.Correction);
        }

        /// <summary>
        /// 点决定坏点菜单项，进入坏点判定界面
        /// </summary>
        private void btnMenuDotDetermination_Click(object sender, EventArgs e)
        {
            this._sPManage2.Send(SerialPortType.DotDetermination);
        }

        /// <summary>
        /// 点击“图像扫描坏点菜单项，进入图像扫描坏点界面
        /// </summary>
        private void tsmiImageScan_Click(object sender, EventArgs e)
        {
            this._sPManage2.Send(SerialPortType.ImageScanDot);
        }


        /// <summary>
        /// 特殊参数
        /// </summary>
        private void tsmSpecial_Click(object sender, EventArgs e)
        {
            // The dialog gets the live device data and the serial manager's ParaHighSend to send
            // with.
            FrmSpecialParameter frmSpecialPar = new FrmSpecialParameter(this._deviceManage2.DeviceData, this._sPManage2.ParaHighSend);
            frmSpecialPar.ShowDialog();
        }

        /// <summary>
        /// 主控特殊参数设置
        /// </summary>
        private void tsmiMainControlSet_Click(object sender, EventArgs e)
        {
            // Same pattern as the special parameter dialog, with ParaHighSendA2 as the sender.
            FrmMainControlSet frmMainControlSet = new FrmMainControlSet(this._deviceManage2.DeviceData, this._sPManage2.ParaHighSendA2);
            frmMainControlSet.ShowDialog();
        }

        /// <summary>
        /// 自动调光设置
        /// </summary>
        private void btnAutoLight_Click(object sender, EventArgs e)
        {
            // Reloads the table from disk, so edits cancelled last time do not show up in the
            // dialog.
            Autodata = LoadLight();
            SensorSetting frmlight = new SensorSetting(Autodata);
            frmlight.SetMode(mode);
            frmlight.ShowDialog();

            // Only OK changes anything: the new mode and table replace the fields, are saved, and
            // RunOrNot applies them at once.
            if (frmlight.DialogResult == DialogResult.OK)
            {
                mode = frmlight.GetMode();
                Autodata = frmlight.Getdata;
                SaveLight();
                RunOrNot();
                frmlight.Dispose();
            }

            // The OK path already disposed the dialog; this check disposes it on every other
            // result without disposing twice.
            if (!frmlight.IsDisposed)
            {
                frmlight.Dispose();
            }
        }

        /// <summary>
        /// 执行时间
        /// </summary>
        private void RunOrNot()
        {
            // Mode 1 applies the hour table at once and then starts timer1. Mode 2 does the same
            // with the sensor but only if CheckSensor finds a sensor; otherwise mode is set to 0.
            if (mode != 0)
            {
                if (mode == 1)
                {
                    Timing();
                    if (!timer1.Enabled)
                    {
                        timer1.Start();
                    }
                }
                else if (mode == 2 && CheckSensor())
                {
                    Lighting(); //自动光
                    if (!timer1.Enabled)
                    {
                        timer1.Start();
                    }
                }
                else
                {
                    // timer1 is not stopped in this branch; if it was already running, its ticks
                    // do nothing while mode is 0.
                    mode = 0;
                }
            }
            else
            {
                // Mode 0 stops the one-minute timer, so no brightness is sent.
                if (timer1.Enabled)
                {
                    timer1.Stop();
                }
            }
        }

        /// <summary>
        /// 定时器，一分钟一次
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every minute (Interval 60000) and applies the rule for the current mode; mode 0
            // does nothing.
            if (mode == 1)
            {
                Timing();
            }
            else if (mode == 2)
            {
                Lighting();
            }
        }

        /// <summary>
        /// 定时调光
        /// </summary>
        private void Timing()
        {
            // The first entry whose range holds the current hour wins, with the start hour counted
            // and the stop hour not. Example: entry 8–18 at brightness 150, hour 12 →
            // BrightSend(150) → AutoLight(149). At hour 18 it does not match, and an entry whose
            // start is after its stop never matches.
            int hour = DateTime.Now.Hour;
            foreach (DataLight data in Autodata)
            {
                if (hour >= data.StartTime && hour < data.StopTime)
                {
                    BrightSend(data.Brightness);
                    return;
                }
            }
        }

        /// <summary>
        /// 自动调光
        /// </summary>
        private void Lighting()
        {
            //串口设置自动调光
            GetData data = new GetData();
            // Asks the sensor for a reading over a new CSP connection each time; a null reply
            // keeps the default value of 8.
            byte[] reDataPa = new CSP().Send(data.LightData());
            int Light = 8;
            if (reDataPa != null)
            {
                int H1 = reDataPa[3];
                // Joins two reply bytes into one reading, byte 3 high and byte 4 low. Example:
                // bytes 0x01 and 0x2C → (1 << 8) + 44 = 300.
                Light = (H1 << 8) + reDataPa[4];

            }
            foreach (DataLight AutoData in Autodata)
            {
                // Both range ends count here, unlike the hour test in Timing; the first entry
                // whose range holds the reading wins, and when none match nothing is sent.
                if (Light >= AutoData.Light1 && Light <= AutoData.Light2)
                {
                    BrightSend(AutoData.Brightness);
                    return;
                }
            }
        }

        /// <summary>
        /// Turns a stored brightness into the value sent. 0 is sent as 0; any other value is capped
        /// at 201 and lowered by 1. Example: 250 → 201 → 200; 1 → 0, the same as 0.
        /// </summary>
        private void BrightSend(int data)
        {
            if (data == 0)
            {
                _sPManage2.AutoLight(data);
            }
            else
            {
                if (data > 201) data = 201;
                _sPManage2.AutoLight(data - 1);
            }
        }

        /// <summary>
        /// 保存启动调光信息
        /// </summary>
        private bool SaveLight()
        {
            // Creates the folder and saves the table, then the mode.
            bool ret = false;
            if (!Directory.Exists(this._setPath))
            {
                Directory.CreateDirectory(this._setPath);
            }
            ret = this._deviceManage2.BrightnessSave(this._setPath + "\\" + "Brightness.xml", Autodata);
            // ret is overwritten, so the return value shows only the result of saving the mode.
            ret = this._deviceManage2.StateSave(this._setPath + "\\" + "BrightnessState.xml", mode);
            return ret;
        }

        /// <summary>
        /// 加载调光信息
        /// </summary>
        private List<DataLight> LoadLight()
        {
            // Starts with an empty list when Brightness.xml is missing.
            List<DataLight> lights = new List<DataLight>();
            if (File.Exists(this._setPath + "\\" + "Brightness.xml"))
            {
                lights = this._deviceManage2.BrightnessLoad(this._setPath + "\\" + "Brightness.xml");
            }
            // A null result from the loader also becomes an empty list, so later loops never see
            // null.
            if (lights == null) lights = new List<DataLight>();
            return lights;
            
        }

        /// <summary>
        /// 读取运行程序
        /// </summary>
        private int LoadState()
        {
            // Mode 0 (off) when no state file exists.
            int Index=0;
            if (File.Exists(this._setPath + "\\" + "BrightnessState.xml"))
            {
                Index=this._deviceManage2.StateLoad(this._setPath + "\\" + "BrightnessState.xml");
            }
            return Index;
        }

        /// <summary>
        /// 校验调光传感器
        /// </summary>
        private bool CheckSensor()
        {
            bool Ret=false;
            CAutoSearch sp = new CAutoSearch();
            byte[] data;
            GetData dataP = new GetData();
            // First tries the auto-test request on a CSP connection. If there is no reply, or byte
            // 3 is not 0x06, it tries again with CAutoSearch.
            data = new CSP().Send(dataP.AutoTest());
            if (data == null || data[3] != 0X06)
            {
                data = sp.Send();
            }
            // Finds a sensor only when the final reply has 0x06 at byte 3; a null from both
            // attempts gives false.
            if (data != null && data[3] == 0X06)
            { 
                Ret = true;
            }
            return Ret;
        }

        /// <summary>
        /// 开启关闭外部设备
        /// </summary>
        private void tsmpassword_Click(object sender, EventArgs e)
        {
            // Sends the device password command through the serial manager.
            this._sPManage2.Send(SerialPortType.DevicePassword);
        }

        /// <summary>
        /// 定时
        /// </summary>
        private void btnTimeOrder_Click(object sender, EventArgs e)
        {

            // Type 3 selects the password check for the timer settings. If the password is
            // refused, nothing else changes.
            FrmPasswordMain frmPassword = new FrmPasswordMain();
            frmPassword.PassWordType = 3;
            if (frmPassword.ShowDialog() == DialogResult.OK)
            {
                // timer2 is stopped while the dialog is open and restarted only on OK; after a
                // cancel it stays stopped until the next start.
                this.timer2.Stop();
                FrmTimer frmtime = new FrmTimer(_ctime);
                if (frmtime.ShowDialog()==DialogResult.OK)
                {
                    // After a confirmed change, sends on/off value 0 and saves _ctime, which
                    // FrmTimer was given and may have edited in place.
                    _sPManage2.AutoTurnOnOff(0);
                    this._deviceManage2.TimeSave(this._setPath + "\\" + "Time.xml", _ctime);
                    this.timer2.Start();
                }
            }
            if (frmPassword != null)
            {
                frmPassword.Dispose();
                frmPassword = null;
            }            
        }

        /// <summary>
        /// 加载时间
        /// </summary>
        private void LoadTime()
        {
            // With no Time.xml file, _ctime is a new default object and timer2 is not started.
            if (File.Exists(this._setPath + "\\" + "Time.xml"))
            {
                _ctime = this._deviceManage2.TimeLoad(this._setPath + "\\" + "Time.xml");
                this.timer2.Start();
            }
            else
            {
                _ctime = new CTime();
            }
            
        }

        /// <summary>
        /// 判断定时年月日
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {            
            // Runs every 10 minutes (Interval 600000). Builds the target from the month, day and
            // hour in _ctime with a fixed year, then measures hours left from now.
            System.DateTime timenow = System.DateTime.Now;//当前时间
            System.DateTime timeset = new DateTime(2015, _ctime.Month, _ctime.Day, _ctime.Hour, 0, 0);
            System.TimeSpan Usetime = timeset - timenow;
            double Point = Usetime.TotalHours;
            
            // Between 0 and 72 hours left it warns on every tick. Example: 48 hours left → Point
            // 48 → warning. Exactly 0 matches neither branch.
            if (Point<72&&Point>0)         
            {

                // timer3 is started before the modal box, because MessageBox.Show blocks; the
                // timer still ticks through the box's message loop and closes it after 30 seconds.
                this.timer3.Start();
                MessageBox.Show("剩余时间已不足三天！", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (Point<0)
            {
                // Once the time is past: warn, send on/off value 1, and stop timer2 so the expired
                // branch runs only once.
                this.timer3.Start();
                MessageBox.Show("时间已过期！", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _sPManage2.AutoTurnOnOff(1);
                this.timer2.Stop();
            }
        }

        /// <summary>
        /// 时间定时
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Finds the open box by its "Alarm" caption, destroys it if found, and stops itself
            // after one tick either way.
            IntPtr ptr = FindWindow(null,"Alarm");
            if (ptr != IntPtr.Zero)
            {
                DestroyWindow(ptr);
            }
            this.timer3.Stop();
        }

        /// <summary>
        /// 窗体消除
        /// </summary>

        [DllImport("user32.dll", EntryPoint = "FindWindow", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern System.IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Win32 calls used only by timer3_Tick to close the alert box.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "DestroyWindow")]
        private static extern bool DestroyWindow(IntPtr hWnd);

        /// <summary>
        /// Brings the window back from the tray. Setting ShowInTaskbar can raise Load again, which
        /// _loaded ignores.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            this.notifyIcon1.Visible = false;
        }

        /// <summary>
        /// timer4 is stopped while the schedule is edited so it does not fire with data that is
        /// being replaced.
        /// </summary>
        private void btnPowertimeOff_Click(object sender, EventArgs e)
        {
            if (timer4.Enabled) timer4.Stop();
            powerdata = LoadPowertimeOff();
            FrmPowerTimeOff frmPowertimeOff = new FrmPowerTimeOff(powerdata);
            if (frmPowertimeOff.ShowDialog() == DialogResult.OK)
            {
                // Only OK replaces and saves the schedule; after a cancel the schedule reloaded
                // from disk is used.
                powerdata = frmPowertimeOff.listViewData();
                SavePowertimeOff();
            }
            // Runs on every result; if ISstrart is false, timer4 stays stopped because of the Stop
            // above.
            JudgeRunPowerManage();

        }


        //定时关机花屏
        private void JudgeRunPowerManage()
        {
            // Applies the schedule at once and then starts timer4. When ISstrart is false it does
            // nothing, and does not stop a timer that is already running.
            if (powerdata.ISstrart)
            {
                PowerManage();
                if (!timer4.Enabled)
                {
                    // Interval is in minutes. Example: Interval 5 → 300000 ms. Timer.Interval
                    // rejects values below 1, so the schedule's Interval must be at least 1.
                    timer4.Interval = powerdata.Interval * 60000;
                    timer4.Start();                    
                }
            }
        }

        /// <summary>
        /// Same hour test as Timing: start hour counted, stop hour not, first match sent; when none
        /// match nothing is sent.
        /// </summary>
        private void PowerManage()
        {
            int hour = DateTime.Now.Hour;
            foreach (CPowerTimeOff.PowerSwich powerswich in powerdata.listData)
            {
                if (hour >= powerswich.StartTime && hour < powerswich.StopTime)
                {
                    _sPManage2.AutoPower(powerswich);
                    return;
                }
            }
        }

        /// <summary>
        /// 读取定时开关机配置
        /// </summary>
        private CPowerTimeOff LoadPowertimeOff()
        {
            // Returns a default schedule when Powertime.xml is missing; otherwise returns whatever
            // the loader gives back.
            CPowerTimeOff PotData = new CPowerTimeOff();
            if (File.Exists(this._setPath + "\\" + "Powertime.xml"))
            {
                PotData = this._deviceManage2.PowerTimeLoad(this._setPath + "\\" + "Powertime.xml");
            }
            return PotData;
        }

        /// <summary>
        /// Creates SetData if needed and returns the device manager's save result.
        /// </summary>
        private bool SavePowertimeOff()
        {
            if (!Directory.Exists(this._setPath))
            {
                Directory.CreateDirectory(this._setPath);
            }
            return this._deviceManage2.PowerTimeSave(this._setPath + "\\" + "Powertime.xml", powerdata);
        }

        /// <summary>
        /// Reapplies the power schedule at the interval set in JudgeRunPowerManage.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            PowerManage();
        }

        private void FrmMain2_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = new DialogResult();
            // powerdata is still null when Load closes the form after a cancelled password, so
            // that close goes through without a prompt.
            if (powerdata == null) return;
            // Asks for confirmation only while brightness mode is on or the power schedule is
            // running; Cancel keeps the program open.
            if (mode != 0 || powerdata.ISstrart)
            {
                result = MessageBox.Show("软件后台正在运行定时方案，确定要退出程序？", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }

        }



    }
}
