/*
 * Drives a flash update over the serial port from a BackgroundWorker. It opens the port, erases
 * each region the data spans (addresses at multiples of 65536), then writes the data in 256-byte
 * pages, reporting progress and checking for cancellation before each step.
 * C2SendData_OnlineUpdate builds each step's packet list. CSPSendBasic sends that list and checks
 * a one-byte acknowledgement after every packet. The port is closed on every exit from the main
 * block.
 */
using System;
using System.Collections.Generic;
using MinoNix.SerialPort.NewSerialPort;
using System.ComponentModel;
using System.Threading;
using MinoNix.SerialPort.Utilities;

namespace MinoNix.SerialPort.OnlineUpdate
{
    /// <summary>
    /// Online update file.Write file to FLASH for onlin update.  
    /// </summary>
    public class CSPOnlineUpdate
    {
        /// <summary>
        /// CSPSendBasic builds on CSPAbstract, whose SerialPort is static, so this sender shares
        /// the one port with every other sender.
        /// </summary>
        private CSPSendBasic m_sp = null;

        public CSPOnlineUpdate()
        {
            m_sp = new CSPSendBasic();
        }

        /// <summary>
        /// Sends update file to FLASH.
        /// </summary>
        /// <param name="data">File data to update.</param>
        /// <param name="obj">Update object.</param>
        /// <param name="worker">For backgroundworker handle it's progress and worked message.</param>
        /// <returns>someting handle sucessfully or not.</returns>
        public bool Send(Byte[] data, CData_OnlineUpdate.UpdateObject obj, BackgroundWorker worker)
        {
            bool bRet = false;
            // Null data returns false before the port is touched.
            if (data == null) return bRet;

            // Generate a send data object.
            C2SendData_OnlineUpdate sendObj = new C2SendData_OnlineUpdate();
            sendObj.UpdateObject = obj;

            // Message send.
            // For erase process.
            IList<Byte[]> DataTemp = null;
            IList<Byte[]> Data = new List<byte[]>();

            // Divide erase data and write data.
            bool firstRound = true;

            // if there are some data to send.
            int total = sendObj.GetEraseRegion(data) + (data.Length / 256);
            // Using to be update progress.
            int currentProcess = 0;

            try
            {
                #region Open Port
                // IsFree is per instance: it turns false when this sender's OpenPort succeeds and
                // true again after ClosePort.
                if (m_sp.IsFree != true)
                {
                    return bRet;
                }

                if (m_sp.OpenPort() != true)
                {
                    return bRet;
                }

                // Set read and write timeout.
                m_sp.SetReadTimeout(5000);
                // With these timeouts a missing reply makes ReadByte return -1 after five seconds,
                // so the send fails.
                m_sp.SetWriteTimeout(5000);
                #endregion

                #region Erase process
                // The region count is data.Length / 65535. For example, 131072 bytes give 2, so
                // regions 0, 1 and 2 are erased, and anything under 65535 bytes gives 0, which
                // still erases one region.
                int Region = sendObj.GetEraseRegion(data);
                // BackgroundWorker.ReportProgress throws unless WorkerReportsProgress is set, so
                // the caller's worker must have it.
                worker.ReportProgress(0, "Began to erase, please wait...");
                for (int index = 0; index <= Region; index++)
                {
                    DataTemp = sendObj.GetEraseData(index);
                    if (DataTemp != null)
                    {
                        // Each step adds 100 to currentProcess and divides by total, the region
                        // count plus the page count worked out before the try.
                        worker.ReportProgress((currentProcess += 100) / total, "Are erased for " + (index + 1) + "region.");
                        if (worker.CancellationPending != true)
                        {
                            Data.Clear();
                            // Every packet but the last, the checksum byte, is sent expecting 0xAB
                            // as the reply. The flag is set before the call because SendPort
                            // compares each ReadByte against it.
                            for (int i = 0; i < DataTemp.Count - 1; i++)
                            {
                                Data.Add(DataTemp[i]);
                            }
                            m_sp.ResultTrueFlag = 0xAB;
                            if (!m_sp.SendPort(Data))
                            {
                                worker.ReportProgress((currentProcess += 100) / total, "Blanking failed!");
                                return bRet;
                            }
                            Data.Clear();
                            Data.Add(DataTemp[DataTemp.Count - 1]);
                            // The checksum packet is then sent alone and must be answered with
                            // Flag.FlagResultTrue.
                            m_sp.ResultTrueFlag = Flag.FlagResultTrue;
                            if (!m_sp.SendPort(Data))
                            {
                                worker.ReportProgress((currentProcess += 100) / total, "Blanking failed!");
                                return bRet;
                            }
                        }
                        else
                        {
                            worker.ReportProgress((currentProcess += 100) / total, "Is cancelled...");
                            // Cancellation is only checked before each step; this returns false
                            // without sending that step.
                            m_sp.CanelSend();
                            worker.ReportProgress(currentProcess / total, "Upgrade has been cancelled!");
                            return bRet;
                        }
                    }

                    worker.ReportProgress(currentProcess / total, "Erase success, waiting for 5 seconds...");
                    // Waits five seconds after each erase pass before the next one.
                    Thread.Sleep(5000);
                    if (firstRound)
                    {
                        // After the first pass, index is reset so the loop starts again at 0.
                        // Region 0 is therefore erased twice and the loop runs Region + 2 times,
                        // e.g. 0, 0, 1, 2 for Region 2.
                        index = -1;
                        firstRound = false;
                    }
                }
                #endregion
                #region Write process
                firstRound = true;

                // Only whole 256-byte pages are counted; ReadFile's padding makes the length a
                // multiple of 256.
                int p256Cnt = data.Length / 256;
                worker.ReportProgress((currentProcess += 100) / total, "To start writing, please wait...");
                for (int index = 0; index < p256Cnt; index++)
                {
                    // Page i goes to address i × 256 as three big-endian bytes, so page 3 goes to
                    // 00 03 00. It is sent as sixteen 16-byte blocks taken from data[i × 256].
                    DataTemp = sendObj.GetWriteData(data, index);
                    if (DataTemp != null)
                    {
                        worker.ReportProgress((currentProcess += 100) / total, "Writing on page" + (index + 1) + ".");
                        if (worker.CancellationPending != true)
                        {
                            Data.Clear();
                            for (int i = 0; i < DataTemp.Count - 1; i++)
                            {
                                Data.Add(DataTemp[i]);
                            }
                            m_sp.ResultTrueFlag = 0xAB;
                            if (!m_sp.SendPort(Data))
                            {
                                worker.ReportProgress((currentProcess += 100) / total, "Write failed!");
                                return bRet;
                            }

                            Data.Clear();
                            Data.Add(DataTemp[DataTemp.Count - 1]);
                            m_sp.ResultTrueFlag = Flag.FlagResultTrue;
                            if (!m_sp.SendPort(Data))
                            {
                                worker.ReportProgress((currentProcess += 100) / total, "Write failed!");
                                return bRet;
                            }
                        }
                        else
                        {
                            worker.ReportProgress((currentProcess += 100) / total, "Is cancelled...");
                            m_sp.CanelSend();
                            worker.ReportProgress(currentProcess / total, "Upgrade has been cancelled!");
                            return bRet;
                        }
                    }

                    if (firstRound)
                    {
                        // Same reset as in the erase loop: page 0 is written twice, with no pause
                        // between pages.
                        index = -1;
                        firstRound = false;
                    }
                }

                worker.ReportProgress(100, "Upgrade was successful!");
                bRet = true;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception ends the update with its message as the last progress report, and
                // bRet stays false.
                worker.ReportProgress(currentProcess / total, ex.Message);
            }
            finally
            {
                // Runs on every return inside the try, the early ones included, so the port is
                // closed after a failure or a cancel.
                m_sp.ClosePort();
            }

            return bRet;
        }
    }
}
