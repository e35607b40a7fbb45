/*
 * Declares storage of detection items, the per-device test runs. Items are found by their own id
 * through getById or searchById, or by device through search, which also takes an isInDetection
 * flag. Writes return an int status, except add, which returns a long.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using System;
using System.Collections.Generic;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 检测项服务接口
    /// </summary>
    public interface DetectionItemService
    {
        /// <summary>
        /// add takes the channel number and the four per-interval stability values, while update
        /// takes a counterDetec string instead of these.
        /// </summary>
        long add(long deviceId, string startTime, string endTime, string stability, string accuracy, string bootFeature, string ageRate, string interval, string channelNo, string stability1, string stability10, string stability20, string stability100);
        int update(long deviceId, string startTime, string endTime, string stability, string accuracy, string bootFeature, string ageRate, string interval, string counterDetec);
        int startDetect(long detectionItemId, string stability, string accuracy, string bootFeature, string ageRate);
        int updateDetecStatus(long detectionId, string stability, string accuracy, string bootFeature, string ageRate, string counterDetec, string stability1, string stability10, string stability20, string stability100);
        int updateChannelNo(long detectionItemId, string channelNo);
        /// <summary>
        /// stopDetection needs both the device id and the item id, plus an isDeleteData flag.
        /// </summary>
        int stopDetection(long deviceId, long detectionItemId, String startTime, string endTime, Boolean isDeleteData);
        DetectionItem getById(long detectionItemId);
        List<DetectionItem> search(long deviceId, Boolean isInDetection);
        List<DetectionItem> getAll();
        DetectionItem searchById(long detectionId);
    }
}
