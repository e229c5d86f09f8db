/*
 * Converts raw register bytes into the inputs of a refresh-rate formula, solves that formula for
 * blank count and refresh count, and turns the solved values into display figures. C2FormulaData
 * builds a FormulaData from register bytes. CFormula adjusts its clock cycle, blank count and
 * refresh count against the 1e9 budget held in mainS. C2FormulaResult then reports refresh rate,
 * OE pulse width, clock rate and blanking time. The bounds for blank count and clock cycle come
 * from FormulaData constants.
 */
using System;

namespace MinoNix.SerialPort.Para.Formula_GigbitHigh
{
    /// <summary>
    /// 得到公式内的数据
    /// </summary>
    public static class C2FormulaData
    {
        /// <summary>
        /// 得到公式内的数据
        /// </summary>
        /// <param name="lckCnt"></param>
        /// <param name="blankCnt"></param>
        /// <param name="ltCnt"></param>
        /// <param name="greyCnt"></param>
        /// <param name="frame"></param>
        /// <param name="scanMode"></param>
        /// <returns></returns>
        public static FormulaData GetFormulaData(byte lckCnt, byte blankCnt, byte[] ltCnt, byte greyCnt, byte frame, byte scanMode)
        {
            // Clock_Cycle is (lckCnt+1)*8, Latch_Points is the two-byte ltCnt read by BitConverter
            // in machine byte order plus one, and Scan_Mode is scanMode+1. For example, on a
            // little-endian machine lckCnt 4 and ltCnt {0x3F,0x00} give a cycle of 40 and 64 latch
            // points. Refresh_Cnt stays 0 until a CFormula method fills it.
            return new FormulaData()
            {
                Clock_Cycle = GetClockCycle(lckCnt),
                Blank_Cnt = blankCnt,
                Refresh_Cnt = 0,
                Latch_Points = (ushort)(BitConverter.ToUInt16(ltCnt, 0) + 1),
                Grey_Cnt = GetGreyCnt(greyCnt),
                Frame = GetFrame(frame),
                Scan_Mode = (byte)(scanMode + 1)
            };
        }

        /// <summary>
        /// 得到公式内的数据
        /// </summary>
        /// <param name="lckCnt"></param>
        /// <param name="blankCnt"></param>
        /// <param name="greyCnt"></param>
        /// <param name="frame"></param>
        /// <param name="scanMode"></param>
        /// <param name="colPixel"></param>
        /// <param name="routeMode"></param>
        /// <returns></returns>
        public static FormulaData GetFormulaData(byte lckCnt, byte blankCnt, byte greyCnt, byte frame, byte scanMode, byte colPixel, byte routeMode)
        {
            // A new CData_GigbitParaHigh is built only to obtain the latch count bytes from column
            // pixels and route mode, and the result is then passed to the overload above.
            byte[] ltCnt = new CData_GigbitParaHigh().GetLtCnt(colPixel, routeMode);
            return GetFormulaData(lckCnt, blankCnt, ltCnt, greyCnt, frame, scanMode);
        }


        /// <summary>
        /// 得到消隐个数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte GetBlankCnt(FormulaData data)
        {
            byte blankCnt = data.Blank_Cnt;
            // A blank count outside MinBlankCnt..MaxBlankCnt falls back to MinBlankCnt instead of
            // being clamped to the nearer limit.
            if (blankCnt < FormulaData.MinBlankCnt || blankCnt > FormulaData.MaxBlankCnt)
                blankCnt = FormulaData.MinBlankCnt;
            return blankCnt;
        }
        /// <summary>
        /// 得到刷新频率
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte GetRefresh(FormulaData data)
        {
            byte refreshCnt = data.Refresh_Cnt;
            // The count minus one is returned, with 0 treated as 1 so the result is 0 instead of
            // wrapping to 255; for example, 5 gives 4 and 0 gives 0.
            if (refreshCnt == 0)
                refreshCnt++;
            return (byte)(refreshCnt - 1);
        }

        /// <summary>
        /// 得到Clock周期
        /// </summary>
        /// <param name="lckCnt"></param>
        /// <returns></returns>
        private static ushort GetClockCycle(byte lckCnt)
        {
            return (ushort)((lckCnt + 1) * 8);
        }

