namespace MinoNix.DataFrame
{
    public enum DeviceType
    {
        Controler = 0x10,
        ControlerPort = 0x30,
        ControlerPortConnectHigh = 0x33,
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
        VideoInputSource = 0x90
    }
}
