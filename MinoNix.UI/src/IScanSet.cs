/*
 * Calls the scan wizard makes on its host to light dots, set orders, and send or compute
 * IDeviceScan2 data.
 */
using MinoNix.DataFrame;

namespace MinoNix.UI
{
    /// <summary>
    /// 扫描设置接口 (扫描向导使用)
    /// </summary>
    public interface IScanSet
    {
        void SetWizzard(int step);
        void SetDefaultOERes();
        void SetColor(int color);
        /// <summary>
        /// FrmScanWizzard7 passes the 1-based number of the dot to light.
        /// </summary>
        void SetShowDot(int dotOrder);
        void SetLineOrder(int lineOrder);
        void SetTranOrder(int order);
        void SendHighPara(IDeviceScan2 data);
        void SendLampPanelAdd(IDeviceScan2 data);
        IDeviceScan2 Calculate(IDeviceScan2 data);
        IDeviceScan2 Calculate1(IDeviceScan2 data, int type, int value);
    }
}
