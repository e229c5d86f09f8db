/*
 * Declares two interfaces that have no members.
 */
namespace MinoNix.Control
{
    public interface ISerialPort
    {
    }

    public interface ICurrentSerialPortType
    {
    }
}