        /// <summary>
        /// 得到灰度个数
        /// </summary>
        /// <param name="greyCnt"></param>
        /// <returns></returns>
        private static ushort GetGreyCnt(byte greyCnt)
        {
            // The codes 0x08, 0x10 and 0x20 map to 38, 70 and 134, and any other code falls back
            // to 38.
            ushort retVal = 38;
            if (greyCnt == 0x08)
                retVal = 38;
            else if (greyCnt == 0x10)
                retVal = 70;
            else if (greyCnt == 0x20)
                retVal = 134;
            return retVal;
        }

        /// <summary>
        /// 得到帧频
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        private static float GetFrame(byte frame)
        {
            float retVal = 50.2f;
            if (frame == 0x0)
                retVal = 50.2f;
            else if (frame == 0x01)
                retVal = 60.22f;
            return retVal;
        }
    }


    /// <summary>
    /// 得到公式运行的结果
    /// </summary>
    public static class C2FormulaResult
    {
        /// <summary>
        /// 得到公式运行的结果
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static FormulaResultData GetResult(FormulaData data)
        {
            // Refresh_Rate casts Frame to int before multiplying, so 10 refreshes at 60.22 give
            // 10*60*4 = 2400. OE_Pulse_Width uses integer division, so cycle 40 with 64 latch
            // points gives 2560/128 = 20. Clock_Rate is 1000/cycle, which is 25 for a cycle of 40.
            return new FormulaResultData()
            {
                Refresh_Rate = data.Refresh_Cnt * (int)data.Frame * 4,
                OE_Pulse_Width = (data.Clock_Cycle * data.Latch_Points) / 128,
                Clock_Rate = 1.0f / data.Clock_Cycle * 1000.0f,
                Blanking_Time = data.Blank_Cnt * 8,
            };
        }
    }

    /// <summary>
    /// 公式计算
    /// </summary>
    public static class CFormula
    {
        /// <summary>
        /// 主要计算单位
        /// </summary>
        private const double mainS = 1000000000.0;

        /// <summary>
        /// 公式主要计算
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static FormulaData MainFormula(FormulaData data)
        {
            // The blank count is set first because the refresh count on the next line divides by
            // Latch_Points + Blank_Cnt. For example, cycle 40, latch 64, blank 17, grey 38, frame
            // 50.2 and scan 16 give 1e9/(40*81*38*50.2*16) ≈ 10.1, which is stored as 10.
            data.Blank_Cnt = (byte)(GetBlankCnt(data));
            data.Refresh_Cnt = (byte)(mainS / (data.Clock_Cycle * (data.Latch_Points + data.Blank_Cnt) * data.Grey_Cnt * data.Frame * data.Scan_Mode));
            return data;
        }

        /// <summary>
        /// 计算刷新频率
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static FormulaData MainFormula2(FormulaData data)
        {
            // This only delegates to GetRefresh2, which picks a blank count and then a refresh
            // count.
            return GetRefresh2(data);
        }


        /// <summary>
        /// 实现新的扩展公式的计算
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static FormulaData MainFormula1(FormulaData data, int type, int value)
        {
            // Type 0 starts from the smallest clock cycle and type 1 from the largest before
            // MainFormula3 searches; any other type returns a new default FormulaData without
            // searching.
            FormulaData retData = new FormulaData();
            if (type == 0)
            {
                data.Clock_Cycle = FormulaData.MinClockCycle;
                retData = MainFormula3(data, 0, value);
            }
            else if (type == 1)
            {
                data.Clock_Cycle = FormulaData.MaxClockCycle;
                retData = MainFormula3(data, 1, value);
            }
            return retData;
        }

        /// <summary>
        /// 计算完后刷新相应数值
        /// </summary>
        /// <param name="data"></param>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static FormulaData MainFormula3(FormulaData data, int type, int value)
        {
            // The cycle is stepped in units of 8 through a byte, and each step reruns MainFormula
            // so that the blank and refresh counts follow the new cycle.
            byte clockCycleValue = (byte)(data.Clock_Cycle / 8);

            //当type = 0 时代表OE脉宽刷新  type = 1 时代表刷新频率刷新
            if (type == 0)
            {
                clockCycleValue--;// OE脉宽增加时，时钟要相应-1，不能一上来就加1
                // The loop stops once the OE width reaches value or the cycle reaches
                // MaxClockCycle, whichever comes first.
                do
                {
                    clockCycleValue++;
                    data.Clock_Cycle = (ushort)(clockCycleValue * 8);
                    data = MainFormula(data);
                } while ((GetOE(data.Clock_Cycle, data.Latch_Points) < value) && (data.Clock_Cycle < FormulaData.MaxClockCycle));
            }
            else if (type == 1)
            {
                // This mirrors type 0: the clock shrinks until the refresh rate reaches value or
                // the cycle falls to MinClockCycle.
                clockCycleValue++;
                do
                {
                    clockCycleValue--;
                    data.Clock_Cycle = (ushort)(clockCycleValue * 8);
                    data = MainFormula(data);

                } while ((GetRefreshRate(data.Refresh_Cnt, data.Frame) < value) && (data.Clock_Cycle > FormulaData.MinClockCycle));

            }
            return data;
        }


