/*
 * Holds one device under test on a channel together with its newest detection item, as filled by
 * DeviceServiceImpl.getDeviceByChannel; times are formatted text and NULL columns arrive as empty
 * strings.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto
{
    /// <summary>
    /// 占用通道的检测中仪器及其最新检测项
    /// </summary>
    public class DeviceView
    {
        //仪器ID
        public long Id { get; set; }
        public long DetectionItemId { get; set; }
        public string Channel { get; set; }
        public string DevName { get; set; }
        public string DevCode { get; set; }
        //送检单位
        public string CustomerDev { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string Stability { get; set; }
        public string Accuracy { get; set; }
        public string BootFeature { get; set; }
        public string AgeRate { get; set; }
    }
}
