/*
 * Lets a port report which VISA port kind it uses: GPIB, LAN or USB.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.VISA.Ulitity;

namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port
{
    /// <summary>
    /// 端口类型接口
    /// </summary>
    interface IPortType
    {
        PortType PortType { get; }
    }
}
