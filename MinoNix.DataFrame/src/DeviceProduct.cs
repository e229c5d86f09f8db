/*
 * Product codes where Fast and LBD alias C10 (5), and Gigbit_Ethernet_Micro aliases T10 (7).
 */
namespace MinoNix.DataFrame
{
    public enum DeviceProduct
    {
        C10 = 5,
        C20 = 1,
        C30 = 3,
        C31 = 6,
        D30 = 4,
        T10 = 7,
        Unkown = 0,
        Fast = C10,
        LBD = C10,
        Gigbit_Ethernet_Micro = T10,
        OPD = 8
    }
}
