/*
 * Holds the three address fields behind read-only properties and setter methods. SetCtrlPort
 * accepts 0–3 and SetDisPort accepts 0–126; for other values they return false and keep the old
 * value, while SetPhyAdd takes any value.
 */
namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 接收卡地址控制数据类
	/// </summary>
	public class CData_DistributorAddress
	{
		private byte m_ctrlPort;
		private ushort m_disPort;
		private ushort m_phyAdd;

		public byte CtrlPort
		{
			get { return m_ctrlPort; }
		}


		public ushort DisPort
		{
			get { return m_disPort; }
		}


		public ushort PhyAdd
		{
			get { return m_phyAdd; }
		}


		public bool SetCtrlPort(byte port)
		{
			if (port < 4)
			{
				m_ctrlPort = port;
				return true;
			} 
			else return false;
		}


		public bool SetDisPort(ushort port)
		{
			if (port < 127)
			{
				m_disPort = port;
				return true;
			}
			else return false;
		}


		public void SetPhyAdd(ushort phyAdd)
		{
			m_phyAdd = phyAdd;
		}
	}
}
