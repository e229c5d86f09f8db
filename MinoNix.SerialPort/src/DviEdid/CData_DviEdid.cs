namespace MinoNix.SerialPort.DviEdid
{
    /// <summary>
    /// DVI EDID工具数据帧类
    /// </summary>
    class CData_DviEdid
    {
        /// <summary>
        /// Order stays within 0-31 because SetOrder rejects anything larger.
        /// </summary>
        private byte m_order = 0;
        /// <summary>
        /// 序号
        /// </summary>
        public byte Order { get { return m_order; } }
        /// <summary>
        /// 数据段
        /// </summary>
        public byte[] Data { get { return m_data; } }
        /// <summary>
        /// Always eight bytes unless SetData replaces it.
        /// </summary>
        private byte[] m_data = new byte[8];

        public CData_DviEdid()
        {
        }
        /// <summary>
        /// 设置序号
        /// </summary>
        /// <param name="order">序号(0-31)</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool SetOrder(byte order)
        {
            if (order > 31) return false;
            m_order = order;
            return true;
        }
        /// <summary>
        /// 数据数组，长度为8
        /// </summary>
        /// <param name="data">数据数组</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool SetData(byte[] data)
        {
            // A null argument throws here. On rejection the previous data is kept.
            if (data.Length != 8) return false;
            // Keeps the caller's array reference, so later changes to that array show up in the
            // next frame.
            m_data = data;
            return true;
        }
    }
}
