/*
 * Declares a public class CFormula2 that has no fields or methods.
 */
namespace MinoNix.SerialPort.Para.Formula_GigbitHigh2
{
    public class CFormula2
    {
    }
}
