using System;
using System.Collections.Generic;
using System.Linq;

namespace MinoNix.DataFrame.Data
{
    public class CControlerData : CDeviceAbstract
    {
        /// <summary>
        /// 扫描板型号
        /// </summary>
        public static class ScanBoardModelType
        {
            /// <summary>
            /// Values for ScanBoardModel. The constructor defaults to B1.
            /// </summary>
            public const int A1 = 0xA1;
            public const int B1 = 0xB1;
        }

        #region 属性
        public int ScanBoardModel { get; set; }
        /// <summary>
        /// 拆分模式
        /// </summary>
        public int SplitModel { get; set; }
        /// <summary>
        /// 结构模式
        /// </summary>
        public int StructModel { get; set; }
        /// <summary>
        /// 视频源宽度，只用于C3及以上芯片
        /// </summary>
        public int VideoSourceColPixel { get; set; }
        /// <summary>
        /// 视频源高度，只用于C3及以上芯片
        /// </summary>
        public int VideoSourceRowPixel { get; set; }
        /// <summary>
        /// 切像素数，只用于C3及以上芯片
        /// </summary>
        public int VideoPixIndex { get; set; }
        /// <summary>
        /// 采样帧率，只用于C3及以上芯片
        /// </summary>
        public int VideoSourceFrame { get; set; }
        /// <summary>
        /// 驱动列数，横向能带载的最大驱动数，只用于C3及以上芯片
        /// </summary>
        public int MaxColPixel { get; set; }
        /// <summary>
        /// 驱动列数，纵向能带载的最大驱动数，只用于C3及以上芯片
        /// </summary>
        public int MaxRowPixel { get; set; }
        /// <summary>
        /// 亮度
        /// </summary>
        public int Lighting { get; set; }
        /// <summary>
        /// 扫描线幅度
        /// </summary>
        public int Amp_set { get; set; }
        /// <summary>
        /// 红色通道温度
        /// </summary>
        public int TemperatureRed { get; set; }
        /// <summary>
        /// 绿色通道温度
        /// </summary>
        public int TemperatureGreen { get; set; }
        /// <summary>
        /// 蓝色通道温度
        /// </summary>
        public int TemperatureBlue { get; set; }
        /// <summary>
        /// 端口个数
        /// </summary>
        public int PortCount
        {
            get
            {
                // Counts the inherited SubDevice array, so this throws while SubDevice is null.
                return SubDevice.Length;
            }
        }
        /// <summary>
        /// 局部输出窗口左上角坐标X
        /// </summary>
        public int StartX { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标Y
        /// </summary>
        public int StartY { get; set; }
        /// <summary>
        /// 局部输出窗口宽
        /// </summary>
        public int SizeWidth { get; set; }
        /// <summary>
        /// 局部输出窗口高
        /// </summary>
        public int SizeHeight { get; set; }
        /// <summary>
        /// 单片宽度模式的像素数量
        /// </summary>
        public int SingleWidth { get; set; }
        /// <summary>
        /// 逐点校准最大宽度
        /// </summary>
        public int MaxSingleWidth { get; set; }
        /// <summary>
        /// 逐点校准最大高度
        /// </summary>
        public int MaxSingleHeight { get; set; }
        /// <summary>
        /// DVI输出时钟频率
        /// </summary>
        public int DviClock { get; set; }
        /// <summary>
        /// Copy1, Selection, SW and SizeX are plain stored values. Of these, GetDevice only sets
        /// SizeX, to 8, for C1.0.
        /// </summary>
        public int Copy1 { get; set; }
        /// <summary>
        /// 自动校准排线设置
        /// </summary>
        public int AlConfig { get; set; }
        /// <summary>
        /// 颜色还原模式
        /// </summary>
        public int ColorAuto { get; set; }
        /// <summary>
        /// 逐点顺序
        /// </summary>
        public int DotOrder { get; set; }
        /// <summary>
        /// 逐行顺序
        /// </summary>
        public int LineOrder { get; set; }
        public int Selection { get; set; }
        /// <summary>
        /// 消隐模式
        /// </summary>
        public int DIS_Mode { get; set; }
        /// <summary>
        /// 配置开关状态
        /// </summary>
        public int PowerONOFF1 { get; set; }
        /// <summary>
        /// 同步开关状态
        /// </summary>
        public int PowerONOFF2 { get; set; }
        /// <summary>
        /// 同步开关状态
        /// </summary>
        public int PowerONOFF3 { get; set; }
        /// <summary>
        /// 同步开关状态
        /// </summary>
        public int PowerONOFF4 { get; set; }
        /// <summary>
        /// 同步开关状态
        /// </summary>
        public int PowerONOFF5 { get; set; }
        /// <summary>
        /// 同步开关状态
        /// </summary>
        public int PowerONOFF6 { get; set; }
        /// <summary>
        /// 镜面复制列数
        /// </summary>
        public int ColsModeNumber { get; set; }
        /// <summary>
        /// 镜面复制行数
        /// </summary>
        public int LinesModeNumber { get; set; }
        public int ColsMode { get; set; }
        public int LinesMode { get; set; }
        /// <summary>
        /// 屏幕开关状态
        /// </summary>
        public int ScreenONOFF { get; set; }
        public int SW { get; set; }
        /// <summary>
        /// 屏幕模式
        /// </summary>
        public int ScreenMode { get; set; }
        /// <summary>
        /// C系列屏幕方向
        /// </summary>
        public int DIRC { get; set; }
        /// <summary>
        /// 色温状态
        /// </summary>
        public int CCTONOFF { get; set; }
        /// <summary>
        /// 结构模式
        /// </summary>
        public int StructureMode { get; set; }
        /// <summary>
        /// 拨码地址
        /// </summary>
        public int DSWTAddress { get; set; }
        public int SizeX { get; set; }
        /// <summary>
        /// 拨码开关
        /// </summary>
        public int DswtBackup { get; set; }
        /// <summary>
        /// 输出帧率模式
        /// </summary>
        public int FrameMode { get; set; }
        /// <summary>
        /// 输入锁定模式
        /// </summary>
        public int ScreenLock { get; set; }
        /// <summary>
        /// 视频输入源
        /// </summary>
        public int VideoInput { get; set; }
        /// <summary>
        /// 当前输入端口号
        /// </summary>
        public int SelectControlPort { get; set; }
        /// <summary>
        /// 序列号的值
        /// </summary>
        public int SerialProduct
        {
            get
            {
                // Exposes Product as its numeric value for serialization.
                return (int)Product;
            }
            set
            {
                // Enum.Parse accepts a numeric string even when no DeviceProduct member has that
                // value, so an unknown number is stored instead of rejected.
                Product = (DeviceProduct)Enum.Parse(typeof(DeviceProduct), value.ToString());
            }
        }
        /// <summary>
        /// 局部输出窗口左上角坐标X
        /// </summary>
        public int StartX1 { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标Y
        /// </summary>
        public int StartY1 { get; set; }
        /// <summary>
        /// 局部输出窗口宽
        /// </summary>
        public int Width1 { get; set; }
        /// <summary>
        /// 局部输出窗口高
        /// </summary>
        public int Height1 { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标X
        /// </summary>
        public int StartX2 { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标Y
        /// </summary>
        public int StartY2 { get; set; }
        /// <summary>
        /// 局部输出窗口宽
        /// </summary>
        public int Width2 { get; set; }
        /// <summary>
        /// 局部输出窗口高
        /// </summary>
        public int Height2 { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标X
        /// </summary>
        public int StartX3 { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标Y
        /// </summary>
        public int StartY3 { get; set; }
        /// <summary>
        /// 局部输出窗口宽
        /// </summary>
        public int Width3 { get; set; }
        /// <summary>
        /// 局部输出窗口高
        /// </summary>
        public int Height3 { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标X
        /// </summary>
        public int StartX4 { get; set; }
        /// <summary>
        /// 局部输出窗口左上角坐标Y
        /// </summary>
        public int StartY4 { get; set; }
        /// <summary>
        /// 局部输出窗口宽
        /// </summary>
        public int Width4 { get; set; }
        /// <summary>
        /// 局部输出窗口高
        /// </summary>
        public int Height4 { get; set; }
        #endregion

        #region 集合
        /// <summary>
        /// 端口集
        /// </summary>
        public CControlerPortData[] Ports
        {
            // Casts every SubDevice entry. One port of another type makes the getter throw
            // InvalidCastException. Each call builds a new array, so replacing a slot in it leaves
            // SubDevice unchanged.
            get
            {
                List<CControlerPortData> li = new List<CControlerPortData>();
                foreach (var item in SubDevice)
                {
                    li.Add((CControlerPortData)item);
                }
                return li.ToArray();
            }
            set
            {
                // The setter replaces SubDevice with a copy. Later changes to the caller's array
                // are not seen here.
                List<CControlerPortData> li = new List<CControlerPortData>();
                foreach (var item in value)
                {
                    li.Add((CControlerPortData)item);
                }
                SubDevice = li.ToArray();
            }
        }

        /// <summary>
        /// 分散器集
        /// </summary>
        public CDistrdutorData[] DistrdutorS
        {
            get
            {
                // Returns a copy. Setting an element slot of it does not change the stored list,
                // so assign the whole array back.
                return _distrdutorS.ToArray();
            }
            set
            {
                // The list is cleared before AddRange. A null value therefore leaves it empty and
                // then throws ArgumentNullException.
                _distrdutorS.Clear();
                _distrdutorS.AddRange(value);
            }
        }
        private List<CDistrdutorData> _distrdutorS = new List<CDistrdutorData>();

        #endregion

        #region 构造
        /// <summary>
        /// Defaults shared by every product. GetDevice overrides some of them per product after
        /// construction.
        /// </summary>
        public CControlerData(DeviceProduct product, int index, string name)
            : base(product,DeviceType.Controler, index, name)
        {
            SplitModel = 0;
            StructModel = 0;
            VideoSourceColPixel = 1280;
            VideoSourceRowPixel = 1024;
            VideoSourceFrame = 60;
            ColsModeNumber = 256;
            LinesModeNumber = 256;
            SelectControlPort = 0;
            ScanBoardModel = ScanBoardModelType.B1;
            VideoInput = 0;
        }
        /// <summary>
        /// Index -1 and an empty name mark a controller not yet placed by CDeviceDataGet.
        /// </summary>
        public CControlerData(DeviceProduct product):this(product,-1,string.Empty){
        }
        public CControlerData()
            : this(DeviceProduct.Unkown,-1,string.Empty)
        {
        }

        #endregion

        #region 公共方法
        #region ToString()
        /// <summary>
        /// 打印类
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Products without a case here, such as D30 and Unkown, print as an empty string.
            string pro = string.Empty;
            switch (Product)
            {
                case DeviceProduct.C10: pro = "C1.0"; break;
                case DeviceProduct.C20: pro = "C2.0"; break;
                case DeviceProduct.C30: pro = "C3.0"; break;
                case DeviceProduct.C31: pro = "C3.1"; break;
                case DeviceProduct.T10: pro = "Micro System"; break;
                default: break;
            }
            return pro;
        }
        #endregion
        #endregion
    }
}
