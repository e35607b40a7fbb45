/*
 * Declares storage of counter measurement records keyed by device. add takes the log time as a
 * string and returns a long, while update and updateById take a DateTime and return an int.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using System;
using System.Collections.Generic;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 计数器检测数据服务接口
    /// </summary>
    public interface CounterDataService
    {
        long add(long deviceId, string outValue, string value, string sensitivity, string logTime, string detecType);
        int update(long deviceId, string outValue, string value, string sensitivity, DateTime logTime, string detecType);
        int updateById(long id, string outValue, string value, string sensitivity, DateTime logTime, string detecType);
        int delete(long deviceId, string outValue, string logTime);
        List<CounterData> getHistory(long deviceId, string outValue, string type);
    }
}
