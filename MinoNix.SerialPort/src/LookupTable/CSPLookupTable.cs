/*
 * Sends one batch of buffers to every serial port listed in the stored settings, reusing a single
 * CSPSendBasic instance. Settings are reread on each call. Each port name is passed to
 * CSPAbstract.SetProperty, and the port is then opened, given timeouts and a result flag, sent the
 * whole list in one SendPort call, and closed.
 */
using System;
using System.Collections.Generic;
using MinoNix.SerialPort.Config;
using MinoNix.SerialPort.NewSerialPort;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.LookupTable
{
    public class CSPLookupTable
    {
        private SpSetting m_spSetting;
        CSPSendBasic m_sp = null;
        public CSPLookupTable()
        {
            m_sp = new CSPSendBasic();
        }
        /// <summary>
        /// Returns true if any port accepted the data, and a later failure does not reset it. A
        /// busy sender ends the call at once with the result so far. Any exception also ends the
        /// loop, keeping that result, and the finally block still closes the port.
        /// </summary>
        public bool Send(IList<byte[]> data)
        {
            m_spSetting = SPDataLocal.ReadData();
            bool ret = false;
            try
            {
                for (int i = 0; i < m_spSetting.PortName.Count; i++)
                {
                    if (CSPAbstract.SetProperty(m_spSetting.PortName[i], m_spSetting.BaudRate,
                     m_spSetting.Parity, m_spSetting.DataBits, m_spSetting.StopBits))
                    {
                        if (!m_sp.IsFree)
                            return ret;
                        if (!m_sp.OpenPort())
                            continue;
                        m_sp.SetReadTimeout(5000);
                        m_sp.SetWriteTimeout(5000);
                        m_sp.ResultTrueFlag = Flag.FlagResultTrue;
                        if (m_sp.SendPort(data))
                        {
                            m_sp.ClosePort();
                            ret = true;
                        }
                        m_sp.ClosePort();
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                m_sp.ClosePort();
            }
            return ret;
        }
    }
}
