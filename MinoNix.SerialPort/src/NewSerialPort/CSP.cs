/*
 * Sends byte buffers out of every serial port named in the stored settings, one port after
 * another, through one shared CSPSendBasic. Both public methods follow the same sequence: reread
 * the settings, configure the port through CSPAbstract.SetProperty, check that the sender is free,
 * open it, set timeouts and the result flag, write each buffer separately, then close. Send and
 * TSend differ only in calling SendPort or TSendPort for each buffer.
 */
using System;
using System.Collections.Generic;
using MinoNix.SerialPort.Config;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.NewSerialPort
{
    class CSP
    {
        private SpSetting m_spSetting;
        CSPSendBasic _sp = null;
        public CSP()
        {
            _sp = new CSPSendBasic();
        }
        /// <summary>
        /// The result is true when at least one port took every buffer; failures on later ports do
        /// not clear it.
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
                        // A busy sender returns the result so far without trying the remaining
                        // ports; the finally block still closes the port.
                        if (!_sp.IsFree)
                            return ret;
                        // A port that fails to open is skipped, and the loop moves on to the next
                        // name.
                        if (!_sp.OpenPort())
                            continue;
                        _sp.SetReadTimeout(3000);
                        _sp.SetWriteTimeout(1000);
                        _sp.ResultTrueFlag = Flag.FlagResultTrue;
                        bool sent = false;
                        // The loop stops at the first buffer that fails, so sent is true only if
                        // every buffer went out. With an empty list it stays false, and that port
                        // does not count as a success.
                        foreach (byte[] bd in data)
                        {
                            sent = _sp.SendPort(bd);
                            if (!sent)
                                break;
                        }
                        if (sent)
                            ret = true;
                        _sp.ClosePort();
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                _sp.ClosePort();
            }
            return ret;
        }
        /// <summary>
        /// Same flow as Send, except that each buffer goes through TSendPort. An exception anywhere
        /// is swallowed and ends the loop with the result reached so far.
        /// </summary>
        public bool TSend(IList<byte[]> data)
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
                        if (!_sp.IsFree)
                            return ret;
                        if (!_sp.OpenPort())
                            continue;
                        _sp.SetReadTimeout(3000);
                        _sp.SetWriteTimeout(1000);
                        _sp.ResultTrueFlag = Flag.FlagResultTrue;
                        bool sent = false;
                        foreach (byte[] bd in data)
                        {
                            sent = _sp.TSendPort(bd);
                            if (!sent)
                                break;
                        }
                        if (sent)
                            ret = true;
                        _sp.ClosePort();
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                _sp.ClosePort();
            }
            return ret;
        }
    }
}
