/*
 * Sends a module parameter packet through each serial port listed in the locally stored settings,
 * and reports whether any of those ports accepted it.
 */
using System;
using System.Windows.Forms;

namespace MinoNix.SerialPort.Para
{
    /// <summary>
    /// 读取和写入模组参数的对象
    /// </summary>
    public class CSPPara
    {

        #region 自定义变量
        /// <summary>
        /// com 口参数
        /// </summary>
        private Config.SpSetting m_spSetting;

        /// <summary>
        /// com 口对象
        /// </summary>
        private MinoNix.SerialPort.NewSerialPort.CSPSendBasic m_sp = null;

        #endregion

        public CSPPara()
        {
            m_sp = new NewSerialPort.CSPSendBasic();
        }

        #region 内部方法
        /// <summary>
        /// 发送数据包到串口中
        /// </summary>
        /// <param name="data">数据包</param>
        /// <returns>是否发送成功</returns>
        public bool Send(byte[] data)
        {
            // The settings are reread on every call, so changes to the stored port list take
            // effect on the next send.
            m_spSetting = Config.SPDataLocal.ReadData();
            bool isSuccess = false;
            try
            {
                //遍历所有的打开的com口，防止选择的第一列数据没有接发送卡，所以在此处做一次遍历
                for (int i = 0; i < m_spSetting.PortName.Count; i++)
                {
                    if (NewSerialPort.CSPAbstract.SetProperty(m_spSetting.PortName[i], m_spSetting.BaudRate, m_spSetting.Parity, m_spSetting.DataBits, m_spSetting.StopBits))
                    {
                        // A busy port ends the whole loop and returns the result so far, which is
                        // true if an earlier port already succeeded; a port that fails to open is
                        // simply skipped.
                        if (!m_sp.IsFree)
                        {
                            return isSuccess;
                        }
                        if (!m_sp.OpenPort())
                        {
                            continue;
                        }
                        m_sp.SetReadTimeout(5000);
                        m_sp.SetWriteTimeout(1000);
                        m_sp.ResultTrueFlag = Utilities.Flag.FlagResultTrue;
                        // The loop does not stop after a success, so the packet goes to every port
                        // that opens, and the result is true if any send succeeded.
                        if (m_sp.SendPort(data))
                        {
                            m_sp.ClosePort();
                            isSuccess = true;
                        }
                        m_sp.ClosePort();

                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                m_sp.ClosePort();
            }
            return isSuccess;
        }

        #endregion
    }
}
