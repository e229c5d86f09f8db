/*
 * A PictureBox, set to stretch its image, that the user can move with the left mouse button or
 * resize from any edge or corner, kept inside its parent. A press records the press point and
 * classifies where it fell with MousePointPosition, storing the result in m_MousePointPosition.
 * While the left button is held, each move applies that stored mode. Moves without a button only
 * refresh the cursor. Releasing the button passes the final width and height to the SizeChange
 * object given to the constructor. Other public methods copy the stretched image into a new
 * bitmap, scale it to a given size, or write a fixed drawing to a metafile.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace MinoNix.UI.ImageScanDot
{
    /// <summary>
    /// 可以缩放大小的PictureBox
    /// </summary>
    public class PictureBoxEx : PictureBox
    {
        /// <summary>
        /// Width in pixels of the grab zone inside each edge, and also how far beyond the top or
        /// left edge a point still counts as inside; with width 100, an x below 5 is in the left
        /// zone and an x above 95 is in the right zone.
        /// </summary>
        private const int Band = 5;  //设置鼠标可笔拖动的范围


        /// <summary>
        /// 鼠标相对于控件的位置
        /// </summary>
        private enum EnumMousePointPosition
        {
            /// <summary>
            /// 无效点
            /// </summary>
            MouseSizeNone,
            /// <summary>
            /// 右边
            /// </summary>
            MouseSizeRight,
            /// <summary>
            /// 左边
            /// </summary>
            MouseSizeLeft,
            /// <summary>
            /// 底部
            /// </summary>
            MouseSizeBottom,
            /// <summary>
            /// 顶部
            /// </summary>
            MouseSizeTop,
            /// <summary>
            /// 左上角
            /// </summary>
            MouseSizeTopLeft,
            /// <summary>
            /// 右上角
            /// </summary>
            MouseSizeTopRight,
            /// <summary>
            /// 左下角
            /// </summary>
            MouseSizeBottomLeft,
            /// <summary>
            /// 右下角
            /// </summary>
            MouseSizeBottomRight,
            /// <summary>
            /// 托动
            /// </summary>
            MouseDrag
        }

        /// <summary>
        /// 拖动时点击的位置
        /// </summary>
        private Point downPoint;
        /// <summary>
        /// 改变大小时上一次的鼠标位置
        /// </summary>
        private Point lastPoint;

        /// <summary>
        /// 最小宽度
        /// </summary>
        private const int MinWidth = 10;
        /// <summary>
        /// 最小高度
        /// </summary>
        private const int MinHeight = 10;

        /// <summary>
        /// 鼠标的默认状态
        /// </summary>
        private EnumMousePointPosition m_MousePointPosition;

        /// <summary>
        /// Receives the final size on every mouse-up; it must be non-null, since the handler calls
        /// it without a check.
        /// </summary>
        SizeChange sizechange;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PictureBoxEx( SizeChange sizechange)
        {

            // Stretching makes the shown image follow every size change the mouse produces, and
            // getLastBitmap reproduces the same stretch.
            this.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // These handlers share state: MouseDown sets the points and the mode that MouseMove
            // reads while the left button is held.
            this.MouseDown += new MouseEventHandler(MyMouseDown);
            this.MouseLeave += new EventHandler(MyMouseLeave);
            this.MouseMove += new MouseEventHandler(MyMouseMove);
            this.MouseUp += new MouseEventHandler(WinPicture_Child_MouseUp);
            this.sizechange = sizechange;
        }

        /// <summary>
        /// 鼠标按下获取点击的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            Control ctrl = this;

            //保存鼠标位置
            downPoint.X = e.X;
            // downPoint stays fixed for the whole press; moving or resizing from the top or left
            // shifts the control along with the cursor, so e.X - downPoint.X stays the step since
            // the previous event in those cases.
            downPoint.Y = e.Y;
            // lastPoint is advanced after each bottom or right resize step, because there the
            // origin stays put and the cursor offset keeps growing; the difference from the
            // previous event gives the step.
            lastPoint.X = e.X;
            lastPoint.Y = e.Y;

            // The size is taken at press time, so the mode chosen here holds for the whole drag,
            // even after the cursor leaves the band.
            MouseStyle(ctrl.Size, e);
        }

        /// <summary>
        /// 鼠标离开恢复鼠标指针
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseLeave(object sender, EventArgs e)
        {
            //恢复鼠标指针样式
            this.m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
            // Resetting the mode to None means a left-button move without a new press matches no
            // case in the switch.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// 设置鼠标样式
        /// </summary>
        /// <param name="size"></param>
        /// <param name="e"></param>
        private void MouseStyle(Size size, MouseEventArgs e)
        {
            // The mode stored here is what MyMouseMove acts on while the left button is down.
            m_MousePointPosition = this.MousePointPosition(size, e);

            //更改鼠标样式
            switch (m_MousePointPosition)
            {
                // Opposite edges share a cursor, and corners on the same diagonal share one:
                // top-left and bottom-right use SizeNWSE, top-right and bottom-left use SizeNESW.
                case EnumMousePointPosition.MouseSizeNone:
                    this.Cursor = Cursors.Arrow;        //箭头
                    break;
                case EnumMousePointPosition.MouseDrag:
                    this.Cursor = Cursors.SizeAll;      //四向
                    break;
                case EnumMousePointPosition.MouseSizeBottom:
                    this.Cursor = Cursors.SizeNS;       //南北
                    break;
                case EnumMousePointPosition.MouseSizeTop:
                    this.Cursor = Cursors.SizeNS;       //南北
                    break;
                case EnumMousePointPosition.MouseSizeLeft:
                    this.Cursor = Cursors.SizeWE;       //东西
                    break;
                case EnumMousePointPosition.MouseSizeRight:
                    this.Cursor = Cursors.SizeWE;       //东西
                    break;
                case EnumMousePointPosition.MouseSizeBottomLeft:
                    this.Cursor = Cursors.SizeNESW;     //东北到南西
                    break;
                case EnumMousePointPosition.MouseSizeBottomRight:
                    this.Cursor = Cursors.SizeNWSE;         //东南到北西
                    break;
                case EnumMousePointPosition.MouseSizeTopLeft:
                    this.Cursor = Cursors.SizeNWSE;         //东南到北西
                    break;
                case EnumMousePointPosition.MouseSizeTopRight:
                    this.Cursor = Cursors.SizeNESW;     //东北到南西
                    break;
            }
        }

        /// <summary>
        /// 鼠标的位置
        /// </summary>
        /// <param name="size"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            // A point counts as inside when x is in [-Band, Width] and y is in [-Band, Height].
            // For a 100x80 control: (50,40) gives Drag, (3,2) gives TopLeft, (97,78) gives
            // BottomRight, (50,78) gives Bottom and (120,40) gives None.
            if (e.X >= -Band && e.X <= size.Width && e.Y >= -Band && e.Y <= size.Height)
            {
                // The left test runs first, so in a control narrower than 2*Band a point in both
                // side zones resolves to the left; with width 8, x 4 is left.
                if (e.X < Band)         //若鼠标在控件的左边界范围之内
                {
                    if (e.Y < Band)     //若鼠标在控件的左上角范围之内
                    {
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    }
                    else if (e.Y > -Band + size.Height)     //若鼠标在控件的左下角范围之内
                    {
                        return EnumMousePointPosition.MouseSizeBottomLeft;
                    }
                    else        //若鼠标在控件的左边界范围之内
                    {
                        return EnumMousePointPosition.MouseSizeLeft;
                    }
                }
                else
                {
                    // The right zone is x > Width - Band, up to Width inclusive.
                    if (e.X > -Band + size.Width)      //若鼠标在控件的右边界范围之内
                    {
                        if (e.Y < Band)             //若鼠标在控件的右上角范围之内
                        {
                            return EnumMousePointPosition.MouseSizeTopRight;
                        }
                        else if (e.Y > -Band + size.Height)     //若鼠标在控件的右下角范围之内
                        {
                            return EnumMousePointPosition.MouseSizeBottomRight;
                        }
                        else
                        {
                            return EnumMousePointPosition.MouseSizeRight;
                        }
                    }
                    else
                    {
                        if (e.Y < Band)         //若鼠标在控件的顶部边界范围之内
                        {
                            return EnumMousePointPosition.MouseSizeTop;
                        }
                        else if (e.Y > -Band + size.Height)     //若鼠标在控件的底部边界范围之内
                        {
                            return EnumMousePointPosition.MouseSizeBottom;
                        }
                        else
                        {
                            // Anything inside the bands on all four sides is the interior and
                            // moves the whole control.
                            return EnumMousePointPosition.MouseDrag;
                        }
                    }
                }
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            Control ctrl = this;

            //按下左键
            if (e.Button == MouseButtons.Left)
            {
                // Each case computes new bounds from the press state and clamps them to the
                // parent's width and height, so a Parent must be set.
                switch (m_MousePointPosition)
                {
                    //托动鼠标
                    case EnumMousePointPosition.MouseDrag:
                        // Example: Left 40, downPoint.X 10, e.X 25 gives new Left 55. It is
                        // clamped to 0..Parent.Width - Width, so with a parent 300 wide and a
                        // control 100 wide, 250 becomes 200.
                        int ctrlX = ctrl.Left + e.X - downPoint.X;
                        int ctrlY = ctrl.Top + e.Y - downPoint.Y;
                        ctrlX = ctrlX < 0 ? 0 : ctrlX;
                        ctrlX = ctrlX + ctrl.Width > ctrl.Parent.Width ? ctrl.Parent.Width - ctrl.Width : ctrlX;
                        ctrlY = ctrlY < 0 ? 0 : ctrlY;
                        ctrlY = ctrlY + ctrl.Height > ctrl.Parent.Height ? ctrl.Parent.Height - ctrl.Height : ctrlY;
                        ctrl.Left = ctrlX;
                        ctrl.Top = ctrlY;
                        break;
                    //改变下边界
                    case EnumMousePointPosition.MouseSizeBottom:
                        // Height grows by the y change since the last event and is capped so that
                        // Top + Height stays within the parent; with Top 50 and a parent 200 high,
                        // 170 becomes 150.
                        int ctrlHeight = ctrl.Height + e.Y - lastPoint.Y;
                        ctrlHeight = ctrl.Top + ctrlHeight > ctrl.Parent.Height ? ctrl.Parent.Height - ctrl.Top : ctrlHeight;
                        ctrl.Height = ctrlHeight;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    //改变右下角 
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        // Combines the right and bottom rules, each axis capped separately against
                        // the parent.
                        int ctrlWidth = ctrl.Width + e.X - lastPoint.X;
                        ctrlWidth = ctrl.Left + ctrlWidth > ctrl.Parent.Width ? ctrl.Parent.Width - ctrl.Left : ctrlWidth;
                        int ctrlHeight2 = ctrl.Height + e.Y - lastPoint.Y;
                        ctrlHeight2 = ctrl.Top + ctrlHeight2 > ctrl.Parent.Height ? ctrl.Parent.Height - ctrl.Top : ctrlHeight2;
                        ctrl.Width = ctrlWidth;
                        ctrl.Height = ctrlHeight2;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    //改变右边界
                    case EnumMousePointPosition.MouseSizeRight:
                        int ctrlWidth2 = ctrl.Width + e.X - lastPoint.X;
                        ctrlWidth2 = ctrl.Left + ctrlWidth2 > ctrl.Parent.Width ? ctrl.Parent.Width - ctrl.Left : ctrlWidth2;
                        ctrl.Width = ctrlWidth2;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    //改变上边距
                    case EnumMousePointPosition.MouseSizeTop:
                        // The step is skipped when it would leave less than MinHeight; with Height
                        // 12, downPoint.Y 2 and e.Y 6, the result is 8, so nothing changes.
                        // Otherwise Top moves by the delta and Height shrinks by the same amount,
                        // keeping the bottom edge fixed.
                        if (ctrl.Height - e.Y + downPoint.Y < MinHeight) break;
                        int temp = ctrl.Top + e.Y - downPoint.Y;
                        int ctrlheight = ctrl.Height - (e.Y - downPoint.Y);
                        // Past the parent's top, Top is pinned at 0 and Height becomes the old
                        // Height + Top so the bottom stays put; Top 3, Height 100 and delta -8
                        // give Top 0 and Height 103.
                        ctrlheight = temp < 0 ? ctrl.Height + ctrl.Top : ctrlheight;
                        temp = temp < 0 ? 0 : temp;
                        ctrl.Top = temp;
                        ctrl.Height = ctrlheight;
                        break;
                    //左边界
                    case EnumMousePointPosition.MouseSizeLeft:
                        // Same rule as the top edge, applied horizontally with MinWidth.
                        if (ctrl.Width - e.X + downPoint.X < MinWidth) break;
                        int temp1 = ctrl.Left + e.X - downPoint.X;
                        int ctrlWidth1 = ctrl.Width - (e.X - downPoint.X);
                        ctrlWidth1 = temp1 < 0 ? ctrl.Width + ctrl.Left : ctrlWidth1;
                        temp1 = temp1 < 0 ? 0 : temp1;
                        ctrl.Left = temp1;
                        ctrl.Width = ctrlWidth1;
                        break;

                    //左下角
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        // The x side follows the left-edge rule through downPoint because the
                        // origin moves; the y side follows the bottom rule through lastPoint. A
                        // too-narrow width skips the whole step, height included.
                        if (ctrl.Width - e.X + downPoint.X < MinWidth) break;
                        int temp2 = ctrl.Left + e.X - downPoint.X;
                        int ctrlWidth3 = ctrl.Width - (e.X - downPoint.X);
                        int ctrlHeight4 = ctrl.Height + e.Y - lastPoint.Y;
                        ctrlWidth3 = temp2 < 0 ? ctrl.Width + ctrl.Left : ctrlWidth3;
                        temp2 = temp2 < 0 ? 0 : temp2;
                        ctrlHeight4 = ctrl.Top + ctrlHeight4 > ctrl.Parent.Height ? ctrl.Parent.Height - ctrl.Top : ctrlHeight4;
                        ctrl.Left = temp2;
                        ctrl.Width = ctrlWidth3;
                        ctrl.Height = ctrlHeight4;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;

                    //右上角
                    case EnumMousePointPosition.MouseSizeTopRight:
                        // The top side uses downPoint like the top edge, but instead of skipping,
                        // an undersized height is pinned to MinHeight with the bottom edge fixed;
                        // the right side uses lastPoint and the parent cap.
                        int ctrlY2 = ctrl.Top + e.Y - downPoint.Y;
                        int ctrlWidth5 = ctrl.Width + e.X - lastPoint.X;
                        int ctrlHeight5 = ctrl.Height - (e.Y - downPoint.Y);
                        ctrlHeight5 = ctrlY2 < 0 ? ctrl.Height + ctrl.Top : ctrlHeight5;
                        ctrlY2 = ctrlY2 < 0 ? 0 : ctrlY2;
                        ctrlWidth5 = ctrl.Left + ctrlWidth5 > ctrl.Parent.Width ? ctrl.Parent.Width - ctrl.Left : ctrlWidth5;
                        if (ctrl.Height + (downPoint.Y - e.Y) < MinHeight)
                        {
                            ctrlHeight5 = MinHeight;
                            ctrlY2 = ctrl.Top + ctrl.Height - MinHeight;
                        }
                        ctrl.Top = ctrlY2;
                        ctrl.Width = ctrlWidth5;
                        ctrl.Height = ctrlHeight5;
                        lastPoint.X = e.X;
                        lastPoint.Y = e.Y;
                        break;
                    //左上角
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        // Both axes use downPoint, each is clamped at 0 and then pinned at its
                        // minimum with the opposite edge fixed. Example: Left 50, Width 12,
                        // downPoint.X 3 and e.X 8 give width 7, so Width becomes 10 and Left 52.
                        int ctrlX2 = ctrl.Left + e.X - downPoint.X;
                        int ctrlY3 = ctrl.Top + (e.Y - downPoint.Y);
                        int ctrlWidth4 = ctrl.Width - (e.X - downPoint.X);
                        int ctrlHeight3 = ctrl.Height - (e.Y - downPoint.Y);
                        ctrlHeight3 = ctrlY3 < 0 ? ctrl.Height + ctrl.Top : ctrlHeight3;
                        ctrlY3 = ctrlY3 < 0 ? 0 : ctrlY3;
                        ctrlWidth4 = ctrlX2 < 0 ? ctrl.Width + ctrl.Left : ctrlWidth4;
                        ctrlX2 = ctrlX2 < 0 ? 0 : ctrlX2;
                        if (ctrl.Height + downPoint.Y - e.Y < MinHeight)
                        {
                            ctrlHeight3 = MinHeight;
                            ctrlY3 = ctrl.Top + ctrl.Height - MinHeight;
                        }
                        if (ctrl.Width - e.X + downPoint.X < MinWidth)
                        {
                            ctrlWidth4 = MinWidth;
                            ctrlX2 = ctrl.Left + ctrl.Width - MinWidth;
                        }
                        ctrl.Left = ctrlX2;
                        ctrl.Top = ctrlY3;
                        ctrl.Width = ctrlWidth4;
                        ctrl.Height = ctrlHeight3;
                        break;
                }
                //控制边界问题
                if (ctrl.Width < MinWidth) ctrl.Width = MinWidth;
                if (ctrl.Height < MinHeight) ctrl.Height = MinHeight;
            }
            else
            {
                // With no button held, only the cursor changes, based on the current size.
                MouseStyle(ctrl.Size, e);
            }
        }
        /// <summary>
        /// Fires on any release, so the size is reported after pure moves and plain clicks too.
        /// </summary>
        private void WinPicture_Child_MouseUp(object sender, MouseEventArgs e)
        {
            sizechange.TextChange(this.Width, this.Height);
        }
        /// <summary>
        /// 获取控件最后的样式
        /// </summary>
        /// <returns>样式副本</returns>
        public Bitmap getLastBitmap()
        {
            //获得picturebox内容的副本
            Bitmap bmp_new = new Bitmap(this.Width, this.Height, PixelFormat.Format32bppArgb);
            // The copy matches the control's current size in 32-bit ARGB, and the caller owns it;
            // clearing to transparent keeps the image's transparent pixels transparent in the
            // copy.
            using (Graphics graphic = Graphics.FromImage(bmp_new))
            {
                graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphic.Clear(Color.Transparent);
                // The whole Image is stretched into the current bounds, matching what StretchImage
                // shows.
                graphic.DrawImage(this.Image, new Rectangle(0, 0, this.Width, this.Height));
            }
            return bmp_new;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBoxEx
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// resize图片
        /// </summary>
        /// <param name="newW"></param>
        /// <param name="newH"></param>
        /// <returns></returns>
        public Bitmap KiResizeImage(int newW, int newH)
        {
            try
            {
                // The whole source image is scaled into newW x newH; the control's own size plays
                // no part.
                Bitmap b = new Bitmap(newW, newH);
                Graphics g = Graphics.FromImage(b);
                //插值算法的质量 
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(Image, new Rectangle(0, 0, newW, newH),
                new Rectangle(0, 0, Image.Width, Image.Height),
                GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                // Any exception, for example from a null Image or a non-positive size, yields
                // null, so callers must check the result.
                return null;
            }
        }

        /// <summary>
        /// 直接修改图片游离数据
        /// </summary>
        /// <param name="e"></param>
        void LockUnlockBitsExample(PaintEventArgs e)
        {
            // Create a new bitmap.
            Bitmap bmp = new Bitmap("c://fakePhoto.jpg");

            // Lock the bitmap's bits.
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData bmpData =
                bmp.LockBits(rect, ImageLockMode.ReadWrite,
                bmp.PixelFormat);

            // Get the address of the first line.
            IntPtr ptr = bmpData.Scan0;

            // Declare an array to hold the bytes of the bitmap.
            int bytes = bmp.Width * bmp.Height * 3;
            byte[] rgbValues = new byte[bytes];

            // Copy the RGB values into the array.
            Marshal.Copy(ptr, rgbValues, 0, bytes);

            // Modify the pixels.
            for (int i = 0; i < rgbValues.Length; i += 3)
                rgbValues[i] = 255;

            // Copy the RGB values back to the bitmap
            System.Runtime.InteropServices.Marshal.Copy(rgbValues, 0, ptr,
                bytes);
            

            // Unlock the bits.
            bmp.UnlockBits(bmpData);
            e.Graphics.DrawImage(bmp, 0, 150);
        }


        /// <summary>
        /// 导出图片
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool Export(string filePath)
        {
            try
            {
                // 220x220 matches Draw's layout, whose shapes span 6..214; the bitmap only
                // supplies a reference device context for the metafile.
                using (Bitmap bitmap = new Bitmap(220, 220))
                using (System.Drawing.Graphics dest = System.Drawing.Graphics.FromImage(bitmap))
                {
                    IntPtr hdc = dest.GetHdc();
                    using (Metafile metafile = new Metafile(filePath, hdc))
                    {
                        // The HDC is released right after the metafile is created, because the
                        // Graphics cannot be drawn with while its HDC is held.
                        dest.ReleaseHdc(hdc);
                        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(metafile))
                        {
                            // Recording into the metafile at filePath ends when this Graphics and
                            // the metafile are disposed.
                            Draw(graphics);
                            graphics.Save();
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Any exception, such as an unwritable path, is reported only as false.
                return false;
            }
        }
   
        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="g"></param>
        private void Draw(Graphics g)
        {
            #region 画椭圆---光盘的背景
            // Fixed layout in drawing units: an outer gray disc of diameter 200 centred at
            // (110,110).
            g.FillEllipse(Brushes.Gray, 10, 10, 200, 200);
            g.DrawEllipse(new Pen(Color.Black, 1), 10, 10, 200, 200);
            #endregion
            HatchBrush myhbrush = new HatchBrush(HatchStyle.LightUpwardDiagonal, Color.Black, Color.White);

            #region 定位孔
            {
                // Four hatched circles of diameter 30, centred 65 units left, right, above and
                // below the centre: (45,110), (175,110), (110,45) and (110,175).
                g.FillEllipse(myhbrush, 30, 95, 30, 30);
                g.DrawEllipse(new Pen(Color.Black, 1), 30, 95, 30, 30);
                g.FillEllipse(myhbrush, 160, 95, 30, 30);
                g.DrawEllipse(new Pen(Color.Black, 1), 160, 95, 30, 30);
                g.FillEllipse(myhbrush, 95, 30, 30, 30);
                g.DrawEllipse(new Pen(Color.Black, 1), 95, 30, 30, 30);
                g.FillEllipse(myhbrush, 95, 160, 30, 30);
                g.DrawEllipse(new Pen(Color.Black, 1), 95, 160, 30, 30);
            }
            #endregion
            #region 样盒
            {
                // A blue disc of diameter 100 and then a small disc of diameter 30, both
                // concentric with the outer disc.
                g.FillEllipse(Brushes.Blue, 60, 60, 100, 100);
                g.DrawEllipse(new Pen(Color.Black, 1), 60, 60, 100, 100);  
            }
            #endregion
            #region 
            {
                g.FillEllipse(Brushes.BlanchedAlmond, 95, 95, 30, 30);
                g.DrawEllipse(new Pen(Color.Black, 1), 95, 95, 30, 30);  
            }
            #endregion
            #region 画矩形
            // A thin frame from 6 to 214, just outside the outer disc.
            g.DrawRectangle(new Pen(Brushes.Blue, 0.1f), 6, 6, 208, 208);
            
            #endregion
            #region 画直线
            // A leader line from the centre to (220,25), ending at the label drawn at (220,20).
            g.DrawLine(new Pen(Color.Black, 0.1f), 110f, 110f, 220f, 25f);
            #endregion
            #region 添加文字
            g.DrawString("剖面图", new System.Drawing.Font("宋体", 9f), Brushes.Green, new PointF(220f, 20f));
            #endregion
  
        }


    }
}
