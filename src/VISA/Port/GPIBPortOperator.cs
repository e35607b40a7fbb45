using System;
using NationalInstruments.Visa;

namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port
{
    /// <summary>
    /// GPIB接口
    /// </summary>
    class GPIBPortOperator : PortOperatorBase, IPortType
    {
        public GPIBPortOperator(string address)
            : base(new GpibSession(address), address)
        {
            // The match ignores case and accepts GPIB anywhere in the address; the session already
            // exists at this point, so it is closed before the address is refused.
            if (!address.ToUpper().Contains("GPIB"))
            {
                Close();
                throw new ArgumentException("该地址不含GPIB字样");
            }
        }
        public Ulitity.PortType PortType
        {
            get { return Ulitity.PortType.GPIB; }
        }
    }

}
