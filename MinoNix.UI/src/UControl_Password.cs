/*
 * Asks for a password in front of the scan card settings. Pressing OK checks the entered text, and
 * only a match sets ResultValue and calls back into the IPassword object passed to the
 * constructor. SetUIData empties the box each time the page is loaded, so an earlier entry is not
 * shown again.
 */
using System;
using System.Windows.Forms;
using MinoNix.DataFrame;
using MinoNix.Language;
using MinoNix.UI.Language;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描卡设置的密码: 输入正确的密码之前代替扫描卡界面显示
    /// </summary>
    public partial class UControl_Password : UserControl, IDevicePropertyUI2, ILanguage
    {
        /// <summary>
        /// Receives the notice of a correct entry; it is kept as passed, and is first used only
        /// when a match occurs.
        /// </summary>
        private IPassword _password;

        public UControl_Password(IPassword password)
        {
            InitializeComponent();
            _password = password;
        }

        /// <summary>
        /// 已输入正确的密码
        /// </summary>
        public bool ResultValue { get; private set; }

        public DeviceType DType
        {
            get { return DeviceType.Password; }
        }

        public void SetUIData(IDevicePort device)
        {
            txtPassword.Clear();
        }

        public IDevicePort GetUIData(IDevicePort device)
        {
            return device;
        }

        public void ControlInit()
        {
            LanguageOperate.GetNames(this, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A mismatch warns, clears the box and returns before ResultValue or the callback are
            // touched, so ResultValue keeps its earlier value.
            if (!IsRightPassword(txtPassword.Text))
            {
                MessageBox.Show("Wrong password.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
                return;
            }
            // ResultValue is set before TruePassword runs, so code reached through that callback
            // already reads it as true.
            ResultValue = true;
            _password.TruePassword();
        }

        /// <summary>
        /// 厂家的密码不在源码中, 这里不保存任何密码: 每个输入都被拒绝
        /// </summary>
        private static bool IsRightPassword(string text)
        {
            return false;
        }
    }
}
