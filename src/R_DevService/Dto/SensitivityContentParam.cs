/*
 * Holds the settings and results of one sensitivity test: the requested frequency or period, the
 * value measured back, the output voltage at which the test passed, and when it finished.
 * SensitivityServiceImpl.beginTest reads Freq or Period and writes ReFreq or RePeriod, VolTage and
 * CheckTime.
 */
using System;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto
{
    class SensitivityContentParam
    {
        //设置频率
        private string freq;
        //设置周期
        private string period;
        //返回频率
        private string reFreq;
        //返回周期
        private string rePeriod;
        //检测模式
        private string checkModel;
        //检测电压
        private string volTage;
        //最后检查日期
        private DateTime checkTime;

        public string Freq { get => freq; set => freq = value; }
        public string Period { get => period; set => period = value; }
        public string ReFreq { get => reFreq; set => reFreq = value; }
        public string RePeriod { get => rePeriod; set => rePeriod = value; }
        public string CheckModel { get => checkModel; set => checkModel = value; }
        public string VolTage { get => volTage; set => volTage = value; }
        public DateTime CheckTime { get => checkTime; set => checkTime = value; }
    }
}
