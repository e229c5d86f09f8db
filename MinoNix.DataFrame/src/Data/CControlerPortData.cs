/*
 * Holds the settings of one controller port as plain state that other code reads and writes. Most
 * values come in groups, one per device family (Micro, Simple and Complex, each in A1 and B1
 * forms), and each group has its own address, layout and view arrays. The B1 forms also carry
 * pixel sizes and rotate arrays. The class has no logic of its own beyond trivial accessors. The
 * constructors only fill in numeric defaults, so every array and list starts out null until a
 * caller assigns it.
 */
using System.Collections.Generic;
using System.Drawing;

namespace MinoNix.DataFrame.Data
{
    #region 控制器端口数据     
    /// <summary>
    /// The base constructor always receives DeviceType.ControlerPort, so every instance reports
    /// that type whichever constructor built it.
    /// </summary>
    public class CControlerPortData : CDevicePortAbstract
    {
        #region //控制器参数
        /// <summary>
        /// Neither maximum is range-checked or set by the constructor, so both stay 0 until
        /// assigned.
        /// </summary>
        private int maxColPixel;
        private int maxRowPixel;
        /// <summary>
        /// The location coordinates default to 0 and are never derived from any other field.
        /// </summary>
        private int m_nLocationX;
        private int m_nLocationY;
        /// <summary>
        /// This stays null until assigned; nothing here ties its length to any count field.
        /// </summary>
        private int[] m_nDisAddress;                    //设备端口地址            
        /// <summary>
        /// The constructor never sets this, so it holds the enum's zero value until assigned.
        /// </summary>
        private ControlerPortType _portType;            //端口类型
        /// <summary>
        /// This stays 0 unless set; nothing checks that it names a real port.
        /// </summary>
        private int brotherPort;                        //兄弟端口
        /// <summary>
        /// This is exposed as LEDDisplayConnectMode rather than under a name that matches the
        /// field.
        /// </summary>
        private int connectmode_displayType;              //LED屏接线方式            

        //设备参数（单个控制器下存储某种设备的数据）
        private int[] addresss_Micro_A1;                //设备地址
        /// <summary>
        /// Connect modes are bare ints with no validation, and each defaults to 0.
        /// </summary>
        private int connectmode_Micro_A1;               //设备接线方式
        private int m_colnum_Micro_A1;                  //设备参数
        private int m_rownum_Micro_A1;
        /// <summary>
        /// View-address arrays stay null until assigned; this class never sizes them from the
        /// column or row counts.
        /// </summary>
        private Point[] m_viewaddress_Micro_A1;

        private int[] addresss_Micro_B1;                //设备地址
        private int connectmode_Micro_B1;               //设备接线方式
        private int m_colnum_Micro_B1;                  //设备参数
        private int m_rownum_Micro_B1;
        private Point[] m_viewaddress_Micro_B1;
        /// <summary>
        /// The B1 pixel sizes start at 64 through the constructor.
        /// </summary>
        private int rowpix_Micro_B1;
        private int colpix_Micro_B1;
        /// <summary>
        /// Rotate arrays are null until set, and their length is not checked against anything.
        /// </summary>
        private int[] rotate_Micro_B1;

        private int[] addresss_Simple_A1;               //设备地址
        private int connectmode_Simple_A1;              //设备接线方式
        private int m_colnum_Simple_A1;                 //设备参数
        private int m_rownum_Simple_A1;
        private Point[] m_viewaddress_Simple_A1;

        private int[] addresss_Simple_B1;               //设备地址
        private int connectmode_Simple_B1;              //设备接线方式
        private int m_colnum_Simple_B1;                 //设备参数
        private int m_rownum_Simple_B1;
        private Point[] m_viewaddress_Simple_B1;
        private int rowpix_Simple_B1;
        private int colpix_Simple_B1;
        private int[] rotate_Simple_B1;

