using MinoNix.DataFrame.CorrectionData;

namespace MinoNix.UI.Interface
{
    /// <summary>
    /// 校正接口
    /// </summary>
    public interface ICorrection
    {
        void CorrectionCancel();
        bool CorrectionCheck(UpAndDownData data);
        bool CorrectionSetting(DCorrectionSetting data);
        bool DistributeAdd(UpAndDownData data);
        bool MultTest(D_S_Test_UI data);
    }
}
