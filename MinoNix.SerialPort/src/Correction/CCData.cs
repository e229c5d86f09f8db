/*
 * Builds the byte frames for chroma correction commands and sends one frame over a serial port.
 * Each frame builder starts with 0x55 and a command byte or two, adds the payload, and ends with a
 * checksum from SumCheckout. GetMultTestData turns a pixel range into one D_C_Correction per
 * pixel, and DataSend turns each of those into a frame. SendData and CancelSend share the single
 * CSPSendBasic instance that the constructor creates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MinoNix.DataFrame.CorrectionData;

namespace MinoNix.SerialPort.Correction
{
    public class CCData
    {
        /// <summary>
        /// One port wrapper per instance, created in the constructor and used by both SendData and
        /// CancelSend.
        /// </summary>
        NewSerialPort.CSPSendBasic m_sp = null;
        public CCData()
        {
            m_sp = new NewSerialPort.CSPSendBasic();
        }
        /// <summary>
        /// Returns a 28-byte frame: the two header bytes, a 25-byte data segment and a checksum
        /// computed over the data segment only, so the header is not part of the sum.
        /// </summary>
        public byte[] DataSend(D_C_Correction data) // 像素点色度校正数据帧
        {
            // 帧头+命令字+帧长+数据段+校验和计算
            // 帧头：0x55,0xCD
            // 命令码：0xCD
            //数据段：控制口（1）+配送口（1）+扫描地址（1）+像素点列地址（2）+像素点行地址（2）+校正数据（18）
            List<byte> data_send = new List<byte>();
            Utilities.SumCheckout sum = new Utilities.SumCheckout();

            data_send.Add(0x55);
            data_send.Add(0xCD);
            // Two-byte fields are sent as index [1] and then [0]. For arrays from
            // BitConverter.GetBytes on a little-endian machine this is high byte then low byte,
            // e.g. column 300 (0x012C) goes out as 0x01, 0x2C. Only ScanAddress[0] is used.
            byte[] arrData = new byte[25]{data.ControlerPort, data.DistributorPort, data.ScanAddress[0], data.PixelAddressCol[1], data.PixelAddressCol[0],
                data.PixelAddressRow[1],data.PixelAddressRow[0],data.RR[1],data.RR[0],data.RG[1],data.RG[0],data.RB[1],data.RB[0],data.GR[1],data.GR[0],
                data.GG[1],data.GG[0],data.GB[1],data.GB[0],data.BR[1],data.BR[0],data.BG[1],data.BG[0],data.BB[1],data.BB[0]};
            foreach (var d in arrData)
            {
                data_send.Add(d);
            }
            // 校验和计算
            data_send.Add(sum.SumCheck(arrData));
            return data_send.ToArray();
        }
        /// <summary>
        /// Uses the same 0x55 0xCD header, length and checksum scope as DataSend. Only the first
        /// three data bytes come from the arguments.
        /// </summary>
        public byte[] WriteData(byte port, byte[] scanAdd, byte disport)//下电命令
        {
            byte disConrolePort = System.Convert.ToByte(port);
            List<byte> data_send = new List<byte>();
            // The pixel address and all nine correction fields stay 0xFF. The first three slots
            // are overwritten below.
            byte[] arrData = new byte[25] { 0x00, 0x00, 0x00 ,0xFF, 0xFF,
                0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF};
            arrData[0] = disConrolePort;
            arrData[1] = disport;
            arrData[2] = scanAdd[0];
            
            Utilities.SumCheckout sum = new Utilities.SumCheckout();
            data_send.Add(0x55);
            data_send.Add(0xCD);
            
            foreach (var d in arrData)
            {
                data_send.Add(d);
            }
            // 校验和计算
            data_send.Add(sum.SumCheck(arrData));
            return data_send.ToArray();
        }
        /// <summary>
        /// Returns a 27-byte frame with a three-byte header, 23 payload bytes and a checksum. Every
        /// Convert.ToByte call throws OverflowException for a value outside 0 to 255.
        /// </summary>
        public byte[] GetData(UpAndDownData data)
        {
            List<byte> data_send = new List<byte>();
            data_send.Add(0x55);
            data_send.Add(0xC7);
            data_send.Add(0xA1);
            data_send.Add(System.Convert.ToByte(data.ControlPort));
            byte[] pystart = BitConverter.GetBytes(data.PyStartAddress);
            byte[] pystop = BitConverter.GetBytes(data.PyStopAddress);
            // The Py addresses are sent as their low 16 bits, high byte first on a little-endian
            // machine.
            data_send.Add(pystart[1]);
            data_send.Add(pystart[0]);
            data_send.Add(pystop[1]);
            data_send.Add(pystop[0]);

            data_send.Add(System.Convert.ToByte(data.LamRowAddress));
            data_send.Add(System.Convert.ToByte(data.LamColAddress));
            data_send.Add(System.Convert.ToByte(data.PixColNum));
            data_send.Add(System.Convert.ToByte(data.PixRowNum));

            byte[] pixstartcol = System.BitConverter.GetBytes(data.PixStartCol);
            byte[] pixstartRow = System.BitConverter.GetBytes(data.PixStartRow);
            byte[] pixstopcol = System.BitConverter.GetBytes(data.PixStopCol);
            byte[] pixstopRow = System.BitConverter.GetBytes(data.PixStopRow);

            // Only the low byte of each pixel start or stop value is sent, so values above 255
            // wrap.
            data_send.Add(pixstartcol[0]);
            data_send.Add(pixstartRow[0]);
            data_send.Add(pixstopcol[0]);
            data_send.Add(pixstopRow[0]);

            data_send.Add(System.Convert.ToByte(data.Rr));
            data_send.Add(System.Convert.ToByte(data.Rg));
            data_send.Add(System.Convert.ToByte(data.Rb));
            data_send.Add(System.Convert.ToByte(data.Gr));
            data_send.Add(System.Convert.ToByte(data.Gg));
            data_send.Add(System.Convert.ToByte(data.Gb));
            data_send.Add(System.Convert.ToByte(data.Br));
            data_send.Add(System.Convert.ToByte(data.Bg));
            data_send.Add(System.Convert.ToByte(data.Bb));
            data_send.Add(data.UpOrDown);
            List<byte> data_sum = new List<byte>();
            // Indexes 3 through 25 are every byte after the three-byte header, so the checksum
            // covers the whole payload.
            data_sum = data_send.GetRange(3, 23);
            Utilities.SumCheckout sum = new Utilities.SumCheckout();

            data_send.Add(sum.SumCheck(data_sum));
            return data_send.ToArray();
        }

        /// <summary>
        /// Returns 12 bytes: header 0x55 0xC7 0xA2, the value, six zero bytes, 0x01 and a checksum.
        /// </summary>
        public byte[] GetDisData(int data) // 设置变量数据输出帧
        {
            List<byte> data_send = new List<byte>();

            data_send.Add(0x55);
            data_send.Add(0xC7);
            data_send.Add(0xA2);
            data_send.Add(System.Convert.ToByte(data));
            data_send.Add(0x00);
            data_send.Add(0x00);
            data_send.Add(0x00);
            data_send.Add(0x00);
            data_send.Add(0x00);
            data_send.Add(0x00);
            data_send.Add(0x01);
            List<byte> data_sum = new List<byte>();
            // Covers the eight bytes after the header, from the value byte through the trailing
            // 0x01.
            data_sum = data_send.GetRange(3, 8);
            Utilities.SumCheckout sum = new Utilities.SumCheckout();
            // 校验和计算
            data_send.Add(sum.SumCheck(data_sum));
            return data_send.ToArray();
        }
        /// <summary>
        /// The 13 bytes already include the header fields (Signature, Command, Length), so here the
        /// checksum spans the whole frame. The result is those 13 bytes plus the sum, 14 in all.
        /// </summary>
        public byte[] GetSettingData(DCorrectionSetting d)
        {
            MinoNix.SerialPort.Utilities.SumCheckout sum = new Utilities.SumCheckout();
            byte[] data = new byte[13]{d.Signature[0],d.Signature[1],d.Signature[2],d.Command,d.Length,d.BegModuleCol,d.BegModuleRow,
                d.EndModuleCol,d.EndModuleRow,d.Correction,d.IntensityPercent,d.Color,d.Pattern};
            byte sumCheck = sum.SumCheck(data);
            byte[] result = new byte[data.Length + 1];
            for (int i = 0; i < result.Length - 1; i++)
            {
                result[i] = data[i];
            }
            result[result.Length - 1] = sumCheck;
            return result;
        }

        /// <summary>
        /// The result has (end_row - start_row + 1) * (end_col - start_col + 1) entries, or none if
        /// an end value is below its start. Rows 0 to 2 with columns 0 to 1 give 6 entries.
        /// </summary>
        public List<D_C_Correction> GetMultTestData(D_S_Test_UI data)
        {
            List<D_C_Correction> corrections = new List<D_C_Correction>();
            //根据表格中最后一组选择 进行遍历生成DCorrectionData
            byte controlPort = BitConverter.GetBytes(data.ControlerPort)[0];
            byte[] _address = BitConverter.GetBytes(data.ScanAddress);
            int _disport = data.DistributorPort;
            int _disid = data.DistributorID;
            int start_col = data.PixelStartCol;
            int start_row = data.PixelStartRow;
            int end_col = data.PixelEndCol;
            int end_row = data.PixelEndRow;
            // Row is the outer loop, so the entries come out row by row, with columns ascending
            // inside each row.
            for (int i = start_row; i <= end_row; i++)
            {
                for (int j = start_col; j <= end_col; j++)
                {
                    D_C_Correction correction = new D_C_Correction();
                    correction.ControlerPort = controlPort;
                    // The port goes in the low nibble and the ID in the high nibble: port 3 with
                    // ID 2 gives 0x23. A sum above 255 throws OverflowException.
                    correction.DistributorPort = System.Convert.ToByte((_disport) + (_disid << 4));
                    // Every entry refers to the same _address array instance.
                    correction.ScanAddress = _address;
                    correction.PixelAddressCol = BitConverter.GetBytes(j);
                    correction.PixelAddressRow = BitConverter.GetBytes(i);
                    // Joins the high and low parts into one value. RRH=1 and RRL=0x20 give 0x120,
                    // which DataSend sends as 0x01, 0x20.
                    correction.RR = BitConverter.GetBytes((data.RRH << 8) + data.RRL);
                    correction.RG = BitConverter.GetBytes((data.RGH << 8) + data.RGL);
                    correction.RB = BitConverter.GetBytes((data.RBH << 8) + data.RBL);
                    correction.GR = BitConverter.GetBytes((data.GRH << 8) + data.GRL);
                    correction.GG = BitConverter.GetBytes((data.GGH << 8) + data.GGL);
                    correction.GB = BitConverter.GetBytes((data.GBH << 8) + data.GBL);
                    correction.BR = BitConverter.GetBytes((data.BRH << 8) + data.BRL);
                    correction.BG = BitConverter.GetBytes((data.BGH << 8) + data.BGL);
                    correction.BB = BitConverter.GetBytes((data.BBH << 8) + data.BBL);
                    corrections.Add(correction);
                }
            }
            return corrections;
        }
        /// <summary>
        /// Returns false when the port is busy, does not open or SendPort fails. Any exception is
        /// swallowed and also gives false.
        /// </summary>
        public bool SendData(byte[] data) // 像素点色度校正数据帧
        {
            bool bResult = false;
            try
            {
                // 打开串口
                if (!m_sp.IsFree) return bResult;
                if (!m_sp.OpenPort()) return bResult;
                m_sp.SetReadTimeout(5000);
                m_sp.SetWriteTimeout(5000);
                m_sp.ResultTrueFlag = Utilities.Flag.FlagResultTrue;
                if (!m_sp.SendPort(data)) return bResult;
                bResult = true;    //发送成功?
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path, including the early returns, so the port is closed after
                // each call.
                m_sp.ClosePort();   //串口关闭
            }
            // 返回操作结果
            return bResult;
        }
        /// <summary>
        /// Passes straight to the shared port wrapper.
        /// </summary>
        public void CancelSend()
        {
            m_sp.CanelSend();
        }
    }
}
