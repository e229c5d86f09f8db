/*
 * Holds the raw address bytes that C2SendData_LampPanelLayout splits into frames.
 */
namespace MinoNix.SerialPort.LampPanelLayout
{
    /// <summary>
    /// 灯板拓扑识别数据帧类
    /// </summary>
    public class CData_LampPanelLayout
    {
        public byte[] Address;
        public CData_LampPanelLayout()
        {
        }
    }
}
