/*
 * Lets the user load a picture or start from a black one, and paint dots on it with the right
 * mouse button in a chosen colour. The dots and addresses are then sent through IImageDot. Each
 * send builds a new CImageDotInfo from the three IDs and the positions taken from the bitmap for
 * the chosen colour. The bool result is shown through CSendResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MinoNix.DataFrame.ImageScanDot;
using MinoNix.UI.Interface;

namespace MinoNix.UI.ImageScanDot
{
    /// <summary>
    /// 图像扫描坏点: 载入或画出坏点图, 找出坏点并发送
    /// </summary>
    public partial class FrmImageScan : Form, SizeChange
    {
        private IImageDot _imageDot;

        public FrmImageScan(IImageDot imageDot)
        {
            InitializeComponent();
            _imageDot = imageDot;
            // A black bitmap sized to the picture box, so the right-click handler always finds a
            // Bitmap to paint on.
            Bitmap blank = new Bitmap(pictureBoxEx1.Width, pictureBoxEx1.Height);
            using (Graphics g = Graphics.FromImage(blank))
                g.Clear(Color.Black);
            pictureBoxEx1.Image = blank;
            TextChange(blank.Width, blank.Height);
        }

        /// <summary>
        /// Implements SizeChange; the designer passes this form into PictureBoxEx.
        /// </summary>
        public void TextChange(int width, int height)
        {
            lblSize.Text = string.Format("Size: {0} x {1}", width, height);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Pictures|*.bmp;*.png;*.jpg;*.gif|All files|*.*";
            if (open.ShowDialog() != DialogResult.OK)
                return;
            Image old = pictureBoxEx1.Image;
            using (Image image = Image.FromFile(open.FileName))
                pictureBoxEx1.Image = new Bitmap(image);
            old.Dispose();
            pictureBoxEx1.Size = pictureBoxEx1.Image.Size;
            TextChange(pictureBoxEx1.Width, pictureBoxEx1.Height);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog color = new ColorDialog();
            color.Color = btnColor.BackColor;
            if (color.ShowDialog() == DialogResult.OK)
                btnColor.BackColor = color.Color;
        }

        //右键画一个坏点
        private void pictureBoxEx1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            Bitmap bitmap = (Bitmap)pictureBoxEx1.Image;
            // Maps the click from control size to bitmap size: with a bitmap 128 wide in a box 256
            // wide, X 100 becomes column 50.
            bitmap.SetPixel(e.X * bitmap.Width / pictureBoxEx1.Width, e.Y * bitmap.Height / pictureBoxEx1.Height, btnColor.BackColor);
            pictureBoxEx1.Invalidate();
        }

        //每次发送都重新取点, 发送会改变点的次序
        private CImageDotInfo GetInfo()
        {
            CImageDotInfo info = new CImageDotInfo();
            info.MainControllerID = (int)nudMain.Value;
            info.DistributorAddr = (int)nudDistAddr.Value;
            info.DistributorID = (int)nudDistID.Value;
            info.getPositions(pictureBoxEx1.getLastBitmap(), btnColor.BackColor);
            return info;
        }

        private void btnSendDot_Click(object sender, EventArgs e)
        {
            CSendResult.Show(_imageDot.ImageDotSend(GetInfo()));
        }

        private void btnSendAddr_Click(object sender, EventArgs e)
        {
            CSendResult.Show(_imageDot.ImageAddrSend(GetInfo()));
        }
    }
}
