/*
 * Node in a device tree with a type code, an index and a name. It links upward to its owning
 * device and downward through the SubDevice array.
 */
namespace MinoNix.DataFrame
{
    using System;

	public interface IDevicePort : IDisposable
    {
        DeviceType DType
        {
            get;
            set;
        }

        int Index
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        IDevice ParentDevice
        {
            get;
            set;
        }

        IDevicePort[] SubDevice
        {
            get;
            set;
        }
    }
}
