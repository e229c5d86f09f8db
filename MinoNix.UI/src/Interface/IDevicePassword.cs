/*
 * Device password calls taking a serial setting, byte arrays or a command byte; Demand1 returns
 * bytes where Demand returns bool.
 */
namespace MinoNix.UI.Interface
{
    /// <summary>
    /// 设备密码接口
    /// </summary>
    public interface IDevicePassword
    {
        void SetSport(FrmConfigNew.SpSetting sport);
        bool Setting(byte[] pw);
        bool Setting(byte[] timeS, byte[] timeE, byte[] data, byte[] pw);
        bool Demand();
        byte[] Demand1();
        bool Write(byte cmd);
        bool Read(byte cmd);
    }
}
