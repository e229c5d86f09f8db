namespace MinoNix.UI.LEDDisplayPanle
{
    /// <summary>
    /// 分配器文本资源的类型, 用 ComponentResourceManager(typeof(Distributor)) 创建
    /// </summary>
    public class Distributor
    {
    }
}
