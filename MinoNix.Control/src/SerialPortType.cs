/*
 * Lists the kinds of serial-port transmission, one per parameter group or operation. The members
 * have no explicit values, so they number from 0 in declaration order. Inserting or reordering
 * members shifts every later value.
 */
namespace MinoNix.Control
{
    /// <summary>
    /// 串口发送类型
    /// </summary>
    public enum SerialPortType
    {
        Parameters_Low,
        Parameters_High,
        Parameters_HighA2,
        Parameters_Fast,
        Parameters_Color,
        Parameters_Area,
        Parameters_Pix,
        Parameters_Temperature,
        Address_Gigbit_Scan,
        LampPanelAddress,
        DistributorFast,
        DistributorGigbit,
        TDistributorparameters,
        TScanparameters,
        LookupTable,
        OnlineUpdate,
        DviEdid,
        PowerProtect,
        Correction,
        DotDetermination,
        DevicePassword,
        ImageScanDot,
        Password
    }
}
