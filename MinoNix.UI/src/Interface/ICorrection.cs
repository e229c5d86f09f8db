/*
 * Correction requests the UI can make. Each member except CorrectionCancel takes one data object
 * and returns a bool.
 */
using System.Collections.Generic;
using MinoNix.DataFrame.CorrectionData;

namespace MinoNix.UI.Interface
{
    /// <summary>
    /// 校正接口
    /// </summary>
    public interface ICorrection
    {
        bool CorrectionDataSend(List<D_C_CorrectionMain_UI> data);
        bool CorrectionUD(UIUpAndDownData data);
        void CorrectionCancel();
        bool CorrectionCheck(UpAndDownData data);
        bool CorrectionSetting(DCorrectionSetting data);
        bool DistributeAdd(UpAndDownData data);
        bool MultTest(D_S_Test_UI data);
    }
}
