/*
 * Holds a month, day and hour; month and day start at 1.
 */
namespace MinoNix.Control.OtherSet
{
    /// <summary>
    /// 定时时限: 月、日、时(年份固定为2015)
    /// </summary>
    public class CTime
    {
        public int Month = 1;
        public int Day = 1;
        public int Hour;
    }
}
