/*
 * Holds a timed power-switching setup: a repeat interval, a started flag and a list of entries.
 * Each entry has start and stop times and six switch values stored as strings.
 */
using System.Collections.Generic;

namespace MinoNix.DataFrame.Data
{
    public class CPowerTimeOff
    {
        public int Interval;
        public bool ISstrart;
        public List<PowerSwich> listData;
        /// <summary>
        /// After construction the list is empty but never null. The interval starts at 1 and the
        /// setup is not started.
        /// </summary>
        public CPowerTimeOff()
        {
            Interval = 1;
            ISstrart = false;
            listData=new List<PowerSwich>();
        }
        /// <summary>
        /// PowerSwich is a struct, so reading listData[i] gives a copy. To change an entry, build
        /// the new value and store the whole struct back at that position.
        /// </summary>
        public struct PowerSwich
        {
            public int StartTime;
            public int StopTime;
 
            public string Swich1;
            public string Swich2;
            public string Swich3;
            public string Swich4;
            public string Swich5;
            public string Swich6;

        }

    }
}
