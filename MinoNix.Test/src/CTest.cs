using System.Drawing;
using System.Windows.Forms;

namespace MinoNix.Test
{
    /// <summary>
    /// 测试类型
    /// </summary>
    public enum ETestType
    {
        AutoTest,   //自动测试: 红、绿、蓝、白、灰阶条每秒切换
        ColorTest,  //显示模式测试: 单色灰度
        ScanTest,   //扫描测试: 移动的网格线
        Unit,       //单步测试: 同自动测试, 点击鼠标或按键切换
        TEST,       //测试窗口设置
        Graybar     //灰阶条
    }

    /// <summary>
    /// 屏幕测试: 在测试区域上显示测试图案
    /// </summary>
    public class CTest
    {
        private FrmTest _frmTest = null;                            //测试图案窗口
        private Rectangle _area = Screen.PrimaryScreen.Bounds;      //测试区域, 默认主屏幕

        /// <summary>
        /// 开始测试
        /// </summary>
        /// <param name="type">测试类型</param>
        public void Test(ETestType type)
        {
            // TEST only edits the area. An open test window is moved to it, and no pattern is
            // started.
            if (type == ETestType.TEST)
            {
                using (FrmFormSetting frm = new FrmFormSetting(_area))
                {
                    // On cancel, _area keeps its previous value.
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    _area = frm.Area;
                }
                if (_frmTest != null && !_frmTest.IsDisposed)
                {
                    _frmTest.Bounds = _area;
                }
                return;
            }

            // A window the user has closed is disposed, so a new one is created.
            if (_frmTest == null || _frmTest.IsDisposed)
            {
                _frmTest = new FrmTest();
            }
            // Closes the previous control window so only the one for the new type stays open.
            foreach (Form frm in _frmTest.OwnedForms)
            {
                frm.Close();
            }
            _frmTest.Bounds = _area;
            _frmTest.ShowTest(type);

            if (type == ETestType.ScanTest)
            {
                // Owned by the test window, so it stays above it and closes with it.
                new FrmGirdTest(_frmTest).Show(_frmTest);
            }
            else if (type == ETestType.ColorTest)
            {
                new FrmGrayTest(_frmTest).Show(_frmTest);
            }
        }

        /// <summary>
        /// 退出测试
        /// </summary>
        public void Exit()
        {
            if (_frmTest != null && !_frmTest.IsDisposed)
            {
                _frmTest.Close();
            }
            // Cleared so the next Test creates a fresh window.
            _frmTest = null;
        }
    }
}
