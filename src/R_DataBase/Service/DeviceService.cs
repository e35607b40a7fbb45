/*
 * Declares device storage: add returns the new id, update and delete return a status code, and
 * getTotalCount and searchPage take the same six filters so a page and its total can agree;
 * getDeviceByChannel returns the devices occupying channels.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Dto;
using System.Collections.Generic;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Service
{
    /// <summary>
    /// 仪器服务接口
    /// </summary>
    public interface DeviceService
    {
        long add(string devName, string devTypeName, string devModel, string devCode, string customerName, string customerDev);
        int update(long deviceId, string devName, string devTypeName, string devModel, string devCode, string customerName, string customerDev);
        int delete(long deviceId);
        int getTotalCount(string devName, string devCode, string devModel, string customComp, string customName, string devStatus);
        List<DeviceDto> searchPage(string devName, string devCode, string devModel, string customComp, string customName, string devStatus, int page, int limit);
        List<DeviceView> getDeviceByChannel();
    }
}
