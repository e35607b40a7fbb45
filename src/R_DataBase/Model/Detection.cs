namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model
{
    /// <summary>
    /// 频率测量数据（r_detection 的一行）
    /// </summary>
    public class Detection
    {
        public long Id { get; set; }
        public long DeviceId { get; set; }
        public string LogTime { get; set; }
        public string Frequency { get; set; }
        //检测项类型：1-1、1-10、1-20、1-100 稳定度，2 准确度，3 开机特性，4 日老化率
        public string DetectionItem { get; set; }
    }
}
