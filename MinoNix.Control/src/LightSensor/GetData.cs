using MinoNix.SerialPort.Utilities;

namespace MinoNix.LightSensor.SerialPort
{
    /// <summary>
    /// 光感命令帧: 55 命令 校验和(前两字节之和)。
    /// 光感应答15字节, CSP.Send 返回其后12个数据字节: 读光照度时数据字节3、4为光照度(高、低字节), 检测时数据字节3为06
    /// </summary>
    public class GetData
    {
        /// <summary>
        /// 读光照度
        /// </summary>
        public byte[] LightData()
        {
            return Command(0xE1);
        }

        /// <summary>
        /// 检测光感是否存在
        /// </summary>
        public byte[] AutoTest()
        {
            return Command(0xE6);
        }

        private byte[] Command(byte command)
        {
            // Only header and command are summed, so the checksum never covers itself.
            byte[] data = { 0x55, command };
            return new byte[] { 0x55, command, new SumCheckout().SumCheck(data) };
        }
    }
}
