/*
 * Encodes two kinds of receiving-card polling frames. GetparameterData and GetDISData map each
 * element of their input array, in order, through parameterSet or DISData, and each of those
 * builds one frame. Each frame is a three-byte header, then payload fields with multi-byte values
 * sent high byte first, then a command byte. A final check byte comes from SumCheckout, fed an
 * array that holds the payload bytes after the header.
 */
using System;
using System.Collections.Generic;
using System.Text;

using MinoNix.SerialPort;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 接收卡轮询控制
	/// </summary>
	public static class C2SendData_TDistributorAddress
	{
		/// <summary>
		/// 接收卡地址轮询（parameter）控制
		/// </summary>
		/// <param name="datas">控制类数数据</param>
		/// <returns>串口协议数据</returns>
		public static IList<byte[]> GetparameterData(CData_TDistributorAddress[] datas)
		{
			List<byte[]> listData = new List<byte[]>();
			byte[] tmpData;
			foreach(CData_TDistributorAddress data in datas)
			{
				tmpData =  parameterSet(data);
				listData.Add(tmpData);
			}
			return listData;
		}


		/// <summary>
		/// 接收卡地址轮询（parameterDIS）控制
		/// </summary>
		/// <param name="datas">控制类数数据</param>
		/// <returns>串口协议数据</returns>
		public static IList<byte[]> GetDISData(CData_TDistributorAddress1[] datas)
		{
			List<byte[]> listData = new List<byte[]>();
			byte[] tmpData;
			foreach(CData_TDistributorAddress1 data in datas)
			{
				tmpData =  DISData(data);
				listData.Add(tmpData);
			}
			return listData;
		}

		 /// <summary>
		 /// Produces a 14-byte frame; only the low 16 bits of the int Micro_PHY are sent, so
		 /// 0x12345 goes out as 23 45.
		 /// </summary>
		 public static byte[] parameterSet(CData_TDistributorAddress data) 
		{
			SumCheckout sum = new SumCheckout();
			List<byte> list = new List<byte>();
	        list.Add(0x55);
			list.Add(0xCE);
			list.Add(0xA3);
		 
			list.Add(data.Main_Port);
			list.Add(data.Dist_PHY);
			list.Add(data.Dist_Port);
			
			byte[] param = BitConverter.GetBytes(data.Micro_PHY);
			list.Add(param[1]);
			list.Add(param[0]);
		
			
			list.Add(data.Micro_sp_para);
			

			byte[] addX = BitConverter.GetBytes(data.Micro_Addr_X);
			// Y goes above bit 4 and the high byte of X is added below it: Y 2 and X 0x0310 give
			// 0x23, sent as 00 23, then X's low byte 10.
			int rowcol = data.Micro_Addr_Y << 4;
			int address = rowcol + addX[1];
			byte[] addr = BitConverter.GetBytes(address);
			list.Add(addr[1]);
			list.Add(addr[0]);
			list.Add(addX[0]);
			
			list.Add(data.Command);

            // Lists the ten payload bytes in the same order they were appended to the frame.
            byte[] tmpSum = { data.Main_Port, data.Dist_PHY, data.Dist_Port, param[1], param[0], data.Micro_sp_para, addr[1], addr[0],addX[0], data.Command };


			list.Add(sum.SumCheck(tmpSum));

			return list.ToArray();
		}

		/// <summary>
		/// Produces a 39-byte frame: the header, the main port and distributor bytes, eight
		/// two-byte X starts from slot 7 down to 0, eight two-byte Y starts in the same way, the
		/// command and the check byte.
		/// </summary>
		public static byte[] DISData(CData_TDistributorAddress1 data)
		{
			SumCheckout sum = new SumCheckout();//接收卡轮询数据(第二次）
			List<byte> list = new List<byte>();
			list.Add(0x55);
			list.Add(0xCA);
			list.Add(0xA4);


			list.Add(data.Main_Port);
			list.Add(data.Dist_PHY);


			// Each coordinate keeps only the low 16 bits of its int value, placed high byte first
			// in the frame.
			byte[] Y0 = BitConverter.GetBytes(data.Start_Y_Port0);
			byte[] Y1 = BitConverter.GetBytes(data.Start_Y_Port1);
			byte[] Y2 = BitConverter.GetBytes(data.Start_Y_Port2);
			byte[] Y3 = BitConverter.GetBytes(data.Start_Y_Port3);
			byte[] Y4 = BitConverter.GetBytes(data.Start_Y_Port4);
			byte[] Y5 = BitConverter.GetBytes(data.Start_Y_Port5);
			byte[] Y6 = BitConverter.GetBytes(data.Start_Y_Port6);
			byte[] Y7 = BitConverter.GetBytes(data.Start_Y);
			byte[] X0 = BitConverter.GetBytes(data.Start_X_Port0);
			byte[] X1 = BitConverter.GetBytes(data.Start_X_Port1);
			byte[] X2 = BitConverter.GetBytes(data.Start_X_Port2);
			byte[] X3 = BitConverter.GetBytes(data.Start_X_Port3);
			byte[] X4 = BitConverter.GetBytes(data.Start_X_Port4);
			byte[] X5 = BitConverter.GetBytes(data.Start_X_Port5);
			byte[] X6 = BitConverter.GetBytes(data.Start_X_Port6);
			byte[] X7 = BitConverter.GetBytes(data.Start_X_Port7);

			list.Add(X7[1]);
			list.Add(X7[0]);
			list.Add(X6[1]);
			list.Add(X6[0]);
			list.Add(X5[1]);
			list.Add(X5[0]);
			list.Add(X4[1]);
			list.Add(X4[0]);
			list.Add(X3[1]);
			list.Add(X3[0]);
			list.Add(X2[1]);
			list.Add(X2[0]);
			list.Add(X1[1]);
			list.Add(X1[0]);
			list.Add(X0[1]);
			list.Add(X0[0]);

			list.Add(Y7[1]);
			list.Add(Y7[0]);
			list.Add(Y6[1]);
			list.Add(Y6[0]);
			list.Add(Y5[1]);
			list.Add(Y5[0]);
			list.Add(Y4[1]);
			list.Add(Y4[0]);
			list.Add(Y3[1]);
			list.Add(Y3[0]);
			list.Add(Y2[1]);
			list.Add(Y2[0]);
			list.Add(Y1[1]);
			list.Add(Y1[0]);
			list.Add(Y0[1]);
			list.Add(Y0[0]);
			list.Add(data.Command);

            // Holds the same 35 payload bytes that were appended to the frame, as input to the
            // check byte.
            byte[] tmpSum = { data.Main_Port, data.Dist_PHY, Y0[1], Y0[0], Y1[1], Y1[0], Y2[1], Y2[0], Y3[1], Y3[0], Y4[1], Y4[0], Y5[1], Y5[0],
                              Y6[1], Y6[0], Y7[1], Y7[0], X0[1], X0[0], X1[1], X1[0],  X2[1], X2[0], X3[1], X3[0],X4[1], 
                              X4[0], X5[1], X5[0], X6[1], X6[0], X7[1], X7[0], data.Command };


			list.Add(sum.SumCheck(tmpSum));

			return list.ToArray();
		}

	}
}
