/*
 * Holds one brightness row. Timed mode reads the hour pair, and sensor mode reads the light level
 * pair.
 */
namespace MinoNix.LightSensor.UI.Cstruct
{
    /// <summary>
    /// 自动调光的一行: 定时(StartTime至StopTime时)或光感(光照度Light1至Light2)时的亮度
    /// </summary>
    public class DataLight
    {
        public int StartTime;
        public int StopTime;
        public int Brightness;
        public int Light1;
        public int Light2;
    }
}
