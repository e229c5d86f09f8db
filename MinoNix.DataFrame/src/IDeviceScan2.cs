/*
 * Scan settings held as one cloneable property set: clock rate, duty, extend and phase; module and
 * panel row and column counts and pixel sizes; gray, refresh and blanking values; and a lamp panel
 * layout. ClockRate is the only float and PowerProtect the only bool. Every setting other than
 * LampPanelLayout is a plain number whose range the interface does not fix.
 */
namespace MinoNix.DataFrame
{
    using System;

    /// <summary>
    /// Clone comes from ICloneable and returns object, so callers cast the result back. Whether
    /// LampPanelLayout is copied or shared depends on the implementation.
    /// </summary>
    public interface IDeviceScan2 : ICloneable
    {
		float ClockRate
        {
            get;
            set;
        }

        int ClockDuty
        {
            get;
            set;
        }

        int ClockExtend
        {
            get;
            set;
        }

        int ClockPhase
        {
            get;
            set;
        }

        int ColDtPixel
        {
            get;
            set;
        }

        int ColModuleNum
        {
            get;
            set;
        }

        int ColumnRes
        {
            get;
            set;
        }

        int DecodeSel
        {
            get;
            set;
        }

        int DtArrang
        {
            get;
            set;
        }

        int Frame
        {
            get;
            set;
        }

        int grayData
        {
            get;
            set;
        }

        int GreyCnt
        {
            get;
            set;
        }

        int GreyMode
        {
            get;
            set;
        }

        int ICMode
        {
            get;
            set;
        }

        int LightValue
        {
            get;
            set;
        }

        /// <summary>
        /// The layout is itself ICloneable, so a clone of these settings can copy it instead of
        /// sharing one instance.
        /// </summary>
        ILampPanelLayout LampPanelLayout
        {
            get;
            set;
        }

        int LckCnt
        {
            get;
            set;
        }

        int ListCOL
        {
            get;
            set;
        }

        int ListROW
        {
            get;
            set;
        }

        int LTCNT
        {
            get;
            set;
        }

        int ModuleColPixel
        {
            get;
            set;
        }

        int ModuleConnection
        {
            get;
            set;
        }

        int ModuleLtCnt
        {
            get;
            set;
        }

        int ModuleRowPixel
        {
            get;
            set;
        }

        int OE
        {
            get;
            set;
        }

        int OERes
        {
            get;
            set;
        }

        bool PowerProtect
        {
            get;
            set;
        }

        int refreshData
        {
            get;
            set;
        }

        int RefreshCnt
        {
            get;
            set;
        }

        int ResultBlankTime
        {
            get;
            set;
        }

        int ResultRefresh
        {
            get;
            set;
        }

        int RowDtPixel
        {
            get;
            set;
        }

        int RowModuleNum
        {
            get;
            set;
        }

        int RowRes
        {
            get;
            set;
        }

        int RouteMode
        {
            get;
            set;
        }

        int RGBSequence
        {
            get;
            set;
        }

        int ScanDirection
        {
            get;
            set;
        }

        int ScanMode
        {
            get;
            set;
        }

        int selectValue
        {
            get;
            set;
        }

        int TranOrder
        {
            get;
            set;
        }

        int BlackOpt
        {
            get;
            set;
        }

        int BlankCnt
        {
            get;
            set;
        }
    }
}
