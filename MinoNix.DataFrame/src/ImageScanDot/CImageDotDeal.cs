/*
 * Reorders captured point grids and shifts them to a local origin. GetDotOrder passes each grid in
 * data.Positions to GetMacAddress to find its minimum X and Y, then to OrderByModel to permute and
 * offset its points. It then replaces Positions with the new grids and stores each origin in
 * ScanCardAddress.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MinoNix.DataFrame.ImageScanDot
{
    /// <summary>
    /// 处理图像的逐点数据
    /// </summary>
    public class CImageDotDeal
    {
        /// <summary>
        /// 得到采集卡的序列
        /// </summary>
        /// <param name="data"></param>
        public void GetDotOrder(CImageDotInfo data)
        {
            List<Point[,]> list = new List<Point[,]>();
            List<Point> TagList = new List<Point>();                     //记录每张图片中地址值为0的坐标。用于对47寄存器进行修改
            for (int k = 0; k < data.Positions.Count; k++)
            {
                Point[,] tmp = new Point[CImageDotInfo.MODULE_NUMBER, CImageDotInfo.MODULE_COUNT];
                Point Macaddress = GetMacAddress(data.Positions[k]);
                tmp = OrderByModel(data.Positions[k], CImageDotInfo.MODULE_SIZE, Macaddress);
                // Origins are added in the same order as grids, so ScanCardAddress[k] is the
                // offset subtracted from Positions[k].
                TagList.Add(Macaddress);
                list.Add(tmp);
            }
            data.Positions = list;
            data.ScanCardAddress = TagList.ToArray();
        }

        /// <summary>
        /// 按地址重新排序
        /// </summary>
        /// <param name="data"></param>
        /// <param name="length"></param>
        private Point[,] OrderByModel(Point[,] data, int length, Point point)
        {
            Point[,] tmp = new Point[data.GetLength(0), data.GetLength(1)];
            for (int i = 0; i < data.GetLength(0); i++)
            {
                int index = 0;
                for (int col = 0; col < length; col++)
                {
                    for (int row = 0; row < length; row++)
                    {
                        // The second index is permuted in blocks of four: for example, col 1 and
                        // row 2 read slot 4 * 2 + 2 = 10. The 4 and 3 are fixed, whatever length
                        // is passed.
                        tmp[i, index] = data[i, 4 * (3 - col) + row];
                        // Shifts each point so that the minimum found by GetMacAddress becomes 0
                        // on each axis.
                        tmp[i, index].X -= (point.X);
                        tmp[i, index].Y -= (point.Y);
                        index++;
                    }
                }
            }
            return tmp;
        }

        /// <summary>
        /// 得到地址值为0的坐标
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private Point GetMacAddress(Point[,] data)
        {
            // Only column 0 of each row is examined, stopping at the first row whose X is -1. X
            // and Y minimums are tracked separately: rows (5,9) and (3,12) give (3,9). An empty
            // first dimension throws IndexOutOfRangeException.
            int minX = data[0, 0].X;
            int minY = data[0, 0].Y;
            for (int i = 0; i < data.GetLength(0); i++)
            {
                if (data[i, 0].X == -1)
                {
                    break;
                }

                if (data[i, 0].X < minX)
                {
                    minX = data[i, 0].X;
                }

                if (data[i, 0].Y < minY)
                {
                    minY = data[i, 0].Y;
                }
            }
            return new Point(minX, minY);
        }
    }
}
