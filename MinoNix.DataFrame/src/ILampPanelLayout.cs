/*
 * Cloneable layout that holds an array of points for panel addresses.
 */
namespace MinoNix.DataFrame
{
    using System;
    using System.Drawing;

    public interface ILampPanelLayout : ICloneable
    {
		Point[] Address
        {
            get;
            set;
        }
    }
}
