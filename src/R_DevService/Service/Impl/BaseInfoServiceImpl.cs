using Raldeza.Renvovio.RbFreqStandMeasure.Interface.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;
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
            BaseStateDto baseStateDto = new BaseStateDto();

            try
            {
            }
            catch (Exception e)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, " getBaseStateDto: " + e.Message);
                baseStateDto = null;
            }

            return baseStateDto;
        }
    }
}
