/*
 * Declares reading and changing the list of counter check points; addOrUpdate takes only frequency
 * and cycle, while update and delete take the row id.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using System;
using System.Collections.Generic;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 计数器检测点服务接口
    /// </summary>
    public interface CounterDetecInitService
    {
        List<CounterDetecInit> getAll();
        long addOrUpdate(String frequency, string cycle);
        int update(int id, String frequency, String cycle);
        int delete(int id);
    }
}
