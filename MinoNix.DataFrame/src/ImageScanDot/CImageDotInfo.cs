namespace MinoNix.DataFrame.ImageScanDot
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public class CImageDotInfo
    {
        public const int CARD_SIZE = 0x40;
        public const int MODULE_COUNT = 0x10;
        public const int MODULE_NUMBER = 0x18;
        public const int MODULE_SIZE = 4;
        public static readonly Point notUsed = new Point(-1, -1);
        private List<Point[,]> positions;
        private int mainControllerId;
        private int distributorAddr;
        private int distributorId;
        private Point[] scanCardAddress;

        public CImageDotInfo()
        {
            this.positions = new List<Point[,]>();
        }

		public int MainControllerID
        {
            get
            {
                return this.mainControllerId;
            }
            set
            {
                this.mainControllerId = value;
            }
        }

        public int DistributorAddr
        {
            get
            {
                return this.distributorAddr;
            }
            set
            {
                this.distributorAddr = value;
            }
        }

        public int DistributorID
        {
            get
            {
                return this.distributorId;
            }
            set
            {
                this.distributorId = value;
            }
        }

        public List<Point[,]> Positions
        {
            get
            {
                return this.positions;
            }
            set
            {
                this.positions = value;
            }
        }

        public Point[] ScanCardAddress
        {
            get
            {
                return this.scanCardAddress;
            }
            set
            {
                this.scanCardAddress = value;
            }
        }

        public void getPositions(Bitmap bitmap, Color color)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
			Point[,] passed = this.initPositions(bitmap, color);
			Point[,] points2 = new Point[bitmap.Width, bitmap.Height];
			for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    points2[i, j] = notUsed;
                }
            }
            this.positions = new List<Point[,]>();
            for (int k = 0; k < height; k++)
            {
                for (int m = 0; m < width; m++)
                {
                    if (!passed[m, k].Equals(notUsed) && !this.IsAreaExist(m, k, points2))
                    {
                        this.positions.Add(this.queryPositions(passed, passed[m, k], points2));
                    }
                }
            }
        }

        private Point[,] initPositions(Bitmap bitmap, Color color)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            Point[,] pointArray = new Point[width, height];
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    if (bitmap.GetPixel(i, j).ToArgb().Equals(color.ToArgb()))
                    {
                        pointArray[i, j] = new Point(i, j);
                    }
                    else
                    {
                        pointArray[i, j] = notUsed;
                    }
                }
            }
            return pointArray;
        }

        private Point[,] queryPositions(Point[,] passed, Point src, Point[,] recent)
        {
            int length = passed.GetLength(0);
            int num2 = passed.GetLength(1);
            int[,] numArray = new int[,] { { 1, 0 }, { 0, 1 }, { -4, 0 }, { 0, -4 } };
            int x = src.X;
            int y = src.Y;
            int num5 = src.X;
            int num6 = src.Y;
            Point[,] pointArray = new Point[0x18, 0x10];
            for (int i = 0; i < 0x18; i++)
            {
                for (int j = 0; j < 0x10; j++)
                {
                    pointArray[i, j] = notUsed;
                }
            }
            this.setModulePoint(pointArray, 0, src, passed, recent);
            int item = 0;
            int num8 = 1;
            while ((item < num8) && (num8 < 0x18))
            {
                for (int k = 0; (k < 0x10) && (num8 < 0x18); k++)
                {
                    Point point = pointArray[item, k];
                    for (int m = 0; m < 4; m++)
                    {
                        int num10 = point.X + numArray[m, 0];
                        int num11 = point.Y + numArray[m, 1];
                        if (((num10 >= 0) && (num10 < length)) && ((num11 >= 0) && (num11 < num2)))
                        {
                            if (!passed[num10, num11].Equals(notUsed) && !this.IsAreaExist(num10, num11, recent))
                            {
                                int num12 = passed[num10, num11].X;
                                int num13 = (num12 + 4) - 1;
                                int num14 = passed[num10, num11].Y;
                                int num15 = (num14 + 4) - 1;
                                if ((((num12 >= x) || (((num5 - num12) + 1) < 0x40)) && ((num13 <= num5) || (((num13 - x) + 1) < 0x40))) && (((num14 >= y) || (((num6 - num14) + 1) < 0x40)) && ((num15 <= num6) || (((num15 - y) + 1) < 0x40))))
                                {
                                    this.setModulePoint(pointArray, num8, passed[num10, num11], passed, recent);
                                    num8++;
                                    if (num8 >= 0x18)
                                    {
                                        break;
                                    }
                                    if (x > num12)
                                    {
                                        x = num12;
                                    }
                                    if (num5 < num13)
                                    {
                                        num5 = num13;
                                    }
                                    if (y > num14)
                                    {
                                        y = num14;
                                    }
                                    if (num6 < num15)
                                    {
                                        num6 = num15;
                                    }
                                }
                            }
                        }
                    }
                }
                item++;
            }
            return pointArray;
        }

        private void setModulePoint(Point[,] point, int index, Point leftTop, Point[,] passed, Point[,] recent)
        {
            int x = leftTop.X;
            int y = leftTop.Y;
            int length = passed.GetLength(0);
            int num4 = passed.GetLength(1);
            for (int i = 0; i < 4; i++)
            {
                if ((y + i) >= num4)
                {
                    break;
                }
                for (int j = 0; j < 4; j++)
                {
                    if ((x + j) >= length)
                    {
                        break;
                    }
                    passed[x + j, y + i] = notUsed;
                    recent[x + j, y + i] = new Point(x + j, y + i);
                    point[index, (i * 4) + j] = new Point(x + j, y + i);
                }
            }
        }

        private bool IsAreaExist(int x, int y, Point[,] passed)
        {
            bool flag = false;
            for (int i = x; i < (x + 4); i++)
            {
                if (i >= passed.GetLength(0))
                {
                    return (flag = true);
                }
                for (int j = y; j < (y + 4); j++)
                {
                    if (j >= passed.GetLength(1))
                    {
                        return (flag = true);
                    }
                    if (passed[i, j].Equals(new Point(i, j)))
                    {
                        return (flag = true);
                    }
                }
            }
            return flag;
        }
    }
}
