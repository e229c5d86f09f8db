/*
 * Builds the data sent in two frames: a per-scan-board pixel range list for the first UpDownSet
 * frame, and a correction record for the second frame. The correction record holds port bytes,
 * pixel addresses and nine colour coefficients. Each coefficient is scaled to an integer by
 * Float2Bytes using the caller's bit accuracy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MinoNix.DataFrame.CorrectionData;
using MinoNix.DataFrame;
using MinoNix.SerialPort.Frame;
using System.Drawing;
using MinoNix.DataFrame.Data;

namespace MinoNix.Control
{
    public class CSPudData
    {
        /// <summary>
        /// 从逻辑数据转换得到的UpAndDownData信息获取发送第一帧UpDownSet需要的各个数据
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public List<UpAndDownData> GetSendData(UIUpAndDownData Data)
        {
            List<UpAndDownData> UpAndDownDataList = new List<UpAndDownData>();
     
            for (int i = 0; i < Data.UILampRowNum ; i++)
            {
                for (int j = 0; j < Data.UILampColNum; j++)
                {
                    UpAndDownData tempData = new UpAndDownData();
                    //根据扫描板地址从0开始，故扫描板1的起始像素列为0             
                    tempData.PixStartCol = (Data.UILamRowSize * (Data.UILampColNum - j - 1) );             
                    // Rows are not mirrored: with UILamColSize = 32, i = 1 covers rows 32..63.
                    tempData.PixStartRow = Data.UILamColSize * i;            
                    tempData.PixStopCol = (Data.UILamRowSize * (Data.UILampColNum - j)) - 1;
                    tempData.PixStopRow = Data.UILamColSize * (i + 1) - 1;
                    // The casts keep only the low 8 bits, so a row or column index above 255 wraps
                    // around.
                    tempData.LamRowAddress = (byte)i;
                    tempData.LamColAddress = (byte)j;
                    tempData.UpOrDown = Data.UIUpOrDownSelect;
                    tempData.ControlPort = Data.UIControlPort;
                    tempData.PixColNum = Data.UILamColSize;
                    tempData.PixRowNum = Data.UILamRowSize;
                    UpAndDownDataList.Add(tempData);
                }
            }
            // One entry per board in row-major order; the list is empty when either board count is
            // zero or negative.
            return UpAndDownDataList;
        }

        /// <summary>
        /// 获取第二帧应发送数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public D_C_Correction GetSPData(D_C_CorrectionMain_UI data)
        {
            // Stays null when no address is found for the pixel, so callers must check for null
            // before sending.
            D_C_Correction temp = null;

            //由第一帧更新包含的逻辑数据的XML解析出来的扫描板地址信息得到该列像素第一个像素的地址
            D_C_Address_Logic d = new B_UIData2LogicData().GetData(new Point(data.ExData.PixelCol, data.ExData.PixelRow), data.AddData);
                      
            if (d != null)
            {
                temp = new D_C_Correction();
                // Only the first byte of the port's byte array is kept; on a little-endian machine
                // this is the low-order byte.
                temp.ControlerPort = BitConverter.GetBytes(data.ControlerPort)[0];          
                // The distributor ID goes in the high nibble and the port in the low nibble: ID 2,
                // port 3 gives 3 + 32 = 35. Convert.ToByte throws if the sum exceeds 255.
                temp.DistributorPort = Convert.ToByte(data.DistributorPort + (data.DistributorID << 4));
                temp.ScanAddress = BitConverter.GetBytes(d.ScanAddress);          
                temp.PixelAddressCol = BitConverter.GetBytes(d.PixelAddressCol);         
                temp.PixelAddressRow = BitConverter.GetBytes(d.PixelAddressRow);
                // All nine coefficients share one accuracy, so they are on the same fixed-point
                // scale.
                temp.RR = Float2Bytes(data.ExData.RR,data.Accuracy);
                temp.RG = Float2Bytes(data.ExData.RG, data.Accuracy);
                temp.RB = Float2Bytes(data.ExData.RB, data.Accuracy);
                temp.GR = Float2Bytes(data.ExData.GR, data.Accuracy);
                temp.GG = Float2Bytes(data.ExData.GG, data.Accuracy);
                temp.GB = Float2Bytes(data.ExData.GB, data.Accuracy);
                temp.BR = Float2Bytes(data.ExData.BR, data.Accuracy);
                temp.BG = Float2Bytes(data.ExData.BG, data.Accuracy);
                temp.BB = Float2Bytes(data.ExData.BB, data.Accuracy);
            }

            return temp;
        }

        public Byte[] Float2Bytes(float value, int accuracy)
        {
            // The value is scaled to the full range of an accuracy-bit number: accuracy 8 gives
            // factor 255, and 0.5 becomes 127.5.
            value = value * (float)(Math.Pow(2d, accuracy) - 1d);
            // Math.Round defaults to round-half-to-even, so 127.5 becomes 128 and 126.5 becomes
            // 126; the result is then emitted as a 4-byte int.
            int CalValue = (int)Math.Round(value);
            return BitConverter.GetBytes(CalValue);
        }
     

    }
}
