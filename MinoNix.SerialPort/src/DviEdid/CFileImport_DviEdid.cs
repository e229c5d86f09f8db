/*
 * Reads a whole file into a byte array, and is used to load the .bin data that CSPDviEdid sends.
 */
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
            byte[] data = null; 
            try
            {
                //读bin文件
                using (System.IO.FileStream FStream = new System.IO.FileStream(fileAddress, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // The cast to int limits this to files under 2 GB. An empty file gives a
                    // zero-length array.
                    int remaining = (int)FStream.Length;
                    int i = 0;
                    //开始读文件
                    data = new byte[remaining];
                    // Read may return fewer bytes than asked for, so the loop continues until
                    // everything is read or Read returns 0 at end of stream.
                    while (remaining > 0)
                    {
                        int n = FStream.Read(data, i, remaining);
                        if (n == 0)
                            break;
                        i += n;
                        remaining -= n;
                    }
                }
            }
            catch (System.IO.FileNotFoundException ee)
            {
                // After this message the method returns null. Other exceptions, such as
                // DirectoryNotFoundException, are not caught and reach the caller.
                System.Windows.Forms.MessageBox.Show(
                    ee.ToString(),
                   System.Windows.Forms.Application.ProductName,
                   System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Error);
            }
            return data;
        }
    }
}
