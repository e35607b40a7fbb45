/*
 * Declares storage of frequency readings: add records one reading for a device under a detection
 * item type and item id at a given time, and search filters by device, type, time range and item.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using System;
using System.Collections.Generic;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 频率测量数据服务接口
    /// </summary>
    public interface DetectionService
    {
        int add(long deviceId, string frequency, string detecItemType, long detectionItemId, DateTime time);
        int updateFrequency(long detectionId, string fre);
        List<Detection> search(long deviceId, String detectionType, String startTime, String endTime, long detectionItemId);
    }
}
