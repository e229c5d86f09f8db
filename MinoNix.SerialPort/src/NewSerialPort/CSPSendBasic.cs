using System.Collections.Generic;
using System.Linq;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.NewSerialPort
{
    /// <summary>
    /// Handle basic opereation on the serial port.

    /// <example>
    ///  For example: CSPSendBasic send = new CSPSendBasic();
    ///  At the first, you maybe want to set the serial port property:
    ///     send.SetProperty("COM1",9600,Parity.None,8,StopBits.One);
    ///  Then, every time you want to send some data, first you must open it:
    ///     send.OpenPort();
    ///  At last, you can send your data to lower machine:
    ///     byte[] yourdata = new byte[5]; // The length of data should be modified with your data.
    ///     // Copy the data to your byte .
    ///     // ...... ...... .......
    ///     send.SendPort(yourdata);
    ///  Don't forget to close the port after your operations:
    ///     send.ClosePort();
    /// </example>
    /// </summary>
    public class CSPSendBasic : CSPAbstract
    {
        #region Public methods
        /// <summary>
        /// Sends a list of data.
        /// </summary>
        /// <param name="datas">IList，IList&lt;byte[]&gt;.</param>
        /// <returns>Return a value <c>true</c> if successfully send.</returns>
        public bool SendPort(IList<byte[]> datas)
        {
            // Works stop-and-wait: each frame is written, then one byte is read, and it must equal
            // ResultTrueFlag before the next frame goes. An empty list or a cancel counts as
            // success.
            bool bRet = false;

            if (datas == null)
                return bRet;

            if (!IsOpen)
                return bRet;

            // The flag is reset at the start, so CanelSend only takes effect when called from
            // another thread during the loop.
            m_CanelSend = false;

            // Send every command
            foreach (byte[] cmd in datas)
            {
                // If the Canel flag is set, so return now.
                if (m_CanelSend)
                {
                    break;
                }

                // Write the data to the binded port, then read a value from the port.
                if (!WritePort(cmd) || ReadByte() != ResultTrueFlag)
                {
                    return bRet;
                }
            }

            // Clear discards any bytes left over after the last acknowledgement.
            bRet = true;
            
            // Clear all data in the buffer.
            Clear();

            return bRet;
        }

        /// <summary>
        /// Sends a byte array.
        /// </summary>
        /// <param name="data">A byte array to send.</param>
        /// <returns>Returns a value <c>true</c> if successfully send.</returns>
        public bool SendPort(byte[] data)
        {
            IList<byte[]> dataList = new List<byte[]>();

            dataList.Add(data);

            return SendPort(dataList);
        }

        /// <summary>
        /// Sends a list of data. And there are some waittings.
        /// </summary>
        /// <param name="datas">IList&lt;byte[]&gt;</param>
        /// <returns><c>true</c> if successfully sent, or returns false.</returns>
        public bool TSendPort(IList<byte[]> datas)
        {
            bool bRet = false;

            if (datas == null)
                return bRet;

            if (!IsOpen)
                return bRet;

            m_CanelSend = false;

            // Send every command
            foreach (byte[] cmd in datas)
            {
                if (m_CanelSend)
                {
                    // If the Canel flag is set, so return now.
                    break;
                }

                // Follows the same acknowledgement rule as SendPort, then adds a 100 ms pause per
                // frame, so 10 frames take at least a second beyond the I/O.
                if (!WritePort(cmd) || ReadByte() != ResultTrueFlag)
                {
                    return bRet;
                }

                // Wait for a moment. 
                System.Threading.Thread.Sleep(100);
            }

            bRet = true;
            // Clear all data in the buffer.
            Clear();

            return bRet;
        }

        /// <summary>
        /// Sends a byte array, and there are some waittings.
        /// </summary>
        /// <param name="data">A byte array to send.</param>
        /// <returns><c>true</c> if successfully sent, or returns false.</returns>
        public bool TSendPort(byte[] data)
        {
            IList<byte[]> dataList = new List<byte[]>();

            dataList.Add(data);

            return TSendPort(dataList);
        }

        /// <summary>
        /// Canels send data between software and hardware.
        /// </summary>
        public void CanelSend()
        {
            m_CanelSend = true;
        }
        #region 2016-02-18修改,增加了返回byte[]的该方法
        /// <summary>
        /// Sends a byte array and reads the answer.
        /// </summary>
        /// <param name="datas">A byte array to send.</param>
        /// <returns>The answer data, or null if failed.</returns>
        public byte[] SendPortByte(byte[] datas)
        {
            if (datas == null)
                return null;
            if (!IsOpen)
                return null;
            m_CanelSend = false;
            // If the Canel flag is set, so return now.
            if (m_CanelSend)
            {
                return null;
            }
            // The result is null when the write times out or the reply is not exactly 15 bytes.
            // The buffers are cleared either way.
            byte[] rData = null;
            // Write the data to the binded port.
            if (WritePort(datas))
            {
                // Read the answer from the port.
                rData = ReadArry();
            }

            // Clear all data in the buffer.
            Clear();

            return rData;
        }
        #endregion
        #endregion

        #region Private members
        /// <summary>
        /// Volatile, so the sending loop sees a cancel set on another thread.
        /// </summary>
        private volatile bool m_CanelSend;
        #endregion

        #region Properties
        /// <summary>
        /// Judge flag.
        /// </summary>
        private byte m_ResultTrueFlag = Flag.FlagResultTrue;

        /// <summary>
        /// Judge flag.
        /// </summary>
        public byte ResultTrueFlag
        {
            // CSP, CSPLookupTable and CSPLampPanelLayout set this before sending. It defaults to
            // Flag.FlagResultTrue.
            get { return m_ResultTrueFlag; }
            set { m_ResultTrueFlag = value; }
        }

        /// <summary>
        /// Judge flag.
        /// </summary>
        private byte m_ResultErrorFlag = 0xEF;

        /// <summary>
        /// Judge flag.
        /// </summary>
        public byte ResultErrorFlag
        {
            get { return m_ResultErrorFlag; }
            set { m_ResultErrorFlag = value; }
        }
        #endregion
    }
}
