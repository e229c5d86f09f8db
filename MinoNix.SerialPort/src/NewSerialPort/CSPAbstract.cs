using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using MinoNix.SerialPort.Config;

namespace MinoNix.SerialPort.NewSerialPort
{
    /// <summary>
    /// Serial port abstract class, producing all similarities.
    /// </summary>
    public abstract class CSPAbstract : IDisposable
    {
        #region Constructor
        /// <summary>
        /// Initialize serial port.
        /// </summary>
        public CSPAbstract()
        {
            // Every new instance resets the shared timeouts to 5000 ms, overriding values set
            // earlier through another instance.
            m_SP.ReadTimeout = 5000;
            m_SP.WriteTimeout = 5000;
            // Read serial port settings from connfiguration file.
            if (m_spSetting.Equals(SpSetting.Empty))
            {
                // Runs only while the cached settings still equal Empty. PortName[0] throws if the
                // configuration lists no port.
                m_spSetting = SPDataLocal.ReadData();
                SetProperty(m_spSetting.PortName[0], m_spSetting.BaudRate, m_spSetting.Parity, m_spSetting.DataBits, m_spSetting.StopBits);
            }
        }
        #endregion

        #region Public properties
        private static MinoNix.SerialPort.Config.SpSetting m_spSetting = MinoNix.SerialPort.Config.SpSetting.Empty;
        /// <summary>
        /// Gets serial port settings.
        /// </summary>
        public static SpSetting SpSetting
        {
            get
            {
                // Reads from the configuration only while the cache equals Empty. After that, only
                // the list overload of SetProperty changes it.
                if (m_spSetting.Equals(SpSetting.Empty))
                {
                    m_spSetting = SPDataLocal.ReadData();
                }

                return m_spSetting;
            }
        }

        /// <summary>
        /// This flag is per instance although the port is shared. It is false only from this
        /// instance's successful OpenPort until its own ClosePort closes the port.
        /// </summary>
        private bool m_bIsFree = true;
        /// <summary>
        /// Gets value indicating if the serial port is available.
        /// </summary>
        public bool IsFree
        {
            get
            {
                return m_bIsFree;
            }
        }

