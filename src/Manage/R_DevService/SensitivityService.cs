using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;
using Raldeza.Renvovio.RbFreqStandMeasure.Service.R_DevService;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService
{
    /// <summary>
    /// 计数器灵敏度检测服务接口
    /// </summary>
    interface SensitivityService
    {
        /// <summary>
        /// 开始检测，返回-1失败，0成功
        /// </summary>
        int beginTest(string type, GPIBService gPIBService, GPIBService tcpService, CounterCheckParam counterCheckParam, ref SensitivityContentParam sensitivityContentParam);
    }
}
