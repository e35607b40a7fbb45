using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using Raldeza.Renvovio.RbFreqStandMeasure.VISA.Port;
using Raldeza.Renvovio.RbFreqStandMeasure.VISA.Ulitity;
using System;
using System.Reflection;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService
{
    /// <summary>
    /// 仪器通信服务：按VISA地址选用GPIB、LAN(TCPIP)或USB端口，收发SCPI命令
    /// </summary>
    public class GPIBService
    {
        private PortOperatorBase portOperator;

        /// <summary>
        /// 打开VISA地址对应的端口，地址无法识别或打开失败时 isOpen() 为 false
        /// </summary>
        public GPIBService(string address)
        {
            try
            {
                if (address.IsMatch("^(?i)GPIB"))
                    portOperator = new GPIBPortOperator(address);
                else if (address.IsMatch("^(?i)TCPIP"))
                    portOperator = new LANPortOperator(address);
                else if (address.IsMatch("^(?i)USB"))
                    portOperator = new USBPortOperator(address);
                else
                    LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "无法识别的VISA地址：" + address);
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "打开VISA端口失败：" + address + " " + e.Message);
                portOperator = null;
            }
        }

        public bool isOpen()
        {
            return portOperator != null && portOperator.IsPortOpen;
        }

        public void write(string command)
        {
            portOperator.WriteLine(command);
        }

        public string read()
        {
            return portOperator.ReadLine();
        }

        public void close()
        {
            if (portOperator != null)
                portOperator.Close();
        }
    }
}
