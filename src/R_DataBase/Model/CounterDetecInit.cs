/*
 * Holds one counter check point, a frequency and a cycle, both as strings.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model
{
    /// <summary>
    /// 计数器检测点（r_counter_detec_init 的一行）：频率和周期
    /// </summary>
    public class CounterDetecInit
    {
        public int Id { get; set; }
        public string Frequency { get; set; }
        public string Cycle { get; set; }
    }
}
