/*
 * Holds one detection item, a device's test run with its start and end times, channel and result
 * values, all kept as strings apart from the two ids.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model
{
    /// <summary>
    /// 检测项（r_detection_item 的一行）：一台仪器在一个通道上的一次检测及其各项结果
    /// </summary>
    public class DetectionItem
    {
        public int Id { get; set; }
        public long DeviceId { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        //频率稳定度
        public string Stability { get; set; }
        //频率准确度
        public string Accuracy { get; set; }
        //开机特性
        public string BootFeature { get; set; }
        //日老化率
        public string AgeRate { get; set; }
        //稳定度取样间隔，逗号分隔，如 1,10
        public string Interval { get; set; }
        public string Channel { get; set; }
        /// <summary>
        /// Stability results per sampling interval; the number in each name matches an entry that
        /// can appear in Interval, such as 1 or 10.
        /// </summary>
        public string Stability1 { get; set; }
        public string Stability10 { get; set; }
        public string Stability20 { get; set; }
        public string Stability100 { get; set; }
        //是否检测中
        public string IsDetecting { get; set; }
    }
}
