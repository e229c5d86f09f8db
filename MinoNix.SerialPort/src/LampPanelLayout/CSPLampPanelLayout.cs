/*
 * Sends lamp panel layout frames to every serial port named in the stored settings. The settings
 * are reloaded on each send, each port is configured and opened in turn, and the frames are sent
 * in order.
 */
using System;
using System.Collections.Generic;

namespace MinoNix.SerialPort.LampPanelLayout
{
    public class CSPLampPanelLayout
    {
        private Config.SpSetting m_spSetting;
        NewSerialPort.CSPSendBasic m_sp = null;

  
        /// <summary>
        /// 构造函数
        /// </summary>
        public CSPLampPanelLayout()
        {
            m_sp = new NewSerialPort.CSPSendBasic();
        }
        /// <summary>
        /// 发送数据帧
        /// </summary>
        /// <param name="data">待发送的帧数据</param>
        /// <returns>发送成功则返回true，失败则返回false</returns>
        public bool Send(byte[] data)
        {
            List<byte[]> lst = new List<byte[]>();
            lst.Add(data);
            return Send(lst);
        }
        /// <summary>
        /// 发送多行灯板拓扑识别指令
        /// </summary>
        /// <param name="data">数据集合</param>
        /// <returns>发送成功则返回true，失败则返回false</returns>
        public bool Send(IList<byte[]> data)
        {
            // Re-read on every call, so changes to the stored port list apply to the next send.
            m_spSetting = Config.SPDataLocal.ReadData();  
            bool bResult = false;
            try
            {
                for (int i = 0; i < m_spSetting.PortName.Count; i++)
                {
                    if(NewSerialPort.CSPAbstract.SetProperty(m_spSetting.PortName[i],
                        m_spSetting.BaudRate,m_spSetting.Parity,m_spSetting.DataBits,m_spSetting.StopBits))
                    {
                        // A busy port ends the whole call at once, keeping whatever result earlier
                        // ports produced.
                        if (!m_sp.IsFree) return bResult;
                        // A port that will not open is skipped, and the next configured port is
                        // tried.
                        if (!m_sp.OpenPort()) continue;    //打开串口
                        m_sp.SetReadTimeout(3000);//设置读总毫秒数
                        m_sp.SetWriteTimeout(1000);//设置写总毫秒数
                        m_sp.ResultTrueFlag = Utilities.Flag.FlagResultTrue;   //设置接收成功的帧命令码
                        // Starts false, so an empty frame list never counts as a success.
                        bool bSent = false;
                        foreach (byte[] d in data)  //逐帧发送
                        {
                            bSent = m_sp.SendPort(d);
                            if (!bSent)  //发送失败则停止
                                break;
                        }
                        // One port that receives every frame is enough for true, even if other
                        // ports fail afterwards.
                        if (bSent)
                            bResult = true;    //发送成功?
                        m_sp.ClosePort();
                    }
                }
            }catch(Exception)
            {
            }
            finally
            {
                // Closes again in case an exception skipped the per-port close above.
                m_sp.ClosePort();   //串口关闭
            }
            // 返回操作结果
            return bResult;
        }
    }
}
