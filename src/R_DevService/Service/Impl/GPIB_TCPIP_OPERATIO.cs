/*
 * Static helpers that send SCPI text commands to two instruments. SensitivityServiceImpl passes a
 * signal source as gPIBService, which receives the output, frequency, pulse-period and voltage
 * commands. It passes a counter as tcpService, which receives the impedance, configure and READ?
 * commands. The helpers keep no state between calls, so the caller sets the order. A typical
 * sequence is: set impedance, enable output, set frequency or period, and then set a voltage and
 * read back.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using System;
using System.Reflection;
using NationalInstruments.Visa;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Service.Impl
{
    public class GPIB_TCPIP_OPERATIO
    {
        private static int freqRequest = 0;    //频率请求
        private static int periodRequest = 0;    //周期请求

        /// <summary>
        /// 输出
        /// </summary>
        /// <param name="gPIBService"></param>
        public static void output(GPIBService gPIBService)
        {
            // Queries the output state first, so that ON is sent only when the source reports
            // exactly "0". Any other reply leaves the output untouched.
            gPIBService.write("OUTPUT?");
            string outputState = gPIBService.read();

            if (outputState == "0")
                gPIBService.write("OUTPUT 1");
        }

        /// <summary>
        /// 设置频率
        /// </summary>
        /// <param name="gPIBService"></param>
        /// <param name="value"></param>
        public static void setFreq(GPIBService gPIBService,string value)
        {
            // The value string is appended unchanged, so it must already be in a form the source
            // accepts, for example with a unit suffix.
            gPIBService.write("FREQ " + value);
        }

        /// <summary>
        /// 设置周期
        /// </summary>
        /// <param name="gPIBService"></param>
        /// <param name="value"></param>
        public static void setPeriod(GPIBService gPIBService, string value)
        {
            // Sets the pulse period on the source; as with setFreq, the value is sent unchanged.
            gPIBService.write("PULSE:PERIOD " + value);
        }

        /// <summary>
        /// 设置电压
        /// </summary>
        /// <param name="gPIBService"></param>
        /// <param name="value"></param>
        public static void setVOLTage(GPIBService gPIBService, string value, string sleepTime)
        {
            // sleepTime is parsed as whole milliseconds for Thread.Sleep. A non-numeric string
            // throws FormatException after the voltage has already been sent.
            gPIBService.write("VOLTage " + value);
            //等待延时时间
            System.Threading.Thread.Sleep(Convert.ToInt32(sleepTime));
        }

        #region TCPIP
        /// <summary>
        /// 获取频率值
        /// </summary>
        /// <returns></returns>
        public static string getFreq(GPIBService tcpService)
        {
            try
            {
                // READ? is sent, followed by a fixed 1000 ms wait before the reply is read. Each
                // reading therefore costs at least one second on top of the voltage delay.
                tcpService.write("READ?");
                System.Threading.Thread.Sleep(1000);

                return tcpService.read();
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "getFreq:" + e.Message);
                // On any failure the error is logged and null is returned instead of an empty
                // string, so callers testing only for "" will not catch this case.
                return null;
            }
        }

        /// <summary>
        /// 获取周期值
        /// </summary>
        /// <returns></returns>
        public static string getPeriod(GPIBService tcpService)
        {
            try
            {
                // Same sequence as getFreq. The counter mode that setFreqModel or setPerModel set
                // earlier decides what READ? measures.
                tcpService.write("READ?");
                System.Threading.Thread.Sleep(1000);

                return tcpService.read();
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "getPeriod:" + e.Message);
                return null;
            }

        }

        /// <summary>
        /// 设置输入阻抗 50 
        /// </summary>
        /// <param name="tcpService"></param>
        public static void setIMP(GPIBService tcpService)
        {
            try
            {
                // Sets the counter input impedance to 50 ohms.
                tcpService.write("INP:IMP 50");
            }
            catch (Exception e)
            {
                // Unlike the other setters, this one rethrows after logging. beginTest therefore
                // stops and returns -1 when the impedance cannot be set.
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "setIMP:" + e.Message);
                // 阻抗未设置时不再继续测量
                throw;
            }
        }

        /// <summary>
        /// 设置0 - 300MHz频率测量模式，带内嵌式测量功能使用快速配置模式 (强烈推荐) 
        /// for example CONF:FREQ (∞， MIN | MAX | DEF| <freq[suffix]> </freq[suffix]>) 
        /// The Default settings are freqcy = 300 MHz
        /// </summary>
        /// <param name="tcpService"></param>
        public static void setFreqModel(GPIBService tcpService)
        {
            try
            {
                // *CLS clears the counter's status and error queue before CONF switches it to
                // frequency measurement with default range and resolution.
                tcpService.write("*CLS");
                tcpService.write("CONF:FREQ");
            }
            catch (Exception e)
            {
                // Errors are only logged here; the caller continues, and the counter keeps
                // whatever mode it had before.
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "setFreqModel:" + e.Message);
            }
        }

        /// <summary>
        /// 设置0 - 300MHz周期测量模式，带内嵌式测量功能使用快速配置模式 (强烈推荐)
        /// for example CONF:PER (∞， MIN | MAX | DEF| <Time[suffix]> </Time[suffix]>) 
        /// The Default settings are PER = 300 MHz
        /// </summary>
        /// <param name="tcpService"></param>
        public static void setPerModel(GPIBService tcpService)
        {
            try
            {
                // Same clear-then-configure sequence as setFreqModel, with the counter switched to
                // period measurement instead.
                tcpService.write("*CLS");
                tcpService.write("CONF:PER");
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "setPerModel:" + e.Message);
            }

        }
        #endregion
    }
}