        /// <summary>
        /// 得到消隐个数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static double GetBlankCnt(FormulaData data)
        {
            // First it finds how many whole refreshes fit with the minimum blank count, then it
            // solves for the blank count that makes exactly that whole number fill the budget. For
            // example, 10.24 refreshes at cycle 40, latch 64, grey 38, frame 50.2 and scan 16
            // truncate to 10, giving 1e9/(40*38*50.2*16*10) - 64 ≈ 17.9.
            double refreshCnt = mainS / (data.Clock_Cycle * (data.Latch_Points + FormulaData.MinBlankCnt) * data.Grey_Cnt * data.Frame * data.Scan_Mode);

            double blank_Cnt = mainS / (data.Clock_Cycle * data.Grey_Cnt * data.Frame * data.Scan_Mode * (int)(refreshCnt)) - data.Latch_Points;

            return blank_Cnt;
        }

        /// <summary>
        /// 得到刷新频率
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static byte GetRefresh(FormulaData data)
        {
            float refreshTime = data.Clock_Cycle * (data.Latch_Points + data.Blank_Cnt) * data.Grey_Cnt * data.Frame * data.Scan_Mode;

            // The method returns 0 both when the product is not positive and when more than 255
            // refreshes would fit.
            if (refreshTime > 0f)
            {
                double refreshCnt = mainS / refreshTime;
                if (refreshCnt <= 255.0)
                {
                    return (byte)(refreshCnt);
                }
            }
            return 0;
        }

        private static FormulaData GetRefresh2(FormulaData data) 
        {
            double minVal = double.MaxValue;
            int minBlankCnt = FormulaData.MinBlankCnt;
            float refreshCnt = 0;
            double val = 0;

            data.Blank_Cnt = FormulaData.MinBlankCnt;

            // The refresh count at the minimum blank count is held fixed while the loop tries
            // every blank count from MinBlankCnt to MaxBlankCnt. It keeps the blank count whose
            // total time for that many refreshes comes closest to 1e9 without exceeding it, and
            // ties keep the smaller one. If that refresh count is 0, no candidate qualifies and
            // MinBlankCnt stays.
            byte oldRefreshCnt = GetRefresh(data);

            for (int i = FormulaData.MinBlankCnt; i <= FormulaData.MaxBlankCnt; i++)
            {
                refreshCnt = oldRefreshCnt * data.Clock_Cycle * (data.Latch_Points + i) * data.Grey_Cnt * data.Frame * data.Scan_Mode;
                if (refreshCnt > 0)
                {
                    val = mainS - refreshCnt;
                    if (val >= 0)
                    {
                        if (val < minVal)
                        {
                            minVal = val;
                            minBlankCnt = i;
                        }
                    }
                }
            }

            data.Blank_Cnt = (byte)minBlankCnt;

            refreshCnt = data.Clock_Cycle * (data.Latch_Points + data.Blank_Cnt) * data.Grey_Cnt * data.Frame * data.Scan_Mode;

            if (refreshCnt > 0)
            {
                val = mainS / refreshCnt;
                // Refresh_Cnt is only overwritten when the result fits in a byte; otherwise it
                // keeps the value data came in with.
                if (val <= 255)
                    data.Refresh_Cnt = (byte)val;
            }

            return data;
        }

        private static double GetOE(ushort clockCycle, ushort latchPoints)
        {
            // Integer division happens before the conversion to double, so cycle 40 with 63 latch
            // points gives 2520/128 = 19, not 19.69.
            return (clockCycle * latchPoints) / 128;
        }

        private static double GetRefreshRate(byte refreshCnt, float frame)
        {
            // Unlike Refresh_Rate in C2FormulaResult, the frame is not truncated here, so 10
            // refreshes at 60.22 give 2408.8 rather than 2400.
            return refreshCnt * frame * 4;
        }
    }
}
