/*
 * Finds the light sensor by sending the detect command on every serial port in turn. The first
 * port that answers is stored in CSP.SensorPort, which later CSP.Send calls use.
 */
namespace MinoNix.LightSensor.SerialPort
{
    /// <summary>
    /// 光感自动搜索: 在各串口上依次发送检测命令
    /// </summary>
    public class CAutoSearch
    {
        private CSP m_csp = new CSP();

        /// <summary>
        /// 返回第一个应答, 并记住该串口为光感串口
        /// </summary>
        /// <returns>应答的12个数据字节, 无应答时为null</returns>
        public byte[] Send()
        {
            byte[] command = new GetData().AutoTest();
            foreach (string name in System.IO.Ports.SerialPort.GetPortNames())
            {
                // Set again for each port because SendPort switches back to the configured port
                // when it finishes. Ports whose settings cannot be applied are skipped.
                if (!MinoNix.SerialPort.NewSerialPort.CSPAbstract.SetProperty(name))
                    continue;
                byte[] answer = m_csp.SendPort(command);
                if (answer != null)
                {
                    CSP.SensorPort = name;
                    return answer;
                }
            }
            return null;
        }
    }
}
