/*
 * Stores a lamp panel's group addresses as points and can clone itself.
 */
using System;
using System.Drawing;

namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 灯板布局类
    /// </summary>
    public class CLampPanelLayout : ILampPanelLayout, ICloneable
    {
        private Point[] address;
        /// <summary>
        /// 组地址
        /// </summary>
        public Point[] Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆对象</returns>
        public object Clone()
        {
            CLampPanelLayout copy = new CLampPanelLayout();
            // Only the array reference is copied, so the clone and the original share one array.
            // Changing an element through either changes both; assign a new array to separate
            // them.
            copy.Address = this.Address;
            return copy;
        }
    }
}
