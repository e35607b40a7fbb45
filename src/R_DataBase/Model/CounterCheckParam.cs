/*
 * Carries the counter check settings as one object; every setting other than Id is held as a
 * string, so callers must parse values before using them as numbers.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model
{
    /// <summary>
    /// 计数器检测参数（r_counter_check_params 的一行）
    /// </summary>
    public class CounterCheckParam
    {
        /// <summary>
        /// Row key, the value passed back to CounterCheckParamService.update.
        /// </summary>
        public int Id { get; set; }
        //信号源输出延时（毫秒）
        public string SoOutDelay { get; set; }
        //信号源起始电压
        public string SoEleFrequency { get; set; }
        //信号源电压步进值
        public string SoEleAddValue { get; set; }
        //信号源电压报警值
        public string SoEleAlarm { get; set; }
        //频率阈值1（低于1E6）
        public string FreThreshold1 { get; set; }
        //频率阈值2（1E6及以上）
        public string FreThreshold2 { get; set; }
        public string FreEleAddValue { get; set; }
        //周期阈值1
        public string CycThreshold1 { get; set; }
        //周期阈值2
        public string CycThreshold2 { get; set; }
        public string CycEleAddValue { get; set; }
    }
}
