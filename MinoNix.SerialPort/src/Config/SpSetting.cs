using System.Collections.Generic;


using System.IO.Ports;

namespace MinoNix.SerialPort.Config
{
	/// <summary>
	/// 串口类
	/// </summary>
	public struct SpSetting
	{
		/// <summary>
		/// 空参数
		/// </summary>
		public static readonly SpSetting Empty;

		/// <summary>
		/// 默认参数
		/// </summary>
		public static SpSetting Default
		{
			get
			{
				// A local struct must have every field assigned before it is returned.
				SpSetting sp;
				// Every read builds a new list, so callers never share it; Empty leaves PortName
				// null.
				sp.PortName = new List<string>();
				// Defaults are 57600 baud, no parity, 8 data bits, 1 stop bit.
				sp.BaudRate = 57600;
				sp.Parity = Parity.None;
				sp.DataBits = 8;
				sp.StopBits = StopBits.One;
				return sp;
			}
		}

		#region 串口常有属性

		/// <summary>
		/// 端口名
		/// </summary>
		public List<string> PortName;

		/// <summary>
		/// 波特率
		/// </summary>
		public int BaudRate;

		/// <summary>
		/// 校验位
		/// </summary>
		public Parity Parity;

		/// <summary>
		/// 数据位
		/// </summary>
		public int DataBits;

		/// <summary>
		///  停止位
		/// </summary>
		public StopBits StopBits;
		#endregion
	}
}