        /// <summary>
        /// Gets value indicating if the serial port is open.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return m_SP.IsOpen;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Opens an available port.
        /// </summary>
        /// <returns> Returns true if can open this available serial port,or returns false.</returns>
        public bool OpenPort()
        {
            bool bRet = true;

            // An already open port returns true without marking this instance as busy.
            if (!m_SP.IsOpen)
            {
                try
                {
                    // SerialPort.Open throws when the port is missing or held elsewhere, and that
                    // becomes false.
                    m_SP.Open();
                    m_bIsFree = false;
                }
                catch (Exception)
                {
                    // Never throw an exception to client.
                    bRet = false;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Ciloses the available serial port.
        /// </summary>
        /// <returns>Returns true if can close this available serial port,or returns false.</returns>
        public bool ClosePort()
        {
            bool bRet = false;

            try
            {
                // Returns false when the port was already closed. IsFree is reset only when this
                // call closes the port.
                if (m_SP.IsOpen)
                {
                    m_SP.Close();
                    bRet = true;
                    m_bIsFree = true;
                }
            }
            catch (Exception)
            {
                // Never throw an exception to the client.
            }

            return bRet;
        }

        /// <summary>
        /// Set serial port property,include port name,baudrate,parity,databits and stopbits.
        /// </summary>
        /// <param name="portName">Port name.</param>
        /// <param name="baudRate">BaudRate.</param>
        /// <param name="parity">Parity</param>
        /// <param name="dataBits">Databits</param>
        /// <param name="stopBits">Stopbits</param>
        /// <returns>Returns true if successfully set, or returns false.</returns>
        public static bool SetProperty(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            bool bRet = false;

            try
            {
                // SerialPort.PortName cannot be changed while the port is open, hence the close
                // first. The setters never reset any instance's IsFree, and this overload leaves
                // the cached and saved settings unchanged.
                if (m_SP.IsOpen)
                {
                    m_SP.Close();
                }

                m_SP.PortName = portName;
                m_SP.BaudRate = baudRate;
                m_SP.Parity = parity;
                m_SP.DataBits = dataBits;
                m_SP.StopBits = stopBits;

                bRet = true;
            }
            catch
            { ; }

            return bRet;
        }

        /// <summary>
        /// Set serial port properties to an available one.
        /// </summary>
        /// <param name="portName">The list to save all available port numbers.</param>
        /// <param name="baudRate">BaudRate</param>
        /// <param name="parity">Parity</param>
        /// <param name="dataBits">Databits</param>
        /// <param name="stopBits">Stopbits</param>
        /// <returns>Returns true if is successful.</returns>
        public static bool SetProperty(List<string> portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            bool bRet = false;

            try
            {
                if (m_SP.IsOpen)
                {
                    m_SP.Close();
                }

                // An empty list keeps the current port name, but the empty list is still cached
                // and saved.
                if (portName.Count>0)
                    m_SP.PortName = portName[0];
                m_SP.BaudRate = baudRate;
                m_SP.Parity = parity;
                m_SP.DataBits = dataBits;
                m_SP.StopBits = stopBits;

                m_spSetting.PortName = portName;
                m_spSetting.BaudRate = baudRate;
                m_spSetting.Parity = parity;
                m_spSetting.DataBits = dataBits;
                m_spSetting.StopBits = stopBits;

                // The port is reconfigured before saving, so a failed write still leaves the port
                // changed but returns false.
                SPDataLocal.WriteData(m_spSetting);

                bRet = true;
            }
            catch
            { ; }

            return bRet;
        }

        /// <summary>
        /// Set Serial Property///////////////////////////
        /// </summary>
        /// <param name="portName">Port name.</param>
        /// <returns>Returns true if the setting is successful,otherwise returns false.</returns>
        public static bool SetProperty(string portName)
        {
            bool bRet = false;

            try
            {
                if (m_SP.IsOpen)
                {
                    m_SP.Close();
                }

                m_SP.PortName = portName;
                bRet = true;
            }
            catch { ; }

            return bRet;
        }

        /// <summary>
        /// Sets timeout for read operation.
        /// </summary>
        /// <param name="time">Timeout value.</param>
        /// <returns>Returns true if successfully set.</returns>
        public bool SetReadTimeout(int time)
        {
            bool bRet = false;

            // Negative values are rejected, which also rules out SerialPort.InfiniteTimeout (-1).
            if (time < 0)
                return bRet;

            m_SP.ReadTimeout = time;
            bRet = true;

            return bRet;
        }

        /// <summary>
        /// Sets timeout for write operation.
        /// </summary>
        /// <param name="time">Timeout value.</param>
        /// <returns>Returns true if successfully set.</returns>
        public bool SetWriteTimeout(int time)
        {
            bool bRet = false;

            if (time < 0)
                return bRet;

            m_SP.WriteTimeout = time;
            bRet = true;

            return bRet;
        }

        /// <summary>
        /// Writes a byte array to an open port..
        /// </summary>
        /// <param name="data">A byte array.</param>
        /// <returns>Returns true if successfully written, or returns false.</returns>
        public bool WritePort(byte[] data)
        {
            bool bRet = false;
            try
            {
                // Only timeouts are caught. Other exceptions, such as writing to a closed port,
                // reach the caller.
                m_SP.Write(data, 0, data.Length);

                bRet = true;
            }
            catch (TimeoutException)
            {
            }

            return bRet;
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Reads one byte out from the buffer.
        /// </summary>
        /// <returns>Returns a byte out from the buffer.</returns>
        protected int ReadByte()
        {
            int iRet = -1;

            try
            {
                // Returns the byte as 0–255, or -1 on timeout, and -1 never equals a flag byte.
                iRet = m_SP.ReadByte();
            }
            catch (TimeoutException)
            {
                // Never throw an exception to the client.
            }

            return iRet;
        }

        /// <summary>
        /// Reads byte array from the buffer.
        /// </summary>
        /// <returns>A byte array from the buffer.</returns>
        protected byte[] ReadArry()
        {
            byte[] bytes = new byte[20];
            int rValue = -1;

            try
            {
                // The pause lets the reply arrive before a single Read, which returns only what is
                // already buffered. A reply split across reads is therefore rejected.
                System.Threading.Thread.Sleep(100);
                rValue = m_SP.Read(bytes, 0, 20);
            }
            catch (TimeoutException)
            { ; }

            // Only a reply of exactly 15 bytes is accepted. The first three bytes are dropped and
            // the remaining 12 are returned.
            if (rValue != 15)
            {
                return null;
            }
            else
            {
                byte[] rData = new byte[12];
                for (int i = 0; i < 12; i++)
                {
                    rData[i] = bytes[i + 3];
                }

                return rData;
            }
        }

        /// <summary>
        /// Clears all data in the buffer.
        /// </summary>
        protected void Clear()
        {
            try
            {
                // Unlike the other members, failures here are rethrown as a plain Exception.
                if (m_SP.IsOpen)
                {
                    m_SP.DiscardInBuffer();
                    m_SP.DiscardOutBuffer();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
        #endregion

        #region Private members
        /// <summary>
        /// One static port is shared by every instance and by the static setters, so opening,
        /// closing or reconfiguring it through any of them affects all. It starts as COM1, 57600
        /// baud, 8N1.
        /// </summary>
        private static System.IO.Ports.SerialPort m_SP = new System.IO.Ports.SerialPort("COM1", 57600, Parity.None, 8, StopBits.One);
        #endregion

        #region IDispose memembers
        public void Dispose()
        {
            if (m_SP != null)
            {
                // The port is shared by every instance and the static setters: close it, keep it for them.
                m_SP.Close();
            }
        }
        #endregion
    }
}
