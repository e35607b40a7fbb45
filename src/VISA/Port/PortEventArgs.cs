using System;

namespace Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port
{
    class PortEventArgs : EventArgs
    {
        /// <summary>
        /// Obtains the port address.
        /// </summary>
        public String Address { get; private set; }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether the occurrence of the port 
        /// event should be suppressed.
        /// </summary>
        public Boolean Cancel
        {
            get;
            set;
        }

        /// <summary>
        /// Address can only be set here because its setter is private. Cancel starts false until a
        /// handler sets it.
        /// </summary>
        public PortEventArgs(String address)
        {
            this.Address = address;
        }
    }
}
