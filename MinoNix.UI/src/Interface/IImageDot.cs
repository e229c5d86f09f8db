/*
 * FrmImageScan calls both with a fresh CImageDotInfo and shows the bool via CSendResult.
 */
using MinoNix.DataFrame.ImageScanDot;

namespace MinoNix.UI.Interface
{
    /// <summary>
    /// 图像扫描点接口
    /// </summary>
    public interface IImageDot
    {
        bool ImageDotSend(CImageDotInfo data);
        bool ImageAddrSend(CImageDotInfo data);
    }
}
