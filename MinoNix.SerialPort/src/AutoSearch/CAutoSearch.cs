/*
 * Probes every serial port the system reports by opening it with short timeouts and sending a
 * fixed three-byte query, and collects the ports where SendPort returns true. If any were found,
 * they become the port list of the default settings, which are then applied through
 * CSPAbstract.SetProperty. Send returns whether at least one port succeeded.
 */
using System.Collections.Generic;

using MinoNix.SerialPort.Config;
using MinoNix.SerialPort.NewSerialPort;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.AutoSearch
{
	/// <summary>
	/// 自动搜索类
	/// </summary>
	public class CAutoSearch
	{
		private byte[] _sendData;

		private SpSetting m_spSetting;

		/// <summary>
		/// 构造函数
		/// </summary>
		public CAutoSearch()
		{
			m_sp = new CSPSendBasic();
			_sendData = new byte[] { 0x55, 0xD1, 0xD2 };
			m_spSetting = SpSetting.Default;
		}

		CSPSendBasic m_sp = null;

		/// <summary>
		/// 发送
		/// </summary>
		/// <returns></returns>
		public bool Send()
		{
			List<string> listName = new List<string>();
			bool b = false;

			string[] list = System.IO.Ports.SerialPort.GetPortNames();

			foreach (string name in list)
			{
				if (CSPAbstract.SetProperty(name))
				{
					if (m_sp.IsOpen)
					{
						m_sp.ClosePort();
					}
					m_sp.ResultTrueFlag = Flag.FlagResultTrue;
					m_sp.SetWriteTimeout(500);
					m_sp.SetReadTimeout(1000);
					if (m_sp.OpenPort())
					{
						if (m_sp.SendPort(_sendData))
						{
							b = true;
							listName.Add(name);
						}
					}
					// Closed after every attempt, so m_sp is free for the next port.
					m_sp.ClosePort();
				}
			}
			if (listName.Count != 0)
			{
				m_spSetting.PortName = listName;
				CSPAbstract.SetProperty(m_spSetting.PortName, m_spSetting.BaudRate,
					m_spSetting.Parity, m_spSetting.DataBits, m_spSetting.StopBits);
			}
			return b;

		}
	}
}
