/*
 * Numeric type codes for devices and their sub-items. Many names alias one value, so a switch
 * cannot label both an alias and its target.
 */
namespace MinoNix.DataFrame
{
    public enum DeviceType
    {
        Controler = 0x10,
        ControlerPort = 0x30,
        ControlerPortConnectHigh = 0x33,
        /// <summary>
        /// 50 is 0x32, which places it between the property code (0x31) and the high code (0x33).
        /// </summary>
        ControlerPortConnectLow = 50,
        ControlerPortProperty = 0x31,
        Distributor = 0x20,
        DistributorPort = 4,
        FastControler = 0xc1,
        FastDistributor = 0xc2,
        FastMain = 0xc0,
        LedDispalyPanle = 160,
        Password = 0xb0,
        Scan = 0x80,
        Unkown = 0,
        VideoInputSource = 0x90,
        ScanCard = Scan,
        Scan2 = Scan,
        DisplayPanle = LedDispalyPanle,
        Fast_Main = FastMain,
        Fast_Controler = FastControler,
        Distributor2 = FastDistributor,
        光纤分配器二代 = FastDistributor,
        /// <summary>
        /// LOW equals VideoInputSource and SCAN equals LedDispalyPanle.
        /// </summary>
        Display = 0x01,
        HOME = Display,
        LOW = VideoInputSource,
        LOWHIGHT = Controler,
        SAMPLING = ScanCard,
        SCAN = DisplayPanle,
        OPD = 0x02,
        OPDGAMMA = 0x03,
        COLOR = 0x05
    }
}
