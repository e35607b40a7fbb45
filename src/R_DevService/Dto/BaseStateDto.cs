/*
 * Plain data holders for a snapshot of the reference state. BaseStateDto groups three parts:
 * status strings, date/time strings and position strings. BaseInfoServiceImpl.getBaseStateDto
 * fills them from shared status fields. Every value is kept as a string, with no parsing or range
 * checks, and each part stays null until a caller assigns it.
 */
namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DevService.Dto
{
    /// <summary>
    /// Only references the three parts, so a BaseStateDto built with new and never filled has all
    /// three properties null.
    /// </summary>
    class BaseStateDto
    {
        //基准参数
        private BaseInfo baseInfo;
        //日期时间
        private BaseTime baseTime;
        //位置信息
        private BasePosition basePosition;

        internal BaseInfo BaseInfo { get => baseInfo; set => baseInfo = value; }
        internal BaseTime BaseTime { get => baseTime; set => baseTime = value; }
        internal BasePosition BasePosition { get => basePosition; set => basePosition = value; }
    }

    class BaseInfo
    {
        //原子钟状态
        private string atomicClocksStatus;
        //接收机状态
        private string receiverStatus;

        public string AtomicClocksStatus { get => atomicClocksStatus; set => atomicClocksStatus = value; }
        public string ReceiverStatus { get => receiverStatus; set => receiverStatus = value; }
    }

    /// <summary>
    /// Date, Time and Mjd are separate strings stored exactly as supplied; nothing here checks that
    /// they agree with one another.
    /// </summary>
    class BaseTime
    {
        private string date;
        private string time;
        private string mjd;

        public string Date { get => date; set => date = value; }
        public string Time { get => time; set => time = value; }
        public string Mjd { get => mjd; set => mjd = value; }
    }
    /// <summary>
    /// Lng/Lat and X/Y/Z are stored independently as strings; nothing keeps the two sets
    /// consistent.
    /// </summary>
    class BasePosition
    {
        private string lng;
        private string lat;
        private string x;
        private string y;
        private string z;

        public string Lng { get => lng; set => lng = value; }
        public string Lat { get => lat; set => lat = value; }
        public string X { get => x; set => x = value; }
        public string Y { get => y; set => y = value; }
        public string Z { get => z; set => z = value; }
    }
}
