/*
 * Declares CounterCheckServiceImpl as an implementation of CounterCheckService that adds no
 * members of its own.
 */
using Raldeza.Renvovio.RbFreqStandMeasure.Manage.R_DevService;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase.Model;
using Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Service.Impl
{
    class CounterCheckServiceImpl:CounterCheckService
    {
    }
}
