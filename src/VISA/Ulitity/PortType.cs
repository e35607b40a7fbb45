/*
 * Lists the three VISA port kinds a port can report: GPIB, LAN, USB.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Ulitity
{
    /// <summary>
    /// VISA端口类型
    /// </summary>
    public enum PortType
    {
        GPIB,
        LAN,
        USB
    }
}
