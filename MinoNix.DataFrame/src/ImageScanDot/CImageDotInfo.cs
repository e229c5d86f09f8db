/*
 * Finds groups of 4x4 blocks of one exact color in a bitmap. getPositions marks the matching
 * pixels, then scans top to bottom and left to right. Each free pixel whose 4x4 block fits seeds a
 * group, which queryPositions grows block by block up to 24 blocks while the group's bounding box
 * stays under 64 pixels per axis. Two grids are shared for the whole scan: passed holds unused
 * matching pixels and recent holds claimed ones. setModulePoint moves each block from the first
 * grid to the second, so no pixel joins two groups.
 */
namespace MinoNix.DataFrame.ImageScanDot
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public class CImageDotInfo
    {
        /// <summary>
        /// Limit on a group's bounding box: the span per axis, in pixels, must stay below this
        /// value.
        /// </summary>
        public const int CARD_SIZE = 0x40;
        /// <summary>
        /// Points per block; a 4x4 block is stored row-major at row*4+column.
        /// </summary>
        public const int MODULE_COUNT = 0x10;
        /// <summary>
        /// Most blocks allowed in one group, and the first dimension of each array in Positions.
        /// </summary>
        public const int MODULE_NUMBER = 0x18;
        public const int MODULE_SIZE = 4;
        /// <summary>
        /// Marks a free or empty slot; (-1,-1) can never be a pixel coordinate.
        /// </summary>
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

        /// <summary>
        /// Rebuilds Positions from scratch. A pixel matches only when its ARGB value equals
        /// color.ToArgb() exactly. If no pixel matches, Positions is left empty.
        /// </summary>
        public void getPositions(Bitmap bitmap, Color color)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
			Point[,] passed = this.initPositions(bitmap, color);
			// recent must be filled with notUsed. A default Point is (0,0), which IsAreaExist
			// would read as pixel (0,0) being already claimed.
			Point[,] recent = new Point[bitmap.Width, bitmap.Height];
			for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    recent[i, j] = notUsed;
                }
            }
            this.positions = new List<Point[,]>();
            // Each group claims pixels in passed and recent, so later seeds skip those pixels.
            for (int k = 0; k < height; k++)
            {
                for (int m = 0; m < width; m++)
                {
                    if (!passed[m, k].Equals(notUsed) && !this.IsAreaExist(m, k, recent))
                    {
                        this.positions.Add(this.queryPositions(passed, passed[m, k], recent));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a grid indexed [x, y] in which a matching pixel holds its own coordinates and any
        /// other pixel holds notUsed.
        /// </summary>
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

        /// <summary>
        /// Grows one group from src breadth-first. Each found block's 16 points are probed in
        /// order, and any free neighbor that fits becomes the next block. Block rows that are never
        /// filled stay notUsed.
        /// </summary>
        private Point[,] queryPositions(Point[,] passed, Point src, Point[,] recent)
        {
            int width = passed.GetLength(0);
            int height = passed.GetLength(1);
            // Offsets tried from each point: right 1, down 1, left 4, up 4. From a block's right
            // or bottom edge, one step lands just outside the block. From its left or top edge,
            // four steps reach the spot where an adjacent block would start.
            int[,] directions = new int[,] { { 1, 0 }, { 0, 1 }, { -4, 0 }, { 0, -4 } };
            // The box starts as the single point src and widens only as blocks are added.
            int minX = src.X;
            int minY = src.Y;
            int maxX = src.X;
            int maxY = src.Y;
            Point[,] modules = new Point[MODULE_NUMBER, MODULE_COUNT];
            for (int i = 0; i < MODULE_NUMBER; i++)
            {
                for (int j = 0; j < MODULE_COUNT; j++)
                {
                    modules[i, j] = notUsed;
                }
            }
            this.setModulePoint(modules, 0, src, passed, recent);
            int current = 0;
            int found = 1;
            // Ends when every found block has been probed or when MODULE_NUMBER blocks have been
            // found.
            while ((current < found) && (found < MODULE_NUMBER))
            {
                for (int k = 0; (k < MODULE_COUNT) && (found < MODULE_NUMBER); k++)
                {
                    Point point = modules[current, k];
                    for (int m = 0; m < 4; m++)
                    {
                        int nextX = point.X + directions[m, 0];
                        int nextY = point.Y + directions[m, 1];
                        if (((nextX >= 0) && (nextX < width)) && ((nextY >= 0) && (nextY < height)))
                        {
                            // Only the candidate's top-left pixel must match the color. The rest
                            // of its 4x4 area need only be in bounds and unclaimed.
                            if (!passed[nextX, nextY].Equals(notUsed) && !this.IsAreaExist(nextX, nextY, recent))
                            {
                                int moduleLeft = passed[nextX, nextY].X;
                                int moduleRight = (moduleLeft + MODULE_SIZE) - 1;
                                int moduleTop = passed[nextX, nextY].Y;
                                int moduleBottom = (moduleTop + MODULE_SIZE) - 1;
                                // A block may widen the box only while the span stays below
                                // CARD_SIZE. Example: with minX 0 and maxX 55, a block at left 60
                                // ends at 63 for a span of 64 and is rejected, while a block at
                                // left 56 ends at 59 for a span of 60 and is accepted.
                                if ((((moduleLeft >= minX) || (((maxX - moduleLeft) + 1) < CARD_SIZE)) && ((moduleRight <= maxX) || (((moduleRight - minX) + 1) < CARD_SIZE))) && (((moduleTop >= minY) || (((maxY - moduleTop) + 1) < CARD_SIZE)) && ((moduleBottom <= maxY) || (((moduleBottom - minY) + 1) < CARD_SIZE))))
                                {
                                    this.setModulePoint(modules, found, passed[nextX, nextY], passed, recent);
                                    found++;
                                    if (found >= MODULE_NUMBER)
                                    {
                                        break;
                                    }
                                    if (minX > moduleLeft)
                                    {
                                        minX = moduleLeft;
                                    }
                                    if (maxX < moduleRight)
                                    {
                                        maxX = moduleRight;
                                    }
                                    if (minY > moduleTop)
                                    {
                                        minY = moduleTop;
                                    }
                                    if (maxY < moduleBottom)
                                    {
                                        maxY = moduleBottom;
                                    }
                                }
                            }
                        }
                    }
                }
                current++;
            }
            return modules;
        }

        /// <summary>
        /// Claims the block at leftTop: each pixel is cleared in passed, marked with its own
        /// coordinates in recent, and stored in row index of point. The edge checks skip cells past
        /// the grid, but callers here check bounds through IsAreaExist first, so blocks arrive
        /// whole.
        /// </summary>
        private void setModulePoint(Point[,] point, int index, Point leftTop, Point[,] passed, Point[,] recent)
        {
            int x = leftTop.X;
            int y = leftTop.Y;
            int width = passed.GetLength(0);
            int height = passed.GetLength(1);
            for (int i = 0; i < MODULE_SIZE; i++)
            {
                if ((y + i) >= height)
                {
                    break;
                }
                for (int j = 0; j < MODULE_SIZE; j++)
                {
                    if ((x + j) >= width)
                    {
                        break;
                    }
                    passed[x + j, y + i] = notUsed;
                    recent[x + j, y + i] = new Point(x + j, y + i);
                    point[index, (i * MODULE_SIZE) + j] = new Point(x + j, y + i);
                }
            }
        }

        /// <summary>
        /// Returns true when the 4x4 block at (x, y) runs past the grid or holds a claimed cell,
        /// meaning a cell equal to its own coordinates. As a result, no block can start in the last
        /// three columns or rows.
        /// </summary>
        private bool IsAreaExist(int x, int y, Point[,] passed)
        {
            for (int i = x; i < (x + MODULE_SIZE); i++)
            {
                if (i >= passed.GetLength(0))
                {
                    return true;
                }
                for (int j = y; j < (y + MODULE_SIZE); j++)
                {
                    if (j >= passed.GetLength(1))
                    {
                        return true;
                    }
                    if (passed[i, j].Equals(new Point(i, j)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
