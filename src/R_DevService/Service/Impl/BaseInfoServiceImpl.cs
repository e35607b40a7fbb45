/*
 * Builds a reference-state snapshot by copying the current static fields of FreshStatus into a new
 * BaseStateDto and its three parts: status, date/time and position. Every call creates new
 * objects, so a snapshot already returned to a caller does not change on later calls.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
using Raldeza.Renvovio.RbFreqStandMeasure.tools;
using Newtonsoft.Json;
using System;
using System.Net.Sockets;
using System.Reflection;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Service.Impl
{
    class BaseInfoServiceImpl
    {
        /// <summary>
        /// 获取基准数据
        /// </summary>
        /// <returns></returns>
        public BaseStateDto getBaseStateDto()
        {
            // Created before the try block so that a successful copy can be returned, or the
            // reference replaced with null on failure.
            BaseStateDto baseStateDto = new BaseStateDto();

            try
            {
                BaseInfo baseInfo = new BaseInfo();
                baseInfo.AtomicClocksStatus = FreshStatus.clockStatus;
                baseInfo.ReceiverStatus = FreshStatus.receiverStatus;
                baseStateDto.BaseInfo = baseInfo;

                BaseTime baseTime = new BaseTime();
                baseTime.Date = FreshStatus.date;
                baseTime.Time = FreshStatus.time;
                baseTime.Mjd = FreshStatus.mjd;
                baseStateDto.BaseTime = baseTime;

                BasePosition basePosition = new BasePosition();
                // Each assignment copies one FreshStatus field as-is; Lat is set before Lng, but
                // the order has no effect because the assignments are independent.
                basePosition.Lat = FreshStatus.lat;
                basePosition.Lng = FreshStatus.lng;
                basePosition.X = FreshStatus.x;
                basePosition.Y = FreshStatus.y;
                basePosition.Z = FreshStatus.z;
                baseStateDto.BasePosition = basePosition;
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, " getBaseStateDto: " + e.Message);
                // Any exception during the copy is logged and the partly filled object is dropped.
                // Callers get null instead of a half-populated snapshot and must check for it.
                baseStateDto = null;
            }

            return baseStateDto;
        }
    }
}
