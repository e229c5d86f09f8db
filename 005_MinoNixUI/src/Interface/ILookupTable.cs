namespace MinoNix.UI.Interface
{
    /// <summary>
    /// 查找表(Gamma)接口
    /// </summary>
    public interface ILookupTable
    {
        bool LookupTableSend(int level, float gamma);
        bool LookupTableSend(double[] r, double[] g, double[] b);
        double[] LookupTableGetGamma(int level, float gamma);
    }
}
