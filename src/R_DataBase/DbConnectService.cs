/*
 * Holds the single MySQL connection that the service classes share for their commands, and can
 * also open separate connections. openDb builds a connection string from five settings, opens a
 * new connection and stores it in the shared static field. It returns 0 on success, or logs the
 * error and returns -1. The service classes call it to reconnect when they find the shared
 * connection closed. getConnection opens a connection that the caller owns, and closeDb closes the
 * shared one.
 */
using MySql.Data.MySqlClient;
using System;
using System.Reflection;
using Raldeza.Renvovio.RbFreqStandMeasure.Tools;

namespace Raldeza.Renvovio.RbFreqStandMeasure.R_DataBase
{
    public class DbConnectService
    {
        #region 声明数据库链接信息
        /// <summary>
        /// mysql 链接实体
        /// </summary>
        public static MySqlConnection mySqlConnect = null;
        /// <summary>
        /// Static field initializers run once, when the class is first used, so a setting changed
        /// after that point does not reach either connection string.
        /// </summary>
        private static String server = ConfigHelper.GetAppConfig("server");
        private static String databasePort = ConfigHelper.GetAppConfig("databasePort");
        private static String databaseUser = ConfigHelper.GetAppConfig("databaseUser");
        private static String databaseName = ConfigHelper.GetAppConfig("databaseName");
        private static String databasePassword = ConfigHelper.GetAppConfig("databasePassword");
        #endregion
        #region 监测数据库操作
        /// <summary>
        /// 开启数据库连接
        /// </summary>
        public static int openDb()
        {
            int result = -1;
            try
            {
                // Allow User Variables lets SQL text use @name session variables without the
                // driver rejecting them as unset parameters. Pooling lets Open reuse a pooled
                // physical connection that has the same string.
                String connectString = "server=" + server + ";port=" + databasePort +
                ";user=" + databaseUser + ";database=" + databaseName + ";password=" +
                databasePassword + ";Charset=utf8;Allow User Variables=True;Pooling=True";
                // The new connection replaces whatever the shared field held, so commands built
                // after this call run on it.
                mySqlConnect = new MySqlConnection(connectString);
                mySqlConnect.Open();
                result = 0;
            }
            catch (Exception ex)
            {
                result = -1;
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "openDB : " + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 获取监测数据库链接
        /// </summary>
        public static MySqlConnection getConnection()
        {
            // There is no try block here, so a failed Open throws to the caller, and the caller is
            // responsible for closing the returned connection.
            String connectString = "server=" + server + ";port=" + databasePort + ";user=" + databaseUser +
            ";database=" + databaseName + ";password=" + databasePassword + ";Charset=utf8;Allow User Variables=True;Pooling=true";
            MySqlConnection mysqlConnection = new MySqlConnection(connectString);
            mysqlConnection.Open();
            return mysqlConnection;
        }
        /// <summary>
        /// 关闭数据库
        /// </summary>
        public static int closeDb()
        {
            int result = -1;
            try
            {
                mySqlConnect.Close();
                result = 0;
            }
            catch (MySqlException se)
            {
                // A MySQL error returns its error code, any other failure -1, and a successful
                // close 0.
                result = se.ErrorCode;
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(MethodBase.GetCurrentMethod().DeclaringType, "closeDB : " + ex.Message);
            }
            return result;
        }
        #endregion
    }
}
