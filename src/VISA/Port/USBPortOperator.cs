using System;
using NationalInstruments.Visa;

namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port
{
    /// <summary>
    /// USB接口
    /// </summary>
    class USBPortOperator:PortOperatorBase,IPortType
    {
        /// <summary>
        /// The base call creates the UsbSession before this check runs, so a non-USB address fails
        /// only afterwards, and the session is closed again.
        /// </summary>
        public USBPortOperator(string address)
            : base(new UsbSession(address), address)
        {
            if (!address.ToUpper().Contains("USB"))
            {
                Close();
                throw new ArgumentException("该地址不含USB字样");
            }
        }
        public Ulitity.PortType PortType
        {
            get { return Ulitity.PortType.USB; }
        }
    }
}
