/*
 * Holds the layout settings of one micro port: pixel size, column and row counts, rotation values,
 * chip and view address points, group addresses, a connection mode and an order number. Each
 * property reads and writes its own field with no checks.
 */
using System.Drawing;

namespace MinoNix.DataFrame.Data
{
    public class CMicroPortData
    {
        private int rowpix;
        public int Rowpix
        {
            get { return rowpix; }
            set { rowpix = value; }
        }
        private int colpix;
        public int Colpix
        {
            get { return colpix; }
            set { colpix = value; }
        }
        private int colNum;
        public int ColNum
        {
            get { return colNum; }
            set { colNum = value; }
        }
        private int rowNum;
        public int RowNum
        {
            get { return rowNum; }
            set { rowNum = value; }
        }
        private int[] rotate;
        public int[] Rotate
        {
            get { return rotate; }
            set { rotate = value; }
        }

        /// <summary>
        /// Like the other array properties, this stays null until assigned, so check or set it
        /// before indexing.
        /// </summary>
        private Point[] tidandNum;
        public Point[] TIDandNum//tid numberofchip
        {
            get { return tidandNum; }
            set { tidandNum = value; }
        }
        private Point[] tviewAddress;
        public Point[] TviewAddress//v and view
        {
            get { return tviewAddress; }
            set { tviewAddress = value; }
        }

        private int[] tAddress;
        public int[] TAddress//group
        {
            get { return tAddress; }
            set { tAddress = value; }
        }
        private int connectMode;
       public int  ConnectMode
        {
            get { return connectMode; }
            set { connectMode = value; }
        } 
        private int _nMicroOrder;


        public int m_nMicroOrder
        {
            get { return _nMicroOrder; }
            set { _nMicroOrder = value; }
        }
        /// <summary>
        /// Defaults to 4 columns by 4 rows of 64 × 64 pixels, with order -1.
        /// CDeviceDataGet.GetMicroPortData creates ten of these for each controller port.
        /// </summary>
        public CMicroPortData()
            : base()
        {
            ColNum = 4;
            RowNum = 4;
            Rowpix = 64;
            Colpix = 64;
            m_nMicroOrder = -1;

        }


    }
   
  
}
