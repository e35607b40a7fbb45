namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 字典服务接口
    /// </summary>
    public interface DictService
    {
    }
}
