/*
 * Internal codes for four formats: Mdb, text, XML and VU3.
 */
namespace MinoNix.DataFrame.CorrectionData
{
    internal enum E_FileType
    {
        RedicantImageing_Mdb = 0,
        RedicantImageing_TxT = 1,
        RedicantImageing_Xml = 2,
        Vuiv_VU3 = 3
    }
}
