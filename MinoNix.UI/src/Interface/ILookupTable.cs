namespace MinoNix.UI.Interface
{
    /// <summary>
    /// 查找表(Gamma)接口
    /// </summary>
    public interface ILookupTable
    {
        /// <summary>
        /// Builds the table from level and gamma; the overload below sends three ready arrays
        /// instead.
        /// </summary>
        bool LookupTableSend(int level, float gamma);
        bool LookupTableSend(double[] r, double[] g, double[] b);
        double[] LookupTableGetGamma(int level, float gamma);
        /// <summary>
        /// 读取自定义表 SetData\Gamma.txt 的数字
        /// </summary>
        string[] Read();
        /// <summary>
        /// 保存表
        /// </summary>
        void Save(double[] data);
    }
}
