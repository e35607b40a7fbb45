using log4net;
using System;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Tools
{
    /// <summary>
    /// Thin wrapper over log4net that logs under the logger named after the given type.
    /// </summary>
    public class LogHelper
    {
        // 配置log4net, 使得可以通过log文件查看程序运行错误
        public static ILog logger = LogManager.GetLogger("applicationLogger");
        /// <summary>
        /// 写信息日志
        /// </summary>
        /// <param name="t"></param>
        /// <param name="msg"></param>
        public static void WriteInfoLog(Type t, string msg)
        {
            // A logger named after the given type is used, not the shared applicationLogger field.
            ILog logger = LogManager.GetLogger(t);
            logger.Info(msg);
        }
        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="t"></param>
        /// <param name="msg"></param>
        public static void WriteErrorLog(Type t, string msg)
        {
            ILog logger = LogManager.GetLogger(t);
            logger.Error(msg);
        }

    }
}
