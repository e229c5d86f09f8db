/*
 * Holds the position and size of four regions as byte arrays, a start X, start Y, width and height
 * for each, for C2SendData_GigbitParaHighA2 to pack into one frame. The class only stores what it
 * is given. The frame builder reads elements [1] and [0] of every array, so all sixteen must be
 * set and hold at least two bytes before packing.
 */
namespace MinoNix.SerialPort.Para
{
    /// <summary>
    /// 高低A2通道参数说明类
    /// </summary>
    public class CData_GigbitParaHighA2
    {
        /// <summary>
        /// 高低智能分离            位置0-7：第一路区域X起始坐标
        /// </summary>
        private byte[] StartX1_Hight;

        /// <summary>
        /// 高低智能分离            位置0-7：第一路区域X起始坐标
        /// </summary>
        public byte[] StartX1
        {
            // The getter returns the same array the setter received, so later changes to that
            // array show up in the next frame built from it.
            get { return StartX1_Hight; }
            set { StartX1_Hight = value; }
        }

        /// <summary>
        /// 高低智能分离            位置8-15：  第一路垂直坐标Y起始坐标    
        /// </summary>
        private byte[] StartY1_Hight;

        /// <summary>
        /// 高低智能分离            位置8-15：  第一路垂直坐标Y起始坐标
        /// </summary>
        public byte[] StartY1
        {
            get { return StartY1_Hight; }
            set { StartY1_Hight = value; }
        }

        /// <summary>
        /// 高低智能分离            位置16-23：第一路区域分离出的水平宽度
        /// </summary>
        private byte[] Width1_Hight;

        /// <summary>
        /// 高低智能分离            位置16-23：第一路区域分离出的水平宽度
        /// </summary>
        public byte[] Width1
        {
            // Width1 and Height1 are packed ahead of StartX1 and StartY1, so the frame order
            // differs from the order declared here.
            get { return Width1_Hight; }
            set { Width1_Hight = value; }
        }

        /// <summary>
        /// 高低智能分离            位置24-31：  第一路区域分离出的垂直高度
        /// </summary>
        private byte[] Height1_Hight;

        /// <summary>
        /// 高低智能分离            位置24-31：  第一路区域分离出的垂直高度
        /// </summary>
        public byte[] Height1
        {
            // Height1 fills payload bytes 2 and 3, after Width1 at 0 and 1; StartX1 and StartY1
            // follow at bytes 4 to 7.
            get { return Height1_Hight; }
            set { Height1_Hight = value; }
        }

        /// <summary>
        /// 高低智能分离            第二路
        /// </summary>
        private byte[] StartX2_Hight;

        /// <summary>
        /// 高低智能分离            第二路
        /// </summary>
        public byte[] StartX2
        {
            // Region 2 fills payload bytes 8 to 15, in the same width, height, X, Y order as
            // region 1.
            get { return StartX2_Hight; }
            set { StartX2_Hight = value; }
        }

        /// <summary>
        /// StartY2, Width2 and Height2 follow the same pattern as region 1 and are packed with
        /// StartX2 in that block.
        /// </summary>
        private byte[] StartY2_Hight;

        public byte[] StartY2
        {
            get { return StartY2_Hight; }
            set { StartY2_Hight = value; }
        }

        private byte[] Width2_Hight;

        public byte[] Width2
        {
            get { return Width2_Hight; }
            set { Width2_Hight = value; }
        }

        private byte[] Height2_Hight;

        public byte[] Height2
        {
            get { return Height2_Hight; }
            set { Height2_Hight = value; }
        }

        /// <summary>
        /// 高低智能分离            第三路
        /// </summary>
        private byte[] StartX3_Hight;

        /// <summary>
        /// 高低智能分离            第三路
        /// </summary>
        public byte[] StartX3
        {
            // Region 3 fills payload bytes 16 to 23 in the same order.
            get { return StartX3_Hight; }
            set { StartX3_Hight = value; }
        }

        private byte[] StartY3_Hight;

        public byte[] StartY3
        {
            get { return StartY3_Hight; }
            set { StartY3_Hight = value; }
        }

        private byte[] Width3_Hight;

        public byte[] Width3
        {
            get { return Width3_Hight; }
            set { Width3_Hight = value; }
        }

        private byte[] Height3_Hight;

        public byte[] Height3
        {
            get { return Height3_Hight; }
            set { Height3_Hight = value; }
        }

        /// <summary>
        /// 高低智能分离            第四路
        /// </summary>
        private byte[] StartX4_Hight;

        /// <summary>
        /// 高低智能分离            第四路
        /// </summary>
        public byte[] StartX4
        {
            // Region 4 fills payload bytes 24 to 31, the last ones before the checksum byte.
            get { return StartX4_Hight; }
            set { StartX4_Hight = value; }
        }

        private byte[] StartY4_Hight;

        public byte[] StartY4
        {
            get { return StartY4_Hight; }
            set { StartY4_Hight = value; }
        }

        private byte[] Width4_Hight;

        public byte[] Width4
        {
            get { return Width4_Hight; }
            set { Width4_Hight = value; }
        }

        private byte[] Height4_Hight;

        public byte[] Height4
        {
            get { return Height4_Hight; }
            set { Height4_Hight = value; }
        }
    }
}
