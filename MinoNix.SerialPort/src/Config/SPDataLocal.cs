/*
 * Loads and saves serial port settings as XML in Config\sp.xml beside the executable. ReadData
 * starts from SpSetting.Default and overrides whatever it can parse. WriteData stores one row
 * whose PortName0..n columns hold port names, so ReadData picks ports up by text that starts with
 * COM rather than by element name.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;


namespace MinoNix.SerialPort.Config
{
	/// <summary>
	/// 对于串口参数数据的处理
	/// </summary>
	internal class SPDataLocal
	{
		private static string m_strPath = Application.StartupPath + @"\Config\sp.xml";

		/// <summary>
		/// 读取数据
		/// </summary>
		/// <returns>参数</returns>
		public static SpSetting ReadData()
		{
			SpSetting sp = SpSetting.Default;
			XmlReader mXmlr = null;
			// Any read or parse error ends the loop silently, and the settings read up to that
			// point are returned.
			try
			{
				// A file on disk takes precedence; otherwise the embedded resource is read, and if
				// that is absent the defaults come back unchanged.
				if (File.Exists(m_strPath))
					mXmlr = new XmlTextReader(m_strPath) { DtdProcessing = DtdProcessing.Ignore };
				else
				{
					 Assembly a = Assembly.GetExecutingAssembly();
					 Stream strxmlinfo = a.GetManifestResourceStream("MinoNix.SerialPort.Config.sp.xml");
					if (strxmlinfo == null) return sp;
					mXmlr = XmlReader.Create(strxmlinfo, new XmlReaderSettings() );
				}

				while (mXmlr.Read())
				{
					// Element nodes have an empty Value, so this matches text content such as COM3
					// inside PortName0.
					if (mXmlr.Value.StartsWith("COM"))
					{
						sp.PortName.Add(mXmlr.ReadString());
					}

					switch (mXmlr.Name)
					{
						case "BaudRate":
							sp.BaudRate = int.Parse(mXmlr.ReadString());
							break;
						case "Parity":
							string strP = mXmlr.ReadString();
							// Enum.Parse expects the names WriteData stores, such as None or One.
							sp.Parity = (Parity)Enum.Parse(typeof(Parity), strP);
							break;
						case "DataBits":
							sp.DataBits = int.Parse(mXmlr.ReadString());
							break;
						case "StopBits":
							string strS = mXmlr.ReadString();
							sp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), strS);
							break;
					}
				}
			}
			catch (Exception)
			{

			}
			finally
			{
				if (mXmlr != null)
					mXmlr.Close();
			}

			return sp;
		}

		/// <summary>
		/// 将参数写入xml文件
		/// </summary>
		/// <param name="sp">参数</param>
		public static void WriteData(SpSetting sp)
		{
			using (DataSet ds = new DataSet(Application.ProductName))
			{
				using (DataTable dt = new DataTable("YSerialPort"))
				{
					DataColumn dc = new DataColumn();
					for (int i = 0; i < sp.PortName.Count; i++)
					{
						dc = new DataColumn();
						dc.DataType = typeof(string);
						dc.ColumnName = "PortName" + i.ToString();
						dt.Columns.Add(dc);
					}

					dc = new DataColumn();
					dc.DataType = typeof(string);
					dc.ColumnName = "BaudRate";
					dt.Columns.Add(dc);

					dc = new DataColumn();
					dc.DataType = typeof(string);
					dc.ColumnName = "Parity";
					dt.Columns.Add(dc);

					dc = new DataColumn();
					dc.DataType = typeof(string);
					dc.ColumnName = "DataBits";
					dt.Columns.Add(dc);

					dc = new DataColumn();
					dc.DataType = typeof(string);
					dc.ColumnName = "StopBits";
					dt.Columns.Add(dc);

					DataRow dr = dt.NewRow();

					for (int i = 0; i < sp.PortName.Count; i++)
					{
						dr["PortName" + i.ToString()] = sp.PortName[i];
					}

					dr["BaudRate"]	= sp.BaudRate.ToString();
					dr["Parity"]	= sp.Parity.ToString();
					dr["DataBits"]	= sp.DataBits.ToString();
					dr["StopBits"]	= sp.StopBits.ToString();

					dt.Rows.Add(dr);
					ds.Tables.Add(dt);
					ds.AcceptChanges();

					// Overwrites the file; WriteXml throws if the Config folder does not exist.
					ds.WriteXml(m_strPath);
				}
			}
		}
	}
}
