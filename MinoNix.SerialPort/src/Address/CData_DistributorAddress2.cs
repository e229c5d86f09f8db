/*
 * Hold the entry arrays that C2SendData_DistributorAddress2 and C2SendData_DistributorAddress3
 * encode, one frame per element. Data has no default, so it stays null until set, as does each
 * sData's Address.
 */
namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 接收卡地址控制数据类
	/// </summary>
	public class CData_DistributorAddress2
	{
		private SDistributorAddressSingle[] m_Data;

		public SDistributorAddressSingle[] Data
		{
			set { m_Data = value; }
			get { return this.m_Data; }
		}
	}

	/// <summary>
	/// 接收卡地址控制数据类
	/// </summary>
	public class CData_DistributorAddress3
	{
		public struct sData
		{
			public byte ControlerPortIndex;
			public byte DistributorIndex;
			public byte DistributorPortIndex;
			public byte[] Address;
		}

		private sData[] m_Data;

		public sData[] Data
		{
			set { m_Data = value; }
			get { return this.m_Data; }
		}
	}
}
