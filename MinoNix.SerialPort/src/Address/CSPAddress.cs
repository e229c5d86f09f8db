using System.Collections.Generic;
using MinoNix.SerialPort.NewSerialPort;

namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 设置接收卡串口协议
	/// </summary>
	public class CSPAddress
	{
		/// <summary>
		/// A0
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public bool Send(CData_DistributorAddress3 data)
		{
			// One frame per entry; the result is whatever a new CSP instance returns from Send.
			var tmp = new C2SendData_DistributorAddress3().GetSendData(data);
			return new CSP().Send(tmp);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="data">串口协议数据</param>
		/// <returns></returns>
		public bool Send(IList<byte[]> data)
		{
			// Frames are passed on unchanged, and each call uses a new CSP.
			return new CSP().Send(data);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="data">串口协议数据</param>
		/// <returns></returns>
		public bool TSend(IList<byte[]> data)
		{
			// Same as Send but through CSP.TSend.
			return new CSP().TSend(data);
		}
	}
}
