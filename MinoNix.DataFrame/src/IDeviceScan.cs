namespace MinoNix.DataFrame
{
    /// <summary>
    /// Has no members and serves only as a marker type.
    /// </summary>
    public interface IDeviceScan
    {
    }
}
