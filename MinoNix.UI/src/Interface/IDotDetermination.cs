/*
 * One call sends a CDeterminationData for point-by-point detection and returns a bool.
 */
using MinoNix.DataFrame.DotDetermination;

namespace MinoNix.UI.Interface
{
    /// <summary>
    /// 逐点检测接口
    /// </summary>
    public interface IDotDetermination
    {
        bool DeterminationDataSend(CDeterminationData data);
    }
}
