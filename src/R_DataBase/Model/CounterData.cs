/*
 * Holds one counter measurement record; values and the log time are kept as strings, while
 * DeviceId links the record to a device.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model
{
    /// <summary>
    /// 计数器检测数据（r_counter_data 的一行）
    /// </summary>
    public class CounterData
    {
        public int Id { get; set; }
        public long DeviceId { get; set; }
        //输出值（设置的频率或周期）
        public string OutValue { get; set; }
        //测量值
        public string Value { get; set; }
        //灵敏度
        public string Sensitivity { get; set; }
        public string LogTime { get; set; }
        //检测类型
        public string DetecType { get; set; }
    }
}
