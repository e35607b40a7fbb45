/*
 * Declares storing counter connection settings for a device and fetching them by that device id.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 计数器连接参数服务接口
    /// </summary>
    public interface CounterParamService
    {
        int add(int deviceId, string baudRate, string generatorIp, string signalSourceIp);
        CounterParam getCounterParamByDeviceId(int deviceId);
    }
}
