namespace MinoNix.SerialPort.DviEdid
{
    /// <summary>
    /// 导入.bin文件，并保存成byte[]类型
    /// </summary>
    public static class CFileImport_DviEdid
    {
        /// <summary>
        /// 读取bin文件，并把读到的信息存储在byte[]数组中
        /// </summary>
        /// <param name="fileAddress">bin文件地址</param>
        /// <returns>返回byte[]数组</returns>
        public static byte[] ReadFile(string fileAddress)
        {
            byte[] m_data = null; 
            try
            {
                //读bin文件
                using (System.IO.FileStream FStream = new System.IO.FileStream(fileAddress, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    int m_length = (int)FStream.Length;
                    int i = 0;
                    //开始读文件
                    m_data = new byte[m_length];
                    while (m_length > 0)
                    {
                        int n = FStream.Read(m_data, i, m_length);
                        if (n == 0)
                            break;
                        i += n;
                        m_length -= n;
                    }
                }
            }
            catch (System.IO.FileNotFoundException ee)
            {
                System.Windows.Forms.MessageBox.Show(
                    ee.ToString(),
                   System.Windows.Forms.Application.ProductName,
                   System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Error);
            }
            return m_data;
        }
    }
}
