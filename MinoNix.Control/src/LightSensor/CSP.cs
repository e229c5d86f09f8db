/*
 * Sends sensor commands over the shared serial connection. It opens and closes the port for each
 * exchange, with one-second read and write timeouts. Send uses the auto-detected port, or the
 * first configured one if none was found. After every exchange the setting is switched back to the
 * configured port, so the controller keeps using it.
 */
using System;
using System.Linq;
using MinoNix.SerialPort.NewSerialPort;

namespace MinoNix.LightSensor.SerialPort
{
    /// <summary>
    /// 光感串口: 发送命令并读取光感的应答
    /// </summary>
    public class CSP
    {
        /// <summary>
        /// 自动搜索找到的光感串口, 未找到时用配置的串口
        /// </summary>
        internal static string SensorPort;

        private CSPSendBasic m_sp = new CSPSendBasic();

        /// <summary>
        /// 在光感串口上发送命令
        /// </summary>
        /// <returns>应答的12个数据字节, 无应答时为null</returns>
        public byte[] Send(byte[] command)
        {
            // If the port setting cannot be applied, null is returned and nothing is sent.
            if (!CSPAbstract.SetProperty(SensorPort ?? CSPAbstract.SpSetting.PortName.FirstOrDefault()))
                return null;
            return SendPort(command);
        }

        /// <summary>
        /// 在当前设置的串口上发送命令
        /// </summary>
        internal byte[] SendPort(byte[] command)
        {
            byte[] rec = null;
            try
            {
                m_sp.SetReadTimeout(1000);
                m_sp.SetWriteTimeout(1000);
                // A reply is read only if the connection is free and opens. Otherwise, or on any
                // exception, rec stays null.
                if (m_sp.IsFree && m_sp.OpenPort())
                    rec = m_sp.SendPortByte(command);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path, including exceptions, so the port is closed and the
                // configured port is restored.
                m_sp.ClosePort();
                //控制器仍用配置的串口
                CSPAbstract.SetProperty(CSPAbstract.SpSetting.PortName.FirstOrDefault());
            }
            return rec;
        }
    }
}
