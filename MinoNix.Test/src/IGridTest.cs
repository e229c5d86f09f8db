using System;
using System.Drawing;

namespace MinoNix.Test
{
    /// <summary>
    /// 扫描(网格)测试接口
    /// </summary>
    internal interface IGridTest
    {
        /// <summary>
        /// 设置网格参数
        /// </summary>
        void SetGrid(SGrid grid);

        /// <summary>
        /// 开始移动网格
        /// </summary>
        void Start();

        /// <summary>
        /// 当前网格参数
        /// </summary>
        SGrid Data { get; }
    }

    /// <summary>
    /// 网格参数
    /// </summary>
    internal struct SGrid
    {
        public Color LineColor;     //线条颜色
        public Color BackColor;     //背景颜色
        public int ScaleWidth;      //线条间距(像素)
        public EGrid GridType;      //线条类型
        public int Speed;           //移动一步的时间(毫秒)
    }

    /// <summary>
    /// 网格线条类型
    /// </summary>
    [Flags]
    internal enum EGrid
    {
        HorizontalBar = 1,      //横线
        VerticalBar = 2,        //竖线
        LeftDiagonalBar = 4,    //左斜线
        RightDiagonalBar = 8    //右斜线
    }
}
