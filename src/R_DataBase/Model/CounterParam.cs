namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model
{
    /// <summary>
    /// 计数器连接参数（r_counter_param 的一行）
    /// </summary>
    public class CounterParam
    {
        public int Id { get; set; }
        public int DeviceId { get; set; }
        public string BaudRate { get; set; }
        //信号发生器 VISA 地址
        public string GeneratorIp { get; set; }
        //计数器 VISA 地址
        public string SignalSourceIp { get; set; }
    }
}