        /// <summary>
        /// Unlike the other groups, the Complex A1 group has no connect-mode field.
        /// </summary>
        private int m_colnum_Complex_A1;                        //复合A型
        private int m_rownum_Complex_A1;                        //复合A型
        private Point[] m_viewaddress_Complex_A1;               //复合A型
        private int[] addresss_Complex_A1;
        private int m_colnum_Complex_B1;                        //复合B型  
        private int m_rownum_Complex_B1;                        //复合B型 
        private Point[] m_viewaddress_Complex_B1;               //复合B型 
        private int[] addresss_Complex_B1;                      //复合B型 
        private int rowpix_Complex_B1;                          //复合B型
        private int colpix_Complex_B1;                          //复合B型
        private int[] rotate_Complex_B1;                        //复合B型
        /// <summary>
        /// Only the Complex B1 group has a location array, exposed as TLocation_Complex_B1.
        /// </summary>
        private Point[] location_Complex_B1;                   //复合B型             

        /// <summary>
        /// This defaults to 0 because the constructor does not set it.
        /// </summary>
        private int disMode;                                //1 DIS32           
        private Point[] tIDandNum;                          //子设备ID，和每个控制器上的个数
        /// <summary>
        /// This stays null until a caller assigns a list; each entry is an array of Points.
        /// </summary>
        private List<Point[]> tStartADDR;                   //网口的起始地址和偏移值        
        /// <summary>
        /// The constructor sets this to 2.
        /// </summary>
        private int netPortNum;                             //网口数量
        /// <summary>
        /// This starts at 1 and is not kept in step with the length of distributorData.
        /// </summary>
        private int distributorNum;                         //分线器数量
        private int singleWidth;                            //单箱体宽度
        #region    选择设备
        /// <summary>
        /// This is not bounds-checked against distributorData or DistributorNum.
        /// </summary>
        private int selectDistributorIndex;                 //选择的分线器

        private int _selectDisPort;                         //选择的分线器的分线卡端口
        #endregion


        //分线方式
        private int spiltMode;

        /// <summary>
        /// This is reachable only through the Tport property.
        /// </summary>
        private CMicroPortData[] port;

        /// <summary>
        /// This is exposed as the public property m_distributorData.
        /// </summary>
        private CDistributorData[] distributorData;
        #endregion

        #region //公共属性

