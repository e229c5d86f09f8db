/*
 * Loads a file into a byte array padded with 0xFF up to a 256-byte boundary, the page size the
 * update writes in.
 */
using System;
using System.IO;

namespace MinoNix.SerialPort.OnlineUpdate
{
    /// <summary>
    /// Read file to be a data array.
    /// </summary>
    public static class CFileImport_OnlineUpdate
    {
        public static Byte[] ReadFile(string fileAddress)
        {
            Byte[] shuzu = null;

            try
            {
                //创建流对象，并读文本文件到shuzu里  
                using (FileStream fs = new FileStream(fileAddress, FileMode.Open, FileAccess.Read))
                {
                    int fileLen = (int)fs.Length;

                    int init = 0;

                    // Always adds at least one block: 300 bytes give (1 + 1) × 256 = 512 with
                    // bytes 300 to 511 set to 0xFF, and 512 bytes give 768. An empty file gives
                    // 256 zero bytes, since the fill is skipped.
                    int fileLenNew = (fileLen / 256 + 1) * 256;

                    shuzu = new Byte[fileLenNew];

                    if (fileLen > 0)
                    {
                        for (int i = fileLen - 1; i < fileLenNew; i++)
                        {
                            shuzu[i] = 0xff;
                        }
                    }

                    // Read may return fewer bytes than asked, so it loops until the whole file is
                    // in; a zero return stops early.
                    while (fileLen > 0)
                    {
                        int n = fs.Read(shuzu, init, fileLen);
                        if (n == 0)
                        {
                            break;
                        }
                        init = init + n;
                        fileLen = fileLen - n;
                    }

                    fileLen = (int)fs.Length; //文件的大小
                }
            }
            catch (FileNotFoundException) 
            {

            }
            // Null when the file is not found; other I/O errors reach the caller.
            return shuzu;
        }
    }
}
