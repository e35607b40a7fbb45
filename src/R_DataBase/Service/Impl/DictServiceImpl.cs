namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service.Impl
{
    /// <summary>
    /// 字典服务
    /// </summary>
    class DictServiceImpl : DictService
    {
    }
}
