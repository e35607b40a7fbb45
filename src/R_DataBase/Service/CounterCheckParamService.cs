/*
 * Declares storage of the counter check settings: add and update take every setting as a string,
 * in the same order as the CounterCheckParam properties, and getCounterCheckParams returns a
 * single settings object.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using System;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 计数器检测参数服务接口
    /// </summary>
    public interface CounterCheckParamService
    {
        int add(String soOutDelay, String soEleFrequency, String soEleAddValue,
            String soEleAlarm, String freThreshold1, String freThreshold2, String freEleAddValue,
            String cycThreshold1, String cycThreshold2, String cycEleAddValue);
        int update(int id, String soOutDelay, String soEleFrequency, String soEleAddValue,
            String soEleAlarm, String freThreshold1, String freThreshold2, String freEleAddValue,
            String cycThreshold1, String cycThreshold2, String cycEleAddValue);
        CounterCheckParam getCounterCheckParams();
    }
}
