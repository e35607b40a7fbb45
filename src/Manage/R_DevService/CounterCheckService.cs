namespace Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService
{
    /// <summary>
    /// 计数器检测服务接口
    /// </summary>
    interface CounterCheckService
    {
    }
}
