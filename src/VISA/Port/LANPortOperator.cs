using System;
using NationalInstruments.Visa;

namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port
{
    /// <summary>
    /// LAN接口
    /// </summary>
    class LANPortOperator : PortOperatorBase, IPortType
    {
        public LANPortOperator(string address)
            : base(new TcpipSession(address), address)
        {
            // The match ignores case and accepts TCPIP anywhere in the address; the base call has
            // already created the session, so it is closed before the address is refused.
            if (!address.ToUpper().Contains("TCPIP"))
            {
                Close();
                throw new ArgumentException("该地址不含TCPIP字样");
            }
        }
        public Ulitity.PortType PortType
        {
            get { return Ulitity.PortType.LAN; }
        }
    }
}
