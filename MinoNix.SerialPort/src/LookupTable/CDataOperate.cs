/*
 * Computes 256-entry gamma tables, with maxima taken from a bit depth and optional brightness
 * scaling and a low-end fix-up. These are the tables that LookupTable.CData turns into frames.
 */
using System;

namespace MinoNix.SerialPort.LookupTable
{
    /// <summary>
    /// 用于查表的一些计算
    /// </summary>
    public class CDataOperate
    {
        /// <summary>
        /// 获取Gamma矫正后的集合
        /// </summary>
        /// <param name="max">对应的最大值</param>
        /// <param name="gamma">gamma系数</param>
        /// <returns></returns>
        public static double[] GetGamma(int max,float gamma)
        {
            // Each entry is max * (i / 255)^gamma, rounded up when it has a fraction, except at i
            // = 1 and i = 255, which are truncated. For max 255 and gamma 2.2, i = 128 gives about
            // 55.98, which becomes 56.
            double[] lstData = new double[256];
            for (int i = 0; i < 256; i++)
            {
                double dblValue = max * (Math.Pow(((double)i / 255), gamma));
                int intValue = (int)dblValue;
                if ((dblValue % 1) != 0 && i != 255 && i != 1)
                    intValue += 1;
                lstData[i] = intValue;
            }
            return lstData;    
        }

        public static double[] GetGamma(Level level,float gamma)
        {
            // The maximum is 2^level - 1, so bit_10 gives 1023.
            return GetGamma((int)(Math.Pow(2, (int)level) - 1), gamma);
        }

        public static double[] GetGamma(Level level, float gamma,int bright,int liner,int init)
        {
            int max = (int)(Math.Pow(2, (int)level) - 1)*bright/255;
            // The integer multiply runs before the divide, so bit_10 with bright 128 gives 1023 *
            // 128 / 255 = 513.
            double[] lstData = GetGamma((int)(Math.Pow(2, (int)level) - 1) * bright / 255, gamma);
            // With liner set to 1, entry 1 becomes init, and later entries are raised to one above
            // their predecessor until a rising entry past index 4 ends the pass. Entries 2 to 4
            // are always processed.
            if (liner == 1)
            {
                lstData[1] = init;
                for (int i = 2; i < lstData.Length; i++)
                {
                    if (lstData[i - 1] >= lstData[i])
                    {
                        lstData[i] = lstData[i - 1] + 1;
                    }
                    else
                    {
                        if (i > 4)
                            return lstData;
                    }
                }
            }
            return lstData;
        }
        public enum Level :int
        {
            bit_8=8,
            bit_9=9,
            bit_10=10,
            bit_11=11,
            bit_12=12,
            bit_13=13,
            bit_14=14,
            bit_15=15,
            bit_16=16
        }
    }
}
