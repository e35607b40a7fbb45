/*
 * Holds one row of the device list as filled by DeviceServiceImpl.searchPage, with the status
 * already turned into its display name and the registration time formatted as text.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto
{
    /// <summary>
    /// 仪器列表中的一台仪器
    /// </summary>
    public class DeviceDto
    {
        public long Id { get; set; }
        public string DevName { get; set; }
        public string DevTypeName { get; set; }
        public string DevModel { get; set; }
        public string DevCode { get; set; }
        //联系人
        public string CustomerName { get; set; }
        //送检单位
        public string CustomerDev { get; set; }
        public string RegTime { get; set; }
        //待检测、检测中、已检测
        public string StatusName { get; set; }
        public string Channel { get; set; }
    }
}
