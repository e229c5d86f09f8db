using MinoNix.DataFrame;

namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 器件引擎处理类
    /// </summary>
    public class CEngine : CDeviceEngineAbstract
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CEngine(IDeviceDataManage devData, IDeviceUI devUI, System.Collections.Generic.IList<IDevicePropertyUI> devProUIList)
            : base(devData, devUI, devProUIList)
        {
        }
    }
}
