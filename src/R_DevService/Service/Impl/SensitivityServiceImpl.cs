/*
 * Runs a counter sensitivity test. The source is set to a fixed frequency or period, and its
 * output voltage is raised step by step from a start value. After each step the counter reading is
 * compared with the setpoint, and the loop ends at the first voltage whose reading falls within a
 * threshold. If the next step would reach the alarm voltage, the loop ends instead. beginTest
 * drives the loop through the GPIB_TCPIP_OPERATIO helpers, getVOLTageValue supplies each voltage,
 * and satisfyCheck judges each reading. Results go back through the ref SensitivityContentParam.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using Raldeza.Renvovio.RbFreqStandMeasure.tools;
using System;
using System.Reflection;
using log4net;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Service.Impl
{
    class SensitivityServiceImpl:SensitivityService
    {
        /// <summary>
        /// 开始检测
        /// </summary>
        /// <param name="type">检测模式：freq 或 period</param>
        /// <param name="sensitivityContentParam"></param>
        /// <returns></returns>
        public int beginTest(string type,GPIBService gPIBService, GPIBService tcpService, CounterCheckParam counterCheckParam, ref SensitivityContentParam sensitivityContentParam)
        {
            // The method returns -1 when either channel is closed or any exception reaches the
            // outer catch, and 0 otherwise.
            int state = -1; //记录当前进程状态

            //检查通道是否可用
            if (!gPIBService.isOpen() || !tcpService.isOpen())
                return state; //返回进程状态,-1，失败，0，成功

            // A failure in setIMP is rethrown and lands in the outer catch, so no output or
            // frequency is set in that case.
            try
            {
                //设置输入阻抗50
                GPIB_TCPIP_OPERATIO.setIMP(tcpService);
                //打开输出
                GPIB_TCPIP_OPERATIO.output(gPIBService);


                //设置频率
                if (type == "freq")
                    GPIB_TCPIP_OPERATIO.setFreq(gPIBService, sensitivityContentParam.Freq);
                else if (type == "period")
                    //设置周期
                    GPIB_TCPIP_OPERATIO.setPeriod(gPIBService, sensitivityContentParam.Period);

               
                // The loop has no iteration cap of its own; it ends only on a passing reading, a
                // null voltage from getVOLTageValue, or an exception.
                bool satisfyCheckBool = false;
                // "0" is the sentinel that makes the first getVOLTageValue call pick the start
                // voltage instead of adding a step.
                string currentValue = "0";

                //循环直到测试结果满足测量要求或电压超限退出循环
                while (!satisfyCheckBool)
                {
                    //获取当前检测电压值
                    getVOLTageValue(counterCheckParam, ref currentValue);

                    //最低灵敏度不满足测试要求
                    if (currentValue == null)
                    {
                        //最低灵敏度不满足本设备测试场合
                        sensitivityContentParam.VolTage = "灵敏度超限";
                        //当前数据保存时间
                        sensitivityContentParam.CheckTime = DateTime.Now;
                        // The loop is left with state still becoming 0, so an over-limit result
                        // counts as a completed test. ReFreq and RePeriod are not written in this
                        // case.
                        break;
                    }

                    //设置输出电压值
                    GPIB_TCPIP_OPERATIO.setVOLTage(gPIBService, currentValue, counterCheckParam.SoOutDelay);

                    // Both variables are reset on each pass, so a type other than "freq" or
                    // "period" leaves the reading "". Each pass then only raises the voltage until
                    // the alarm limit ends the loop.
                    string currentReValue = "";
                    string reValue="";

                    //获取测试数值
                    if (type == "freq")
                        currentReValue = GPIB_TCPIP_OPERATIO.getFreq(tcpService);
                    else if (type == "period")
                        currentReValue = GPIB_TCPIP_OPERATIO.getPeriod(tcpService);

                    // An empty reading skips the check, and the next pass moves to the next
                    // voltage step instead of retrying the same voltage.
                    if (currentReValue == "")
                        continue;

                    //对当前测试数值进行单位转化
                    reValue = UnitConvertHelper.convertDt(currentReValue);


                    //检查是否满足检测项指标
                    bool satisfyCheck = this.satisfyCheck(counterCheckParam, sensitivityContentParam, reValue, type);
                    // A failed check, including any parse error swallowed inside satisfyCheck,
                    // just lets the loop try the next higher voltage.
                    if (satisfyCheck)
                    {
                        //将当前值传递回sensitivityContentParam
                        if (type == "freq")
                            sensitivityContentParam.ReFreq = UnitConvertHelper.hzConvert(sensitivityContentParam.Freq, reValue);
                        else if (type == "period")
                            sensitivityContentParam.RePeriod = UnitConvertHelper.sConvert(sensitivityContentParam.Period, reValue);

                        // The stored voltage is the step that passed, for example "0.2" when 0.1
                        // and 0.15 failed with a start of 0.1 and a step of 0.05.
                        sensitivityContentParam.VolTage = currentValue;
                        //当前数据保存时间
                        sensitivityContentParam.CheckTime = DateTime.Now;
                        // Setting the flag ends the while loop after this pass.
                        satisfyCheckBool = true;
                    }

                }

                // Reached after either a passing reading or the over-limit break; callers tell
                // them apart by VolTage and the result fields.
                state = 0;
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "beginTest:" + e.Message);
                // Results written before the exception stay in sensitivityContentParam, so callers
                // should rely on the -1 state rather than on those fields.
                state = -1;
            }

            //返回进程状态,-1，失败，0，成功
            return state;

        }

        /// <summary>
        /// 获取设置电压值
        /// </summary>
        /// <param name="counterCheckParam"></param>
        /// <param name="currentValue"></param>
        private void getVOLTageValue(CounterCheckParam counterCheckParam, ref string currentValue)
        {
            // On the first call, currentValue becomes SoEleFrequency as the start voltage, without
            // any check against SoEleAlarm.
            if (currentValue == "0")
                currentValue = counterCheckParam.SoEleFrequency;
            else
            {
                // Each later call adds SoEleAddValue and keeps the sum only when it is strictly
                // below SoEleAlarm. Example: with a start of 0.1, a step of 0.05 and an alarm of
                // 0.3, the steps are 0.1, 0.15, 0.2 and 0.25, after which 0.3 is not below 0.3 and
                // null is returned.
                double valueDouble = Convert.ToDouble(currentValue) + Convert.ToDouble(counterCheckParam.SoEleAddValue);

                //电压界限未超界
                if (valueDouble < Convert.ToDouble(counterCheckParam.SoEleAlarm))
                    currentValue = (Convert.ToDouble(currentValue) + Convert.ToDouble(counterCheckParam.SoEleAddValue)).ToString();
                else //电压界限超界
                    currentValue = null;
            }
        }

        /// <summary>
        /// 判断是否满足测量项指标
        /// </summary>
        /// <param name="counterCheckParams"></param>
        /// <param name="sensitivityContentParam"></param>
        /// <param name="currentValue"></param>
        /// <returns></returns>
        private bool satisfyCheck(CounterCheckParam counterCheckParams, SensitivityContentParam sensitivityContentParam, string currentValue, string checkType)
        {
            // Any conversion error from the parameters or the reading is logged and treated as a
            // failed check, not as an error for beginTest.
            try
            {

                // The setpoint is converted to Hz so that it can be compared with the
                // unit-converted reading from beginTest.
                if (checkType == "freq")
                {

                    //频率阈值1（低于1E6）
                    double threshold1 = Convert.ToDouble(counterCheckParams.FreThreshold1);
                    //频率阈值2（1E6及以上)
                    double threshold2 = Convert.ToDouble(counterCheckParams.FreThreshold2);

                    //将数据库取出的频率数据转化成HZ单位格式
                    double settingFreq = UnitConvertHelper.convertHZ(sensitivityContentParam.Freq);
                    //将当前测试数据放置double格式中
                    double currentFreq = Convert.ToDouble(currentValue);

                    //计算当前测试数据与设置数据得出的频率误差
                    double e = Math.Abs(currentFreq - settingFreq);

                    // The threshold is chosen by the setpoint size. Example: a 10 MHz setpoint is
                    // 1E7 Hz, which is at or above 1E6, so the absolute error is compared with
                    // FreThreshold2. A 500 kHz setpoint uses FreThreshold1. The comparison is
                    // strict, so an error equal to the threshold fails.
                    if (settingFreq >= 1E6)
                        return e < threshold2 ? true : false;
                    else
                        return e < threshold1 ? true : false;
                }
                else if (checkType == "period")
                {
                    //周期阈值1（设置周期小于1E-6）
                    double threshold1 = Convert.ToDouble(counterCheckParams.CycThreshold1);
                    //周期阈值2（设置周期不小于1E-6）
                    double threshold2 = Convert.ToDouble(counterCheckParams.CycThreshold2);

                    //将数据库取出的周期数据转化成S单位格式
                    double settingPeriod = UnitConvertHelper.convertS(sensitivityContentParam.Period);
                    //将当前测试数据放置double格式中
                    double currentPeriod = Convert.ToDouble(currentValue);

                    // The period setpoint is converted to seconds and compared as an absolute
                    // difference in seconds.
                    double e = Math.Abs(currentPeriod - settingPeriod);

                    // Periods of 1E-6 s and above use CycThreshold2; shorter periods use
                    // CycThreshold1. Example: 1 ms is 1E-3 s, so CycThreshold2 applies.
                    if (settingPeriod >= 1E-6)
                        return e < threshold2 ? true : false;
                    else
                        return e < threshold1 ? true : false;
                }

                // Any other check type always fails, which keeps beginTest stepping the voltage.
                return false;
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "statisfyCheck:" + e.Message);
                // Returning false here hides the error from beginTest apart from the log entry.
                return false;
            }
        }
    }
}