        /// <summary>
        /// All properties below pass straight through to their fields. None validates its value,
        /// raises a notification or changes any other field.
        /// </summary>
        public int MaxColPixel
        {
            get { return maxColPixel; }
            set { maxColPixel = value; }
        }
        public int MaxRowPixel
        {
            get { return maxRowPixel; }
            set { maxRowPixel = value; }
        }
        public int LocationX
        {
            set { m_nLocationX = value; }
            get { return m_nLocationX; }
        }
        public int LocationY
        {
            set { m_nLocationY = value; }
            get { return m_nLocationY; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so a caller that changes its elements
        /// changes this object's state.
        /// </summary>
        public int[] DisAddress
        {
            set { m_nDisAddress = value; }
            get { return m_nDisAddress; }
        }
        public ControlerPortType PortType
        {
            set { _portType = value; }
            get { return _portType; }
        }
        public int BrotherPort
        {
            get { return brotherPort; }
            set { brotherPort = value; }
        }

        public int LEDDisplayConnectMode
        {
            get { return connectmode_displayType; }
            set { connectmode_displayType = value; }
        }

        #endregion

        #region  //设备参数公共属性

        /// <summary>
        /// Each device-family group exposes the same kinds of values through its own set of
        /// properties; setting one group never affects another.
        /// </summary>
        public int[] Address_Micro_A1
        {
            get { return addresss_Micro_A1; }
            set { addresss_Micro_A1 = value; }
        }
        public int ConnectMode_Micro_A1
        {
            get { return connectmode_Micro_A1; }
            set { connectmode_Micro_A1 = value; }
        }
        public int ColNum_Micro_A1
        {
            get { return m_colnum_Micro_A1; }
            set { m_colnum_Micro_A1 = value; }
        }
        public int RowNum_Micro_A1
        {
            get { return m_rownum_Micro_A1; }
            set { m_rownum_Micro_A1 = value; }
        }
        public Point[] viewAddress_Micro_A1
        {
            get { return m_viewaddress_Micro_A1; }
            set { m_viewaddress_Micro_A1 = value; }
        }

        //小猫猫BCD型
        public int[] Address_Micro_B1
        {
            get { return addresss_Micro_B1; }
            set { addresss_Micro_B1 = value; }
        }
        public int ConnectMode_Micro_B1
        {
            get { return connectmode_Micro_B1; }
            set { connectmode_Micro_B1 = value; }
        }
        public int ColNum_Micro_B1
        {
            get { return m_colnum_Micro_B1; }
            set { m_colnum_Micro_B1 = value; }
        }
        public int RowNum_Micro_B1
        {
            get { return m_rownum_Micro_B1; }
            set { m_rownum_Micro_B1 = value; }
        }
        public Point[] viewAddress_Micro_B1
        {
            get { return m_viewaddress_Micro_B1; }
            set { m_viewaddress_Micro_B1 = value; }
        }
        public int Rowpix_Micro_B1
        {
            get { return rowpix_Micro_B1; }
            set { rowpix_Micro_B1 = value; }
        }
        public int Colpix_Micro_B1
        {
            get { return colpix_Micro_B1; }
            set { colpix_Micro_B1 = value; }
        }
        public int[] Rotate_Micro_B1
        {
            get { return rotate_Micro_B1; }
            set { rotate_Micro_B1 = value; }
        }

        public int[] Address_Simple_A1
        {
            get { return addresss_Simple_A1; }
            set { addresss_Simple_A1 = value; }
        }
        public int ConnectMode_Simple_A1
        {
            get { return connectmode_Simple_A1; }
            set { connectmode_Simple_A1 = value; }
        }
        public int ColNum_Simple_A1
        {
            get { return m_colnum_Simple_A1; }
            set { m_colnum_Simple_A1 = value; }
        }
        public int RowNum_Simple_A1
        {
            get { return m_rownum_Simple_A1; }
            set { m_rownum_Simple_A1 = value; }
        }
        public Point[] viewAddress_Simple_A1
        {
            get { return m_viewaddress_Simple_A1; }
            set { m_viewaddress_Simple_A1 = value; }
        }

        //小猫猫BCD型
        public int[] Address_Simple_B1
        {
            get { return addresss_Simple_B1; }
            set { addresss_Simple_B1 = value; }
        }
        public int ConnectMode_Simple_B1
        {
            get { return connectmode_Simple_B1; }
            set { connectmode_Simple_B1 = value; }
        }
        public int Rowpix_Simple_B1
        {
            get { return rowpix_Simple_B1; }
            set { rowpix_Simple_B1 = value; }
        }
        public int Colpix_Simple_B1
        {
            get { return colpix_Simple_B1; }
            set { colpix_Simple_B1 = value; }
        }
        public int[] Rotate_Simple_B1
        {
            get { return rotate_Simple_B1; }
            set { rotate_Simple_B1 = value; }
        }
        public int ColNum_Simple_B1
        {
            get { return m_colnum_Simple_B1; }
            set { m_colnum_Simple_B1 = value; }
        }
        public int RowNum_Simple_B1
        {
            get { return m_rownum_Simple_B1; }
            set { m_rownum_Simple_B1 = value; }
        }
        public Point[] viewAddress_Simple_B1
        {
            get { return m_viewaddress_Simple_B1; }
            set { m_viewaddress_Simple_B1 = value; }
        }

        public int ColNum_Complex_A1
        {
            get { return m_colnum_Complex_A1; }
            set { m_colnum_Complex_A1 = value; }
        }
        public int RowNum_Complex_A1
        {
            get { return m_rownum_Complex_A1; }
            set { m_rownum_Complex_A1 = value; }
        }
        public Point[] viewAddress_Complex_A1
        {
            get { return m_viewaddress_Complex_A1; }
            set { m_viewaddress_Complex_A1 = value; }
        }

        public int[] Address_Complex_A1
        {
            get { return addresss_Complex_A1; }
            set { addresss_Complex_A1 = value; }
        }

        //复合B型
        public int ColNum_Complex_B1
        {
            get { return m_colnum_Complex_B1; }
            set { m_colnum_Complex_B1 = value; }
        }
        public int RowNum_Complex_B1
        {
            get { return m_rownum_Complex_B1; }
            set { m_rownum_Complex_B1 = value; }
        }
        public Point[] viewAddress_Complex_B1
        {
            get { return m_viewaddress_Complex_B1; }
            set { m_viewaddress_Complex_B1 = value; }
        }
        public int[] Address_Complex_B1
        {
            get { return addresss_Complex_B1; }
            set { addresss_Complex_B1 = value; }
        }

        public int Rowpix_Complex_B1
        {
            get { return rowpix_Complex_B1; }
            set { rowpix_Complex_B1 = value; }
        }
        public int Colpix_Complex_B1
        {
            get { return colpix_Complex_B1; }
            set { colpix_Complex_B1 = value; }
        }
        public int[] Rotate_Complex_B1
        {
            get { return rotate_Complex_B1; }
            set { rotate_Complex_B1 = value; }
        }
        public Point[] TLocation_Complex_B1
        {
            get { return location_Complex_B1; }
            set { location_Complex_B1 = value; }
        }
        public int DIS_Mode
        {
            get { return disMode; }
            set { disMode = value; }
        }
        public Point[] TIDandNum
        {
            get { return tIDandNum; }
            set { tIDandNum = value; }
        }
        public List<Point[]> TStartADDR
        {
            get { return tStartADDR; }
            set { tStartADDR = value; }
        }
        public int NetPortNum
        {
            get { return netPortNum; }
            set { netPortNum = value; }
        }
        public int DistributorNum
        {
            get { return distributorNum; }
            set { distributorNum = value; }
        }
        public int SingleWidth
        {
            get { return singleWidth; }
            set { singleWidth = value; }
        }
        public int SelectDistributorIndex
        {
            get { return selectDistributorIndex; }
            set { selectDistributorIndex = value; }
        }

        /// <summary>
        /// This public property keeps the m_n prefix even though its backing field is
        /// _selectDisPort.
        /// </summary>
        public int m_nSelectDisPort
        {
            set { _selectDisPort = value; }
            get { return _selectDisPort; }
        }
        public int SpiltMode
        {
            get { return spiltMode; }
            set { spiltMode = value; }
        }

        /// <summary>
        /// Replacing the array swaps the whole reference; nothing merges it with the old one.
        /// </summary>
        public CMicroPortData[] Tport
        {
            set { port = value; }
            get { return port; }
        }
        /// <summary>
        /// Like Tport, this stores whatever array reference it is given, including null.
        /// </summary>
        public CDistributorData[] m_distributorData
        {
            set { distributorData = value; }
            get { return distributorData; }
        }

        #endregion


        //构造函数
        public CControlerPortData(IDevice parent, DeviceProduct product, int index, string name)
            : base(parent, DeviceType.ControlerPort, index, name)
        {
            //默认值
            Rowpix_Complex_B1 = 64;
            // The defaults are set after the base constructor has run, so anything the base does
            // during construction still sees these fields at 0. For all three B1 groups the pixel
            // sizes start at 64 and the column and row numbers at 4.
            Colpix_Complex_B1 = 64;
            ColNum_Complex_B1 = 4;
            RowNum_Complex_B1 = 4;

            Rowpix_Simple_B1 = 64;
            Colpix_Simple_B1 = 64;
            ColNum_Simple_B1 = 4;
            RowNum_Simple_B1 = 4;

            // The A1 groups get only column and row defaults of 4, because they have no pixel or
            // rotate fields.
            ColNum_Complex_A1 = 4;
            RowNum_Complex_A1 = 4;

            ColNum_Simple_A1 = 4;
            RowNum_Simple_A1 = 4;

            ColNum_Micro_A1 = 4;
            RowNum_Micro_A1 = 4;

            ColNum_Micro_B1 = 4;
            RowNum_Micro_B1 = 4;
            Colpix_Micro_B1 = 64;
            Rowpix_Micro_B1 = 64;

            // The port-level defaults are 2 for NetPortNum, 64 for SingleWidth and 1 for
            // DistributorNum.
            NetPortNum = 2;
            SingleWidth = 64;
            DistributorNum = 1;
            // SpiltMode starts at 1, while DIS_Mode is left at 0.
            SpiltMode = 1;



        }
        /// <summary>
        /// This form passes index -1, an empty name and DeviceProduct.Unkown to the main
        /// constructor, so the same numeric defaults still apply.
        /// </summary>
        public CControlerPortData(IDevice parent)
            : this(parent, DeviceProduct.Unkown, -1, string.Empty) { }
        /// <summary>
        /// This chains through the one-argument form with a null parent, so the object has no
        /// parent and index -1. It also supplies the public parameterless constructor that
        /// XmlSerializer requires of any type it deserializes.
        /// </summary>
        public CControlerPortData()
            : this(null) { }
    }
    #endregion
}
